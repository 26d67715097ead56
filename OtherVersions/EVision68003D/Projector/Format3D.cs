/*
 * Defines the enumerations for this projector model's settings: inputs, 3D formats, colour, lamp,
 * geometry and setup choices. The parameter table casts these members to int for its minimum,
 * maximum and default values, so a member's numeric value is what a stored range means. Every enum
 * except TestPattern numbers its members from 0 in declaration order, so inserting or reordering
 * members shifts the ints the table stores.
 */
namespace DRATEREX.Projector.EVision68003D
{
public enum Format3D
    {
        Off,
        Auto,
        SideBySide,
        TopAndBottom,
        FrameSequential,
    }

    public enum Dominance3D
    {
        Normal,
        Reverse
    }

    public enum DarkTime3D
    {
        t1ms,
        t15ms,
        t20ms,
        t25ms
    }

    public enum Display24P3DMode
    {
        M96HZ,
        M144HZ
    }

    public enum WarpMode
    {
        Off,
        Keystone,
        Rotation,
        Pincushion,
        Cornerstone
    }

    public enum EdgeBlendMode
    {
        Off,
        TwoSide,
        FourSide,
        BlackLevel
    }

    public enum NudgeAction
    {
        Up,
        Down,
        Left,
        Right,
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

    public enum ColorGamut
    {
        Auto,
        REC709,
        SMPTE_C,
        EBU,
        Native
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

    public enum FocusDistance
    {
        Near,
        Far,
    }

    /// <summary>
    /// Numbered Auto1 = 0 to Lamp2 = 3; the lamp mode entry's range spans all four and its default
    /// Dual is 1, so adding a member before Lamp2 changes these numbers.
    /// </summary>
    public enum LampMode
    {   
        Auto1,
        Dual,
        Lamp1,
        Lamp2
    }

    public enum LampPowerMode
    {
        Eco,
        Normal,
        Custom,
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
        Video,
    }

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

    /// <summary>
    /// Members carry explicit values, so their order here does not set their numbers: ColorBar is 0
    /// and Off is 10, which is why the table's range runs from ColorBar to Off and still covers all
    /// eleven patterns.
    /// </summary>
    public enum TestPattern
    {
        Off        = 10,
        White      = 7,
        Black      = 8,
        Red        = 4,
        Green      = 5,
        Blue       = 6,
        Crosshatch = 1,
        Burst      = 2,
        HRamp      = 3,
        ColorBar   = 0,
        Checkerboard = 9,
    }

    public enum MemoryPreset
    {
        PresetA,
        PresetB,
        PresetC,
        PresetD,
        Default
    }

    public enum BlankScreen
    {
        Blue,
        Black,
        Logo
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

    public enum Trigger
    {
        Off,
        On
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

    public enum Overscan
    {
        Off,
        On
    }
}
