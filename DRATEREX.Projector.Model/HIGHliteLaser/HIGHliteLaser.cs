/*
 * Defines the fixed value sets for one projector model's settings, grouped into global, picture,
 * projector, 3D, lens and OEM settings. Every enum here uses implicit numbering, so each member's
 * underlying int is its position counting from 0, and default(T) is the first member.
 */
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHliteLaser
{
    #region Global Enums

    public enum OSDMenuPosition { TopLeft, TopRight, BottomLeft, BottomRight, Center }

    public enum OSDTimer { On, T10, T30, T60 }

    public enum OSDTransparency { P00, P25, P50, P75 }

    /// <summary>
    /// ThreeGSDI is 7. These type names repeat in the other model namespaces as separate types, so
    /// moving a value between them needs a cast, and a cast keeps the number, not the name.
    /// </summary>
    public enum Input { HDMI1, HDMI2, VGA, Component1, Component2, DVI, HDBaseT, ThreeGSDI }

    public enum ColorSpace { Auto, YPbPr, YCbCr, RGBPC, RGBVideo }

    public enum Overscan { Off, Crop, Zoom }

    public enum TestPattern { Off, White, Black, Red, Green, Blue, ANSICheckBoard, FocusGrid, VBurst, HBurst, ColorBar }


    #endregion

    #region Picture Settings Enums

    public enum PictureMode { Bright, Presentation, Video }

    public enum Gamma { G10, G18, G20, G22, G235, G25, SCurve }

    /// <summary>
    /// Values follow declaration order rather than temperature: Native is 4 and C3200K is 5.
    /// </summary>
    public enum ColorTemp { C5500K, C6500K, C7500K, C9300K, Native, C3200K }

    public enum ColorGamut { Auto, REC709, SMPTE_C, EBU, Native, User }

    #endregion

    #region Projector Settings Enums

    public enum LaserMode { Eco, Normal, Custom, Quiet }

    public enum MemoryPreset { PresetA, PresetB, PresetC, PresetD, Default }

    public enum FocusDistance { Near, Far }

    public enum BlankScreen { Splash, Black, Blue, White }

    public enum Trigger { Screen, A169, Theaterscope, A43, A43Narrow, RS232, RS232On, RS232Off }


    #endregion

    #region 3D Settings Enums

    public enum Format3D { Off, Auto, SideBySide, TopAndBottom, DualPipe }

    public enum Display24P3DMode { M96HZ, M144HZ }

    public enum Dominance3D { Normal, Reverse }

    public enum DarkTime3D { t650us, t1300us, t1950us, t2500us }

    #endregion

    #region Lens Enums

    public enum LensAction { Up, Down, Left, Right, Centre, Stop }

    #endregion

    #region OEM Settings Enums

    public enum WarpMode { Off, Keystone, Rotation, Pincushion, Cornerstone }

    public enum EdgeBlendMode { Off, TwoSide, FourSide, BlackLevel }

    public enum NudgeAction { Up, Down, Left, Right }

    #endregion

}
