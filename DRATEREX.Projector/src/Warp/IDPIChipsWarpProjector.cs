using DRATEREX.Tools.Comms;
using Newtonsoft.Json.Linq;

namespace DRATEREX.Tools.Warp
{
    /// <summary>
    ///     Represents a DPI-Chips-based projector performing warping.
    /// </summary>
    public interface IDPIChipsWarpProjector : IWarpProjector
    {
        /// <summary>
        ///     The DPIChips warping format.
        /// </summary>
        ResFormat DPWarpType { get; }

        /// <summary>
        ///     The LAN IP address.
        /// </summary>
        string LanIP { get; set; }

        /// <summary>
        ///     The LAN Subnet.
        /// </summary>
        string LanSubnet { get; set; }

        /// <summary>
        ///     The LAN mode.
        /// </summary>
        int LanMode { get; set; }
    }
}
