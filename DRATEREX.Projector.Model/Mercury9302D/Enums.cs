/*
 * Declares this model's option sets as int enums numbered from zero in list order. The exception
 * is EdgeBlendReset, whose members are single bits meant to be combined. System is imported for
 * the Flags attribute on that enum. Each enum is its own type, even where a same-named enum in
 * another namespace lists identical members, so values pass between models only through an
 * explicit cast. Adding a member anywhere but the end renumbers every member after it.
 */
using System;

namespace DRATEREX.Projector.Model.Mercury9302D
{
    /// <summary>aspect ratio options</summary>
    public enum AspectRatio
    {
        Source,
        FillDisplay,
        FillCrop,
        Anamorphic,
        TheatreScope
    }

    /// <summary>black level offset for RGB/YPbPr Off options</summary>
    public enum BlackLevelOffset
    {
        IRE,
        IRE75
    }

    /// <summary>chroma sharpness enum</summary>
    public enum ChromaSharpness
    {
        Off,
        Low,
        High
    }

    /// <summary>color temperature options</summary>
    public enum ColorTemp
    {
        C5500K,
        C6500K,
        C7500K,
        C9300K
    }

    /// <summary>Compensation mode</summary>
    public enum CompensationMode
    {
        Auto,
        Manual
    }

    /// <summary>component video color space</summary>
    public enum ComponentColorSpace
    {
        RGB,
        YPbPr
    }

    /// <summary>component sync type</summary>
    public enum ComponentSyncType
    {
        ThreeWire,
        FourWire,
        Auto,
    }

    /// <summary>Dark Time integer argument in 3D</summary>
    public enum DarkTime3D
    {
        /// <summary>
        /// The value is the position, not the time: t650us is 1 and t7500us is 3.
        /// </summary>
        t0us,
        t650us,
        t1300us,
        t7500us
    }

    /// <summary>Digital color space</summary>
    public enum DigitalColorSpace
    {
        RGB,
        YPbPr,
        Auto
    }

    /// <summary>DigitalRange opitons</summary>
    public enum DigitalRange
    {
        Full,
        Limited,
        Auto
    }

    /// <summary>3D Dominance options</summary>
    public enum Dominance3D
    {
        Left,
        Right
    }

    /// <summary>dvi port</summary>
    public enum DviPort
    {
        Digital,
        Analog,
    }

    /// <summary>edge blend blending</summary>
    public enum EdgeBlendBlending
    {
        Off,
        SCurve,
        AlignmentPattern
    }

    /// <summary>edge blend resetv values</summary>
    [Flags]
    public enum EdgeBlendReset
    {
        /// <summary>
        /// Width is 1, Offset is 2 and BLU is 4. Resetting width and BLU together passes 5, and
        /// resetting all three passes 7. No member is 0, so default(EdgeBlendReset) prints as "0".
        /// </summary>
        Width = 1 << 0,
        Offset = 1 << 1,
        BLU = 1 << 2
    }

    /// <summary>focus distance</summary>
    public enum FocusDistance
    {
        Near,
        Far,
    }

    /// <summary>3D format options</summary>
    public enum Format3D
    {
        Auto,
        Sequential,
        FramePack,
        TopAndBottom,
        SideBySide,
    }

    /// <summary>Formatter Pattern</summary>
    public enum FormatterPattern
    {
        /// <summary>
        /// Off is declared last and so has value 21. White, the first member, is 0 and is the
        /// default.
        /// </summary>
        White,
        Black,
        Green,
        Red,
        Blue,
        Magenta,
        Cyan,
        Yellow,
        Checker,
        Align,
        hRamp,
        VRamp,
        MaxLumens,
        NativeWhite,
        NativeBlack,
        NativeGreen,
        NativeRed,
        NativeBlue,
        NativeMagenta,
        NativeCyan,
        NativeYellow,
        Off
    }

    /// <summary>frame multiplier opions</summary>
    public enum FrameMultiplier3D
    {
        /// <summary>
        /// Each member's value is one less than its digit: X1 is 0, X2 is 1 and X3 is 2.
        /// </summary>
        X1,
        X2,
        X3
    }

