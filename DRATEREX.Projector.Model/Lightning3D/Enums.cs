/*
 * Holds this model's int enums, whose members count up from zero in the order listed. The
 * exception is the bit-valued EdgeBlendReset, which the Flags attribute from System marks as
 * combinable. The names and orders match the Lightning2D namespace one for one. The types are
 * still separate, so moving a value from one to the other needs a cast. Inserting a member
 * mid-list changes the number of every member below it.
 */
using System;

namespace DRATEREX.Projector.Model.Lightning3D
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
        /// t0us is 0 and t7500us is 3. The number sent is the index, not the microseconds.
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
        /// Bits combine with |: Offset | BLU is 6, and Width | Offset | BLU is 7. Flags makes
        /// ToString list the names that are set, for example "Width, Offset" for 3. With no zero
        /// member, an empty set has no name.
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
        /// Off, the last of 22 members, is 21. Asking for no pattern means sending 21, not 0, which
        /// is White.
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
        /// X1 holds 0 and is the default; X3 holds 2.
        /// </summary>
        X1,
        X2,
        X3
    }

    /// <summary>Gamma options</summary>
    public enum Gamma
    {
        /// <summary>
        /// Seven choices numbered 0 to 6, so G24 is 4.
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
        /// User1 is 8 and User2 is 9.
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
        /// Indexes 0 to 8 are shared with Input2D, so an Input2D value cast into Input3D keeps its
        /// name. Only 9 to 11 (MainDVI, SubHDMI and DualPipe) exist here alone.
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
        /// List order sets the value, so P5 (2) comes after P25 (1).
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
        /// FreeHV takes 4, after the corner positions.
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
        /// The four custom patterns occupy 9 to 12, and Convergence ends the list at 13.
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
