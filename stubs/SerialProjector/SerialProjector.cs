/*
 * Stand-in for a projector's RS232 port (38400 8N1, each command and reply ended by CR), the port that
 * ProjectorManager.GetComDiscoveryStatus probes and RS232Client drives. It serves one pseudo-terminal, made by socat
 * under the given name (e.g. /dev/ttyUSB7, which Mono's SerialPort.GetPortNames lists). A pseudo-terminal carries no
 * line speed, so it answers at whichever speed the program opens it with: 38400, and 9600 on the retry.
 * "*discovery ?" is answered with the discovery text of the projector it stands for, built from its arguments in the
 * layout ProjectorInformation.FromSerialComDiscoveryMessage reads ("ack discovery = type=..;ip=;hostname=;
 * mac-address=..;id=<model, hex>;serial=..;"). Every other command line goes to the emulated projector's TCP port
 * (DRATEREX.Virtual.Projector, the model's ProjectorHost) and its reply comes back ended by CR; no reply, no answer.
 * Usage: mono DRATEREX.SerialProjector.exe <port name> <emulator address> <emulator TCP port> <ModelType number> <MAC> <serial>
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace DRATEREX.SerialProjector
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string link = args[0], address = args[1];
            int port = int.Parse(args[2]);
            string discovery = string.Format("ack discovery = type={0:X};ip=;hostname=;mac-address={1};id={0:X};serial={2};", int.Parse(args[3]), args[4], args[5]);
            // socat's other end is this process: what the program writes to the port comes on socat's output.
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + link + ",raw,echo=0 STDIO")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            Stream fromPort = socat.StandardOutput.BaseStream, toPort = socat.StandardInput.BaseStream;
            Console.WriteLine("projector's RS232 port on {0}, commands to {1}:{2}", link, address, port);
            var line = new StringBuilder();
            int b;
            while ((b = fromPort.ReadByte()) >= 0)
            {
                if (b != '\r')
                {
                    if (b != '\n') line.Append((char)b);
                    continue;
                }
                string command = line.ToString().Trim();
                line.Clear();
                if (command.Length == 0)
                    continue;
                string reply = command == "*discovery ?" ? discovery : Ask(address, port, command);
                Console.WriteLine("{0} -> {1}", command, reply ?? "(no reply)");
                if (reply == null)
                    continue;
                byte[] bytes = Encoding.ASCII.GetBytes(reply.TrimEnd('\r', '\n') + "\r");
                toPort.Write(bytes, 0, bytes.Length);
                toPort.Flush();
            }
            return 0;
        }

        /// <summary>The emulator's reply to one command line over its TCP port, or null when it gives none.</summary>
        static string Ask(string address, int port, string command)
        {
            try
            {
                using (var client = new TcpClient(address, port) { ReceiveTimeout = 3000 })
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(command + "\r");
                    client.GetStream().Write(bytes, 0, bytes.Length);
                    var buffer = new byte[4096];
                    int n = client.GetStream().Read(buffer, 0, buffer.Length);
                    return n > 0 ? Encoding.ASCII.GetString(buffer, 0, n) : null;
                }
            }
            catch (IOException) { return null; }
            catch (SocketException) { return null; }
        }
    }
}
