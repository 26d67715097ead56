/*
 * Sets out the choices for each setting of a laser projector model, from inputs, colour, HDR and
 * 3D through warping, edge blending and the on-screen menu, along with status values such as
 * ErrorStatus. Members take an integer by position unless one is given, so order is part of each
 * enum's meaning. In BlankScreen, an assigned value makes two names share a number.
 */
namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    public enum Altitude
    {
        Off, On, Auto, Quiet
    }

    public enum AltitudeInfo
    {
        Low, High,
        Normal = 2,
    }

    public enum AspectRatio
    {
        A54, A43, A1610, A169, A1_88, A2_35, TheatreScope, Source, Unscaled,
        Full = 9,
    }


    /// <summary>
    /// Black takes 0 by position and Logo is set to 0 as well, so numbering continues with Blue at
    /// 1 and White at 2. A value of 0 therefore equals both Black and Logo, and comparing it
    /// against either gives the same result.
    /// </summary>
    public enum BlankScreen
    {
        Black, Logo = 0,
        Blue,
        White
    }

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
        BrightMaxMode = 4,
        Colorful = 5,
        StandardRGB = 6,
    }

    public enum ColorSpace
    {
        Auto, YPbPr, YCbCr, RGBPC, RGBVideo
    }

    public enum ColorTemp
    {
        C3200K, C5400K, C6500K, C7500K, C9300K, Native,
        DCI = 6,
    }

    public enum CoolingCondition { Table, Ceiling, Freetilt, Auto }

    public enum DarkTime3D
    {
        t650us, t1300us, t1950us
    }

    public enum Display24P3DMode { M96HZ, M144HZ }

    public enum Dominance3D
    {
        Normal, Reverse,
        Left = 2,
        Right = 3,
    }

    public enum EdgeBlendMode
    {
        Off, TwoSide, FourSide, BlackLevel
    }

    /// <summary>
    /// EdidModeHdbt has no Mode_4K_60_HDR, so its Mode_4K_30 is 0 while the same name in
    /// EdidModeHdmi is 1; the numbers of the two enums do not line up and cannot be cast from one
    /// to the other.
    /// </summary>
    public enum EdidModeHdbt
    {
        Mode_4K_30, Mode_1920x1200p60, Mode_1920x1080p60, Mode_1280x800p60,
        Default_Best_1080p_or_2kDCI_4K24Hz = 4,
    }

    public enum EdidModeHdmi
    {
        Mode_4K_60_HDR, Mode_4K_30, Mode_1920x1200p60, Mode_1920x1080p60, Mode_1280x800p60,
        Default_Best_1080p_or_2kDCI_4K24Hz = 5,
    }

    public enum EdidModeHdmi3D
    {
        Mode_1920x1080p120, Mode_1920x1200p100,
        Default_Best_1080p_or_2kDCI_4K24Hz = 2,
    }

    public enum EmitterOutControl3D
    {
        External, Internal
    }


    public enum ErrorStatus { Standby, Warmup, Imaging, Cooling, Error,
        ErrorDisplay = 5,
        LampFailure = 6,
        Ok = 7,
        OutOfTemperature = 8,
    }

    public enum FocusDistance
    {
        Near, Far
    }

    public enum Format3D
    {
        Off, DualPipe, FrameSequential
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

    public enum Input
    {
        HDMI1, HDMI2, HDMI3, HDMI4, DisplayPort, HDBaseT, ThreeGSDI
    }

    public enum LaserMode
    {
        Eco, Normal, Custom,
        CBC = 3,
        LowPower = 4,
    }

    public enum LensAction { Up, Down, Left, Right, Centre, Stop }


    public enum LensType
    {
        M10_Ratio14To19, M20_Ratio18To26, M40_Ratio25To42, M50_Ratio41_70, DP_New1_Ratio12To15, DP_New2_Ration69To104, MF01_Ratio07, MF02_Ratio11,
        F1 = 8,
    }

    /// <summary>
    /// DISABLE is 0 and the six timed members follow at 1 to 6.
    /// </summary>
    public enum LightOffTimer
    {
        DISABLE, SEC_0_5, SEC_1_0, SEC_1_5, SEC_2_0, SEC_3_0, SEC_4_0
    }

    public enum MemoryPreset
    {
        PresetA, PresetB, PresetC, PresetD, Default
    }



    public enum MubcEnable
    {
        Off, OnMaster, OnSlave,
        Auto = 3,
        On = 4,
    }



    public enum NoiseReduction
    {
        NR_0, NR_1, NR_2, NR_3,
        Middle = 4,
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
        Off, Clockwise, CounterClockwise
    }
    public enum OSDTimer
    {
        /// <summary>
        /// On is 0, and the timed members T10, T30 and T60 are 1, 2 and 3.
        /// </summary>
        On, T10, T30, T60
    }
    public enum OSDTransparency
    {
        P00, P25, P50, P75
    }

    public enum Orientation
    {
        FrontTableTop, FrontCeiling, RearTableTop, RearCeiling, FrontAuto
    }


    public enum OutputFramerate
    {
        Auto, Hz40, Hz50, Hz60
    }

    public enum Overscan
    {
        Off, Crop, Zoom
    }

    public enum PicMuteConfig
    {
        DMDBlanking, Laser,
        PictureBlank = 2,
    }

    public enum PicMuteFade
    {
        Off, OneSecond, TwoSeconds, ThreeSeconds, FourSeconds, FiveSeconds
    }

    public enum PictureMode
    {
        Bright, Presentation, Video
    }

    /// <summary>
    /// PipInput lists five of Input's seven sources and numbers them afresh: DisplayPort is 2 here
    /// but 4 in Input, so casting between the two changes the source.
    /// </summary>
    public enum PipInput
    {
        HDMI1, HDMI2, DisplayPort, HDBaseT, ThreeGSDI,
        HDMI1A = 5,
    }

    public enum PipPosition
    {
        TopLeft, TopRight, BottomLeft, BottomRight, PBP
    }

    /// <summary>
    /// Only three of AspectRatio's names appear here, renumbered: A1610 is 0 here but 2 in
    /// AspectRatio.
    /// </summary>
    public enum ScreenSetting
    {    A1610, A169, A43    }

    public enum SmearReduction
    {
        Off, ms6, ms7, ms8, ms9, ms10
    }

    public enum SmoothPicture
    {
        Off, On, Auto
    }

    public enum StandbyPeriod
    {
        MINS_30, MINS_60, MINS_90,
        None = 3,
    }

    public enum StandbyPower
    {
        SuperECO, ECO, Normal
    }

    public enum StartupLogo
    {
        Off, Original, User,
        BlueWallpaper = 3,
    }

    public enum TCGDSupportedColours { None, Red, Green, Blue, White, Cyan, Yellow, Magenta }

    /// <summary>
    /// Off is 0 here, so an unset field of this type holds Off.
    /// </summary>
    public enum TestPattern
    {
        Off, White, Black, Red, Green, Blue, ANSICheckBoard, Crosshatch, VBurst, HBurst, ColorBar, Plunge
    }

    public enum Tilt
    {
        Table, Ceiling
    }

    /// <summary>
    /// Off is 0 and Screen is 1, so the aspect members sit two higher than in AspectRatio: A54 is 2
    /// here and 0 there, and Theaterscope is 8 against TheatreScope's 6.
    /// </summary>
    public enum Trigger
    {
        Off, Screen, A54, A43, A1610, A169, A188, A235, Theaterscope, Source, Unscaled, RS232, RS232On, RS232Off,
        None = 14,
    }

    public enum WarpCustomMode2
    {
        Off, User1, User2,
        CustomMode1 = 3,
    }
    /// <summary>
    /// CustomWarp is 6; WarpCustomMode2 numbers its own Off, User1 and User2 from 0 independently.
    /// </summary>
    public enum WarpMode
    {
        Off, Keystone, Cornerstone, Rotation, Pincushion, Arc, CustomWarp,
        Auto3H3V = 7,
        Custom = 8,
        CustomMode = 9,
        PinBarrel = 10,
        PinnedBarrel = 11,
        _16Corners_Keystone = 12,
        _4Points_PinBarrel = 13,
    }
}
