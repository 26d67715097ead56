using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Messages;
using DRATEREX.Tools.MVVM;
using DRATEREX.Tools.Projector;
using DRATEREX.Tools.Warp.Pandora;
using DRATEREX.Tools.Warp.Pandora.Messages;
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
