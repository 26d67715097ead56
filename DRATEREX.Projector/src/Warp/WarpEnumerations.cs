using System.Linq;
using System.ComponentModel;

namespace DRATEREX.Tools.Warp
{
    /// <summary>
    /// Value 3 is unused, so MoveNodes is 5, not 4. None is −1, outside the range of real commands.
    /// </summary>
    public enum WarpCmd
    {
        None            = -1,
        Preview         = 0,
        Commit          = 1,
        RecallMesh      = 2,
        ShowNodes       = 4,
        MoveNodes       = 5,
        ResetMesh       = 6
    }
    /// <summary>
    /// NotSet is −1 and real grids start at 0. Description gives the display text.
    /// </summary>
    public enum GridNumber
    {
        [Description("Not Set")]
        NotSet = -1,
        [Description("2 x 2")]
        TwoByTwo     = 0,
        [Description("3 x 3")]
        ThreeByThree = 1,
        [Description("5 x 5")]
        FiveByFive   = 2,
        [Description("7 x 7")]
        SevenBySeven = 3,
        [Description("9 x 9")]
        NineByNine   = 4,
        [Description("17 x 17")]
        SeventeenBySeventeen = 5,
        [Description("21 x 21")]
        TwentyOneByTwentyOne = 6
    }
    /// <summary>
    /// Same grids shifted up by one, with NotSet at 0. Convert by adding 1, e.g.
    /// GridNumber.FiveByFive 2 maps to DeviceGridNumber.FiveByFive 3.
    /// </summary>
    public enum DeviceGridNumber
    {
        NotSet          = 0,
        TwoByTwo        = 1,
        ThreeByThree    = 2,
        FiveByFive      = 3,
        SevenBySeven    = 4,
        NineByNine      = 5,
        SeventeenBySeventeen = 6,
        TwentyOneByTwentyOne = 7
    }

    // do not touch values, these are linked to protocol.

    public enum WarpSlot
    {
        Fixed           = 0,
        Configurable    = 1,
    }
    
    /// <summary>
    /// Horizontal 1 and Vertical 2 combine to 3 for both, so the values behave like bit flags.
    /// </summary>
    public enum Symmetry
    {
        None                    = 0,
        Horizontal              = 1,
        Vertical                = 2,
        HorizontalAndVertical   = 3
    }

    /// <summary>
    /// Description gives the display text.
    /// </summary>
    public enum InterpolationType
    {
        [Description("Linear")]
        Linear = 0,
        [Description("Spline")]
        Spline = 1
    }

    public enum WarpMapMode
    {
        StraightLines = 0,
        Curves = 1
    }

    public enum WarpMapOutputPoints
    {
        Default = 0,
        Inverted = 1
    }

    /// <summary>
    /// Implicit values. Idle is 0 and the default.
    /// </summary>
    public enum WarpApplicationState
    {
        Idle,
        LoadingWarp,
        SavingWarp,
        SendingWarp,
        RecallingWarp,
        SendingGridLayout,
        SendingGridColours,
        ExtremeWarp,
        Error
    }
#if false // built once in Projector/Warp/Enum.cs (WarpMapSlot there is WarpSlot)

    /// <summary>
    ///     Processors supporting warping. Each value represents the firmware name.
    /// </summary>
    public enum WarpProcessor
    {
        /// <summary>
        ///     RealtaWarp profile.
        /// </summary>
        Realta,

        /// <summary>
        ///     RENO / VX warp profile. 
        /// </summary>
        ReonVX,

        /// <summary>
        ///     GEO warp profile.
        /// </summary>
        Geo
    }

    /// <summary>
    ///     Connection type for warping.
    /// </summary>
    public enum WarpConnectionType
    {
        /// <summary>
        ///     Tcp/IP.
        /// </summary>
        TcpIP,

        /// <summary>
        ///     Serial.
        /// </summary>
        Serial,

        /// <summary>
        ///     Serial over TCP/IP.
        /// </summary>
        VirtualSerial,
    }

    /// <summary>
    ///     Geometry engines used for warping on the Reon VX.
    /// </summary>
    public enum GeometryEngine
    {
        /// <summary>
        /// Off is 0, and the other values are explicit, so reordering the members keeps the
        /// numbers.
        /// </summary>
        Off         = 0,
        Keystone    = 1,
        Corner4     = 2,
        Rotation    = 3,
        Warp        = 4
    }
    
    /// <summary>
    ///     Inputs used for warping for the Reon VX.
    /// </summary>
    public enum WarpInput
    {
        /// <summary>
        ///     Main channel.
        /// </summary>
        MainDVI,
        /// <summary>
        ///     Sub channel.
        /// </summary>
        SubHDMI
    }

    /// <summary>
    ///     GEO custom warp module modes.
    /// </summary>
    public enum WarpCustomMode
    {
        /// <summary>
        ///     Disabled - the projector reads its processing from its normal channel (processed image as usual).
        /// </summary>
        Disabled,
        /// <summary>
        ///     Active - the projector reads its input from the extra channel and places into only the custom module for manipulation.
        /// </summary>
        Active
    }

    /// <summary>
    ///     GEO warp chips.
    /// </summary>
    public enum WarpChipSelect
    {
        /// <summary>
        ///     None set.
        /// </summary>
        None,

        /// <summary>
        ///     Warp Chip 1.
        /// </summary>
        WarpChip1,

        /// <summary>
        ///     Warp Chip 2.
        /// </summary>
        WarpChip2
    }

    /// <summary>
    ///     Map slots used on the Reon VX for saving and loading.
    /// </summary>
    public enum WarpMapSlot
    {
        /// <summary>
        ///     Off.
        /// </summary>
        Off,
        /// <summary>
        ///     Map 1.
        /// </summary>
        Map1,
        /// <summary>
        ///     Map 2.
        /// </summary>
        Map2,
        /// <summary>
        ///     Map 3.
        /// </summary>
        Map3,
        /// <summary>
        ///     Map 4.
        /// </summary>
        Map4,
        /// <summary>
        ///     Map 5.
        /// </summary>
        Map5,
        /// <summary>
        ///     Map 6.
        /// </summary>
        Map6,
        /// <summary>
        ///     Map 7.
        /// </summary>
        Map7,
        /// <summary>
        ///     Map 8.
        /// </summary>
        Map8
    }

    /// <summary>
    /// The port can route to the MCU or to one of the two warp chips. Chip n has value n.
    /// </summary>
    public enum WarpDB9Mode
    {
        DB9ToMCU        = 0,
        DB9ToWarpChip1  = 1,
        DB9ToWarpChip2  = 2
    }
#endif
}
