/*
 * Gives the choices each remote-controlled setting of one projector model can take, one enum per
 * setting. Values are implicit position numbers from 0 except in EdgeBlendReset, so a member
 * inserted mid-list shifts the numbers of all members after it, and any stored or sent integer
 * would then name a different member.
 */
namespace DRATEREX.Projector.Model.Titan9303DHDBaseT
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
    /// Bit values 1, 2 and 4 let several resets be requested at once: Offset | BLU is 6, and Width
    /// | Offset | BLU is 7. The unnamed 0 is what an unset field holds.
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
    /// With Off placed last at 21, the default value 0 is White rather than Off.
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
    /// Only CVBS1 through TestPattern, 0 to 8, match Input2D numbers; HDBaseT takes 9, which places
    /// MainDVI at 10, SubHDMI at 11 and DualPipe at 12.
    /// </summary>
    public enum Input3D
    {
        CVBS1, CVBS2, SVideo, Component, VGA, SDI3G, DVI, HDMI, TestPattern, HDBaseT, MainDVI, SubHDMI, DualPipe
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

    /// <summary>
    /// The semicolon after the closing brace is allowed by C# and changes nothing.
    /// </summary>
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
    /// Fourteen members are numbered 0 to 13 by position; GreyVBars is 0 and so the value of an
    /// unset field.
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
