/*
 * A small DHCP server for DhcpManager: listens on UDP port 67, raises Announced for a DHCPDISCOVER and
 * Request for a DHCPREQUEST (with the parsed packet and the client's MAC address), and sends the
 * DHCPOFFER / DHCPACK that DhcpManager fills in (address, subnet, lease, router, DNS) to the client
 * by broadcast on port 68.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DRATEREX.Application.Helpers.Dhcp
{
    public delegate void DhcpEventHandler(DhcpStruct d_DHCP, string MacId);

    /// <summary>The values DhcpManager sets for a reply.</summary>
    public class DhcpData
    {
        public string IPAddr;
        public string SubMask;
        public UInt32 LeaseTime;
        public string ServerName;
        public string MyIP;
        public string RouterIP;
        public string LogServerIP;
        public string DomainIP;
    }

    /// <summary>A received DHCP request and the data of the reply to it.</summary>
    public class DhcpStruct
    {
        public byte[] Request;
        public DhcpData dData = new DhcpData();
    }

    public sealed class DhcpClass : IDisposable
    {
        private const int ServerPort = 67;
        private const int ClientPort = 68;
        private static readonly byte[] MagicCookie = { 99, 130, 83, 99 };

        private readonly string _bindIP;
        private UdpClient _udp;
        private volatile bool _disposed;

        public event DhcpEventHandler Announced;
        public event DhcpEventHandler Request;

        public DhcpClass(string bindIP)
        {
            _bindIP = bindIP;
        }

        /// <summary>Receives requests until disposed.</summary>
        public void StartDhcpServer()
        {
            try
            {
                IPAddress address;
                if (!IPAddress.TryParse(_bindIP, out address)) address = IPAddress.Any;
                _udp = new UdpClient();
                _udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                _udp.EnableBroadcast = true;
                _udp.Client.Bind(new IPEndPoint(address, ServerPort));
                while (!_disposed)
                {
                    IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = _udp.Receive(ref remote);
                    // Fixed header 236 bytes, then the magic cookie.
                    if (data.Length < 240 || data[0] != 1) continue;
                    DhcpMessageType type = (DhcpMessageType)GetOption(data, 53, new byte[] { 0 })[0];
                    string mac = BitConverter.ToString(data, 28, Math.Min((int)data[2], 16));
                    DhcpStruct d = new DhcpStruct { Request = data };
                    if (type == DhcpMessageType.DHCPDISCOVER)
                        Announced?.Invoke(d, mac);
                    else if (type == DhcpMessageType.DHCPREQUEST)
                        Request?.Invoke(d, mac);
                }
            }
            catch (Exception)
            {
                // The socket is closed by Dispose, or the port is not available.
            }
        }

        /// <summary>Sends an offer or acknowledgement built from the request and its reply data.</summary>
        public void SendDhcpMessage(DhcpMessageType type, DhcpStruct d)
        {
            if (_udp == null || d == null || d.Request == null || d.dData.IPAddr == null) return;
            byte[] req = d.Request;
            List<byte> reply = new List<byte>(new byte[236]);
            reply[0] = 2;                                   // op: reply
            reply[1] = req[1]; reply[2] = req[2];           // htype, hlen
            for (int i = 4; i < 12; i++) reply[i] = req[i]; // xid, secs, flags
            SetIP(reply, 16, d.dData.IPAddr);               // yiaddr
            SetIP(reply, 20, d.dData.MyIP);                 // siaddr
            for (int i = 24; i < 44; i++) reply[i] = req[i]; // giaddr, chaddr
            if (!string.IsNullOrEmpty(d.dData.ServerName))
            {
                byte[] name = Encoding.ASCII.GetBytes(d.dData.ServerName);
                for (int i = 0; i < Math.Min(name.Length, 63); i++) reply[44 + i] = name[i];
            }
            reply.AddRange(MagicCookie);
            reply.AddRange(new byte[] { 53, 1, (byte)type });
            AddIPOption(reply, 54, d.dData.MyIP);
            reply.AddRange(new byte[] { 51, 4, (byte)(d.dData.LeaseTime >> 24), (byte)(d.dData.LeaseTime >> 16), (byte)(d.dData.LeaseTime >> 8), (byte)d.dData.LeaseTime });
            AddIPOption(reply, 1, d.dData.SubMask);
            AddIPOption(reply, 3, d.dData.RouterIP);
            AddIPOption(reply, 6, d.dData.DomainIP);
            reply.Add(255);
            byte[] packet = reply.ToArray();
            _udp.Send(packet, packet.Length, new IPEndPoint(IPAddress.Broadcast, ClientPort));
        }

        public void Dispose()
        {
            _disposed = true;
            if (_udp != null) _udp.Close();
        }

        private static byte[] GetOption(byte[] data, byte code, byte[] missing)
        {
            int i = 240;
            while (i < data.Length && data[i] != 255)
            {
                if (data[i] == 0) { i++; continue; }
                if (i + 1 >= data.Length) break;
                int len = data[i + 1];
                if (data[i] == code && i + 2 + len <= data.Length)
                {
                    byte[] value = new byte[len];
                    Array.Copy(data, i + 2, value, 0, len);
                    return len > 0 ? value : missing;
                }
                i += 2 + len;
            }
            return missing;
        }

        private static void SetIP(List<byte> packet, int offset, string ip)
        {
            IPAddress address;
            if (ip == null || !IPAddress.TryParse(ip, out address)) return;
            byte[] bytes = address.GetAddressBytes();
            for (int i = 0; i < 4; i++) packet[offset + i] = bytes[i];
        }

        private static void AddIPOption(List<byte> packet, byte code, string ip)
        {
            IPAddress address;
            if (ip == null || !IPAddress.TryParse(ip, out address) || address.Equals(IPAddress.Any)) return;
            packet.Add(code);
            packet.Add(4);
            packet.AddRange(address.GetAddressBytes());
        }
    }
}
