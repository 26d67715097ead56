/*
 * Declares this model's setting values as plain enums numbered from 0 by position, so the first
 * member doubles as the default. Members and order match EVision7500 type for type, but each
 * namespace holds its own types. A value passes between them only by a cast, which keeps the
 * number, so the two lists stay interchangeable only while their order stays the same. Regions
 * only group the source.
 */
using System.ComponentModel;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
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
    /// <summary>
    /// DisplayPort is 5 here but 4 in PipInput, which lacks DVI; the two lists agree only from
    /// HDMI1 (0) through Component (3).
    /// </summary>
    public enum Input
    {
        HDMI1,
        HDMI2,
        VGA,
        Component,
        DVI,
        DisplayPort,
        HDBaseT,
        ThreeGSDI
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
    #endregion

    #region  Unique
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
    /// <summary>
    /// Positions 2 and 3 are Freetilt and Auto, while EVision6900 uses those numbers for Upward and
    /// Downward.
    /// </summary>
    public enum CoolingCondition
    {
        Table,
        Ceiling,
        Freetilt,
        Auto,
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
    public enum Format3D
    {
        Off,
        Auto,
        SideBySide,
        TopAndBottom,
        DualPipe,
        FrameSequential
    }

    /// <summary>
    /// Center has its own value, 4, unlike EVision6900's OSDPosition, where Center equals TopLeft.
    /// </summary>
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
   
    public enum NoiseReduction
    {
        NR_0,
        NR_1,
        NR_2,
        NR_3,
    }
    public enum OSDLanguage
    {
        English,
        French,
        German,
        Spanish,
        SimplifiedChinese,
    }

    /// <summary>
    /// Off and Screen occupy 0 and 1, so each aspect member is two above its AspectRatio
    /// counterpart (A169 is 3 there and 5 here). A188, A235 and Theaterscope don't match the
    /// AspectRatio spellings A1_88, A2_35 and TheatreScope.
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
    public enum PipInput
    {
        HDMI1,
        HDMI2,
        VGA,
        Component,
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
        PBP
    }
    public enum Tilt
    {
        Table,
        Ceiling
    }
    /// <summary>
    /// Logo is 0, so an unset value reads Logo, whereas EVisionLaser4K's BlankScreen has no Logo
    /// and gives 0 to Black.
    /// </summary>
    public enum BlankScreen
    {
        Logo,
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
    /// Values end at Auto (2); there is no Quiet as there is in EVisionLaser4K, where it is 3.
    /// </summary>
    public enum Altitude
    {
        Off,
        On,
        Auto,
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

    #region  Hidden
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
    public enum NetworkMode
    {
        Control,
        Service
    }
    public enum ScreenSetting
    {
        A1610,
        A169,
        A43,
    }

    /// <summary>
    /// None is 0 and is the default; the seven colour members follow as 1 to 7.
    /// </summary>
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
