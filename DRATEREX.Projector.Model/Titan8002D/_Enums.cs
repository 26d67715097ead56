/*
 * Declares the fixed choices for each remote-controlled setting of one projector model, one enum
 * per setting. Nearly every member takes its integer from its position, starting at 0, so adding,
 * removing or reordering a member renumbers every member after it; EdgeBlendReset alone sets
 * explicit bit values.
 */
namespace DRATEREX.Projector.Model.Titan8002D
{
    public enum AspectRatio
    {
        Source, FillDisplay, FillCrop, Anamorphic, TheatreScope
    }

    public enum BlackLevelOffset
    {
        IRE, IRE75
    }

    public enum ChromaSharpness
    {
        Off, Low, High
    }

    public enum ColorTemp
    {
        C5500K, C6500K, C7500K, C9300K
    }

    public enum CompensationMode
    {
        Auto, Manual
    }

    public enum ComponentColorSpace
    {
        RGB, YPbPr
    }

    public enum ComponentSyncType
    {
        ThreeWire, FourWire, Auto
    }

    public enum DarkTime3D
    {
        t0us, t650us, t1300us, t7500us
    }

    public enum DigitalColorSpace
    {
        RGB, YPbPr, Auto
    }

    public enum DigitalRange
    {
        Full, Limited, Auto
    }

    public enum Dominance3D
    {
        Left, Right
    }

    public enum DviPort
    {
        Digital, Analog
    }

    public enum EdgeBlendBlending
    {
        Off, SCurve, AlignmentPattern
    }

    /// <summary>
    /// Flags makes each member one bit so members can be combined: Width | BLU is 5, and ToString
    /// on 5 gives "Width, BLU". A value of 0 has no name, yet it is what an unset field of this
    /// type holds.
    /// </summary>
    [System.Flags]
    public enum EdgeBlendReset
    {
        Width = 1, Offset = 2, BLU = 4
    }

    public enum FocusDistance
    {
        Near, Far
    }

    public enum Format3D
    {
        Auto, Sequential, FramePack, TopAndBottom, SideBySide
    }

    /// <summary>
    /// Off is the last member, at 21 rather than 0, so an unset field of this type holds White.
    /// </summary>
    public enum FormatterPattern
    {
        White, Black, Green, Red, Blue, Magenta, Cyan, Yellow, Checker, Align, hRamp, VRamp, MaxLumens, NativeWhite, NativeBlack, NativeGreen, NativeRed, NativeBlue, NativeMagenta, NativeCyan, NativeYellow, Off
    }

    public enum FrameMultiplier3D
    {
        X1, X2, X3
    }

    public enum Gamma
    {
        G10, G18, G20, G22, G24, G26, G28
    }

    public enum Gamut
    {
        Peak, HDTV, SDTV, C3200K, C5400K, C6500K, C8000K, C9000K, User1, User2
    }

    public enum Input2D
    {
        CVBS1, CVBS2, SVideo, Component, VGA, SDI3G, DVI, HDMI, TestPattern
    }

    /// <summary>
    /// The first nine members carry the same numbers as Input2D, CVBS1 at 0 through TestPattern at
    /// 8, so casting an Input2D value to Input3D keeps its name; MainDVI, SubHDMI and DualPipe
    /// follow as 9, 10 and 11.
    /// </summary>
    public enum Input3D
    {
        CVBS1, CVBS2, SVideo, Component, VGA, SDI3G, DVI, HDMI, TestPattern, MainDVI, SubHDMI, DualPipe
    }

    public enum Latency {    LowLatency, BestPicture }

    public enum LensAction { Up, Down, Left, Right, Centre, Stop }

    public enum LumaSharpness
    {
        Off, Low, High
    }

    public enum MosquitoNR
    {
        Off, Low, Medium, High
    }

    public enum NudgeAction { Up, Down, Left, Right }

    public enum Orientation
    {
        DesktopFront, CeilingFront, DesktopRear, CeilingRear
    }

    public enum Overscan
    {
        P0, P25, P5, P75
    }

    public enum PipInput
    {
        Composite1, Composite2, SVideo, Component, VGA, HDSDI, DVI, HDMI
    }

    public enum PipMode
    {
        Off, PIP, PAP, POP
    }

    public enum PipPosition
    {
        TopLeft, TopRight, BottomLeft, BottomRight, FreeHV
    }

    public enum PipSize
    {
        Small, Medium, Large
    }

    public enum RecursiveNR
    {
        Off, Low, Medium, High
    }

    public enum SizePosScope { Global, Modal };

    public enum Stream3GSDI
    {
        Stream1, Stream2
    }

    public enum SynchPolarity3D
    {
        Positive, Negative
    }

    public enum SystemConfig
    {
        PIP, EdgeBlend
    }

    /// <summary>
    /// Members are listed one per line but are still numbered by position, GreyVBars at 0 through
    /// Convergence at 13, so GreyVBars is the value of an unset field.
    /// </summary>
    public enum TestPattern
    {
        GreyVBars,
        GreyHBars,
        AspectTest,
        AlignmentGrid,
        WarpAdjust,
        SMPTE,
        CheckerBoard,
        WhiteField,
        BlackField,
        Custom1,
        Custom2,
        Custom3,
        Custom4,
        Convergence
    }

    public enum VerticalMode
    {
        Vertical, Normal
    }
}
