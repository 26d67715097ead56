/*
 * Lists the accepted choices for every setting of a laser projector model, covering sources,
 * picture and colour, HDR, 3D, lens and warp control, edge blending, power, standby and on-screen
 * menu options. Each enum is numbered by member position from 0 with no explicit values, so the
 * integer for a name depends only on where it sits in its list. Several enums reuse the same names
 * under different numbers.
 */
namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    public enum Altitude
    {
        Off, On, Auto, Quiet
    }

    public enum AltitudeInfo
    {
        Low, High,
        NoInfo = 2,
    }

    public enum AspectRatio
    {
        A54, A43, A1610, A169, A1_88, A2_35, TheatreScope, Source, Unscaled,
        Auto = 9,
    }

    /// <summary>
    /// Logo comes first here, so Logo is 0, Black 1, Blue 2 and White 3, and an unset field holds
    /// Logo.
    /// </summary>
    public enum BlankScreen { Logo, Black, Blue, White }

    public enum BrightnessCorrection
    {
        Off, BC1, BC2, BC3, BC4, BC5, BC6
    }

    public enum ColorMax
    {
        REC709, EBU, SMPTE, Peak, User1, User2, HDTV
    }

    public enum ColorMode
    {
        ColorMax, ManualColorMatching, ColorTemperature, GainsAndLifts,
        Factory = 4,
        User = 5,
        UserPreset = 6,
    }

    public enum ColorSpace
    {
        Auto, YPbPr, YCbCr, RGBPC, RGBVideo
    }


    public enum ColorTemp
    {
        C3200K, C5400K, C6500K, C7500K, C9300K, Native
    }

    /// <summary>
    /// Auto is last at 3 here, while Tilt below offers only Table and Ceiling at 0 and 1.
    /// </summary>
    public enum CoolingCondition { Table, Ceiling, Freetilt, Auto }

    public enum DarkTime3D
    {
        t650us, t1300us, t1950us
    }

    public enum Display24P3DMode
    {
        M96HZ, M144HZ
    }

    public enum Dominance3D { Normal, Reverse,
        Left = 2,
        Right = 3,
    }

    public enum EdgeBlendMode
    {
        Off, TwoSide, FourSide, BlackLevel
    }

    public enum EdidModeHdbt
    {
        Mode_4K_30, Mode_1920x1200p60, Mode_1920x1080p60, Mode_1280x800p60,
        EDID = 4,
    }

    /// <summary>
    /// Mode_4K_60_HDR leads this list and shifts the other modes one place: Mode_1920x1080p60 is 3
    /// here against 2 in EdidModeHdbt.
    /// </summary>
    public enum EdidModeHdmi
    {
        Mode_4K_60_HDR, Mode_4K_30, Mode_1920x1200p60, Mode_1920x1080p60, Mode_1280x800p60,
        EDID = 5,
    }

    public enum EdidModeHdmi3D
    {
        Mode_1920x1080p120, Mode_1920x1200p100,
        EDID = 2,
    }

    public enum EmitterOutControl3D
    {
        External, Internal
    }

    public enum ErrorStatus
    {
        Standby, Warmup, Imaging, Cooling, Error,
        D0400xx = 5,
        None = 6,
        Unknown = 7,
    }

    public enum FocusDistance
    {
        Near, Far
    }

    public enum Format3D
    {
        Off,
        DualPipe,
        FrameSequential
    }

    public enum Gamma
    {
        G10, G18, G20, G22, G235, G25, DICOM
    }

    public enum Hdr
    {
        Off, Auto, HDRPQ400, HDRPQ500, HDRPQ1000, HDRHLG
    }

    public enum Hotkey
    {
        Information, TestPattern, LensMemoryLoad, AmbientBrightnessCorrection, Freeze, PIPSwap
    }

    /// <summary>
    /// Input runs from HDMI1 at 0 to ThreeGSDI at 6; PipInput below leaves out HDMI3 and HDMI4, so
    /// ThreeGSDI is 4 there.
    /// </summary>
    public enum Input { HDMI1, HDMI2, HDMI3, HDMI4, DisplayPort, HDBaseT, ThreeGSDI }

    public enum LaserMode
    {
        Eco, Normal, Custom,
        High = 3,
    }

    public enum LensAction { Up, Down, Left, Right, Centre, Stop }

    public enum LensType { M10_Ratio14To19, M20_Ratio18To26, M40_Ratio25To42, M50_Ratio41_70, DP_New1_Ratio12To15, DP_New2_Ration69To104, MF01_Ratio07, MF02_Ratio11 }

    public enum LightOffTimer { DISABLE, SEC_0_5, SEC_1_0, SEC_1_5, SEC_2_0, SEC_3_0, SEC_4_0 }

    public enum MemoryPreset { PresetA, PresetB, PresetC, PresetD, Default,
        Preset5 = 5,
    }

    public enum MubcEnable
    {
        Off,
        OnMaster,
        OnSlave,
        Attach = 3,
        AttachR = 4,
        Laser = 5,
    }

    public enum NoiseReduction { NR_0, NR_1, NR_2, NR_3,
        Standard = 4,
    }

    public enum NudgeAction { Up, Down, Left, Right }

    public enum OSDLanguage
    {
        English, French, Spanish, German, Portuguese, SimplifiedChinese, TraditionalChinsese, Japanese, Korean
    }

    public enum OSDMenuPosition
    {
        TopLeft, TopRight, BottomLeft, BottomRight, Center
    }

    public enum OSDRotation
    {
        Off,
        Clockwise,
        CounterClockwise
    }

    /// <summary>
    /// On, which is not one of the timed members, is 0; T10, T30 and T60 are 1 to 3.
    /// </summary>
    public enum OSDTimer
    {
        On, T10, T30, T60,
        T25s = 4,
    }

    public enum OSDTransparency { P00, P25, P50, P75 }

    /// <summary>
    /// FrontAuto is last at 4, after the four front and rear combinations, so adding a member
    /// before it would change FrontAuto's number.
    /// </summary>
    public enum Orientation
    {
        FrontTableTop,
        FrontCeiling,
        RearTableTop,
        RearCeiling,
        FrontAuto,
        HorizontalReverse = 5,
        HorizontalTop = 6,
        VerticalReverse = 7,
        VerticalTop = 8,
    }

    public enum OutputFramerate
    {
        Auto,
        Hz40,
        Hz50,
        Hz60,
        Off = 4,
    }

    public enum Overscan { Off, Crop, Zoom }

    public enum PicMuteConfig
    {
        DMDBlanking, Laser,
        OnlyImageMute = 2,
    }

    public enum PicMuteFade
    {
        Off, OneSecond, TwoSeconds, ThreeSeconds, FourSeconds, FiveSeconds,
        T_0_1s = 6,
    }

    public enum PictureMode
    {
        Bright, Presentation, Video
    }

    public enum PipInput { HDMI1, HDMI2, DisplayPort, HDBaseT, ThreeGSDI }

    public enum PipPosition { TopLeft, TopRight, BottomLeft, BottomRight, PBP,
        Left_Top = 5,
    }

    public enum ScreenSetting
    {
        A1610, A169, A43
    }

    public enum SmearReduction { Off, ms6, ms7, ms8, ms9, ms10 }

    public enum SmoothPicture
    {
        Off, On, Auto
    }

    public enum StandbyPeriod
    {
        MINS_30, MINS_60, MINS_90,
        MIN_0 = 3,
    }

    /// <summary>
    /// SuperECO is 0, so an unset field holds SuperECO rather than Normal.
    /// </summary>
    public enum StandbyPower { SuperECO, ECO, Normal }
    public enum StartupLogo
    {
        Off, Original, User,
        Titan = 3,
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
        CyanRedBlue = 8,
        MagentaRedGreen = 9,
        YellowGreenBlue = 10,
    }

    /// <summary>
    /// Off sits first at 0, so a field that is never set holds Off; Plunge, the last member, is 11.
    /// </summary>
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

    public enum Tilt
    {
        Table,
        Ceiling
    }

    /// <summary>
    /// Screen is 1 and the aspect-ratio names follow from 2, each two above its counterpart in
    /// AspectRatio; the RS232 members close the list at 11, 12 and 13.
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

    public enum WarpCustomMode2 { Off, User1, User2 }
    /// <summary>
    /// The warp shapes run from Keystone at 1 to CustomWarp at 6, with Off at 0 as the default.
    /// </summary>
    public enum WarpMode
    {
        Off,
        Keystone,
        Cornerstone,
        Rotation,
        Pincushion,
        Arc,
        CustomWarp,
        ArcCiR = 7,
        ArcShape = 8,
        ConvexCiR = 9,
        CustomEx = 10,
        Normal = 11,
        PinBarrel = 12,
        Preset1 = 13,
        Preset2 = 14,
        Preset3 = 15,
        Preset4 = 16,
        Standard = 17,
        TwoPointCiR = 18,
        Custom = 19,
    }
}
