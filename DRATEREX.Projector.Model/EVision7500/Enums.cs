/*
 * Gives this model's setting values as plain enums numbered from 0 by position. EVision8500
 * declares the same type names with the same members in the same order, yet the two namespaces
 * still hold distinct types, so moving a value between them takes a cast, which keeps the number.
 * Against the other models the sets differ more, as with Input, OSDLanguage and Altitude. The
 * regions only group the source and don't restrict use.
 */
using System.ComponentModel;

namespace DRATEREX.Projector.Model.EVision7500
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
    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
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
    public enum Overscan
    {
        Off,
        Crop,
        Zoom
    }
    public enum PictureMode
    {
        Bright,
        Presentation,
        Video
    }

    /// <summary>
    /// PipInput has no DVI member, so it agrees with Input only up to Component (3); from there
    /// each name is one lower, with DisplayPort 4 here and 5 in Input.
    /// </summary>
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
    /// Logo is 0 and Black 1 here, whereas EVision4K11KUHD's BlankScreen has no Logo and starts
    /// with Black.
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
    /// <summary>
    /// German is 2 and Spanish 3, swapped against EVision4K11KUHD and EVisionLaser4K, where Spanish
    /// is 2; SimplifiedChinese is 4 as in EVisionLaser4K.
    /// </summary>
    public enum OSDLanguage
    {
        English,
        French,
        German,
        Spanish,
        SimplifiedChinese,
    }

    /// <summary>
    /// Off and Screen at 0 and 1 push the aspect members two places past AspectRatio (A54 is 0
    /// there, 2 here). A188, A235 and Theaterscope are also spelt differently from A1_88, A2_35 and
    /// TheatreScope.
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

    public enum AltitudeInfo
    {
        Low,
        High
    }
    /// <summary>
    /// There is no Quiet member, so the values stop at Auto (2), while EVision4K11KUHD and
    /// EVisionLaser4K use 3 for Quiet.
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
    /// <summary>
    /// Standby through Error run 0 to 4, the same order ErrorStatus uses in EVision4K11KUHD,
    /// EVision8500 and EVisionLaser4K.
    /// </summary>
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
    /// <summary>
    /// Control is 0, so an unset NetworkMode reads Control.
    /// </summary>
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
