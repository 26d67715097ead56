/*
 * Defines the option sets for the dual-laser model's settings. Most members carry explicit integer
 * values that count up from 0, so a number read or written maps to one name. EdgeBlendReset is a
 * bit set, LampMode leaves gaps, and Orientation and ErrorStatus take compiler-assigned values
 * from 0. These types share names with the other model namespaces but are separate types, so
 * moving a value between them needs a cast through int.
 */
using System;
using DRATEREX.Tools;
using System.ComponentModel;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    public enum AspectRatio
    {
        Source = 0,
        FillDisplay = 1,
        FillCrop = 2,
        Anamorphic = 3,
        TheatreScope = 4
    }

    public enum BlackLevelOffset
    {
        IRE = 0,
        IRE75 = 1
    }

    public enum ChromaSharpness
    {
        Off = 0,
        Low = 1,
        High = 2
    }

    public enum ColorTemp
    {
        C5500K = 0,
        C6500K = 1,
        C7500K = 2,
        C9300K = 3
    }

    public enum CompensationMode
    {
        Auto = 0,
        Manual = 1
    }

    public enum ComponentColorSpace
    {
        RGB = 0,
        YPbPr = 1
    }

    public enum ComponentSyncType
    {
        ThreeWire = 0,
        FourWire = 1,
        Auto = 2
    }

    /// <summary>
    /// Auto is 2 here, as in ComponentSyncType and DigitalRange, while CompensationMode, Format3D
    /// and FrameMultiplier3D put Auto at 0, so 0 does not mean automatic across these enums.
    /// </summary>
    public enum DigitalColorSpace
    {
        RGB = 0,
        YPbPr = 1,
        Auto = 2
    }

    public enum DigitalRange
    {
        Full = 0,
        Limited = 1,
        Auto = 2
    }

    public enum Dominance3D
    {
        /// <summary> sets the left eye as dominant. </summary>
        Left = 0,
        /// <summary> sets the right eye as dominant. </summary>
        Right = 1
    }

    public enum DviPort
    {
        Digital = 0,
        Analog = 1
    }

    public enum EdgeBlendBlending
    {
        Off = 0,
        SCurve = 1,
        AlignmentPattern = 2
    }

    /// <summary>
    /// Members are distinct powers of two, so they combine with bitwise OR: Width | BLU is 1 + 4 =
    /// 5 and all three together are 7. No member is 0, so an empty set has no name.
    /// </summary>
    [Flags]
    public enum EdgeBlendReset
    {
        Width = 1,
        Offset = 2,
        BLU = 4
    }

    public enum FocusDistance
    {
        Near = 0,
        Far = 1
    }

    public enum Format3D
    {
        Auto = 0,
        Sequential = 1,
        FramePack = 2,
        TopAndBottom = 3,
        SideBySide = 4
    }

    /// <summary>
    /// The Native colours at 13 to 20 repeat the colours at 0 to 7 in the same order, so each is
    /// its plain colour plus 13; for example NativeYellow is 20, which is Yellow (7) plus 13.
    /// </summary>
    public enum FormatterPattern
    {
        White = 0,
        Black = 1,
        Green = 2,
        Red = 3,
        Blue = 4,
        Magenta = 5,
        Cyan = 6,
        Yellow = 7,
        Checker = 8,
        Align = 9,
        hRamp = 10,
        VRamp = 11,
        MaxLumens = 12,
        NativeWhite = 13,
        NativeBlack = 14,
        NativeGreen = 15,
        NativeRed = 16,
        NativeBlue = 17,
        NativeMagenta = 18,
        NativeCyan = 19,
        NativeYellow = 20,
        Off = 21
    }

    /// <summary>
    /// Besides Auto at 0, each value equals the number in its name; for example X3 is 3.
    /// </summary>
    public enum FrameMultiplier3D
    {
        Auto = 0,
        X1 = 1,
        X2 = 2,
        X3 = 3
    }

    public enum Gamut
    {
        Peak = 0, 
        REC709 = 1, 
        REC601 = 2, 
        C3200K = 3, 
        C5400K = 4, 
        C6500K = 5, 
        C8000K = 6, 
        C9000K = 7,
        Empty = 8
    }

    /// <summary>
    /// Input2D and Input3D reuse Input's values 0 to 6, so casting through int carries DisplayPortB
    /// (3) across. Input's 7 and 8 have no member in either, and Enum.IsDefined returns false for
    /// them there.
    /// </summary>
    public enum Input
    {
        HDMIA = 0,
        HDMIB = 1,
        DisplayPortA = 2,
        DisplayPortB = 3,
        OptionSlotA = 4,
        OptionSlotB = 5,
        DisplayPortDualPipe = 6,
        DisplayPortDualPipeEastWest = 7,
        HDMIDualPipeLR = 8
    }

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

    /// <summary>
    /// Only 0 and 3 are named, so an int 1 or 2 cast to this type gives an unnamed value.
    /// </summary>
    public enum LampMode
    {
        All = 0,
        Auto1 = 3
    }

    public enum Latency
    {
        LowLatency = 0,
        BestPicture = 1
    }

    public enum LensAction
    {
        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3,
        Centre = 4,
        Stop = 5
    }

    public enum LumaSharpness
    {
        Off = 0,
        Low = 1,
        High = 2
    }
    public enum MosquitoNR
    {
        Off = 0,
        Low = 1,
        Medium = 2,
        High = 3
    }

    public enum NudgeAction
    {
        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3
    }

    public enum Overscan
    {
        P0 = 0,
        P25 = 1,
        P5 = 2,
        P75 = 3
    }

    public enum PipInput
    {
        Composite1 = 0,
        Composite2 = 1,
        SVideo = 2,
        Component = 3,
        VGA = 4,
        HDSDI = 5,
        DVI = 6,
        HDMI = 7
    }

    public enum PipMode
    {
        Off = 0,
        PIP = 1,
        PAP = 2,
        POP = 3
    }

    public enum PipPosition
    {
        TopLeft = 0,
        TopRight = 1,
        BottomLeft = 2,
        BottomRight = 3,
        FreeHV = 4
    }

    public enum PipSize
    {
        Small = 0,
        Medium = 1,
        Large = 2
    }

    public enum RecursiveNR
    {
        Off = 0,
        Low = 1,
        Medium = 2,
        High = 3
    }

    public enum SizePosScope
    {
        Global = 0,
        Modal = 1
    }

    public enum Stream3GSDI
    {
        Stream1 = 0,
        Stream2 = 1
    }

    public enum SynchPolarity3D
    {
        Positive = 0,
        Negative = 1
    }

    public enum SystemConfig
    {
        PIP = 0,
        EdgeBlend = 1
    }

    public enum TestPattern : int
    {
        GreyVBars = 0,
        GreyHBars = 1,
        AspectTest = 2,
        AlignmentGrid = 3,
        WarpAdjust = 4,
        SMPTE = 5,
        CheckerBoard = 6,
        WhiteField = 7,
        BlackField = 8,
        ScreenLayout = 9
    }

    public enum VerticalMode
    {
        Vertical = 0,
        Normal = 1
    }

    /// <summary>
    /// No values are given, so they count from 0 in declaration order: DesktopFront 0, CeilingFront
    /// 1, DesktopRear 2, CeilingRear 3.
    /// </summary>
    public enum Orientation { DesktopFront, CeilingFront, DesktopRear, CeilingRear }

    /// <summary>
    /// Ok is 0 and Warning is 1. Enum.Parse is case-sensitive by default, so it rejects "OK", which
    /// is the spelling of the matching member in the Head namespace.
    /// </summary>
    public enum ErrorStatus { Ok, Warning }
}
