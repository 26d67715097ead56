// Stand-in for the Tftp.Net library (TftpClient, ITftpTransfer and their event types), which no
// package registry serves. Written from its callers (TftpController in DRATEREX.Projector and DRATEREX.Generic.Plugin): a small TFTP
// client after RFC 1350 - read (RRQ) and write (WRQ) over UDP, octet mode, 512-byte blocks,
// every block acknowledged, the last packet sent again on a time-out.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tftp.Net
{
    public delegate void TftpEventHandler(ITftpTransfer transfer);
    public delegate void TftpProgressHandler(ITftpTransfer transfer, TftpTransferProgress progress);
    public delegate void TftpErrorHandler(ITftpTransfer transfer, TftpTransferError error);

    /// <summary>Transfer mode; both names send the RFC 1350 mode "octet" (bytes as they are).</summary>
    public enum TftpTransferMode
    {
        octet,
        binary = octet,
    }

    /// <summary>One read or write; Start runs it on a background thread and raises the events there.</summary>
    public interface ITftpTransfer
    {
        event TftpProgressHandler OnProgress;
        event TftpEventHandler OnFinished;
        event TftpErrorHandler OnError;

        string Filename { get; }
        object UserContext { get; set; }
        TftpTransferMode TransferMode { get; set; }

        void Start(Stream data);
    }

    public class TftpTransferProgress
    {
        public TftpTransferProgress(long transferredBytes, long totalBytes)
        {
            TransferredBytes = transferredBytes;
            TotalBytes = totalBytes;
        }

        public long TransferredBytes { get; }

        /// <summary>Size of the whole transfer, or 0 where it is not known (reads).</summary>
        public long TotalBytes { get; }

        public override string ToString()
        {
            return TotalBytes > 0 ? TransferredBytes + "/" + TotalBytes + " bytes" : TransferredBytes + " bytes";
        }
    }

    public class TftpTransferError
    {
        public TftpTransferError(string message)
        {
            Message = message;
        }

        public string Message { get; }

        public override string ToString()
        {
            return Message;
        }
    }

    public class TftpClient
    {
        private const int DefaultPort = 69;
        private readonly IPEndPoint _server;

        public TftpClient(string host)
        {
            IPAddress address;
            if (!IPAddress.TryParse(host, out address))
            {
                address = Array.Find(Dns.GetHostAddresses(host), a => a.AddressFamily == AddressFamily.InterNetwork);
                if (address == null)
                    throw new ArgumentException("No IPv4 address for host " + host, nameof(host));
            }
            _server = new IPEndPoint(address, DefaultPort);
        }

        /// <summary>Write request: Start(stream) sends the stream's contents to the server as filename.</summary>
        public ITftpTransfer Upload(string filename)
        {
            return new Transfer(_server, filename, true);
        }

        /// <summary>Read request: Start(stream) writes the server's file into the stream.</summary>
        public ITftpTransfer Download(string filename)
        {
            return new Transfer(_server, filename, false);
        }

        private class Transfer : ITftpTransfer
        {
            private const ushort RRQ = 1, WRQ = 2, DATA = 3, ACK = 4, ERROR = 5;
            private const int BlockSize = 512;
            private const int TimeoutMs = 2000;
            private const int MaxRetries = 5;

            private readonly IPEndPoint _server;
            private readonly bool _write;

            public Transfer(IPEndPoint server, string filename, bool write)
            {
                _server = server;
                _write = write;
                Filename = filename;
            }

            public event TftpProgressHandler OnProgress;
            public event TftpEventHandler OnFinished;
            public event TftpErrorHandler OnError;

            public string Filename { get; }
            public object UserContext { get; set; }
            public TftpTransferMode TransferMode { get; set; }

            public void Start(Stream data)
            {
                Thread worker = new Thread(() => Run(data));
                worker.IsBackground = true;
                worker.Name = "TFTP " + Filename;
                worker.Start();
            }

            private void Run(Stream data)
            {
                string failure;
                try
                {
                    using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
                    {
                        udp.Client.ReceiveTimeout = TimeoutMs;
                        failure = _write ? Write(udp, data) : Read(udp, data);
                    }
                }
                catch (Exception ex)
                {
                    failure = ex.Message;
                }

                if (failure == null)
                    OnFinished?.Invoke(this);
                else
                    OnError?.Invoke(this, new TftpTransferError(failure));
            }

            // RRQ, then DATA n answered by ACK n until a block shorter than 512 bytes.
            private string Read(UdpClient udp, Stream data)
            {
                byte[] last = Request(RRQ);
                IPEndPoint peer = null;
                ushort expected = 1;
                long transferred = 0;
                while (true)
                {
                    byte[] packet;
                    string failure = Exchange(udp, last, ref peer, out packet, p => Opcode(p) == DATA && (Block(p) == expected || Block(p) == (ushort)(expected - 1)));
                    if (failure != null)
                        return failure;
                    if (Block(packet) != expected)
                        continue; // the server missed our ACK and sent the block again: ACK it again
                    int length = packet.Length - 4;
                    data.Write(packet, 4, length);
                    transferred += length;
                    last = Ack(expected);
                    OnProgress?.Invoke(this, new TftpTransferProgress(transferred, 0));
                    if (length < BlockSize)
                    {
                        udp.Send(last, last.Length, peer);
                        return null;
                    }
                    expected++;
                }
            }

            // WRQ answered by ACK 0, then DATA n answered by ACK n; the last block is shorter than
            // 512 bytes (an empty block when the length is a multiple of 512).
            private string Write(UdpClient udp, Stream data)
            {
                long total = data.CanSeek ? data.Length - data.Position : 0;
                byte[] last = Request(WRQ);
                IPEndPoint peer = null;
                ushort block = 0;
                long transferred = 0;
                bool done = false;
                while (true)
                {
                    byte[] packet;
                    ushort awaited = block;
                    string failure = Exchange(udp, last, ref peer, out packet, p => Opcode(p) == ACK && Block(p) == awaited);
                    if (failure != null)
                        return failure;
                    if (block > 0 || done)
                        OnProgress?.Invoke(this, new TftpTransferProgress(transferred, total));
                    if (done)
                        return null;

                    byte[] buffer = new byte[BlockSize];
                    int length = 0, n;
                    while (length < BlockSize && (n = data.Read(buffer, length, BlockSize - length)) > 0)
                        length += n;
                    block++;
                    last = new byte[4 + length];
                    Put(last, 0, DATA);
                    Put(last, 2, block);
                    Array.Copy(buffer, 0, last, 4, length);
                    transferred += length;
                    done = length < BlockSize;
                }
            }

            /// <summary>
            /// Sends 'send' and waits for a packet that 'wanted' accepts, sending it
            /// again on each time-out. The first answer fixes the server's transfer port (peer);
            /// packets from other ports get an ERROR 5 and are otherwise ignored. Returns null on
            /// success, else the reason.
            /// </summary>
            private string Exchange(UdpClient udp, byte[] send, ref IPEndPoint peer, out byte[] packet, Predicate<byte[]> wanted)
            {
                udp.Send(send, send.Length, peer ?? _server);
                int retries = 0;
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    try
                    {
                        packet = udp.Receive(ref from);
                    }
                    catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut || ex.SocketErrorCode == SocketError.WouldBlock)
                    {
                        if (++retries > MaxRetries)
                        {
                            packet = null;
                            return "Timeout waiting for " + _server.Address;
                        }
                        udp.Send(send, send.Length, peer ?? _server);
                        continue;
                    }
                    if (!from.Address.Equals(_server.Address) || (peer != null && from.Port != peer.Port))
                    {
                        byte[] unknown = Error(5, "Unknown transfer ID");
                        udp.Send(unknown, unknown.Length, from);
                        continue;
                    }
                    if (packet.Length < 4)
                        continue;
                    if (peer == null)
                        peer = from;
                    if (Opcode(packet) == ERROR)
                    {
                        int end = Array.IndexOf(packet, (byte)0, 4);
                        string text = Encoding.ASCII.GetString(packet, 4, (end < 0 ? packet.Length : end) - 4);
                        return "TFTP error " + Block(packet) + ": " + text;
                    }
                    if (wanted(packet))
                        return null;
                }
            }

            private byte[] Request(ushort opcode)
            {
                byte[] name = Encoding.ASCII.GetBytes(Filename);
                byte[] mode = Encoding.ASCII.GetBytes("octet");
                byte[] packet = new byte[2 + name.Length + 1 + mode.Length + 1];
                Put(packet, 0, opcode);
                Array.Copy(name, 0, packet, 2, name.Length);
                Array.Copy(mode, 0, packet, 3 + name.Length, mode.Length);
                return packet;
            }

            private static byte[] Ack(ushort block)
            {
                byte[] packet = new byte[4];
                Put(packet, 0, ACK);
                Put(packet, 2, block);
                return packet;
            }

            private static byte[] Error(ushort code, string message)
            {
                byte[] text = Encoding.ASCII.GetBytes(message);
                byte[] packet = new byte[4 + text.Length + 1];
                Put(packet, 0, ERROR);
                Put(packet, 2, code);
                Array.Copy(text, 0, packet, 4, text.Length);
                return packet;
            }

            private static ushort Opcode(byte[] packet)
            {
                return (ushort)(packet[0] << 8 | packet[1]);
            }

            private static ushort Block(byte[] packet)
            {
                return (ushort)(packet[2] << 8 | packet[3]);
            }

            private static void Put(byte[] packet, int offset, ushort value)
            {
                packet[offset] = (byte)(value >> 8);
                packet[offset + 1] = (byte)value;
            }
        }
    }
}
