/*
 * Stand-in for a Generic projector: a projector of a model that ModelType does not define, which carries its own
 * description (the Creator back end's plugins.zip) and hands it to the program over TFTP. It answers the discovery
 * probe on UDP 30718 with its model number, in the reply the emulator's ProjectorHost gives (ProjectorInformation);
 * it answers commands over TCP (port 7000) and UDP (30718, replies broadcast to 30717) by keeping the values it is
 * sent: "*<name> = <value>" is kept and answered "ack <name> = <value>", "*<name> ?" is answered with the kept value
 * ("nack <name>" when none was sent), "canhostplugin" starts as true. It serves the files of <folder> over TFTP
 * (stubs/TftpServer). Each command it gets is written to the console.
 * Usage: mono DRATEREX.GenericProjector.exe <address> <model number> <mac> <serial> <folder>
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.GenericProjector
{
    public static class Program
    {
        static readonly Dictionary<string, string> Values = new Dictionary<string, string> { { "canhostplugin", "true" } };

        public static int Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args[0]);
            var info = new ProjectorInformation { ModelID = (ModelType)int.Parse(args[1]), MAC = args[2], SerialNo = args[3], IpAddress = args[0], HostName = Dns.GetHostName() };
            info.SetType(info.ModelID.ToString());
            info.Status = new ProjectorStatus(false, false, info.ModelID);

            new TftpServer.TftpServer(address, 69, args[4]);
            var udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            udp.Client.Bind(new IPEndPoint(address, 30718));
            var listener = new TcpListener(address, info.PortNo);
            listener.Start();
            new Thread(() => Udp(udp, info)) { IsBackground = true }.Start();
            Console.WriteLine("Generic projector {0} (id={0:X}) on {1}, serving {2}", (int)info.ModelID, address, args[4]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Tcp(client)) { IsBackground = true }.Start();
            }
        }

        static void Udp(UdpClient udp, ProjectorInformation info)
        {
            var broadcast = new IPEndPoint(IPAddress.Broadcast, 30717);
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] packet = udp.Receive(ref from);
                byte[] reply;
                if (UDPDiscovery.IsDiscoveryRequest(packet))
                    reply = info.ToMessage();
                else
                {
                    // "*<command>;<mac>;": only the commands for this projector are answered.
                    string[] parts = Encoding.ASCII.GetString(packet).Split(';');
                    if (parts.Length < 2 || string.Compare(parts[1], info.MAC, StringComparison.OrdinalIgnoreCase) != 0)
                        continue;
                    reply = Encoding.ASCII.GetBytes("&" + info.MAC + " " + Answer(parts[0]));
                }
                udp.Send(reply, reply.Length, broadcast);
            }
        }

        static void Tcp(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[4096];
                string pending = "";
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    pending += Encoding.ASCII.GetString(buffer, 0, count);
                    int end;
                    while ((end = pending.IndexOf('\r')) >= 0)
                    {
                        byte[] reply = Encoding.ASCII.GetBytes(Answer(pending.Substring(0, end)) + "\r");
                        pending = pending.Substring(end + 1);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
        }

        /// <summary>The answer to one command: a set is kept, a get gives the kept value, an action is acknowledged.</summary>
        static string Answer(string command)
        {
            Console.WriteLine(command.Trim());
            string text = command.Trim().TrimStart('*');
            int set = text.IndexOf('='), get = text.IndexOf('?');
            string name = text.Substring(0, set >= 0 ? set : get >= 0 ? get : text.Length).Trim();
            lock (Values)
            {
                if (set >= 0)
                    Values[name] = text.Substring(set + 1).Trim();
                else if (get < 0)
                    return "ack " + name;
                return Values.TryGetValue(name, out string value) ? "ack " + name + " = " + value : "nack " + name;
            }
        }
    }
}
