using DRATEREX.Tools.Comms;
using Newtonsoft.Json.Linq;

namespace DRATEREX.Tools.Warp
{
    /// <summary>
    ///     Represents a Reon VX projector performing warping.
    /// </summary>
    public interface IReonVXWarpProjector : IWarpProjector
    {
        /// <summary>
        ///     The engine used for warping.
        /// </summary>
        GeometryEngine GeometryEngine { get; set; }

        /// <summary>
        ///     The input of the warping.
        /// </summary>
        WarpInput WarpInput { get; set; }

        /// <summary>
        ///     Whether the overlay is being used or not.
        /// </summary>
        bool WarpOverlay { get; set; }

        /// <summary>
        ///     Whether freezing of the warp map is being used (needed for Reno VX).
        /// </summary>
        bool WarpFreeze { get; set; }

        /// <summary>
        ///     The map slot for RENO-VX.
        /// </summary>
        WarpMapSlot WarpMapSlot { get; set; }
    }
}
