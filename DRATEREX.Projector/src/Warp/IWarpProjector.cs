using System;

namespace DRATEREX.Tools.Warp
{
    /// <summary>
    ///     Represents a projector performing warping.
    /// </summary>
    public interface IWarpProjector
    {
        /// <summary>
        ///     Whether warping is enabled or not.
        /// </summary>
        bool WarpEnabled { get; set; }

        /// <summary>
        ///     Whether the current projector supports overlay.
        /// </summary>
        bool SupportsOverlay { get; }

        /// <summary>
        ///     Type of warp processor.
        /// </summary>
        WarpProcessor Processor { get; }

        /// <summary>
        ///     Connection type.
        /// </summary>
        WarpConnectionType ConnectionType { get; }

        /// <summary>
        ///     Connection IP.
        /// </summary>
        string ConnectionIP { get; }

        /// <summary>
        ///     Connection port.
        /// </summary>
        int ConnectionPort { get; }

        /// <summary>
        ///     The com port for serial transmission.
        /// </summary>
        string ComPort { get; set; }
    }
}
