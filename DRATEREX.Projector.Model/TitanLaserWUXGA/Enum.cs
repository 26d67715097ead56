/*
 * Names the choices for this model's settings and status readings. Every type it shares with the
 * TitanLaser330004KUHD namespace has the same members in the same order. It adds AspectRatio,
 * BlankScreen, Altitude and AltitudeInfo. Because they sit in a different namespace, same-named
 * types in the two files are distinct types. Values pass between them only by explicit cast, which
 * keeps the meaning because the member lists match, or by name. All enums are int-backed, with
 * each member numbered by its position from zero.
 */
namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    /// <summary>
    /// The aspect members run A54 at 2 through Unscaled at 10, and the RS232 members take 11 to 13.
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
        RS232Off,
        On = 14,
    }

    public enum ColorMax
    {
        REC709,
        EBU,
        SMPTE,
        Peak,
        User1,
        User2,
        HDTV
    }

    /// <summary>
    /// There is no Off or Screen member, so each value is two below its Trigger counterpart: A54 is
    /// 0 here and 2 there, and Unscaled is 8 against 10. The names also differ (A1_88 against A188,
    /// TheatreScope against Theaterscope), so converting by name needs an explicit mapping.
    /// </summary>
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
        Fill = 9,
    }

    public enum Tilt
    {
        Table,
        Ceiling
    }

    public enum Orientation
    {
        FrontTableTop,
        FrontCeiling,
        RearTableTop,
        RearCeiling,
        FrontAuto,
        FrontDesktop = 5,
        RearDesktop = 6,
    }

    /// <summary>
    /// Table (0) and Ceiling (1) match Tilt. Freetilt (2) and Auto (3) have no Tilt counterpart.
    /// </summary>
    public enum CoolingCondition
    {
        Table,
        Ceiling,
        Freetilt,
        Auto
    }

    public enum LaserMode
    {
        Eco,
        Normal,
        Custom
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

    public enum Hdr
    {
        Off,
        Auto,
        HDRPQ400,
        HDRPQ500,
        HDRPQ1000,
        HDRHLG
    }

    public enum Overscan
    {
        Off,
        Crop,
        Zoom,
        Wide = 3,
    }

    /// <summary>
    /// HDMI1 is 0 and ThreeGSDI is 6. PipInput skips HDMI3 and HDMI4, so DisplayPort is 4 here but
    /// 2 there.
    /// </summary>
    public enum Input
    {
        HDMI1,
        HDMI2,
        HDMI3,
        HDMI4,
        DisplayPort,
        HDBaseT,
        ThreeGSDI
    }

    public enum LightOffTimer
    {
        DISABLE,
        SEC_0_5,
        SEC_1_0,
        SEC_1_5,
        SEC_2_0,
        SEC_3_0,
        SEC_4_0
    }

    public enum OSDLanguage
    {
        English,
        French,
        Spanish,
        German,
        Portuguese,
        SimplifiedChinese,
        TraditionalChinsese,
        Japanese,
        Korean
    }

    public enum OSDMenuPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }

    public enum OSDRotation
    {
        Off,
        Clockwise,
        CounterClockwise,
        NoRotation = 3,
    }

    public enum OSDTimer
    {
        On,
        T10,
        T30,
        T60,
        Sec30 = 4,
    }

    public enum OSDTransparency
    {
        P00,
        P25,
        P50,
        P75
    }

    public enum PipInput
    {
        HDMI1,
        HDMI2,
        DisplayPort,
        HDBaseT,
        ThreeGSDI
    }

    public enum PipPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        PBP,
        Right = 5,
    }

    public enum Format3D
    {
        Off,
        DualPipe,
        FrameSequential
    }

    public enum Dominance3D
    {
        Normal,
        Reverse,
        Left = 2,
        Right = 3,
    }

    public enum EmitterOutControl3D
    {
        External,
        Internal
    }

    /// <summary>
    /// Mode_4K_30 is 1 here but 0 in EdidModeHdbt, which has no counterpart to Mode_4K_60_HDR.
    /// </summary>
    public enum EdidModeHdmi
    {
        Mode_4K_60_HDR,
        Mode_4K_30,
        Mode_1920x1200p60,
        Mode_1920x1080p60,
        Mode_1280x800p60,
        Auto = 5,
    }

    public enum EdidModeHdmi3D
    {
        Mode_1920x1080p120,
        Mode_1920x1200p100,
        Auto = 2,
    }

    public enum EdidModeHdbt
    {
        Mode_4K_30,
        Mode_1920x1200p60,
        Mode_1920x1080p60,
        Mode_1280x800p60,
        Auto = 4,
    }

    public enum PictureMode
    {
        Bright,
        Presentation,
        Video
    }

    public enum ColorMode
    {
        ColorMax,
        ManualColorMatching,
        ColorTemperature,
        GainsAndLifts,
        ColorTemp = 4,
        LiftAndGain = 5,
        Manual = 6,
        Preset1 = 7,
    }

    public enum ColorSpace
    {
        Auto,
        YPbPr,
        YCbCr,
        RGBPC,
        RGBVideo
    }

    public enum Gamma
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G25,
        DICOM
    }

    /// <summary>
    /// The trailing comma is allowed by C# and adds no member, so BC6 stays at 6.
    /// </summary>
    public enum BrightnessCorrection
    {
        Off,
        BC1,
        BC2,
        BC3,
        BC4,
        BC5,
        BC6,
    }

    public enum FocusDistance
    {
        Near,
        Far,
    }

    public enum LensType
    {
        M10_Ratio14To19,
        M20_Ratio18To26,
        M40_Ratio25To42,
        M50_Ratio41_70,
        DP_New1_Ratio12To15,
        DP_New2_Ration69To104,
        MF01_Ratio07,
        MF02_Ratio11
    }

    /// <summary>
    /// An unset field of this type reads as Standby, because an enum's default value is 0.
    /// </summary>
    public enum ErrorStatus
    {
        Standby,
        Warmup,
        Imaging,
        Cooling,
        Error,
        Eco = 5,
        NoFunction = 6,
        Normal = 7,
        ProtectWithCode = 8,
    }

    public enum NoiseReduction
    {
        NR_0,
        NR_1,
        NR_2,
        NR_3,
        Medium = 4,
    }

    public enum OutputFramerate
    {
        Auto,
        Hz40,
        Hz50,
        Hz60,
        _60Hz = 4,
    }

    public enum PicMuteConfig
    {
        DMDBlanking,
        Laser,
        Black = 2,
    }

    public enum PicMuteFade
    {
        Off,
        OneSecond,
        TwoSeconds,
        ThreeSeconds,
        FourSeconds,
        FiveSeconds
    }

    /// <summary>
    /// A1610 is 0 here, 2 in AspectRatio and 4 in Trigger, so none of these three types converts to
    /// another by number.
    /// </summary>
    public enum ScreenSetting
    {
        A1610,
        A169,
        A43
    }

    public enum SmearReduction
    {
        Off,
        ms6,
        ms7,
        ms8,
        ms9,
        ms10
    }

    public enum SmoothPicture
    {
        Off,
        On,
        Auto,
    }

    public enum StandbyPeriod
    {
        MINS_30,
        MINS_60,
        MINS_90,
        Off = 3,
    }

    public enum StandbyPower
    {
        SuperECO,
        ECO,
        Normal,
        Communication = 3,
    }

    public enum StartupLogo
    {
        Off,
        Original,
        User,
        Projector = 3,
    }

    /// <summary>
    /// Logo is 0, so an unset field of this type reads as Logo, not Black.
    /// </summary>
    public enum BlankScreen
    {
        Logo,
        Black,
        Blue,
        White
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
        Magenta,
        CMY_MAGENTA_BLUE = 8,
        CMY_MAGENTA_GREEN = 9,
        CMY_YELLOW = 10,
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

    public enum Display24P3DMode
    { 
        M96HZ,
        M144HZ
    }

    /// <summary>
    /// Off is 0 and Quiet is 3. AltitudeInfo is a separate two-value type, and Altitude's Auto (2)
    /// and Quiet (3) have no counterpart in it.
    /// </summary>
    public enum Altitude
    {
        Off,
        On,
        Auto,
        Quiet
    }

    /// <summary>
    /// Low is 0 and High is 1, so an unset field reads as Low.
    /// </summary>
    public enum AltitudeInfo
    {
        Low,
        High,
        Normal = 2,
    }

    public enum Hotkey
    {
        Information,
        TestPattern,
        LensMemoryLoad,
        AmbientBrightnessCorrection,
        Freeze,
        PIPSwap,
    }

    public enum WarpMode
    {
        Off,
        Keystone,
        Cornerstone,
        Rotation,
        Pincushion,
        Arc,
        CustomWarp,
        Custom = 7,
        ExpertCustom = 8,
        None = 9,
        PinBarrel = 10,
        _4Corner = 11,
    }

    public enum WarpCustomMode2
    {
        Off,
        User1,
        User2
    }

    /// <summary>
    /// The first four members match NudgeAction by both name and number. Centre (4) and Stop (5)
    /// are extra.
    /// </summary>
    public enum LensAction
    {
        Up,
        Down,
        Left,
        Right,
        Centre,
        Stop
    }

    /// <summary>
    /// Default is 4, so an unset field of this type reads as PresetA.
    /// </summary>
    public enum MemoryPreset
    {
        PresetA,
        PresetB,
        PresetC,
        PresetD,
        Default,
        Off = 5,
    }

    public enum NudgeAction
    {
        Up,
        Down,
        Left,
        Right
    }

    public enum DarkTime3D
    {
        t650us,
        t1300us,
        t1950us,
        DarkTime_1300us = 3,
        DarkTime_1950us = 4,
        DarkTime_650us = 5,
    }

    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
    }

    /// <summary>
    /// Off is 0, so an unset field of this type reads as Off.
    /// </summary>
    public enum MubcEnable
    {
        Off,
        OnMaster,
        OnSlave,
        Mubc = 3,
        MubcFlowControl = 4,
    }
}
