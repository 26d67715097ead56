/*
 * Describes projectors that drive an external warping processor. IWarpProjector holds the shared
 * on/off switch, the processor kind and the link details. Four sub-interfaces add settings for
 * each processor, and the enums name those settings' choices, each numbered from zero in
 * declaration order.
 */
using DRATEREX.Tools;

namespace DRATEREX.Projector.Warp
{
    public interface IWarpProjector
    {
        bool WarpEnabled { get; set; }
        bool SupportsOverlay { get; }
        WarpProcessor Processor { get; }
        WarpConnectionType ConnectionType { get; }
        string ConnectionIP { get; }
        int ConnectionPort { get; }
        /// <summary>
        /// ComPort is the only connection member with a setter. ConnectionType, ConnectionIP and
        /// ConnectionPort are read-only through this interface.
        /// </summary>
        string ComPort { get; set; }
    }

    public interface IGEOWarpProjector : IWarpProjector
    {
        bool Is3DWarp { get; }
        WarpCustomMode WarpCustomMode { get; set; }
        WarpChipSelect WarpChipSelect { get; set; }
    }

    public interface IReonVXWarpProjector : IWarpProjector
    {
        GeometryEngine GeometryEngine { get; set;}
        WarpInput WarpInput { get; set; }
        bool WarpOverlay { get; set; }
        bool WarpFreeze { get; set; }
        WarpSlot WarpSlot { get; set; }
    }

    public interface IDPOmnitekWarpProjector : IWarpProjector
    {
        ResFormat DPWarpType { get; }
        string LanIP { get; set; }
        string LanSubnet { get; set; }
    }

    /// <summary>
    /// The members match IDPOmnitekWarpProjector's apart from the extra int LanMode. The two
    /// interfaces are unrelated, so a class implementing both can meet their shared signatures with
    /// one public member each.
    /// </summary>
    public interface IDPIChipsWarpProjector : IWarpProjector
    {
        ResFormat DPWarpType { get; }
        string LanIP { get;  set; }
        string LanSubnet { get; set; }
        int LanMode { get; set; }

    }

    #region Common
    public enum WarpCustomMode
    {
        Disabled,
        Active
    }

    /// <summary>
    /// Realta is 0, so an unset field of this type reads as Realta.
    /// </summary>
    public enum WarpProcessor
    {
        Realta,
        ReonVX,
        Geo,
        DPIChips = 3,
        PJLink = 4,
        Titan = 5,
        CR260 = 6,
        DPWarpV9 = 7,
        DPOmnitek = 8,
        DLP_Series30 = 9,
    }

    public enum WarpDB9Mode
    {
        DB9ToMCU,
        DB9ToWarpChip1,
        DB9ToWarpChip2
    }

    /// <summary>
    /// None is 0, so WarpChip1 and WarpChip2 are 1 and 2. That matches DB9ToWarpChip1 and
    /// DB9ToWarpChip2 in WarpDB9Mode.
    /// </summary>
    public enum WarpChipSelect
    {
        None,
        WarpChip1,
        WarpChip2,
    }

    public enum WarpConnectionType
    {
        TcpIP,
        Serial,
        VirtualSerial,
        Ethernet = TcpIP,
        Virtual = VirtualSerial,
        PJLink = 3,
        IP = 4,
        LAN = 5,
    }

    public enum WarpInput
    {
        MainDVI,
        SubHDMI
    }

    /// <summary>
    /// Off is 0, so each MapN member has the value N (Map8 is 8).
    /// </summary>
    public enum WarpSlot
    {
        Off,
        Map1,
        Map2,
        Map3,
        Map4,
        Map5,
        Map6,
        Map7,
        Map8
    }

    public enum GeometryEngine
    {
        Off,
        Keystone,
        Corner4,
        Rotation,
        Warp
    }
    #endregion
}
