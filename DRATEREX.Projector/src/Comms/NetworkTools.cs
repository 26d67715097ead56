using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace DRATEREX.Tools.Comms
{
    /// <summary>
    /// Static helpers for listing local adapters and addresses, subnet checks, MAC address building
    /// and pinging, plus the shared port, timeout and buffer constants.
    /// </summary>
    public sealed class NetworkTools
    {
        #region Constants

        public const int UDP_DIAGNOSTICS_PORT = 30719;

        public const int BROADCAST_DISCOVERY_PORT = 30718;
        public const int BROADCAST_RESPONSE_PORT = 30717;

        public const string MULTICAST_IP_ADDRESS = "224.68.80.76";

        public const int MULTICAST_DISCOVERY_PORT = 30818;
        public const int MULTICAST_RESPONSE_PORT = 30817;

        public const int UDP_BUFFER_SIZE = 1024 * 5;
        public const int DUMP_BUFFER_SIZE = 1000;

        /// <summary>
        /// Timeouts here are in milliseconds, so 300000 is 300 seconds and 5000 is 5 seconds.
        /// </summary>
        public const int UDP_COMMAND_TIMEOUT = 300000;    // 300 seconds
        public const int UDP_READ_TIMEOUT = 5000;
        public const int UDP_SEND_TIMEOUT = 5000;
        public const int UDP_RESPONSE_TIMEOUT = 14000;    // 14 seconds
        public const int UDP_DISCOVERY_TIMEOUT = 1000;
        public const int UDP_DISCOVERY_LOOPTIME = 5000;
        public const int UDP_COMMAND_LOOPTIME = 2000;

        public const int TCP_READ_TIMEOUT = 5000;
        public const int TCP_WRITE_TIMEOUT = 5000;
        public const int TCP_COMMAND_WAIT = 100;
        public const int TCP_COMMAND_TIMEOUT = 10000;    // 10 seconds
        public const int TCP_BUFFER_SIZE = 1024 * 32;     // 32k

        /// <summary>
        /// Ports below this value are not used; MIN_TCP_PORT to MAX_TCP_PORT is the accepted range.
        /// </summary>
        public const int MIN_TCP_PORT = 1000;    // PRIVILEGED USER PORTS
        public const int MAX_TCP_PORT = 65534;    // DYNAMIC & PRIVATE
        public const int DEFAULT_TCP_PORT = 7000;
        public const int VIRTUAL_TCP_PORT = 7100;

        #endregion

        #region Fields

        static readonly DPLogger log = DPLogger.GetLogger(typeof(NetworkTools));

        #endregion

        #region Methods

        /// <summary>
        /// True if any adapter, whatever its type or status, reports at least one DHCP server
        /// address. Loopback and down adapters are not skipped here.
        /// </summary>
        public static bool FindNetworkDhcpServer()
        {
            bool dhcpFound = false;
            NetworkInterface[] networks = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface n in networks)
            {
                IPInterfaceProperties adapterProperties = n.GetIPProperties();
                if (adapterProperties.DhcpServerAddresses.Count > 0)
                {
                    dhcpFound = true;
                }
            }

            log.Debug("FindNetworkDhcpServer found=" + dhcpFound.ToString());
            return dhcpFound;
        }

        /// <summary>
        /// Takes the first adapter that is up and not loopback, keeps its first five bytes and puts
        /// a random value in the last byte, so the result changes from call to call.
        /// </summary>
        public static string GetNetworkCardMAC()
        {
            log.Debug("GetNetworkCardMAC");

            string macAddress = string.Empty;
            try
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    log.Debug("GetNetworkCardMAC - network available");
                    NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();
                    for (int i = 0; i < nice.Length; i++)
                    {
                        if ((nice[i].NetworkInterfaceType != NetworkInterfaceType.Loopback) && (nice[i].OperationalStatus == OperationalStatus.Up))
                        {
                            PhysicalAddress adapterAddress = nice[i].GetPhysicalAddress();
                            // Assumes a six-byte hardware address; a shorter one throws on
                            // bytes[5], which the catch below turns into the fully random
                            // fallback.
                            byte[] bytes = adapterAddress.GetAddressBytes();
                            Random rand = new Random();
                            // rand.Next(255) gives 0 to 254, so the modulo leaves it unchanged and
                            // the last byte never becomes 0xFF.
                            bytes[5] = (byte)(rand.Next(255) % 255);

                            // The {0:x} format does not pad, so a byte of 0x0A is written as "a"
                            // rather than "0a".
                            macAddress = string.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5]);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("GetNetworkCardMAC - exception: " + ex.Message);
            }

            // Reached when no network is available, no adapter qualifies, or an exception was
            // thrown; all six bytes are then random.
            if (macAddress == string.Empty)
            {
                log.Debug("GetNetworkCardMAC - macAddress empty, generating random MAC address");
                byte[] bytes = new byte[6];
                Random rand = new Random();
                bytes[0] = (byte)(rand.Next(255) % 255);
                bytes[1] = (byte)(rand.Next(255) % 255);
                bytes[2] = (byte)(rand.Next(255) % 255);
                bytes[3] = (byte)(rand.Next(255) % 255);
                bytes[4] = (byte)(rand.Next(255) % 255);
                bytes[5] = (byte)(rand.Next(255) % 255);

                macAddress = string.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5]);
            }

            log.Debug("GetNetworkCardMAC - MAC Address: " + macAddress);
            return macAddress;
        }

        /// <summary>
        /// Gets the list of network interfaces installed on this machine, excluding virtual adaptors
        /// </summary>
        public static IPAddress[] GetHostNetworkIPList()
        {
            log.Debug("GetHostNetworkIPList");

            List<IPAddress> ipList = new List<IPAddress>();

            NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nice)
            {
                // Exclude virtual and loopback interfaces
                if (adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback
                        && adapter.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                        && adapter.OperationalStatus == OperationalStatus.Up)
                {
                    // Adapters whose name or description contains "virtual" in any case are
                    // skipped, as is the Microsoft loopback adapter, which does not report itself
                    // as Loopback.
                    if ((adapter.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)
                        || (adapter.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)
                        || adapter.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    UnicastIPAddressInformationCollection col = adapter.GetIPProperties().UnicastAddresses;
                    foreach (UnicastIPAddressInformation ip in col)
                    {
                        // Only IPv4 addresses are kept; a single adapter may add several.
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                            ipList.Add(ip.Address);
                    }
                }
            }

            return ipList.ToArray();
        }

        /// <summary>
        /// An IPv4 address of one adapter, with its mask, adapter name and status at the time of
        /// listing.
        /// </summary>
        public sealed class NetworkAdaptorInfo
        {
            public NetworkAdaptorInfo(IPAddress ipAddr, IPAddress subnet, string name, OperationalStatus stat)
            {
                IPAddress = ipAddr;
                SubnetMask = subnet;
                NicName = name;
                NicStatus = stat;
            }
            public IPAddress IPAddress { get; private set; }
            public IPAddress SubnetMask { get; private set; }
            public string NicName { get; private set; }
            public OperationalStatus NicStatus { get; private set; }

            public override string ToString()
            {
                return string.Format("{0} : {1} [{2}]", IPAddress.ToString(), NicName, NicStatus);
            }
        }

        /// <summary>
        /// Returns null rather than an empty array when no adapter is found or listing throws, so
        /// callers must check for null.
        /// </summary>
        public static NetworkAdaptorInfo[] GetNicList(bool logs = false)
        {
            NetworkAdaptorInfo[] ipList;
            try
            {
                ipList = GetHostNetworkAdaptors(true);
                if (ipList == null || ipList.Length == 0)
                {
                    log.Error("No Network Adaptor found!");
                    return null;
                }

                if (logs)
                {
                    foreach (NetworkAdaptorInfo ip in ipList)
                    {
                        string msg = string.Format("IP={0} mask={1} family={2} ", ip.ToString(), ip.SubnetMask, ip.IPAddress.AddressFamily.ToString());
                        log.Debug(msg);
                    }
                }

                return ipList;
            }
            catch (Exception ex)
            {
                log.Error("No Network Adaptor found: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Same filter as GetHostNetworkIPList, except the "virtual" name check applies only when
        /// excVirtual is true. The loopback adapter description is always skipped.
        /// </summary>
        public static NetworkAdaptorInfo[] GetHostNetworkAdaptors(bool excVirtual = true)
        {
            List<NetworkAdaptorInfo> _networkAdaptors = new List<NetworkAdaptorInfo>();

            NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nice)
            {
                // Exclude virtual and loopback interfaces
                if (adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback
                        && adapter.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                        && adapter.OperationalStatus == OperationalStatus.Up)
                {
                    if (adapter.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
                        continue;

                    if (excVirtual
                        && ((adapter.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)
                        || (adapter.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)))
                    {
                        continue;
                    }

                    UnicastIPAddressInformationCollection col = adapter.GetIPProperties().UnicastAddresses;
                    foreach (UnicastIPAddressInformation ip in col)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            // When the adapter reports no IPv4 mask, IPAddress.None is stored as
                            // the mask instead of null.
                            if (ip.IPv4Mask != null)
                                _networkAdaptors.Add(new NetworkAdaptorInfo(ip.Address, ip.IPv4Mask, adapter.Name, adapter.OperationalStatus));
                            else
                                _networkAdaptors.Add(new NetworkAdaptorInfo(ip.Address, IPAddress.None, adapter.Name, adapter.OperationalStatus));
                        }
                    }
                }
            }

            var nicDetails = (from x in _networkAdaptors orderby x.IPAddress.ToString() select x);
            var nicDetailsList = nicDetails.ToArray();

            return nicDetailsList;
        }

        /// <summary>
        /// Returns an empty array, never null, if listing the adapters throws.
        /// </summary>
        public static NetworkInterface[] GetNetworkInterfaces()
        {
            log.Debug("GetNetworkInterfaces");

            List<NetworkInterface> niList = new List<NetworkInterface>();

            try
            {
                NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in nice)
                {
                    // Exclude virtual and loopback interfaces
                    if (adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback
                        && adapter.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                        && adapter.OperationalStatus == OperationalStatus.Up)
                    {
                        if ((adapter.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)
                            || (adapter.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) >= 0)
                            || adapter.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        niList.Add(adapter);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("GetNetworkInterfaces failed: " + ex.Message);
            }

            return niList.ToArray();
        }

        /// <summary>
        /// The LAN address and subnet must both parse. The service address and subnet are optional:
        /// null skips them, but text that does not parse makes the result false.
        /// </summary>
        public static bool CheckNetworkIsAccessible(string _lanIP, string _lanSubnet, string _serviceIP, string _serviceSubnet)
        {
            log.Debug("CheckNetworkIsAccessible");

            IPAddress serviceIP = null;
            IPAddress serviceSubnet = null;
            IPAddress lanIP;
            if (!IPAddress.TryParse(_lanIP, out lanIP)) return false;
            IPAddress lanSubnet;
            if (!IPAddress.TryParse(_lanSubnet, out lanSubnet)) return false;
            if ((_serviceIP != null) && (!IPAddress.TryParse(_serviceIP, out serviceIP))) return false;
            if ((_serviceSubnet != null) && (!IPAddress.TryParse(_serviceSubnet, out serviceSubnet))) return false;

            if (!NetworkTools.NetworkInterfaceAccessible(lanIP, lanSubnet, serviceIP, serviceSubnet)) return false;

            return true;
        }

        /// <summary>
        /// Checks through all the servers nic's to see if there is an available one to use
        /// </summary>
        public static bool NetworkInterfaceAccessible(IPAddress control, IPAddress controlSubnet, IPAddress service, IPAddress serviceSubnet)
        {
            log.Debug("NetworkInterfaceAccessible");

            NetworkInterface[] nice = NetworkTools.GetNetworkInterfaces();
            foreach (NetworkInterface adapter in nice)
            {
                string[] ipList = GetLocalIPv4Address(adapter);
                foreach (string ip in ipList)
                {
                    if (!NetworkTools.IsInSameSubnet(IPAddress.Parse(ip), control, controlSubnet)) continue;

                    if ((service != null) && (serviceSubnet != null)
                        && !NetworkTools.IsInSameSubnet(IPAddress.Parse(ip), service, serviceSubnet)) continue;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Like GetNetworkCardMAC, but the last byte comes from the low 8 bits of machineID, so it
        /// is repeatable. For example, machineID 300 gives 300 &amp; 255 = 44, written as 0x2c.
        /// </summary>
        public static string GetVirtualMACAddress(int machineID)
        {
            string macAddress = string.Empty;
            try
            {
                log.Debug("GetVirtualMACAddress");

                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    NetworkInterface[] nice = NetworkInterface.GetAllNetworkInterfaces();
                    for (int i = 0; i < nice.Length; i++)
                    {
                        if ((nice[i].NetworkInterfaceType != NetworkInterfaceType.Loopback) && (nice[i].OperationalStatus == OperationalStatus.Up))
                        {
                            PhysicalAddress adapterAddress = nice[i].GetPhysicalAddress();
                            byte[] bytes = adapterAddress.GetAddressBytes();
                            if (bytes.Length < 6) continue;
                            // Adapters are not filtered for "virtual" here, unlike the IP listing
                            // methods, so the first active non-loopback adapter is used.
                            bytes[5] = (byte)(machineID & 255);

                            macAddress = string.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5]);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("GetVirtualMACAddress - exception: " + ex.Message);
            }

            if (macAddress == string.Empty)
            {
                log.Debug("GetVirtualMACAddress - macAddress empty, generating new MAC address");
                byte[] bytes = new byte[6];
                Random rand = new Random();
                bytes[0] = (byte)(rand.Next(255) % 255);
                bytes[1] = (byte)(rand.Next(255) % 255);
                bytes[2] = (byte)(rand.Next(255) % 255);
                bytes[3] = (byte)(rand.Next(255) % 255);
                bytes[4] = (byte)(rand.Next(255) % 255);
                bytes[5] = (byte)(rand.Next(255) % 255);

                macAddress = string.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5]);
            }

            log.Debug("GetVirtualMACAddress - macAddress: " + macAddress);
            return macAddress;
        }

        /// <summary>
        /// Calculates the network portion of the specified address
        /// </summary>
        /// <param name="address">eg 192.168.0.12</param>
        /// <param name="subnetMask">eg 255.255.255.0</param>
        /// <returns>eg 192.168.0.0</returns>
        public static IPAddress GetNetworkAddress(IPAddress address, IPAddress subnetMask)
        {
            log.Debug("GetNetworkAddress");

            byte[] addressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // An IPv4 address with an IPv6 mask, or the reverse, has a different byte count and is
            // rejected.
            if (addressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[addressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(addressBytes[i] & subnetMaskBytes[i]);
            }
            return new IPAddress(broadcastAddress);
        }

        public static string GetFirstLocalIPv4Address()
        {
            NetworkAdaptorInfo[] ipList = GetHostNetworkAdaptors(true);
            if (ipList != null && ipList.Length > 0)
            {
                NetworkAdaptorInfo ip = ipList[0];
                if (ip.IPAddress != null)
                    return ip.IPAddress.ToString();
            }
            // Falls back to the loopback address text when no adapter qualifies.
            return "127.0.0.1";
        }

        /// <summary>
        /// Uses DNS resolution of the host name rather than the adapter list, and returns an empty
        /// string if no IPv4 address is found.
        /// </summary>
        public static string GetLocalIPv4Address()
        {
            string ipAddr = "";

            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    ipAddr = ip.ToString();
                    break;
                }
            }

            return ipAddr;
        }

        public static string[] GetLocalIPv4Address(NetworkInterface netInterface)
        {
            List<string> ipList = new List<string>();

            UnicastIPAddressInformationCollection col = netInterface.GetIPProperties().UnicastAddresses;
            foreach (UnicastIPAddressInformation ip in col)
            {
                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    ipList.Add(ip.Address.ToString());
            }

            return ipList.ToArray();
        }

        /// <summary>
        /// Parses the ip address string to ensure it is in the correct format
        /// </summary>
        public static string ParseIPFormatString(string ipAddress)
        {
            log.Debug("ParseIPFormatString");

            string[] eip = ipAddress.Split('.');

            try
            {
                if (eip.Length == 4)
                    return string.Format("{0}.{1}.{2}.{3}", byte.Parse(eip[0]), byte.Parse(eip[1]), byte.Parse(eip[2]), byte.Parse(eip[3]));
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Both addresses are masked with the same mask. Passing IPAddress.None as the mask
        /// compares whole addresses.
        /// </summary>
        public static bool IsInSameSubnet(IPAddress address1, IPAddress address2, IPAddress subnetMask)
        {
            log.Debug("IsInSameSubnet");

            IPAddress network1 = GetNetworkAddress(address1, subnetMask);
            IPAddress network2 = GetNetworkAddress(address2, subnetMask);
            return network1.Equals(network2);
        }

        /// <summary>
        /// Return true if there are 2 ip addresses and they are different
        /// </summary>
        public static bool HasIPChanged(string ip1, string ip2)
        {
            // Null, empty or whitespace-only input counts as unchanged.
            if (string.IsNullOrEmpty(ip1) || string.IsNullOrEmpty(ip2))
                return false;

            ip1 = ip1.Trim();
            ip2 = ip2.Trim();

            if (ip1.Length == 0 || ip2.Length == 0)
                return false;

            // Plain text comparison, so equal addresses written differently, such as with leading
            // zeros, count as changed.
            return (string.Compare(ip1, ip2) != 0);
        }

        /// <summary>
        /// Blocks the calling thread until the ping reply arrives or the ping times out.
        /// </summary>
        public static IPStatus IsReachableIP(string ipAddress)
        {
            log.Debug("IsReachableIP (string ipAddress)");

            using (Ping pingSender = new Ping())
            {
                PingReply reply = pingSender.Send(ipAddress);
                log.Debug("IsReachableIP (string ipAddress) - reply status: " + reply.Status.ToString());
                return reply.Status;
            }
        }

        #endregion
    }
}
