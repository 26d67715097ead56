/*
 * Names the choices for this model's settings and status readings: triggers, colour presets,
 * mounting and cooling, laser and HDR modes, inputs, the on-screen menu, picture-in-picture, 3D,
 * EDID, picture tuning, lens, status, test patterns, warping, presets and edge blending. Every
 * enum is int-backed and has no explicit values, so each member's number is its position counted
 * from zero. Inserting or reordering members renumbers every member after it. The file holds no
 * state and makes no calls.
 */
namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
    /// <summary>
    /// Off is 0 and RS232Off is 13. The aspect members sit at other positions than in
    /// ScreenSetting: A1610 is 4 here but 0 there. A Trigger can't be cast to ScreenSetting by
    /// number.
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

    /// <summary>
    /// ColorMode also has a member named ColorMax (value 0), but that member and this enum share
    /// only the name and are unrelated types.
    /// </summary>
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
    /// Table is 0 and Ceiling is 1, the same as in CoolingCondition. CoolingCondition's Freetilt
    /// (2) and Auto (3) have no Tilt counterpart.
    /// </summary>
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
        Scanner = 5,
        ScannerCombo = 6,
        ScannerMirror = 7,
        ScannerMirrorCombo = 8,
    }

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
        Custom,
        MANUAL = 3,
    }

    /// <summary>
    /// The numbers are positions, not the figures in the names: C6500K is 2 and Native is 5.
    /// </summary>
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
        Size95percent = 3,
    }

    /// <summary>
    /// HDMI1 is 0 and ThreeGSDI is 6. PipInput lacks HDMI3 and HDMI4, so DisplayPort is 4 here but
    /// 2 there. Converting between the two must go by name.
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

    /// <summary>
    /// DISABLE is 0, and the remaining members run in rising order up to SEC_4_0 at 6, so sorting
    /// by value keeps the names' order.
    /// </summary>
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
        CounterClockwise
    }

    /// <summary>
    /// On is 0, and T10, T30 and T60 follow at 1 to 3.
    /// </summary>
    public enum OSDTimer
    {
        On,
        T10,
        T30,
        T60,
        Sec20 = 4,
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
        ThreeGSDI,
        MediaPlayer = 5,
        VGA = 6,
        Hdmi = 7,
    }

    public enum PipPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        PBP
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
        LeftEye = 2,
        RightEye = 3,
    }

    public enum EmitterOutControl3D
    {
        External,
        Internal
    }

    /// <summary>
    /// EdidModeHdbt has no first member matching Mode_4K_60_HDR, so Mode_4K_30 is 1 here but 0
    /// there.
    /// </summary>
    public enum EdidModeHdmi
    {
        Mode_4K_60_HDR,
        Mode_4K_30,
        Mode_1920x1200p60,
        Mode_1920x1080p60,
        Mode_1280x800p60,
        Switch = 5,
    }

    public enum EdidModeHdmi3D
    {
        Mode_1920x1080p120,
        Mode_1920x1200p100,
        Switch = 2,
    }

    public enum EdidModeHdbt
    {
        Mode_4K_30,
        Mode_1920x1200p60,
        Mode_1920x1080p60,
        Mode_1280x800p60,
        Switch = 4,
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
        ColorRange = 4,
        ColorTemp = 5,
        Normal = 6,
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
    /// The trailing comma is allowed by C# and adds no member, so Off is 0 and BC6 is 6.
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
        LampError = 5,
        None = 6,
        Warning = 7,
    }

    public enum NoiseReduction
    {
        NR_0,
        NR_1,
        NR_2,
        NR_3,
        Standard = 4,
    }

    public enum OutputFramerate
    {
        Auto,
        Hz40,
        Hz50,
        Hz60,
        Native = 4,
    }

    public enum PicMuteConfig
    {
        DMDBlanking,
        Laser,
        Freeze = 2,
    }

    public enum PicMuteFade
    {
        Off,
        OneSecond,
        TwoSeconds,
        ThreeSeconds,
        FourSeconds,
        FiveSeconds,
        PicMute = 6,
    }

    /// <summary>
    /// These members have the values 0 to 2, which differ from the same-named members in Trigger.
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
        Dynamic = 3,
    }

    public enum StandbyPower
    {
        SuperECO,
        ECO,
        Normal,
        Off = 3,
    }

    public enum StartupLogo
    {
        Off,
        Original,
        User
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

    /// <summary>
    /// M96HZ is 0 and M144HZ is 1.
    /// </summary>
    public enum Display24P3DMode
    { 
        M96HZ,
        M144HZ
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
        Arc_Warp = 7,
        Barrel = 8,
        CUSTOM = 9,
        Cornerstone_Warp = 10,
        CurvedScreen = 11,
        Custom = 12,
        Keystone_Warp = 13,
        PinBarrel = 14,
        Pincushion_Warp = 15,
        Rotation_Warp = 16,
    }

    public enum WarpCustomMode2
    {
        Off,
        User1,
        User2,
        Custom1 = 3,
    }

    /// <summary>
    /// Up, Down, Left and Right are 0 to 3 here and in NudgeAction. Centre (4) and Stop (5) have no
    /// NudgeAction value.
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
    /// Default is last, at 4, so an unset field of this type reads as PresetA, not Default.
    /// </summary>
    public enum MemoryPreset
    {
        PresetA,
        PresetB,
        PresetC,
        PresetD,
        Default,
        Preset1 = 5,
    }

    public enum NudgeAction
    {
        Up,
        Down,
        Left,
        Right
    }

    /// <summary>
    /// The numbers 0 to 2 are positions and don't match the figures in the names.
    /// </summary>
    public enum DarkTime3D
    {
        t650us,
        t1300us,
        t1950us
    }

    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
    }
    /// <summary>
    /// Off is 0, OnMaster is 1 and OnSlave is 2, so an unset field of this type reads as Off.
    /// </summary>
    public enum MubcEnable
    {
        Off,
        OnMaster,
        OnSlave,
        Auto = 3,
        Man = 4,
    }
}