    /// <summary>Gamma options</summary>
    public enum Gamma
    {
        /// <summary>
        /// G10 to G28 take values 0 to 6. The value is an index, so G22 is sent as 3.
        /// </summary>
        G10,
        G18,
        G20,
        G22,
        G24,
        G26,
        G28
    }

    /// <summary>Gamut options</summary>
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
        /// <summary>
        /// User1 and User2 follow the eight fixed gamuts, at 8 and 9.
        /// </summary>
        User1,
        User2
    }

    /// <summary>Input 2D enum</summary>
    public enum Input2D
    {
        CVBS1,
        CVBS2,
        SVideo,
        Component,
        VGA,
        SDI3G,
        DVI,
        HDMI,
        TestPattern
    }

    /// <summary>Input 3D enum</summary>
    public enum Input3D
    {
        /// <summary>
        /// The first nine members match Input2D in name and value, from CVBS1 at 0 to TestPattern
        /// at 8. MainDVI, SubHDMI and DualPipe extend the list as 9, 10 and 11. Casting any of
        /// these three to Input2D gives an unnamed value.
        /// </summary>
        CVBS1,
        CVBS2,
        SVideo,
        Component,
        VGA,
        SDI3G,
        DVI,
        HDMI,
        TestPattern,
        MainDVI,
        SubHDMI,
        DualPipe
    }

    /// <summary>Latency mode</summary>
    public enum Latency
    {
        LowLatency,
        BestPicture
    }

    /// <summary>lens actions</summary>
    public enum LensAction
    {
        Up,
        Down,
        Left,
        Right,
        Centre,
        Stop
    }

    /// <summary>luma sharpness</summary>
    public enum LumaSharpness
    {
        Off,
        Low,
        High
    }

    /// <summary>mosquito nr values</summary>
    public enum MosquitoNR
    {
        Off,
        Low,
        Medium,
        High
    }

    /// <summary>Nudge actions</summary>
    public enum NudgeAction
    {
        Up,
        Down,
        Left,
        Right
    }

    /// <summary>orientation enum</summary>
    public enum Orientation
    {
        DesktopFront,
        CeilingFront,
        DesktopRear,
        CeilingRear
    }

    /// <summary>overscan enum</summary>
    public enum Overscan
    {
        /// <summary>
        /// P0, P25, P5 and P75 are 0, 1, 2 and 3, in list order.
        /// </summary>
        P0,
        P25,
        P5,
        P75
    }

    /// <summary>PIP input enum</summary>
    public enum PipInput
    {
        Composite1,
        Composite2,
        SVideo,
        Component,
        VGA,
        HDSDI,
        DVI,
        HDMI,
    }

    /// <summary>Pip mode enum</summary>
    public enum PipMode
    {
        Off,
        PIP,
        PAP,
        POP
    }

    /// <summary>PIP Position</summary>
    public enum PipPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        /// <summary>
        /// FreeHV is 4, after the four corner positions at 0 to 3.
        /// </summary>
        FreeHV,
    }

    /// <summary>PIP Image Size</summary>
    public enum PipSize
    {
        Small,
        Medium,
        Large,
    }

    /// <summary>recursive nr values</summary>
    public enum RecursiveNR
    {
        Off,
        Low,
        Medium,
        High
    }

    /// <summary>size and position scope</summary>
    public enum SizePosScope
    {
        Global,
        Modal,
    }

    /// <summary>stream 3gsdi</summary>
    public enum Stream3GSDI
    {
        Stream1,
        Stream2
    }

    /// <summary>sync polarity</summary>
    public enum SynchPolarity3D
    {
        Positive,
        Negative
    }

    /// <summary>System config</summary>
    public enum SystemConfig
    {
        PIP,
        EdgeBlend
    }

    /// <summary>test patterns</summary>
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
        /// <summary>
        /// Custom1 to Custom4 are 9 to 12, and Convergence is 13.
        /// </summary>
        Custom1,
        Custom2,
        Custom3,
        Custom4,
        Convergence
    }

    /// <summary>Vertical Mode</summary>
    public enum VerticalMode
    {
        Vertical,
        Normal
    }
}
