/*
 * Sets out this model's setting values as plain enums numbered from 0 in the order written. The
 * type names match the other model namespaces, but members and order often differ, so a value cast
 * to another model's type by number can land on a different member. AspectRatio, for example, has
 * no TheatreScope member, so Source is 6 here and 7 in EVision4K11KUHD, and Input starts at HDMI
 * rather than DisplayPort.
 */
namespace DRATEREX.Projector.Model.EVision68003D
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
        Source,
        Unscaled,
    }
    public enum Display24P3DMode
    {
        M96HZ,
        M144HZ
    }
    public enum Input
    {
        HDMI,
        DVID,
        HDBaseT,
        VGA,
        Component1,
        Component2,
        SVideo,
        Video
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
    /// Rear comes before ceiling here (DesktopRear 1, CeilingFront 2), while EVision4K11KUHD's
    /// Orientation puts FrontCeiling at 1.
    /// </summary>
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
    /// <summary>
    /// Off is the last member, 10, so the default value 0 is ColorBar and an unset TestPattern
    /// field reads ColorBar rather than Off, unlike the models whose TestPattern starts with Off.
    /// </summary>
    public enum TestPattern
    {
        ColorBar,
        Crosshatch,
        Burst,
        HRamp,
        Red,
        Green,
        Blue,
        White,
        Black,
        Checkerboard,
        Off
    }
    #endregion

    #region Unique
    public enum Format3D
    {
        Off,
        Auto,
        SideBySide,
        TopAndBottom,
        FrameSequential
    }
    public enum Overscan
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
    
    public enum Trigger
    {
        Off,
        On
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
    public enum Gamma
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G25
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
        t1ms,
        t15ms,
        t20ms,
        t25ms
    }
    
    public enum ColorGamut
    {
        Auto,
        REC709,
        SMPTE_C,
        EBU,
        Native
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
        Native,
        C5500K,
        C6500K,
        C7800K,
        C9300K
    }
    public enum BlankScreen
    {
        Blue,
        Black,
        Logo
    }
    /// <summary>
    /// Eco is 0 and Normal 1, the reverse of LampPowerMode in EVision6900, so the same number names
    /// different modes across the two.
    /// </summary>
    public enum LampPowerMode
    {
        Eco,
        Normal,
        Custom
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
}
