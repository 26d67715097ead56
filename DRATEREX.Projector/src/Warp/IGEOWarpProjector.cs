using DRATEREX.Tools.Comms;
using Newtonsoft.Json.Linq;

namespace DRATEREX.Tools.Warp
{
    /// <summary>
    ///     Represents a GEO projector performing warping.
    /// </summary>
    public interface IGEOWarpProjector : IWarpProjector
    {
        /// <summary>
        ///     Whether the warping is 3D.
        /// </summary>
        bool Is3DWarp { get; }


        /// <summary>
        ///     The warping custom mode.
        /// </summary>
        WarpCustomMode WarpCustomMode { get; set; }

        /// <summary>
        ///     The warping chip to be used.
        /// </summary>
        WarpChipSelect WarpChipSelect { get; set; }
    }
}
