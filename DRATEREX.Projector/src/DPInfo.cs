
/*
 * Declares the enums used for projector and application settings: shutter state, auto power-off,
 * altitude modes, blank screen colours, AC voltage range, aspect ratio and UI theme. Many members
 * carry a ParamAttr Label with display text such as "5 mins". Related families (Altitude to
 * Altitude4, and the three BlankScreen enums) use the same names at different numbers, so a raw
 * integer only has meaning together with its enum type.
 */
namespace DRATEREX.Tools
{
    public enum ShutterStatus
    {
        [ParamAttr(Label = "Opening")]
        ShutterOpening = 0,

        [ParamAttr(Label = "Closing")]
        ShutterClosing = 1,

        [ParamAttr(Label = "Open")]
        ShutterOpen = 2,

        [ParamAttr(Label = "Closed")]
        ShutterClosed = 3,

        [ParamAttr(Label = "Error")]
        ShutterError = 4,
    }

    public enum AutoPowerOff
    {
        [ParamAttr(Label = "Off")]
        Off = 0,
        [ParamAttr(Label = "5 mins")]
        Mins05 = 1,
        [ParamAttr(Label = "10 mins")]
        Mins10 = 2,
        [ParamAttr(Label = "15 mins")]
        Mins15 = 3,
        [ParamAttr(Label = "20 mins")]
        Mins20 = 4,
    }

    public enum AltitudeInfo
    {
        /// <summary>
        /// Low and High take 0 and 1 implicitly, so the explicit Normal = 2 continues without a
        /// gap.
        /// </summary>
        Low, High,
        Normal = 2,
        Altitude5500 = 3,
        Altitude2800 = 4,
        Altitude1 = 5,
        Altitude = 6,
    }

    public enum AltitudeInfoMV
    {
        Sea, Low, High
    }

    public enum AppThemeStyle
    {
        [ParamAttr(Label = "Internal Green")]
        InternalGreen,
        [ParamAttr(Label = "Office Black Theme")]
        Office2007Black,
        [ParamAttr(Label = "Office Blue Theme")]
        Office2007Blue,
        [ParamAttr(Label = "Office Silver Theme")]
        Office2007Silver,
        [ParamAttr(Label = "Professional Black")]
        ProfessionalBlack,
        [ParamAttr(Label = "Professional White")]
        ProfessionalWhite,
        [ParamAttr(Label = "Microsoft Zune Theme")]
        XPRoyaleZune,
        /// <summary>
        /// The earlier themes are numbered 0 to 6 implicitly, so the explicit 7 follows
        /// XPRoyaleZune without a gap.
        /// </summary>
        [ParamAttr(Label = "CyveRo Dark")] CyveRoDark = 7,
    }
    public enum BlankScreen
    {
        Logo,
        Black,
        Blue,
        White,
        User
    }

    /// <summary>
    /// The first four members have the same numbers as in BlankScreen, but value 4 is DarkBlue here
    /// and User there.
    /// </summary>
    public enum BlankScreen1
    {
        Logo = 0,
        Black,
        Blue,
        White,
        DarkBlue = 4,
    }

    /// <summary>
    /// Starts at Black = 0, so the same colour names have numbers one lower than in BlankScreen.
    /// </summary>
    public enum BlankScreen2
    {
        Black,
        Blue,
        White
    }

    public enum ACVoltage
    {
        [ParamAttr(Label = "90V ~ 150V")]
        V90_150 = 0,
        [ParamAttr(Label = "160V ~ 264V")]
        V160_264 = 1,
        /// <summary>
        /// Blank has an empty label, and MAX and Range100to240V have no ParamAttr at all.
        /// </summary>
        [ParamAttr(Label = "")]
        Blank = 2,
        MAX = 3,
        Range100to240V = 4,
    }


    public enum AspectRatio
    {
        [ParamAttr(Label = "5:4")]
        A54 = 0,
        [ParamAttr(Label = "4:3")]
        A43 = 1,
        [ParamAttr(Label = "16:10")]
        A1610 = 2,
        [ParamAttr(Label = "16:9")]
        A169 = 3,
        [ParamAttr(Label = "1.88")]
        A1_88 = 4,
        [ParamAttr(Label = "2.35")]
        A2_35 = 5,
        [ParamAttr(Label = "TheatreScope")]
        TheatreScope = 6,
        [ParamAttr(Label = "Source")]
        Source = 7,
        [ParamAttr(Label = "Unscaled")]
        Unscaled =  8,
        /// <summary>
        /// These last three members have no ParamAttr label.
        /// </summary>
        vHighResZoom = 9,
        Native = 10,
        Auto = 11,
    }

    /// <summary>
    /// Lower-case members numbered off = 0, on = 1, auto = 2.
    /// </summary>
    public enum Corrections { off, on, auto }

    public enum Altitude
    {
        /// <summary>
        /// Numbering starts at 1 (On = 1, Auto = 2, Quiet = 3), so the default value 0 has no named
        /// member.
        /// </summary>
        On = 1, Auto, Quiet
    }

    public enum Altitude1
    {
        /// <summary>
        /// Here On is 0, whereas Altitude and Altitude2 give On the value 1.
        /// </summary>
        [ParamAttr(Label = "On")]
        On = 0,
        [ParamAttr(Label = "Auto")]
        Auto
    }

    public enum Altitude2
    {
        [ParamAttr(Label = "Off")]
        Off = 0,
        [ParamAttr(Label = "On")]
        On,
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "Quiet")]
        Quiet,
        /// <summary>
        /// These members have no ParamAttr label.
        /// </summary>
        High = 4,
        T0_2500m = 5,
        Standard = 6,
    }

    public enum Altitude3
    {
        [ParamAttr(Label = "Off")]
        Off = 0,
        [ParamAttr(Label = "On")]
        On,
        [ParamAttr(Label = "Auto")]
        Auto
    }

    /// <summary>
    /// Auto = 1 and On = 2, the reverse of their order in Altitude3.
    /// </summary>
    public enum Altitude4
    {
        [ParamAttr(Label = "Off")]
        Off = 0,
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "On")]
        On
    }

}
