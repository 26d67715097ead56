using DRATEREX.Tools.Comms;
using Newtonsoft.Json.Linq;

namespace DRATEREX.Tools.Warp
{
    /// <summary>
    ///     Represents a projector performing Omnitek warping.
    /// </summary>
    public interface IDPOmnitekWarpProjector : IWarpProjector
    {
        /// <summary>
        ///     The warping format.
        /// </summary>
        ResFormat DPWarpType { get; }

        /// <summary>
        ///     The LAN IP address.
        /// </summary>
        string LanIP { get; set; }

        /// <summary>
        ///     The LAN subnet.
        /// </summary>
        string LanSubnet { get; set; }
    }
}
