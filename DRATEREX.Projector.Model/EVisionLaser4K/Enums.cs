/*
 * Lists this model's setting values as plain enums numbered from 0 in the order written. Input and
 * Trigger follow EVision4K11KUHD member for member. There is no separate Hdr type, however: its
 * four HDR modes are folded into Gamma, and OSDLanguage is shorter, so Japanese and Korean sit at
 * other numbers. The Hidden region is empty, and regions don't change how the types can be used.
 */
namespace DRATEREX.Projector.Model.EVisionLaser4K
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
    public enum PictureMode
    {
        Bright,
        Presentation,
        Video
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
    /// Without TraditionalChinese, SimplifiedChinese is 4 and Japanese and Korean are 5 and 6,
    /// where EVision4K11KUHD has them at 7 and 8.
    /// </summary>
    public enum OSDLanguage
    {
        English,
        French,
        Spanish,
        German,
        SimplifiedChinese,
        Japanese,
        Korean
    }

    #endregion

    #region Unique

    public enum ColorMax
    {
        HDTV,
        Peak,
        User1,
        User2
    }
    public enum ColorMode
    {
        ColorMax,
        ManualColorMatching,
        ColorTemperature,
        GainsAndLifts
    }
    public enum ColorSpace
    {
        Auto,
        YPbPr,
        YCbCr,
        RGBPC,
        RGBVideo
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
    public enum CoolingCondition
    {
        Table,
        Ceiling,
        Freetilt,
        Auto
    }
    public enum DarkTime3D
    {
        t650us,
        t1300us,
        t1950us
    }
    public enum Display24P3DMode
    {
        M96HZ,
        M144HZ
    }
    public enum Dominance3D
    {
        Normal,
        // nomal invetes the right and left image for passive flickering glasses
        Reverse
        // reverse sets no invertion。
    }
    /// <summary>
    /// There are only three formats, so FrameSequential is 2 here but 5 in EVision7500, whose
    /// Format3D adds Auto, SideBySide and TopAndBottom.
    /// </summary>
    public enum Format3D
    {
        Off,
        DualPipe,
        FrameSequential
    }

    public enum OSDMenuPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
    public enum OSDTimer
    {
        On,
        T10,
        T30,
        T60
    }
    public enum OSDTransparency
    {
        P00,
        P25,
        P50,
        P75
    }
    public enum Orientation
    {
        FrontTableTop,
        FrontCeiling,
        RearTableTop,
        RearCeiling,
        FrontAuto,
    }
    public enum Overscan
    {
        Off,
        Crop,
        Zoom
    }
    /// <summary>
    /// The four HDR entries follow DICOM as 8 to 11, so HDRPQ400 is 8 here, while EVision4K11KUHD
    /// keeps them in a separate Hdr type with HDRPQ400 at 2.
    /// </summary>
    public enum Gamma
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G25,
        SCurve,
        DICOM,
        HDRPQ400,
        HDRPQ500,
        HDRPQ1000,
        HDRHLG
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


    public enum NoiseReduction
    {
        NR_0,
        NR_1,
        NR_2,
        NR_3,
    }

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
    /// Members are numbered 0 to 4 in order, so each matches the same name in Input (DisplayPort 0,
    /// ThreeGSDI 4), whereas EVision4K11KUHD's PipInput assigns HDMI1 0 and shifts the rest down.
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
    /// <summary>
    /// Black is 0, so an unset value reads Black; there is no Logo member here.
    /// </summary>
    public enum BlankScreen
    {
        Black,
        Blue,
        White
    }
   
    public enum EmitterOutControl3D
    {
        External,
        Internal
    }
    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
    }
    public enum AltitudeInfo
    {
        Low,
        High
    }
    /// <summary>
    /// Quiet is 3, a value that EVision7500 and EVision8500 don't define.
    /// </summary>
    public enum Altitude
    {
        Off,
        On,
        Auto,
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
    #endregion

    #region Hidden

    #endregion
}
