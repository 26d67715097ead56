/*
 * Option sets for the projector's picture, input, 3D, lamp, edge-blend, picture-in-picture and
 * scaling settings. The Projector class keeps one field for each set. For most sets it casts the
 * member to int when building a write packet and casts the integer in a reply back to the enum.
 * For the others it uses the member's position as an index into a list of device value strings.
 * Either way, member order and explicit numbers have to line up with what the device sends and
 * accepts, so inserting or reordering a member shifts every later value on the wire.
 */
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
    public enum BlackLevelOffset
    {
        IRE,
        Video,
    }

    public enum DigitalColorSpace
    {
        RGB,
        YCbCr,
    }

    public enum DigitalRange
    {
        Full,
        Limited,
    }

    public enum ComponentColorSpace
    {
        RGB,
        YPrPb,
    }

    public enum ComponentSyncType
    {
        ThreeWire,
        SyncOnGreen,
    }

    /// <summary>
    /// Read and written by position in the chess-pattern value list rather than by number, so the
    /// member order must match that list entry for entry.
    /// </summary>
    public enum FormatterPattern
    {
        White,
        Black,
        Grayscale,
        WhiteSquares,
        BlackSquares,
        Crosshatch,
    }

    /// <summary>
    /// Unlike the other sets, these members carry explicit numbers, and that number is what a write
    /// sends and what a reply is cast from. 2 and 4 have no member, so a reply holding either
    /// becomes an unnamed TestPattern value.
    /// </summary>
    public enum TestPattern
    {
        GreyVBars = 0,
        GreyHBars = 1,
        AlignmentGrid = 3,
        SMPTE = 5,
        CheckerBoard = 6,
        WhiteField = 7,
        BlackField = 8,
    }

    public enum ColorTemp
    {
        C3200K,
        C4300K,
        C5500K,
        C6500K,
        Native,
    }

    public enum AspectRatio
    {
        Source,
        Fill,
        Fit,
        Fit2_1,
        LB235,
    }

    public enum Orientation
    {
        DesktopFront,
        CeilingFront,
        DesktopRear,
        CeilingRear,
    }

    public enum DviPort
    {
        Digital,
        Analog,
        UltraBlack,
    }

    public enum EdgeBlendBlending
    {
        Off,
        Low,
        Medium,
        High
    }

    public enum PipMode
    {
        Off,
        PIPDouble,
        PBP,
    }

    public enum PipInput
    {
        HDMI1,
        HDMI2,
        SDI1,
        SDI2,
        DRATEREX,
        Component,
        Composite1,
        Composite2,
        SVideo1,
    }

    public enum PipSize
    {
        Small,
        Medium,
        Large,
    }

    public enum PipPosition
    {
        BottomLeft,
        BottomRight,
        TopRight,
        TopLeft,
    }

    public enum SystemConfig
    {
        PIP,
        TripleDisplay,
        ArrayMode,
        VGAMode,
    }

    public enum Stream3GSDI
    {
        Auto,
        Stream1, // level A
        Stream2, // level B
    }

    public enum FrameMultiplier3D
    {
        X1,    // 60Hz
        X2,    // 120Hz
        X3,    // 180Hz
    }

    /// <summary>
    /// Sent as the string at the member's position in the 3D format value list and read back by
    /// looking the reply text up in that list, so Auto must stay first.
    /// </summary>
    public enum Format3D
    {
        Auto,
        Sequential,
        FramePack,
        TopAndBottom,
        SideBySide,
    }

    public enum Dominance3D
    {
        Left,
        Right,
    }

    public enum DarkTime3D
    {
        t0us,
        t650us,
        t1300us,
        t7500us,
    }

    public enum SynchPolarity3D
    {
        Positive,
        Negative,
    }

    public enum Latency
    {
        LowLatency,
        HighFidelity,	//aka Reduce Judder OR Standard
    }

    public enum Gamma
    {
        G10,	//Actually gamma 1.8
        G18,
        G20, //Actually gamma 2.0
        G22, //Actually gamma 2.2
        G24,	//Actually gamma 2.4
        G26,
        G28	//Actually 2.8
    }

    public enum Overscan
    {
        P0,
        P5,
    }

    /// <summary>
    /// Member positions are the numbers stored in the gamut-table field, sent by the gamut select
    /// write and returned by the group mappings. For example, C6500K is 5 and User2 is 9.
    /// </summary>
    public enum Gamut
    {
        Peak,
        HDTV,
        SDTV,
        C3200K,
        C5400K,
        C6500K,
        C8000K,
        C9000K,
        User1,
        User2
    }

    /// <summary>
    /// Lamp status replies are cast straight to this set, so a reply outside 0 to 4 gives an
    /// unnamed stage.
    /// </summary>
    public enum LampStage
    {
        Off,
        Warming,
        On,
        Cooling,
        Standby,
    }

    public enum LumaSharpness
    {
        Off,
        Low,
        Medium,
        High,
    }

    public enum ChromaSharpness
    {
        Off,
        On,
    }

    public enum RecursiveNR
    {
        Off,
        Min,
        Max,
    }

    public enum MosquitoNR
    {
        Off,
        Min,
        Max,
    }

    /// <summary>
    /// SizePosScope and VerticalMode are both written as text taken from a device value list by
    /// member position, so their member order must follow those lists.
    /// </summary>
    public enum SizePosScope
    {
        Global,
        PerInput,
    }

    public enum VerticalMode
    {
        Vertical,
        VerticalBend,
        VerticalBow,
    }

    // Input2D, Input3D and CompensationMode as the Insight 4K family (Insight4KHead) numbers them.
    public enum Input2D
    {
        HDMIA = 0,
        HDMIB = 1,
        DisplayPortA = 2,
        DisplayPortB = 3,
        OptionSlotA = 4,
        OptionSlotB = 5,
        DisplayPortDuelPipe = 6
    }

    public enum Input3D
    {
        HDMIA = 0,
        HDMIB = 1,
        DisplayPortA = 2,
        DisplayPortB = 3,
        OptionSlotA = 4,
        OptionSlotB = 5,
        DisplayPortDualPipe = 6
    }

    public enum CompensationMode
    {
        Auto = 0,
        Manual = 1
    }

    public enum EdgeBlendEnum
    {
        Off,
        SoftCurve,
    }
}
