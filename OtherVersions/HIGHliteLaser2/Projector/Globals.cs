/*
 * Declares the fixed value sets the projector add-in uses for its settings and reported status.
 * Every enum here is int-backed with no explicit values, so each member's number is its zero-based
 * position in its list. Inserting or reordering members shifts the numbers of all later members,
 * and of any value stored or cast by number.
 */
using DRATEREX.Custom.Controls;

namespace DRATEREX.Projector.HighLiteLaser2
{
    /// <summary>
    /// Members number 0 to 6 in listed order. PipInput below repeats this list, so the two agree
    /// number for number, yet as distinct types they convert only by explicit cast.
    /// </summary>
    public enum Input
    {
        HDMI1, HDMI2, VGA, Component, DisplayPort, HDBaseT, ThreeGSDI,
    }
    public enum BlankScreen
    {
        Logo, Black, Blue, White, 
    }
    public enum TestPattern
    {
        Off, White, Black, Red, Green, Blue, ANSICheckBoard, Crosshatch, VBurst, HBurst, ColorBar, Plunge,
    }
    public enum PipInput
    {
        HDMI1, HDMI2, VGA, Component, DisplayPort, HDBaseT, ThreeGSDI,
    }
    public enum PipPosition
    {
        TopLeft, TopRight, BottomLeft, BottomRight, PBP,
    }
    public enum OSDTimer
    {
        On, T10, T30, T60,
    }
    public enum OSDTransparency
    {
        P00, P25, P50, P75,
    }
    public enum FocusDistance
    {
        Near, Far,
    }
    public enum LensAction
    {
        Up, Down, Left, Right, Centre, Stop,
    }
    public enum MemoryPreset
    {
        PresetA, PresetB, PresetC, PresetD, Default,
    }
    public enum Display24P3DMode
    {
        M96HZ, M144HZ,
    }
    public enum EdgeBlendMode
    {
        Off, TwoSide, FourSide, BlackLevel,
    }
    public enum LanMode
    {
        ProjectorControl, Service,
    }
    /// <summary>
    /// Has two values, Low 0 and High 1, and is separate from the three-valued Altitude further
    /// down, whose Off, On and Auto are 0, 1 and 2.
    /// </summary>
    public enum AltitudeInfo
    {
        Low, High,
    }
    public enum WarpMode
    {
        Off, Keystone, Cornerstone, Rotation, Pincushion,
    }
    public enum NoiseReduction
    {
        NR_0, NR_1, NR_2, NR_3,
    }
    public enum OSDLanguage
    {
        English, SimplifiedChinese,
    }
    public enum OSDMenuPosition
    {
        TopLeft, TopRight, BottomLeft, BottomRight, Center,
    }
    public enum LaserMode
    {
        Eco, Normal, Custom,
    }
    public enum Format3D
    {
        Off, Auto, SideBySide, TopAndBottom, DualPipe, FrameSequential,
    }
    public enum Dominance3D
    {
        Normal, Reverse,
    }
    public enum DarkTime3D
    {
        t650us, t1300us, t1950us,
    }
    public enum EmitterOutControl3D
    {
        External, Internal,
    }
    /// <summary>
    /// Shares names such as A54 and A43 with AspectRatio but not their positions: Trigger.A54 is 2
    /// while AspectRatio.A54 is 0, so converting between them by integer cast picks a different
    /// member.
    /// </summary>
    public enum Trigger
    {
        Off, Screen, A54, A43, A1610, A169, A188, A235, Theaterscope, Source, Unscaled, RS232, RS232On, RS232Off,
    }
    /// <summary>
    /// The order differs from AspectRatio as well: ScreenSetting.A43 is 2 but AspectRatio.A43 is 1,
    /// so these too line up only by name.
    /// </summary>
    public enum ScreenSetting
    {
        A1610,
        A169,
        A43,
    }
    public enum AspectRatio
    {
        A54,
        A43,
        A1610,
        A169,
        A1_88,
        A2_35,
        TheatreScope,
        Source,
        Unscaled,
    }

    public enum Gamma
    {
        G10, G18, G20, G22, G235, G25,
    }
    public enum ColorMax
    {
        REC709, EBU, SMPTE, Peak, User1, User2,
    }
    public enum ColorMode
    {
        ColorMax, ManualColorMatching, ColorTemperature, GainsAndLifts,
    }
    public enum ColorTemp
    {
        C3200K, C5400K, C6500K, C7500K, C9300K, Native,
    }
    public enum ColorSpace
    {
        Auto, YPbPr, YCbCr, RGBPC, RGBVideo,
    }
    public enum Overscan
    {
        Off, Crop, Zoom,
    }
    public enum ErrorStatus
    {
        Standby, Warmup, Imaging, Cooling, Error,
    }
    public enum Orientation
    {
        FrontTableTop, FrontCeiling, RearTableTop, RearCeiling,
    }
    public enum Altitude
    {
        Off, On, Auto,
    }
    public enum NudgeAction
    {
        Up, Down, Left, Right,
    }
}
