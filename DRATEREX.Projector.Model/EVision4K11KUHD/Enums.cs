/*
 * Gives this model's setting values as plain int-backed enums, with each member numbered from 0 in
 * the order written. An unset field therefore reads as the first member, and inserting or moving a
 * member renumbers every member after it. The same type names recur in the other model namespaces
 * with different members and orders, so casting a value to another model's type by number lands on
 * whatever member holds that position there: Input.HDMI1 is 1 here but 0 in EVision7500. The
 * regions only group the source, and members under Hidden are as public as the rest.
 */
namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    #region Standard To Most (if not all models)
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
    public enum Display24P3DMode
    {
        M96HZ,
        M144HZ
    }
    /// <summary>
    /// HDMI3 and HDMI4 come after ThreeGSDI, so the HDMI numbers aren't consecutive: HDMI2 is 2,
    /// HDMI3 is 5 and HDMI4 is 6.
    /// </summary>
    public enum Input
    {
        DisplayPort,
        HDMI1,
        HDMI2,
        HDBaseT,
        ThreeGSDI,
        HDMI3,
        HDMI4
    }
    public enum LensAction
    {
        Up,
        Down,
        Left,
        Right,
        Centre,
        Stop
    }
    public enum LightOffTimer
    {
        DISABLE,
        SEC_0_5,
        SEC_1_0,
        SEC_1_5,
        SEC_2_0,
        SEC_3_0,
        SEC_5_0
    }
    public enum MemoryPreset
    {
        PresetA,
        PresetB,
        PresetC,
        PresetD,
        Default
    }
    public enum NudgeAction
    {
        Up,
        Down,
        Left,
        Right
    }
    public enum OSDMenuPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
    public enum OSDTransparency
    {
        P00,
        P25,
        P50,
        P75
    }
    public enum OSDTimer
    {
        On,
        T10,
        T30,
        T60
    }
    public enum Orientation
    {
        FrontTableTop,
        FrontCeiling,
        RearTableTop,
        RearCeiling,
        FrontAuto,
    }
    public enum SmoothPicture
    {
        Off,
        On,
        Auto
    }
    public enum TestPattern
    {
        Off,
        White,
        Black,
        Red,
        Green,
        Blue,
        ANSICheckBoard,
        Crosshatch,
        VBurst,
        HBurst,
        ColorBar,
        Plunge
    }
    public enum OSDLanguage
    {
        English,
        French,
        Spanish,
        German,
        Portuguese,
        SimplifiedChinese,
        TraditionalChinese,
        Japanese,
        Korean,
    }
    public enum ColorSpace
    {
        Auto,
        YPbPr,
        YCbCr,
        RGBPC,
        RGBVideo
    }
    public enum PictureMode
    {
        Bright,
        Presentation,
        Video,
    }
    #endregion

    #region Unique
    /// <summary>
    /// Off and Screen come first, so each aspect member sits two places after its AspectRatio
    /// counterpart (A169 is 3 in AspectRatio and 5 here). Three spellings also differ (A188 against
    /// A1_88, A235 against A2_35, Theaterscope against TheatreScope), so neither a plain cast nor a
    /// name lookup carries an AspectRatio value across.
    /// </summary>
    public enum Trigger
    {
        Off,
        Screen,
        A54,
        A43,
        A1610,
        A169,
        A188,
        A235,
        Theaterscope,
        Source,
        Unscaled,
        RS232,
        RS232On,
        RS232Off
    }
    public enum Format3D
    {
        Off,
        DualPipe,
        FrameSequential
    }
    public enum Overscan
    {
        Off,
        Crop,
        Zoom
    }

    public enum ColorTemp
    {
        C3200K,
        C5400K,
        C6500K,
        C7500K,
        C9300K,
        Native
    }

    /// <summary>
    /// Members follow Input's first five members in order, so DisplayPort is 0, HDMI1 1, HDMI2 2,
    /// HDBaseT 3 and ThreeGSDI 4, each equal to the same name in Input.
    /// </summary>
    public enum PipInput
    {
        DisplayPort,
        HDMI1,
        HDMI2,
        HDBaseT,
        ThreeGSDI
    }
    public enum PipPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        PBP
    }
    public enum Tilt
    {
        Table,
        Ceiling
    }
    public enum BlankScreen
    {
        Black,
        Blue,
        White
    }
    public enum CoolingCondition
    {
        Table,
        Ceiling,
        Freetilt,
        Auto
    }
    public enum Gamma
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G25,
        SCurve,
        DICOM
    }
    public enum LaserMode
    {
        Eco,
        Normal,
        Custom
    }
    public enum LensType
    {
        NonUST,
        UST
    }
    public enum StandbyPeriod
    {
        MINS_30,
        MINS_60,
        MINS_90
    }
    public enum StandbyPower
    {
        SuperECO,
        ECO,
        Normal
    }
    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
    }

    /// <summary>
    /// Off and Auto take 0 and 1, so HDRPQ400 is 2 here, while EVisionLaser4K places the same four
    /// HDR names inside Gamma, where HDRPQ400 is 8.
    /// </summary>
    public enum Hdr
    {
        Off,
        Auto,
        HDRPQ400,
        HDRPQ500,
        HDRPQ1000,
        HDRHLG
    }
    public enum ColorMode
    {
        ColorMax,
        ManualColorMatching,
        ColorTemperature,
        GainsAndLifts
    }
    public enum ColorMax
    {
        HDTV,
        Peak,
        User1,
        User2
    }

    public enum NoiseReduction
    {
        NR_0,
        NR_1,
        NR_2,
        NR_3,
    }

    /// <summary>
    /// Members run A1610, A169, A43 as 0, 1, 2, an order unlike AspectRatio, where A43 is 1 and
    /// A1610 is 2.
    /// </summary>
    public enum ScreenSetting
    {
        A1610,
        A169,
        A43,
    }

    public enum WarpCustomMode2
    {
        Off,
        User1,
        User2
    }

    public enum WarpMode
    {
        Off,
        Keystone,
        Cornerstone,
        Rotation,
        Pincushion,
        Arc
    }
    #endregion

    #region Hidden

    public enum Dominance3D
    {
        Normal,
        // nomal invetes the right and left image for passive flickering glasses
        Reverse
        // reverse sets no invertion。
    }
    public enum DarkTime3D
    {
        t650us,
        t1300us,
        t1950us
    }
    public enum EmitterOutControl3D
    {
        External,
        Internal
    }
    public enum AltitudeInfo
    {
        Low,
        High
    }
    public enum Altitude
    {
        Off,
        On,
        Auto,
        /// <summary>
        /// Quiet is 3; the EVision7500 and EVision8500 Altitude types stop at Auto (2), so a 3 cast
        /// there names no member.
        /// </summary>
        Quiet
    }
    public enum FocusDistance
    {
        Near,
        Far
    }
    public enum ErrorStatus
    {
        Standby,
        Warmup,
        Imaging,
        Cooling,
        Error
    }
    public enum TCGDSupportedColours
    {
        None,
        Red,
        Green,
        Blue,
        White,
        Cyan,
        Yellow,
        Magenta
    };
    #endregion
}
