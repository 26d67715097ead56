/*
 * Static helpers for inspecting the host's network. They build a MAC-style identifier string, list
 * adapters with their IPv4 addresses and masks, do subnet arithmetic on IPAddress bytes, normalise
 * dotted address strings and ping a target. Several listing methods share one filter that drops
 * loopback and tunnel adapters and anything whose name or description contains "virtual".
 * NetworkInterfaceAccessible combines that list with GetLocalIPv4Address and IsInSameSubnet to
 * decide whether one adapter can reach both a control address and a service address. Some methods
 * catch and log errors; others let them propagate.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using DRATEREX.Projector.Logging;

namespace DRATEREX.Projector
{
	/// <summary>
	/// Network helper methods.
	/// </summary>
    public sealed class NetworkTools
    {
		#region Interface

		#region Methods

		/// <summary>
		/// Gets the adaptor physical address.
		/// </summary>
		/// <returns>PhysicalAddress.</returns>
		public static String GetNetworkCardMAC()
		{
			// Takes the first adapter that is up and not loopback, replaces the last byte of its
			// hardware address with a random value and formats the result as colon-separated hex.
			// When no such adapter exists or an error occurs, six random bytes are used. The
			// result differs from call to call.
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNetworkCardMAC");
			String macAddress = String.Empty;
			try
			{
				if (NetworkInterface.GetIsNetworkAvailable())
				{
					Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNetworkCardMAC - network available");
					NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
					for (Int32 index = 0; index < nics.Length; index++)
					{
						if (nics[index].NetworkInterfaceType != NetworkInterfaceType.Loopback && nics[index].OperationalStatus == OperationalStatus.Up)
						{
							// An adapter whose physical address has fewer than six bytes makes the
							// indexing below throw; the catch logs it and the random fallback
							// supplies the address.
							Byte[] addressBytes = nics[index].GetPhysicalAddress().GetAddressBytes();
							// Random.Next(255) returns 0 to 254, so the replaced byte is never
							// 0xFF.
							Random randomAddressValue = new Random();
							addressBytes[5] = (Byte)(randomAddressValue.Next(255) & 0xFF);
							// The x format adds no padding, so bytes 00 1A 2B 0C 4D 05 give
							// "0:1a:2b:c:4d:5", not a fixed-width string.
							macAddress = String.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", addressBytes[0], addressBytes[1], addressBytes[2], addressBytes[3], addressBytes[4], addressBytes[5]);
							break;
						}
					}
				}
			}
			catch (Exception exception)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNetworkCardMAC - exception: " + exception.Message);
			}
			// The string is empty here when the network was unavailable, no adapter qualified or
			// an exception was caught.
			if (macAddress == String.Empty)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNetworkCardMAC - macAddress empty, generating random MAC address");
				Byte[] addressBytes = new Byte[6];
				Random randomAddressValue = new Random();
				addressBytes[0] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[1] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[2] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[3] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[4] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[5] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				macAddress = String.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", addressBytes[0], addressBytes[1], addressBytes[2], addressBytes[3], addressBytes[4], addressBytes[5]);
			}
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNetworkCardMAC - MAC Address: " + macAddress);
			return macAddress;
		}

		/// <summary>
		/// Gets the network adaptor list.
		/// </summary>
		/// <returns>IPAddress[].</returns>
		public static IPAddress[] GetNICAddressList()
		{
			// Addresses come from a DNS lookup of the host's own name rather than from the
			// adapters, so both IPv4 and IPv6 addresses may appear.
			List<IPAddress> nicAddresses = new List<IPAddress>();
			try
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNICAddressList");
				IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
				for (Int32 index = 0; index < host.AddressList.Length; index++)
				{
					if (!IPAddress.IsLoopback(host.AddressList[index])) nicAddresses.Add(host.AddressList[index]);
				}
			}
			catch (Exception exception)
			{
				// Any failure, such as the name not resolving, is logged, and the addresses
				// gathered so far are returned, possibly none.
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNICAddressList - exception: " + exception.Message);
			}
			return nicAddresses.ToArray();
		}

		/// <summary>
		/// Gets the host network IP list, excluding loopback addresses.
		/// </summary>
		/// <returns>IPAddress[].</returns>
		public static IPAddress[] GetHostNetworkIPList()
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetHostNetworkIPList");

			// Unlike GetNICAddressList, this reads the addresses from the adapters themselves and
			// keeps only IPv4. It ignores OperationalStatus, so an adapter that is down still
			// contributes its addresses. Exceptions from the adapter queries are not caught.
			List<IPAddress> hostIPList = new List<IPAddress>();

			NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface netInterface in interfaces)
			{
				//
				// Filter out virtual interfaces and interfaces that do not have an IP address
				//
				if (netInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback && netInterface.NetworkInterfaceType != NetworkInterfaceType.Tunnel && netInterface.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0 && netInterface.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0 && !netInterface.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
				{
					// The "virtual" test is a case-insensitive substring match on both description
					// and name, so an adapter is dropped if either contains the word.
					IPInterfaceProperties properties = netInterface.GetIPProperties();
					foreach (UnicastIPAddressInformation address in properties.UnicastAddresses)
					{
						if (address.Address.AddressFamily == AddressFamily.InterNetwork) hostIPList.Add(address.Address);
					}
				}
			}
			return hostIPList.ToArray();
		}

		/// <summary>
		/// Returns the host network adaptors, excluding loopback addresses.
		/// </summary>
		/// <returns>NetworkAdaptorinfo[].</returns>
		public static NetworkAdaptorInfo[] GetHostNetworkAdaptors()
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetHostNetworkAdaptors");

			// Returns one entry per IPv4 address, so an adapter with two addresses yields two
			// entries; the adapter filter is the same one GetHostNetworkIPList uses.
			List<NetworkAdaptorInfo> hostIPList = new List<NetworkAdaptorInfo>();

			NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface netInterface in interfaces)
			{
				//
				// Filter out virtual interfaces and interfaces that do not have an IP address
				//
				if (netInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback && netInterface.NetworkInterfaceType != NetworkInterfaceType.Tunnel && netInterface.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0 && netInterface.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0 && !netInterface.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
				{
					IPInterfaceProperties properties = netInterface.GetIPProperties();
					foreach (UnicastIPAddressInformation address in properties.UnicastAddresses)
					{
						if (address.Address.AddressFamily == AddressFamily.InterNetwork)
						{
							if (address.IPv4Mask != null)
							{
								hostIPList.Add(new NetworkAdaptorInfo(address.Address, address.IPv4Mask));
							}
							else
							{
								hostIPList.Add(new NetworkAdaptorInfo(address.Address, IPAddress.None));
							}
						}
					}
				}
			}
			return hostIPList.ToArray();
		}

		/// <summary>
		/// Gets the network interfaces.
		/// </summary>
		/// <returns>NetworkInterface[].</returns>
		public static NetworkInterface[] GetNetworkInterfaces()
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNetworkInterfaces");

			// Applies the same filter as the listing methods above but returns the interfaces
			// themselves, whether up or down and whether or not they have an IPv4 address.
			List<NetworkInterface> hostIPList = new List<NetworkInterface>();

			NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface netInterface in interfaces)
			{
				//
				// Filter out virtual interfaces and interfaces that do not have an IP address
				//
				if (netInterface.NetworkInterfaceType != NetworkInterfaceType.Loopback && netInterface.NetworkInterfaceType != NetworkInterfaceType.Tunnel && netInterface.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0 && netInterface.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0 && !netInterface.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase))
				{
					hostIPList.Add(netInterface);
				}
			}
			return hostIPList.ToArray();
		}

		/// <summary>
		/// Tests whether an interface with both control and service addresses within the same subnets exists
		/// </summary>
		/// <param name="control">The control address.</param>
		/// <param name="controlSubnet">The control subnet.</param>
		/// <param name="service">The service address.</param>
		/// <param name="serviceSubnet">The service subnet.</param>
		/// <returns><c>true</c> if there is an interface with both control and service addresses within the same subnets, <c>false</c> if there is no interface with both control and service addresses within the subnet.</returns>
		public static Boolean NetworkInterfaceAccessible(IPAddress control, IPAddress controlSubnet, IPAddress service, IPAddress serviceSubnet)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::NetworkInterfaceAccessible");

			// Returns true as soon as a single address on a filtered adapter shares a subnet with
			// control under controlSubnet. When both service values are given, that same local
			// address must also share a subnet with service under serviceSubnet.
			NetworkInterface[] localInterfaces = GetNetworkInterfaces();
			foreach (NetworkInterface localInterface in localInterfaces)
			{
				String[] localInterfaceAddresses = GetLocalIPv4Address(localInterface);
				foreach (String localInterfaceAddress in localInterfaceAddresses)
				{
					if (IsInSameSubnet(IPAddress.Parse(localInterfaceAddress), control, controlSubnet))
					{
						// A null service or serviceSubnet skips the second test, so only the
						// control address decides.
						if (service == null || serviceSubnet == null || IsInSameSubnet(IPAddress.Parse(localInterfaceAddress), service, serviceSubnet)) return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Gets a virtual MAC address derived from the adaptor physical address and the machine ID.
		/// </summary>
		/// <param name="machineID">The machine ID.</param>
		/// <returns>System.String.</returns>
		internal static String GetVirtualMACAddress(Int32 machineID)
		{
			// Built the same way as GetNetworkCardMAC, but the last byte is the low eight bits of
			// machineID. The result therefore repeats while the same adapter comes first. For
			// example, machineID 258 (0x102) gives a last byte of 0x02, the same as machineID 2.
			String macAddress = String.Empty;
			try
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetVirtualMACAddress");
				if (NetworkInterface.GetIsNetworkAvailable())
				{
					NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
					for (Int32 index = 0; index < nics.Length; index++)
					{
						if (nics[index].NetworkInterfaceType != NetworkInterfaceType.Loopback && nics[index].OperationalStatus == OperationalStatus.Up)
						{
							Byte[] addressBytes = nics[index].GetPhysicalAddress().GetAddressBytes();
							if (addressBytes.Length < 6) continue;
							addressBytes[5] = (Byte)(machineID & 0xFF);
							macAddress = String.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", addressBytes[0], addressBytes[1], addressBytes[2], addressBytes[3], addressBytes[4], addressBytes[5]);
							break;
						}
					}
				}
			}
			catch (Exception exception)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetVirtualMACAddress - exception: " + exception.Message);
			}
			// The fallback is random, so after a failure the result no longer depends on machineID
			// and changes on every call.
			if (macAddress == String.Empty)
			{
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetVirtualMACAddress - macAddress empty, generating new MAC address");
				Byte[] addressBytes = new Byte[6];
				Random randomAddressValue = new Random();
				addressBytes[0] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[1] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[2] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[3] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[4] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				addressBytes[5] = (Byte)(randomAddressValue.Next(255) & 0xFF);
				macAddress = String.Format("{0:x}:{1:x}:{2:x}:{3:x}:{4:x}:{5:x}", addressBytes[0], addressBytes[1], addressBytes[2], addressBytes[3], addressBytes[4], addressBytes[5]);
			}
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetVirtualMACAddress - macAddress: " + macAddress);
			return macAddress;
		}

		/// <summary>
		/// Calculates the broadcast address given an address plus a subnet mask
		/// </summary>
		/// <param name="address">The address.</param>
		/// <param name="subnetMask">The subnet mask.</param>
		/// <returns>IPAddress.</returns>
		/// <exception cref="System.ArgumentException">Lengths of IP address and subnet mask do not match.</exception>
		public static IPAddress GetBroadcastAddress(IPAddress address, IPAddress subnetMask)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetBroadcastAddress");
			Byte[] broadcastAddress;
			Byte[] ipAdressBytes = address.GetAddressBytes();
			Byte[] subnetMaskBytes = subnetMask.GetAddressBytes();
			// An IPv4 address paired with an IPv6 mask, or the reverse, has 4 bytes against 16 and
			// is rejected here.
			if (ipAdressBytes.Length != subnetMaskBytes.Length) throw new ArgumentException("Lengths of IP address and subnet mask do not match.");
			broadcastAddress = new Byte[ipAdressBytes.Length];
			for (Int32 index = 0; index < broadcastAddress.Length; index++)
			{
				broadcastAddress[index] = (Byte)(ipAdressBytes[index] | (subnetMaskBytes[index] ^ 255));
			}
			return new IPAddress(broadcastAddress);
		}

		/// <summary>
		/// Calculates the network address given an address plus a subnet mask
		/// </summary>
		/// <param name="address">The address.</param>
		/// <param name="subnetMask">The subnet mask.</param>
		/// <returns>IPAddress.</returns>
		/// <exception cref="System.ArgumentException">Lengths of IP address and subnet mask do not match.</exception>
		public static IPAddress GetNetworkAddress(IPAddress address, IPAddress subnetMask)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetNetworkAddress");
			Byte[] network;
			Byte[] ipAdressBytes = address.GetAddressBytes();
			Byte[] subnetMaskBytes = subnetMask.GetAddressBytes();
			if (ipAdressBytes.Length != subnetMaskBytes.Length) throw new ArgumentException("Lengths of IP address and subnet mask do not match.");
			network = new Byte[ipAdressBytes.Length];
			for (Int32 index = 0; index < network.Length; index++)
			{
				network[index] = (Byte)(ipAdressBytes[index] & (subnetMaskBytes[index]));
			}
			return new IPAddress(network);
		}

		/// <summary>
		/// Gets the local IPv4 address.
		/// </summary>
		/// <returns>String.</returns>
		public static String GetLocalIPv4Address()
		{
			// Returns the first IPv4 address in the DNS host entry's order, or an empty string
			// when there is none. Unlike GetNICAddressList, it does not skip loopback and does not
			// catch lookup errors.
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetLocalIPv4Address");
			String localIP = "";
			IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
			foreach (IPAddress IP in host.AddressList)
			{
				if (IP.AddressFamily == AddressFamily.InterNetwork)
				{
					localIP = IP.ToString();
					break;
				}
			}
			return localIP;
		}

		/// <summary>
		/// Gets the local IPv4 address.
		/// </summary>
		/// <param name="interfaceType">The interface type.</param>
		/// <returns>String[].</returns>
		public static String[] GetLocalIPv4Address(NetworkInterfaceType interfaceType)
		{
			// Searches only adapters of the given type that are up and returns every IPv4 address
			// on them; an empty array means nothing matched.
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetLocalIPv4Address - interfaceType");
			List<String> ipAddresses = new List<String>();
			foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (networkInterface.NetworkInterfaceType == interfaceType && networkInterface.OperationalStatus == OperationalStatus.Up)
				{
					foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
					{
						if (address.Address.AddressFamily == AddressFamily.InterNetwork) ipAddresses.Add(address.Address.ToString());
					}
				}
			}
			return ipAddresses.ToArray();
		}

		/// <summary>
		/// Gets the local IPv4 address.
		/// </summary>
		/// <param name="netInterface">The network interface.</param>
		/// <returns>String[].</returns>
		public static String[] GetLocalIPv4Address(NetworkInterface netInterface)
		{
			// No status or type check is made here; the caller chooses the interface, as
			// NetworkInterfaceAccessible does with the filtered list.
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::GetLocalIPv4Address - netInterface");
			List<String> ipAddresses = new List<String>();
			foreach (UnicastIPAddressInformation address in netInterface.GetIPProperties().UnicastAddresses)
			{
				if (address.Address.AddressFamily == AddressFamily.InterNetwork) ipAddresses.Add(address.Address.ToString());
			}
			return ipAddresses.ToArray();
		}

		/// <summary>
		/// Parses a string in Ipaddress format into its components and then rebuilds it with leading zeroes removed from each octet
		/// </summary>
		/// <param name="ipAddress">The unformatted IP address string.</param>
		/// <returns>System.String.</returns>
		public static String ParseIPFormatString(String ipAddress)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::ParseIPFormatString");
			// Split runs outside the try, so a null argument throws instead of returning null.
			String[] octets = ipAddress.Split(new Char[] { '.' });
			try
			{
				if (octets.Length == 4)
				{
					return String.Format("{0}.{1}.{2}.{3}", Int32.Parse(octets[0]), Int32.Parse(octets[1]), Int32.Parse(octets[2]), Int32.Parse(octets[3]));
				}
			}
			catch { /* Capture any exceptions which may occur and return null */ }
			return null;
		}

		/// <summary>
		/// Test whether two addresses are in the same subnet
		/// </summary>
		/// <param name="address1">The address1.</param>
		/// <param name="address2">The address2.</param>
		/// <param name="subnetMask">The subnet mask.</param>
		/// <returns><c>true</c> if addresses are in the same subnet, <c>false</c> if they are not.</returns>
		public static Boolean IsInSameSubnet(IPAddress address1, IPAddress address2, IPAddress subnetMask)
		{
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::IsInSameSubnet");
			IPAddress network1 = NetworkTools.GetNetworkAddress(address1, subnetMask);
			IPAddress network2 = NetworkTools.GetNetworkAddress(address2, subnetMask);
			return network1.Equals(network2);
		}

		/// <summary>
		/// Overload to cover case when target is specified as a string.
		/// </summary>
		/// <param name="ipAddress">The ip address.</param>
		/// <returns>IPStatus.</returns>
		public static IPStatus IsReachableIP(String ipAddress)
		{
			// Sends one echo request with Ping's default timeout and returns the raw status;
			// IPStatus.Success means a reply came back. A host name that cannot be resolved makes
			// Send throw rather than return a status.
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::IsReachableIP (string ipAddress)");
			using (Ping ping = new Ping())
			{
				PingReply reply = ping.Send(ipAddress);
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::IsReachableIP (string ipAddress) - reply status: " + reply.Status.ToString());
				return reply.Status;
			}
		}

		/// <summary>
		/// Overload to cover case when target is specified as an IPAddress
		/// </summary>
		/// <param name="ipAddress">The ip address.</param>
		/// <returns>IPStatus.</returns>
		public static IPStatus IsReachableIP(IPAddress ipAddress)
		{
			// Works the same as the string overload; the using block disposes the Ping once the
			// reply has arrived.
			Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::IsReachableIP (IPAddress ipAddress)");
			using (Ping ping = new Ping())
			{
				PingReply reply = ping.Send(ipAddress);
				Logger.WriteLine(LoggingCategories.COMMS, LoggingLevels.ONE, "NetworkTools::IsReachableIP (IPAddress ipAddress) - reply status: " + reply.Status.ToString());
				return reply.Status;
			}
		}
		#endregion
		#endregion
		#region NetworkAdaptorInfo

		/// <summary>
		/// Holds a network adaptor address and subnet mask.
		/// </summary>
		public sealed class NetworkAdaptorInfo
		{
			/// <summary>
			/// Both values are set once in the constructor. The mask is IPAddress.None when
			/// GetHostNetworkAdaptors found no mask for the address.
			/// </summary>
			private IPAddress _ipAddress, _subnetMask;

			/// <summary>
			/// Initializes a new instance of the <see cref="NetworkAdaptorInfo"/> class.
			/// </summary>
			/// <param name="ipAddress">The ip address.</param>
			/// <param name="subnetMask">The subnet mask.</param>
			public NetworkAdaptorInfo(IPAddress ipAddress, IPAddress subnetMask)
			{
				_ipAddress = ipAddress;
				_subnetMask = subnetMask;
			}

			/// <summary>
			/// Gets the ip address.
			/// </summary>
			/// <value>The ip address.</value>
			public IPAddress IPAddress
			{
				get
				{
					return _ipAddress;
				}
			}

			/// <summary>
			/// Gets the subnet mask.
			/// </summary>
			/// <value>The subnet mask.</value>
			public IPAddress SubnetMask
			{
				get
				{
					return _subnetMask;
				}
			}
		}
		#endregion
	}
}
