/*
 * Lists this model's setting values as plain enums numbered from 0 in the order written, so an
 * unset field reads as the first member. Type names repeat those of the other model namespaces,
 * yet several sets here differ by member or position. BlankScreen, for example, puts Logo at 0 and
 * Blue at 2, the reverse of EVision68003D, and Gamma adds SCurve as 6.
 */
using System.ComponentModel;

namespace DRATEREX.Projector.Model.EVision6900
{
    #region Standard To Most (if not all models)
    public enum AspectRatio
    {
        A54,
        A43,
        A1610,
        A169,
        A1881,
        A2351,
        TheaterScope,
        Source,
        Unscaled,
    }
    public enum Input
    {
        HDMI1,
        HDMI2,
        DVID,
        VGA,
        Component,
        HDBaseT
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
   
    /// <summary>
    /// Center is declared equal to TopLeft, so both are 0, the list holds only four distinct values
    /// (0 to 3), and a stored 0 can't show which name was chosen. In EVision4K11KUHD's
    /// OSDMenuPosition, Center has its own value, 4.
    /// </summary>
    public enum OSDPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center = TopLeft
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
        DesktopFront,
        DesktopRear,
        CeilingFront,
        CeilingRear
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
        Checkerboard,
        Crosshatch,
        VBurst,
        HBurst,
        ColorBar,
        HRamp
    }
    #endregion

    #region Unique
    public enum ColorTemp
    {
        Native,
        C5400K,
        C6500K,
        C7500K,
        C9300K
    }
    /// <summary>
    /// Table and Ceiling are 0 and 1 as in the other models, but 2 and 3 here are Upward and
    /// Downward, where EVision7500 and others have Freetilt and Auto.
    /// </summary>
    public enum CoolingCondition
    {
        Table,
        Ceiling,
        Upward,
        Downward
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
    public enum DarkTime3D
    {
        t1ms,
        t15ms,
        t20ms,
        t25ms
    }
    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
    }
    public enum FocusDistance
    {
        Near,
        Far
    }
    public enum Format3D
    {
        Off,
        Auto,
        SideBySide,
        TopAndBottom,
        FrameSequential
    }
    public enum Gamma
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G25,
        SCurve
    }

    public enum SyncRef3D
    {
        Internal,
        External
    }
    /// <summary>
    /// CHS and CHT hold positions 5 and 6, the same numbers as SimplifiedChinese and
    /// TraditionalChinese in EVision4K11KUHD, so a numeric cast matches them while a lookup by name
    /// does not.
    /// </summary>
    public enum OSDLanguage
    {
        English,
        French,
        Spanish,
        German,
        Portuguese,
        CHS,
        CHT,
        Japanese,
        Korean,
    }
    public enum BlankScreen
    {
        Logo,
        Black,
        Blue
    }
    public enum ColorSpace
    {
        Auto,
        YPbPr,
        YCbCr,
        RGBPC,
        RGBVideo
    }
    public enum ColorGamut
    {
        Auto,
        REC709,
        SMPTE_C,
        EBU,
        Native
    }
    public enum Trigger
    {
        Off,
        On
    }
    public enum LampMode
    {
        Auto1,
        Dual,
        Lamp1,
        Lamp2
    }
    public enum LampPowerMode
    {
        Normal,
        Eco,
        Custom
    }
    public enum LensType
    {
        NonUST,
        UST
    }
    public enum Overscan
    {
        Off,
        On
    }
    /// <summary>
    /// F16_10, F16_9 and F4_3 are 0, 1 and 2, the same order as ScreenSetting's A1610, A169 and A43
    /// in other models, under different names.
    /// </summary>
    public enum ScreenFormat
    {
        F16_10,
        F16_9,
        F4_3,
    }
    public enum WarpMode
    {
        Off,
        Keystone,
        Rotation,
        Pincushion,
        Cornerstone
    }
    #endregion

    #region Hidden
    #endregion
}
