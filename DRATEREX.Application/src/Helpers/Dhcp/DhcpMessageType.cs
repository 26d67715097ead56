using System;

namespace DRATEREX.Application.Helpers.Dhcp
{
    /// <summary>
    /// Represent DHCP message type.
    /// </summary>
    /// <remarks><para>
    /// <c>Message Type</c> (tag: 53) is DHCP message type option,
    /// which is used to convey the type of the DHCP message.
    /// Seven values are defined by <c>RFC1533</c>.
    /// </para></remarks>
    public enum DhcpMessageType
    {
        /// <summary>
        /// Client broadcast to locate available servers.
        /// </summary>
        DHCPDISCOVER = 1,

        /// <summary>
        /// Server to client in response to DHCPDISCOVER with offer of configuration parameters.
        /// </summary>
        DHCPOFFER = 2,

        /// <summary>
        /// Client message to servers either (a) requesting offered parameters
        /// from one server and implicitly declining offers from all others,
        /// (b) confirming correctness of previously allocated address
        /// after, e.g., system reboot, or (c) extending the lease on a particular
        /// network address.
        /// </summary>
        DHCPREQUEST = 3,

        /// <summary>
        /// Client to server indicating network address is already in use.
        /// </summary>
        DHCPDECLINE = 4,

        /// <summary>
        /// Server to client with configuration parameters, including committed network address.
        /// </summary>
        DHCPACK = 5,

        /// <summary>
        /// Server to client indicating client's notion of network address is incorrect
        /// (e.g., client has moved to new subnet) or client's lease has expired.
        /// </summary>
        DHCPNAK = 6,

        /// <summary>
        /// Client to server relinquishing network address and cancelling remaining lease.
        /// </summary>
        DHCPRELEASE = 7,

        /// <summary>
        /// Client to server, asking only for local configuration parameters;
        /// client already has externally configured network address.
        /// </summary>
        DHCPINFORM = 8
    }
}
