// Stand-in for the projector's TFTP server, which hands a Generic projector's plugins.zip to the program
// (DRATEREX.Tools.Comms.TftpController downloads it). A small TFTP server after RFC 1350: read requests
// (RRQ) of the files in one folder, octet mode, 512-byte blocks, each block sent again until it is
// acknowledged; every transfer answers from a port of its own. Write requests are refused.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TftpServer
{
    public class TftpServer : IDisposable
    {
        private const ushort RRQ = 1, WRQ = 2, DATA = 3, ACK = 4, ERROR = 5;
        private const int BlockSize = 512;
        private const int TimeoutMs = 1000;
        private const int MaxRetries = 5;

        private readonly string _folder;
        private readonly UdpClient _udp;
        private readonly Thread _listener;
        private volatile bool _stopped;

        /// <summary>Serves the files of 'folder' on address:port (69 is the TFTP port).</summary>
        public TftpServer(IPAddress address, int port, string folder)
        {
            _folder = Path.GetFullPath(folder);
            _udp = new UdpClient(new IPEndPoint(address, port));
            _listener = new Thread(Listen) { IsBackground = true, Name = "TFTP server" };
            _listener.Start();
        }

        /// <summary>The names of the files read so far, in order.</summary>
        public System.Collections.Generic.List<string> Served { get; } = new System.Collections.Generic.List<string>();

        private void Listen()
        {
            while (!_stopped)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] packet;
                try
                {
                    packet = _udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (packet.Length < 4)
                    continue;
                IPEndPoint client = from;
                ushort opcode = Get(packet, 0);
                string name = Text(packet, 2);
                Thread transfer = new Thread(() => Serve(client, opcode, name)) { IsBackground = true, Name = "TFTP " + name };
                transfer.Start();
            }
        }

        private void Serve(IPEndPoint client, ushort opcode, string name)
        {
            IPAddress local = ((IPEndPoint)_udp.Client.LocalEndPoint).Address;
            using (UdpClient udp = new UdpClient(new IPEndPoint(local, 0)))
            {
                udp.Client.ReceiveTimeout = TimeoutMs;
                string path = Path.GetFullPath(Path.Combine(_folder, name));
                if (opcode != RRQ)
                {
                    Send(udp, Error(opcode == WRQ ? (ushort)2 : (ushort)4, opcode == WRQ ? "Access violation" : "Illegal TFTP operation"), client);
                    return;
                }
                if (!path.StartsWith(_folder + Path.DirectorySeparatorChar) || !File.Exists(path))
                {
                    Send(udp, Error(1, "File not found"), client);
                    return;
                }
                lock (Served)
                    Served.Add(name);

                byte[] data = File.ReadAllBytes(path);
                ushort block = 1;
                for (int offset = 0; ; offset += BlockSize, block++)
                {
                    int length = Math.Min(BlockSize, data.Length - offset);
                    byte[] packet = new byte[4 + length];
                    Put(packet, 0, DATA);
                    Put(packet, 2, block);
                    Array.Copy(data, offset, packet, 4, length);
                    if (!SendUntilAcked(udp, packet, client, block))
                        return;
                    if (length < BlockSize)
                        return;
                }
            }
        }

        private static bool SendUntilAcked(UdpClient udp, byte[] packet, IPEndPoint client, ushort block)
        {
            for (int retries = 0; retries <= MaxRetries; retries++)
            {
                Send(udp, packet, client);
                DateTime until = DateTime.UtcNow.AddMilliseconds(TimeoutMs);
                while (DateTime.UtcNow < until)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] answer;
                    try
                    {
                        answer = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        break;
                    }
                    if (!from.Equals(client))
                    {
                        Send(udp, Error(5, "Unknown transfer ID"), from);
                        continue;
                    }
                    if (answer.Length >= 4 && Get(answer, 0) == ERROR)
                        return false;
                    if (answer.Length >= 4 && Get(answer, 0) == ACK && Get(answer, 2) == block)
                        return true;
                }
            }
            return false;
        }

        private static void Send(UdpClient udp, byte[] packet, IPEndPoint to)
        {
            udp.Send(packet, packet.Length, to);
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

        private static string Text(byte[] packet, int offset)
        {
            int end = Array.IndexOf(packet, (byte)0, offset);
            return Encoding.ASCII.GetString(packet, offset, (end < 0 ? packet.Length : end) - offset);
        }

        private static ushort Get(byte[] packet, int offset)
        {
            return (ushort)(packet[offset] << 8 | packet[offset + 1]);
        }

        private static void Put(byte[] packet, int offset, ushort value)
        {
            packet[offset] = (byte)(value >> 8);
            packet[offset + 1] = (byte)value;
        }

        public void Dispose()
        {
            _stopped = true;
            _udp.Close();
        }
    }
}
