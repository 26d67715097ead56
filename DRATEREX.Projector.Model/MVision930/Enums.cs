/*
 * Declares this model's option sets as int enums numbered from zero in list order; no member has
 * an explicit value. Names shared with other models carry other numbers here. For example,
 * ColorTemp.C6500K is 1, and Format3D starts with Off at 0. Trigger repeats several aspect ratios,
 * but at its own positions.
 */
namespace DRATEREX.Projector.Model.MVision930
{
 /// <summary>
  /// aspect ratio options
  /// </summary>
  public enum AspectRatio
  {
    A169,
    TheatreScope,
    A43,
    A43Narrow,
    A1610,
    A54,
    Native
  }

  /// <summary>
  /// Blank Screen colors
  /// </summary>
  public enum BlankScreen
  {
    Splash,
    Black,
    Blue,
    White
  }

  /// <summary>
  /// color gamut option
  /// </summary>
  public enum ColorGamut
  {
    Auto,
    REC709,
    SMPTE_C,
    EBU,
    Native
  }

  /// <summary>
  /// Color space options
  /// </summary>
  public enum ColorSpace
  {
    Auto,
    YPbPr,
    YCbCr,
    RGBPC,
    RGBVideo
  }

  /// <summary>
  /// color temperature options
  /// </summary>
  public enum ColorTemp
  {
    C5500K,
   C6500K,
    C7500K,
    C9300K,
    Native
  }

  /// <summary>
  /// darktime arguments
  /// </summary>
  public enum DarkTime3D
  {
    t1ms,
    t15ms,
    t20ms,
    t25ms
  }

  /// <summary>
  /// M96HZ is 0 and M144HZ is 1. Declaring both members on one line numbers them the same way as a
  /// vertical list.
  /// </summary>
  public enum Display24P3DMode
  {
    M96HZ, M144HZ
  }


  /// <summary>
  /// 3D Dominance options
  /// </summary>
  public enum Dominance3D
  {
    Normal,
    Reverse
  }

  /// <summary>
  /// Edge Blend mode
  /// </summary>
  public enum EdgeBlendMode
  {
    Off,
    TwoSide,
    FourSide,
    BlackLevel
  }

  /// <summary>
  /// focus distance
  /// </summary>
  public enum FocusDistance
  {
    Near,
    Far
  }

  /// <summary>
  /// Format3D
  /// </summary>
  public enum Format3D
  {
    /// <summary>
    /// Off is 0 and therefore the default; Auto is 1 and DualPipe is 4.
    /// </summary>
    Off,
    Auto,
    SideBySide,
    TopAndBottom,
    DualPipe
  }

  /// <summary>
  /// Gamma options
  /// </summary>
  public enum Gamma
  {
    /// <summary>
    /// SCurve follows the six numeric gammas at 6; G235 is 4 and G25 is 5.
    /// </summary>
    G10,
    G18,
    G20,
    G22,
    G235,
    G25,
    SCurve
  }

  /// <summary>
  /// input options
  /// </summary>
  public enum Input
  {
    HDMI1,
    HDMI2,
    VGA,
    Component1,
    Component2,
    DVI,
    HDBaseT
  }

  /// <summary>
  /// lamp mode options
  /// </summary>
  public enum LampMode
  {
    Auto1,
    Dual,
    Lamp1,
    Lamp2
  }

  /// <summary>
  /// Lamp Mode
  /// </summary>
  public enum LampPowerMode
  {
    Eco,
    Normal,
    Custom,
  }

  /// <summary>
  /// Lens actions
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
  /// memory preset options
  /// </summary>
  public enum MemoryPreset
  {
    PresetA,
    PresetB,
    PresetC,
    PresetD,
    Default
  }

  /// <summary>
  /// nudge actions
  /// </summary>
  public enum NudgeAction
  {
    Up,
    Down,
    Left,
    Right
  }

  /// <summary>
  /// orientation
  /// </summary>
  public enum Orientation
  {
    FrontTableTop,
    FrontCeiling,
    RearTableTop,
    RearCeiling
  }

  /// <summary>
  /// overscan
  /// </summary>
  public enum Overscan 
  {
    Off,
    Crop,
    Zoom
  }

  /// <summary>
  /// Pitur mode
  /// </summary>
  public enum PictureMode
  {
    Bright,
    Presentation,
    Video,
  }

  /// <summary>
  /// test pattern options
  /// </summary>
  public enum TestPattern
  {
    /// <summary>
    /// Off is 0 here, so the default shows no pattern. The solid colours follow at 1 to 5, and
    /// ColorBar is 10.
    /// </summary>
    Off,
    White,
    Black,
    Red,
    Green,
    Blue,
    ANSICheckBoard,
    FocusGrid,
    VBurst,
    HBurst,
    ColorBar,
  }

  /// <summary>
  /// Trigger
  /// </summary>
  public enum Trigger
  {
    /// <summary>
    /// The aspect members here sit one above their AspectRatio values: A169 is 1 against 0,
    /// Theaterscope 2 against 1, A43 3 against 2, and A43Narrow 4 against 3. A direct cast from
    /// AspectRatio therefore lands on the previous member. RS232, RS232On and RS232Off are 5 to 7.
    /// </summary>
    Screen,
    A169,
    Theaterscope,
    A43,
    A43Narrow,
    RS232,
    RS232On,
    RS232Off,
  }

  /// <summary>
  /// Warp Mode
  /// </summary>
  public enum WarpMode
  {
    Off,
    Keystone,
    Rotation,
    Pincushion,
    Cornerstone,
  }
}
