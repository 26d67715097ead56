/*
 * Declares this model's option sets as int enums numbered from zero in list order; no member has
 * an explicit value. Several enums mirror one another. PipInput repeats Input member for member at
 * 0 to 5. Trigger repeats the nine AspectRatio choices two places further on.
 */
namespace DRATEREX.Projector.Model.MVisionLaser18K
{
  /// <summary>
  /// Altitude
  /// </summary>
  public enum Altitude
  {
    /// <summary>
    /// Off is 0 and is the default; Auto is 2 and Quiet is 3.
    /// </summary>
    Off,
    On,
    Auto, 
    Quiet
  }

  /// <summary>
  /// Altitude Info.
  /// </summary>
  public enum AltitudeInfo
  {
    Low,
    High,
  }

  /// <summary>
  /// aspect ratio options
  /// </summary>
  public enum AspectRatio
  {
    /// <summary>
    /// A1_88 is 4 and A2_35 is 5; TheatreScope is 6, Source 7 and Unscaled 8.
    /// </summary>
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
  /// Blank Screen colors
  /// </summary>
  public enum BlankScreen
  {
    Logo,
    Black,
    Blue,
    White
  }
  /// <summary>
  /// Color Max modes
  /// </summary>
  public enum ColorMax
  {
    HDTV,
    Peak,
    User1,
    User2
  }

  /// <summary>
  /// Color mode options
  /// </summary>
  public enum ColorMode
  {
    ColorMax,
    ManualColorMatching,
    ColorTemperature,
    GainsAndLifts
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
    /// <summary>
    /// C3200K and C5400K come first here, so C6500K is 2, whereas MVision930's ColorTemp gives it
    /// 1. The values do not carry over between the two models.
    /// </summary>
    C3200K,
    C5400K,
    C6500K,
    C7500K,
    C9300K,
    Native
  }

  /// <summary>
  /// Cooling Condition for Laser
  /// </summary>
  public enum CoolingCondition
  {
    Table,
    Ceiling,
    Freetilt,
    Auto
  }

  /// <summary>
  /// darktime arguments
  /// </summary>
  public enum DarkTime3D
  {
    /// <summary>
    /// The values are 0, 1 and 2; only the member name carries the time.
    /// </summary>
    t650us,
    t1300us,
    t1950us
  }

  /// <summary>
  /// Display24P3DMode
  /// </summary>
  public enum Display24P3DMode
  {
    M96HZ,
    M144HZ,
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
    BlackLevel,
    OneBank = 4,
    SixBank = 5,
}

 /// <summary>
  /// 3D Emitter control
  /// </summary>
  public enum EmitterOutControl3D
  {
    External,
    Internal
  }

  /// <summary>
  /// Error Status
  /// </summary>
  public enum ErrorStatus
  {
    /// <summary>
    /// Numbered in list order, from Standby at 0 to Error at 4.
    /// </summary>
    Standby,
    Warmup,
    Imaging,
    Cooling,
    Error,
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
  /// Format 3D
  /// </summary>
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
  /// Gamma options
  /// </summary>
  public enum Gamma
  {
    /// <summary>
    /// DICOM is added at 7, after SCurve at 6.
    /// </summary>
    G10,
    G18,
    G20,
    G22,
    G235,
    G25,
    SCurve,
    DICOM
  }

  /// <summary>
  /// ImageLatency
  /// </summary>
  public enum ImageLatency
  {
    Normal,
    Fast,
  }

  /// <summary>
  /// input options
  /// </summary>
  public enum Input
  {
    HDMI1,
    HDMI2,
    DisplayPort1,
    DisplayPort2,
    HDBaseT,
    ThreeGSDI,
  }
  /// <summary>
  /// Laser Mode
  /// </summary>
  public enum LaserMode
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
  /// NonUST is 0 and UST is 1, declared on one line.
  /// </summary>
  public enum LensType
  {
    NonUST, UST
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
    Default,
  }

  /// <summary>
  /// NetworkMode
  /// </summary>
  public enum NetworkMode
  {
    Control,
    Service,
  }

  /// <summary>
  /// Noise Reduction
  /// </summary>
  public enum NoiseReduction
  {
    NR_0,
    NR_1, 
    NR_2, 
    NR_3,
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
  /// OSDLanguage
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
  /// OSDMenuPosition
  /// </summary>
  public enum OSDMenuPosition
  {
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight,
    Center,
  }

  /// <summary>
  /// OSDTimerType
  /// </summary>
  public enum OSDTimer
  {
    /// <summary>
    /// On is 0, and T10, T30 and T60 are 1 to 3.
    /// </summary>
    On,
    T10,
    T30,
    T60,
  }

  /// <summary>
  /// OSDTransparency
  /// </summary>
  public enum OSDTransparency
  {
    P00,
    P25,
    P50,
    P75,
  }

  /// <summary>
  /// orientation
  /// </summary>
  public enum Orientation
  {
    /// <summary>
    /// FrontAuto is 4, after the four fixed orientations.
    /// </summary>
    FrontTableTop,
    FrontCeiling,
    RearTableTop,
    RearCeiling,
    FrontAuto,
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
  /// Picture mode
  /// </summary>
  public enum PictureMode
  {
    Bright,
    Presentation,
    Video,
  }
  /// <summary>
  /// Pip input enum
  /// </summary>
  public enum PipInput
  {
    /// <summary>
    /// Same six names in the same order as Input, so a cast between Input and PipInput keeps the
    /// choice.
    /// </summary>
    HDMI1,
    HDMI2,
    DisplayPort1,
    DisplayPort2,
    HDBaseT,
    ThreeGSDI,
  }

  /// <summary>
  /// PIP Position
  /// </summary>
  public enum PipPosition
  {
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight,
    /// <summary>
    /// PBP is 4, after the four corner positions.
    /// </summary>
    PBP
  }

  /// <summary>
  /// Screen Setting
  /// </summary>
  public enum ScreenSetting
  {
    A1610,
    A169,
    A43,
  }

  /// <summary>
  /// StandbyMode
  /// </summary>
  public enum StandbyMode
  {
    SuperECO,
    ECO,
    Normal,
  }

  /// <summary>
  /// TCGD test patterns
  /// </summary>
  public enum TCGDSupportedColours
  {
    /// <summary>
    /// None is 0 and is the default; the colours run from 1 to 7.
    /// </summary>
    None,
    Red,
    Green, 
    Blue,
    White,
    Cyan,
    Yellow,
    Magenta
  }

  /// <summary>
  /// test pattern options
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
    Plunge,
  }

  /// <summary>
  /// Tilt for Laser
  /// </summary>
  public enum Tilt
  {
    Table,
    Ceiling
  }

  /// <summary>
  /// Trigger
  /// </summary>
  public enum Trigger
  {
    /// <summary>
    /// Off is 0 and Screen is 1, so each aspect member here is its AspectRatio value plus 2. For
    /// example, A169 is 5 here and 3 there, and Unscaled is 10 against 8. RS232, RS232On and
    /// RS232Off follow at 11 to 13.
    /// </summary>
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
    RS232Off,
  }


  /// <summary>
  /// Warp Mode
  /// </summary>
  public enum WarpMode
  {
    /// <summary>
    /// Cornerstone is 2 here, ahead of Rotation (3) and Pincushion (4), and Arc ends the list at 5.
    /// </summary>
    Off,
    Keystone,
    Cornerstone,
    Rotation,
    Pincushion,
    Arc,
  }
}
