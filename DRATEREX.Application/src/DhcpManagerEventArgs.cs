using System;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Application
{
    /// <summary>
    /// Event data for the result of a DHCP server search
    /// </summary>
    public class DhcpManagerEventArgs : EventArgs
    {
        /// <summary>
        /// Whether the DHCP server was found
        /// </summary>
        public bool DhcpServerFound { get; set; }

    }
}
