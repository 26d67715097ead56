/*
 * Declares this model's option sets as int enums. Every member without an explicit value takes its
 * zero-based position in the list, and that position is the number used for the setting. Input,
 * Input2D and Input3D agree on their first six members, at values 0 to 5. Input then adds three
 * dual-pipe choices at 6, 7 and 8. Inserting or reordering a member shifts the value of every
 * member after it.
 */
namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    /// <summary>Gamut options</summary>
    public enum Gamut
    {
        Peak,
        REC709,
        REC601,
        C3200K,
        C5400K,
        C6500K,
        C8000K,
        C9000K,
        /// <summary>
        /// Empty is the last member, so it has value 8, after all eight named gamuts.
        /// default(Gamut) is Peak (0), not Empty.
        /// </summary>
        Empty
    };

    /// <summary>Input enum</summary>
    public enum Input
    {
        HDMIA,
        HDMIB,
        DisplayPortA,
        DisplayPortB,
        OptionSlotA,
        OptionSlotB,
        DisplayPortDualPipe,
        DisplayPortDualPipeEastWest,
        HDMIDualPipeLR
    }

    /// <summary>Input 2D options</summary>
    public enum Input2D
    {
        HDMIA,
        HDMIB,
        DisplayPortA,
        DisplayPortB,
        OptionSlotA,
        OptionSlotB,
        /// <summary>
        /// DisplayPortDuelPipe has value 6, the same as Input3D.DisplayPortDualPipe, so a numeric
        /// cast maps one to the other. Their names differ, so converting by name with Enum.Parse
        /// would not.
        /// </summary>
        DisplayPortDuelPipe,
    }
    /// <summary>Input 3D options</summary>
    public enum Input3D
    {
        HDMIA,
        HDMIB,
        DisplayPortA,
        DisplayPortB,
        OptionSlotA,
        OptionSlotB,
        DisplayPortDualPipe,
    }

    /// <summary>Lamp Mode</summary>
    public enum LampMode
    {
        /// <summary>
        /// Only 0 and 3 have names. Casting 1 or 2 to LampMode still compiles, but it gives an
        /// unnamed value that Enum.IsDefined reports as undefined.
        /// </summary>
        All = 0,
        Auto1 = 3,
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
        /// The values are list positions, not percentages: P0 is 0, P25 is 1, P5 is 2 and P75 is 3.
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
        /// ScreenLayout is 9, while the Lightning namespaces give 9 to Custom1, so test pattern
        /// numbers do not carry over between models.
        /// </summary>
        ScreenLayout
    }

    /// <summary>Vertical Mode</summary>
    public enum VerticalMode
    {
        Vertical,
        Normal
    }
}
