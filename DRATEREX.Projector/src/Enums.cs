/*
 * Defines the value sets for inputs, picture and colour settings, 3D, lenses, lamps, EDID modes,
 * status and command categories. Many members carry a ParamAttr attribute whose Label holds their
 * display text; members without the attribute have no label. The underlying numbers matter. Some
 * enums skip values, some declare members out of numeric order, and some have no member for 0.
 * Related enums often give the same name different numbers, so casting one enum to another and
 * converting by name can give different members. CommandCategory lists hundreds of categories and
 * gives many of them aliases that share a number.
 */
using System;


namespace DRATEREX.Tools
{
    /// <summary>
    /// Members take implicit values 0 to 5 in declaration order, so Expires_30_mins is 0 and
    /// Expires_custom is 5. Inserting a member in the middle would renumber every member after it
    /// and change any stored or transmitted number.
    /// </summary>
    public enum DhcpLeaseExpiryMode
    {
        Expires_30_mins,
        Expires_4_hours,
        Expires_8_hours,
        Expires_1_day,
        Expires_1_week,
        /// <summary>
        /// This is the only member whose name gives no fixed duration; the enum has no place for
        /// the length itself.
        /// </summary>
        Expires_custom,
    }

    /// <summary>
    /// Each member carries a ParamAttr Label with its display text. Values run 0 to 3 in order, so
    /// K8 is 1 and K4 is 2, the same K4 number that InputFormat_HDMI sets explicitly.
    /// </summary>
    public enum InputFormat
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "8K")]
        K8,
        [ParamAttr(Label = "4K")]
        K4,
        [ParamAttr(Label = "HD")]
        HD
    }

    /// <summary>
    /// Values run 0 to 2. The label for SI is "2-SI"; an identifier cannot start with a digit or
    /// contain a hyphen, so that text exists only in the Label.
    /// </summary>
    public enum InputTransFormat
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "2-SI")]
        SI,
        [ParamAttr(Label = "SQD")]
        SQD
    }

    /// <summary>
    /// HDMIA to DisplayPortB take 0 to 3, and the dual-pipe members jump to 6 and 7, leaving 4 and
    /// 5 without a name. Casting 4 or 5 to InputMLS gives an unnamed value: Enum.IsDefined returns
    /// false for it and ToString prints the digit.
    /// </summary>
    public enum InputMLS
    {
        [ParamAttr(Label = "HDMI A")]
        HDMIA,
        [ParamAttr(Label = "HDMI B")]
        HDMIB,
        [ParamAttr(Label = "DisplayPort A")]
        DisplayPortA,
        [ParamAttr(Label = "DisplayPort B")]
        DisplayPortB,
        [ParamAttr(Label = "DisplayPort DualPipe LR")]
        DisplayPortDualPipeLR = 6,
        [ParamAttr(Label = "DisplayPort DualPipe EW")]
        DisplayPortDualPipeEW = 7,
        /// <summary>
        /// LED carries no ParamAttr, so unlike the other members it has no Label. The number 8
        /// names a different input in InputMLS360 (DisplayPortAD2Viewer), so a raw 8 cannot be
        /// moved between the two enums without knowing which one it came from.
        /// </summary>
        LED = 8,
    }
    /// <summary>
    /// HDMI, HDBaseT and DisplayPort take 0 to 2 and carry labels; No is set to 3 and has no label.
    /// </summary>
    public enum InputMLS4K
    {
        [ParamAttr(Label = "HDMI")]
        HDMI,
        [ParamAttr(Label = "HDBaseT")]
        HDBaseT,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        No = 3,
    }
    /// <summary>
    /// Shares InputMLS's values 0 to 3, 6 and 7 with the same names and labels, and likewise leaves
    /// 4 and 5 unnamed. It uses 8 and 9 for the two multi-viewer DisplayPort members.
    /// </summary>
    public enum InputMLS360
    {
        [ParamAttr(Label = "HDMI A")]
        HDMIA,
        [ParamAttr(Label = "HDMI B")]
        HDMIB,
        [ParamAttr(Label = "DisplayPort A")]        
        DisplayPortA,
        [ParamAttr(Label = "DisplayPort B")]
        DisplayPortB,
        [ParamAttr(Label = "DisplayPort DualPipe LR")]
        DisplayPortDualPipeLR = 6,
        [ParamAttr(Label = "DisplayPort DualPipe EW")]
        DisplayPortDualPipeEW = 7,
        [ParamAttr(Label = "DisplayPort A-D 2Viewer")]
        DisplayPortAD2Viewer = 8,
        [ParamAttr(Label = "DisplayPort A-F 3Viewer")]
        DisplayPortAF3Viewer = 9

    }

    /// <summary>
    /// Only 0 to 4 carry labels; DemoMode through Inactive are numbered 5 to 11 explicitly and have
    /// none. The member named Error has the label "Warning", so text taken from the attribute for
    /// value 4 differs from what ToString returns.
    /// </summary>
    public enum ErrorStatus
    {
        [ParamAttr(Label = "Standby")]
        Standby,
        [ParamAttr(Label = "Warm Up")]
        Warmup,
        [ParamAttr(Label = "Imaging")]
        Imaging,
        [ParamAttr(Label = "Cooling")]
        Cooling,
        [ParamAttr(Label = "Warning")]
        Error,
        DemoMode = 5,
        OK = 6,
        ConnectionTimeOut = 7,
        Detected = 8,
        None = 9,
        UnknownError = 10,
        Inactive = 11,
    }

    /// <summary>
    /// Values 0 to 3 in declaration order. Auto is 0, which is also default(HdmiEQ).
    /// </summary>
    public enum HdmiEQ
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "High")]
        High,
        [ParamAttr(Label = "Middle")]
        Middle,
        [ParamAttr(Label = "Low")]
        Low
    }

    /// <summary>
    /// The labeled members use lowercase names (auto, user, rgb, yuvsd, yuvhd at 0 to 4), while the
    /// later unlabeled ones use mixed case. Enum.Parse is case sensitive unless told to ignore
    /// case, so parsing "Auto" into this enum fails while "auto" succeeds.
    /// </summary>
    public enum CSCPresetMLS
    {
        [ParamAttr(Label = "Auto")]
        auto,
        [ParamAttr(Label = "User")]
        user,
        [ParamAttr(Label = "RGB")]
        rgb,
        [ParamAttr(Label = "YUV SD")]
        yuvsd,
        [ParamAttr(Label = "YUV HD")]
        yuvhd,
        /// <summary>
        /// Members from here to Vivid (12) are numbered explicitly and contiguously after the
        /// labeled block, and none of them carries a Label.
        /// </summary>
        Bt2020_240 = 5,
        Off = 6,
        CSCManualAdaptor = 7,
        CSC2020350CD = 8,
        CSC2020280CD = 9,
        MLSActual = 10,
        Nominal = 11,
        Vivid = 12,
    }

    /// <summary>
    /// All four members number 0 to 3 in order. Left and Right are not aliases of Normal and
    /// Reverse but separate values, 2 and 3.
    /// </summary>
    public enum Dominance3D
    {
        Normal,
        Reverse,
        Left = 2,
        Right = 3,
    }

    /// <summary>
    /// Here left is 0 and right is 1, whereas Dominance3D.Left is 2, so casting between the two
    /// enums does not keep the side.
    /// </summary>
    public enum Dominance3DMLS
    {
        [ParamAttr(Label = "Left")]
        left,
        [ParamAttr(Label = "Right")]
        right,
    }

    /// <summary>
    /// Labeled values 0 to 2 are followed by unlabeled Sequential (3), Auto (4), None (5) and
    /// Sequantial (6). Sequential and Sequantial are different members with different numbers, so
    /// parsing "Sequential" gives 3 and parsing "Sequantial" gives 6.
    /// </summary>
    public enum Format3D4K
    {
        [ParamAttr(Label = "Off")]
        Off,
        [ParamAttr(Label = "Dual Pipe")]
        DualPipe,
        [ParamAttr(Label = "Frame Sequential")]
        FrameSequential,
        Sequential = 3,
        Auto = 4,
        None = 5,
        Sequantial = 6,
    }

    /// <summary>
    /// Values run 0 to 5 with Auto at 1 and DualPipe at 4. In Format3D4K Auto is 4 and DualPipe is
    /// 1, so numbers from one 3D format enum do not carry over to the other.
    /// </summary>
    public enum Format3D
    {
        [ParamAttr(Label = "Off")]
        Off,
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "Side by Side")]
        SideBySide,
        [ParamAttr(Label = "Top and Bottom")]
        TopAndBottom,
        [ParamAttr(Label = "Dual Pipe")]
        DualPipe,
        [ParamAttr(Label = "Frame Sequential")]
        FrameSequential
    }

    /// <summary>
    /// Eight labeled members numbered 0 to 7 with short lowercase names. The Label holds the
    /// readable form; for example dpew (7) reads "Dual Pipe East/West".
    /// </summary>
    public enum Format3DMLS
    {
        [ParamAttr(Label = "Off")]
        off,
        [ParamAttr(Label = "Auto")]
        auto,
        [ParamAttr(Label = "Sequential")]
        seq,
        [ParamAttr(Label = "Top and Bottom")]
        tab,
        [ParamAttr(Label = "Side by Side")]
        sbs,
        [ParamAttr(Label = "Frame Packing")]
        fpack,
        [ParamAttr(Label = "Dual Pipe Left/Right")]
        dplt,
        [ParamAttr(Label = "Dual Pipe East/West")]
        dpew,
    }
    /// <summary>
    /// The underlying value equals the time in milliseconds shown in the label, so
    /// (int)DarkTime3DMLS.t1500ms is 1500. The values are not contiguous, so a value such as 750 is
    /// unnamed, and lookup by index over 0 to 5 does not find these members.
    /// </summary>
    public enum DarkTime3DMLS
    {
        [ParamAttr(Label = "0 ms")]
        t0ms = 0,
        [ParamAttr(Label = "250 ms")]
        t250ms = 250,
        [ParamAttr(Label = "500 ms")]
        t500ms = 500,
        [ParamAttr(Label = "1000 ms")]
        t1000ms = 1000,
        [ParamAttr(Label = "1500 ms")]
        t1500ms = 1500,
        [ParamAttr(Label = "7000 ms")]
        t7000ms = 7000,
    }

    /// <summary>
    /// Every member has an explicit, non-contiguous value, and declaration order differs from
    /// numeric order: Off is 21, ANSICheckerBoard 8, ColorBar 28. Enum.GetValues returns members
    /// sorted by value: ANSICheckerBoard 8, Alignment 9, NativeWhite 13, NativeBlack 14,
    /// NativeGreen 15, NativeRed 16, NativeBlue 17, Off 21, ColorBar 28. A list built from it
    /// neither starts with Off nor follows the declared order.
    /// </summary>
    public enum FormatterPatternMLS
    {
        /// <summary>
        /// No member is 0, so default(FormatterPatternMLS) and an unassigned field of this type
        /// hold an unnamed value rather than Off.
        /// </summary>
        [ParamAttr(Label = "Off")]
        Off = 21,
        [ParamAttr(Label = "ANSI CheckerBoard")]
        ANSICheckerBoard = 8,
        [ParamAttr(Label = "Colour Bar")]
        ColorBar = 28,
        [ParamAttr(Label = "Alignment Grid")]
        Alignment = 9,
        [ParamAttr(Label = "Native White")]
        NativeWhite = 13,
        [ParamAttr(Label = "Native Black")]
        NativeBlack = 14,
        /// <summary>
        /// Red is declared before green but numbered after it (green 15, red 16), so any mapping of
        /// these patterns has to use the numbers, not the declared position.
        /// </summary>
        [ParamAttr(Label = "Native Red")]
        NativeRed = 16,
        [ParamAttr(Label = "Native Green")]
        NativeGreen = 15,
        [ParamAttr(Label = "Native Blue")]
        NativeBlue = 17
    }

    /// <summary>
    /// Values run 0 to 7 in order. The labels give the gamma figures, for example G235 (4) reads
    /// "2.35", while SCurve (6) and DICOM (7) are named curves.
    /// </summary>
    public enum Gamma
    {
        [ParamAttr(Label = "1.0")]
        G10,
        [ParamAttr(Label = "1.8")]
        G18,
        [ParamAttr(Label = "2.0")]
        G20,
        [ParamAttr(Label = "2.2")]
        G22,
        [ParamAttr(Label = "2.35")]
        G235,
        [ParamAttr(Label = "2.5")]
        G25,
        [ParamAttr(Label = "SCurve")]
        SCurve,
        [ParamAttr(Label = "DICOM")]
        DICOM,
    }
    /// <summary>
    /// Repeats Gamma's first six names with the same values 0 to 5 and no labels. A cast from Gamma
    /// keeps the name for 0 to 5, but SCurve (6) and DICOM (7) become unnamed values here.
    /// </summary>
    public enum Gamma1
    {
        G10,
        G18,
        G20,
        G22,
        G235,
        G25,
    }
    /// <summary>
    /// G0 to G6 are positional names whose labels carry the figures, for example G3 (3) reads "2.2"
    /// and G6 (6) reads "DICOM". The unlabeled members from 7 onward reuse Gamma's names with other
    /// numbers: Gamma2.G10 is 8 while Gamma.G10 is 0. So casting Gamma.G10 gives Gamma2.G0, but
    /// converting it by name gives Gamma2.G10 (8).
    /// </summary>
    public enum Gamma2
    {
        [ParamAttr(Label = "1.0")]
        G0,
        [ParamAttr(Label = "1.8")]
        G1,
        [ParamAttr(Label = "2.0")]
        G2,
        [ParamAttr(Label = "2.2")]
        G3,
        [ParamAttr(Label = "2.35")]
        G4,
        [ParamAttr(Label = "2.5")]
        G5,
        [ParamAttr(Label = "DICOM")]
        G6,
        /// <summary>
        /// From here to Standard (28) every member is numbered explicitly and contiguously. Several
        /// names repeat a figure already present as separate values, not aliases: G22 is 11 and
        /// Gamma2_2 is 19, while G3, labeled "2.2", is 3.
        /// </summary>
        Default169B_73 = 7,
        G10 = 8,
        G18 = 9,
        G20 = 10,
        G22 = 11,
        G25 = 12,
        G2_35 = 13,
        Film = 14,
        Off = 15,
        Gamma1_0 = 16,
        Gamma1_8 = 17,
        Gamma2_0 = 18,
        Gamma2_2 = 19,
        Gamma2_35 = 20,
        Gamma2_5 = 21,
        Normal65x168 = 22,
        Dynamic = 23,
        BLEND3D = 24,
        BrightCinema = 25,
        G2_25 = 26,
        G2_4 = 27,
        Standard = 28,
    }
    /// <summary>
    /// Extends Gamma: values 0 to 7 have the same names and labels, and the HDR members take 8 to
    /// 11. A Gamma value cast to Gamma3 keeps its meaning, but the reverse cast leaves 8 to 11
    /// unnamed.
    /// </summary>
    public enum Gamma3
    {
        [ParamAttr(Label = "1.0")]
        G10,
        [ParamAttr(Label = "1.8")]
        G18,
        [ParamAttr(Label = "2.0")]
        G20,
        [ParamAttr(Label = "2.2")]
        G22,
        [ParamAttr(Label = "2.35")]
        G235,
        [ParamAttr(Label = "2.5")]
        G25,
        [ParamAttr(Label = "SCurve")]
        SCurve,
        [ParamAttr(Label = "DICOM")]
        DICOM,
        [ParamAttr(Label = "HDR-PQ400")]
        HDRPQ400,
        [ParamAttr(Label = "HDR-PQ500")]
        HDRPQ500,
        [ParamAttr(Label = "HDR-PQ1000")]
        HDRPQ1000,
        [ParamAttr(Label = "HDR-HLG")]
        HDRHLG
    }

    /// <summary>
    /// Peak to C9000K take 0 to 7, and Empty takes 8 with a label of a single space. User and
    /// Native jump to 100 and 101, leaving 9 to 99 unnamed.
    /// </summary>
    public enum GamutMLS
    {
        [ParamAttr(Label = "Peak")]
        Peak,
        [ParamAttr(Label = "REC 709")]
        Rec709,
        [ParamAttr(Label = "REC 601")]
        Rec601,
        [ParamAttr(Label = "3200K")]
        C3200K,
        [ParamAttr(Label = "5400K")]
        C5400K,
        [ParamAttr(Label = "6500K")]
        C6500K,
        [ParamAttr(Label = "8000K")]
        C8000K,
        [ParamAttr(Label = "9000K")]
        C9000K,
        [ParamAttr(Label = " ")]
        Empty,
        /// <summary>
        /// User carries a label, but Native (101) does not.
        /// </summary>
        [ParamAttr(Label = "User")] User = 100,
        Native = 101,
    }

    /// <summary>
    /// User (100) is declared first, but Peak is 0, so default(GamutMLS4k) is Peak. Enum.GetValues
    /// lists Peak through Empty (0 to 10) before User and LBCPrimariesAndWhite (100 and 101). Empty
    /// is 10 here but 8 in GamutMLS, so Extened (8) cast to GamutMLS becomes Empty, and 9 and 10
    /// become unnamed.
    /// </summary>
    public enum GamutMLS4k
    {
        [ParamAttr(Label = "User")]
        User = 100,
        [ParamAttr(Label = "Peak")]
        Peak = 0,
        [ParamAttr(Label = "REC 709")]
        Rec709 = 1,
        [ParamAttr(Label = "REC 601")]
        Rec601 = 2,
        [ParamAttr(Label = "3200K")]
        C3200K = 3,
        [ParamAttr(Label = "5400K")]
        C5400K = 4,
        [ParamAttr(Label = "6500K")]
        C6500K = 5,
        [ParamAttr(Label = "8000K")]
        C8000K = 6,
        [ParamAttr(Label = "9000K")]
        C9000K = 7,
        [ParamAttr(Label = "Extended")]
        Extened = 8,
        [ParamAttr(Label = "Ultra")]
        Ultra = 9,
        [ParamAttr(Label = " ")]
        Empty = 10,
        [ParamAttr(Label = "LBC Primaries and White")] LBCPrimariesAndWhite = 101,
    }

    /// <summary>
    /// Most members have their own explicit number, but many are declared as another member's name
    /// (SetupControl = Setup, Lamp = Lamps and so on). Those are aliases of the same value. A
    /// switch cannot list two aliases as separate cases, a dictionary keyed by this enum treats
    /// them as one key, and ToString or Enum.GetName on such a value may return any of its names. A
    /// new member given a number that is already taken silently becomes another alias, so a
    /// distinct category needs an unused number.
    /// </summary>
    public enum CommandCategory
    {
        /// <summary>
        /// 0 is also default(CommandCategory). Home, General and HomeTabView alias it, while NONE
        /// is a separate member numbered 566, so a case-insensitive parse of "none" cannot tell 0
        /// from 566.
        /// </summary>
        None = 0,
        /// <summary>
        /// InputControl and INPUT_SOURCE alias 1. INPUT (637), InputSource (144), INPUT_SETTINGS
        /// (558) and InputSettings (618) are separate values.
        /// </summary>
        Input = 1,
        Lens = 2,
        Image = 3,
        Color = 4,
        ColorMax = 5,
        ColorSpaceCoeff = 6,
        /// <summary>
        /// ColorPoints and ManColorMatching alias 7. MANUAL_COLOR_MATCHING (563),
        /// MANUAL_COLOR_MATCH (1128) and ManColorMatch (1133) are separate values.
        /// </summary>
        ManualColorMatching = 7,
        Geometry = 8,
        /// <summary>
        /// EdgeBlending, EDGE_BLEND, USER, EdgeAndBlend and Edgeblending all alias 9. Edgeblend
        /// (309), EdgeBlendMode (1242) and User (1210) are distinct, so names that differ only in
        /// letter case or a suffix can land on different numbers.
        /// </summary>
        EdgeBlend = 9,
        EdgeBlendWidth = 10,
        EdgeBlendBLU = 11,
        EdgeBlendBLUR = 12,
        Warp = 13,
        PIP = 14,
        /// <summary>
        /// This is the most aliased value in the enum: ImageSettings3DControl, S3D, SETTINGS_3D,
        /// _3D, TD, Sync3D, _3DTab and Format3D all equal 15. Similar-looking names such as Mode3D
        /// (97), ThreeD (167), Setup3D (341) and _3DSettings (493) are distinct categories.
        /// </summary>
        Settings3D = 15,
        Lamps = 16,
        Laser = 17,
        VideoFilters = 18,
        InputConfig = 19,
        Status = 20,
        Diagnostics = 21,
        Network = 22,
        /// <summary>
        /// InfoControl and Info alias 23. Informations (383), Information2 to Information4 (467 to
        /// 469) and INFORMATION (557) are separate values.
        /// </summary>
        Information = 23,
        VGASetup = 24,
        SizePosition = 25,
        Blanking = 26,
        Setup = 27,
        OSD = 28,
        Presets = 29,
        SystemConfig = 30,
        WarpSlot = 31,
        TimeOffDay = 32,
        IR = 33,
        SystemInformation = 34,
        ThermalInformation = 35,
        ErrorInformation = 36,
        LampInformation = 37,
        ClockAdjust = 38,
        Power = 39,
        ColorLiftsAndGains = 40,
        ColorMaxMCGD = 41,
        ColorMaxTCGD1 = 42,
        ColorMaxTCGD2 = 43,
        Mask = 44,
        Edid = 45,
        Shutter = 46,
        /// <summary>
        /// Hotkey (47), HotKeys (218), HotkeySettings (219), HotKey (1099) and Hotkeys (1100) are
        /// five separate values. Names that differ only in case, such as HotKey and Hotkey, collide
        /// under a case-insensitive parse.
        /// </summary>
        Hotkey = 47,
        PicMuteSettings = 48,
        Inventory = 49,
        TestPattern = 50,
        /// <summary>
        /// The aliases from here to TCGD2 take the numbers of the members they name and add no new
        /// category. Initialising a member with an earlier member's name is what lets several names
        /// share one value.
        /// </summary>
        SetupControl = Setup,
        InfoControl = Information,
        InputControl = Input,
        LensControl = Lens,
        ImageControl = Image,
        ColorControl = Color,
        GeometryControl = Geometry,
        ImageFilterControl = VideoFilters,
        LampControl = Lamps,
        ImageSettings3DControl = Settings3D,
        Info = Information,
        Lamp = Lamps,
        S3D = Settings3D,
        EdgeBlending = EdgeBlend,
        Data = 51,
        /// <summary>
        /// Upper-case aliases such as COLOR, COLOR_MAX and LAMP share values with Color (4),
        /// ColorMax (5) and Lamps (16). COLOR_2 (293), COLOR_3 (294) and LAMPS (810) are new
        /// values, so the case of a name alone does not tell whether it is an alias.
        /// </summary>
        COLOR = Color,
        COLOR_MAX = ColorMax,
        Configuration = SystemConfig,
        EDGE_BLEND = EdgeBlend,
        GEOMETRY = Geometry,
        INPUT_SOURCE = Input,
        LAMP = Lamps,
        SETTINGS_3D = Settings3D,
        USER = EdgeBlend,
        Alignment = 52,
        Audio = 53,
        Sequence = 54,
        Update = 55,
        Variant = 56,
        Home = None,
        General = None,
        _3D = Settings3D,
        TD = Settings3D,
        SysInfo = SystemInformation,
        ThermalInfo = ThermalInformation,
        ErrorInfo = ErrorInformation,
        VGA = VGASetup,
        ColorPoints = ManualColorMatching,
        Colour = Color,
        ColourMax = ColorMax,
        Pip = PIP,
        MCGD = ColorMaxMCGD,
        TCGD1 = ColorMaxTCGD1,
        TCGD2 = ColorMaxTCGD2,
        AdvColor = 57,
        AdvColorTGCD = 58,
        Altitude = 59,
        AnalogRGBSettings = 60,
        Clock = 61,
        ClockSetup = 62,
        ColorMatching = 63,
        ColorProcessing = 64,
        ColorRGB = 65,
        Custom2PointCCA3DColorProcessing = 66,
        CustomManual3DColorProcessing = 67,
        CustomNon3DColorProcessing = 68,
        DeviceInfo = 69,
        DigitalZoom = 70,
        Discovery = 71,
        Display = 72,
        DualEvisionAlternatingMode = 73,
        EnvironmentInformation = 74,
        Error = 75,
        GeomBlanking = 76,
        GeomSizePos = 77,
        ImageInput = 78,
        ImageLaser = 79,
        ImageLens = 80,
        ImageMask = 81,
        ImagePosition = 82,
        ImageSettings = 83,
        InfraredControl = 84,
        Installation = 85,
        LampSettings = 86,
        Lan = 87,
        Laser3dSettings = 88,
        LaserHours = 89,
        LaserSettings = 90,
        LensSettings = 91,
        LiftsandGains = 92,
        MCgd = 93,
        MachineInfo = 94,
        Memory = 95,
        MemoryRecall = 96,
        Mode3D = 97,
        NoiseReduction = 98,
        OSDSettings = 99,
        PictureQuality = 100,
        Position = 101,
        PowerControl = 102,
        RemoteControl = 103,
        Security = 104,
        SetupInfrared = 105,
        ShuterSync = 106,
        SignalAdjust = 107,
        Source = 108,
        SysInfoErrors = 109,
        SysInfoSystem = 110,
        SysInfoThermal = 111,
        System = 112,
        SystemConfiguration = 113,
        TCgd = 114,
        Temperature = 115,
        TemperatureInformation = 116,
        ThreeDSetup = 117,
        VFilterSetup = 118,
        FirmwareVersions = 119,
        HResolution = 120,
        InstallationMode = 121,
        CSCMatrix = 122,
        IRISReset = 123,
        /// <summary>
        /// SizeAndPosition aliases 25, but SizePos (246), TaskSizePos (279), PosSize (405),
        /// SizeAndPos (521) and SIZE_POSITION (647) are each separate numbers.
        /// </summary>
        SizeAndPosition = SizePosition,
        Sync3D = Settings3D,
        /// <summary>
        /// NetworkSetup aliases 22. SetupNetwork (342), NETWORK (1143) and NetworkSetting (1147)
        /// are separate values.
        /// </summary>
        NetworkSetup = Network,
        AdvanceMode = 124,
        AllProperties = 125,
        AutoPower = 126,
        AutoSchedule = 127,
        BasicGeometryCorrection = 128,
        CFG = 129,
        ColorMan = 130,
        ColorMaxUser = 131,
        ColorSpace = 132,
        DeviceInformation = 133,
        ERR = 134,
        EdgeBlanking = 135,
        EdgeMask = 136,
        ExtCalib = 137,
        ExtDisplay = 138,
        ExtGeometry = 139,
        ExtLens = 140,
        ExtPip = 141,
        ExtWarping = 142,
        ImageAdjust = 143,
        InputSource = 144,
        LaserInformation = 145,
        LaserMode = 146,
        LiftsAndGains = 147,
        Light = 148,
        MaxColorTemp6500 = 149,
        MaxColorTemp9300 = 150,
        McgdInformation = 151,
        OsdSettings = 152,
        PIPInformation = 153,
        PictureAdjust = 154,
        PostionCorrection = 155,
        PreLogin = 156,
        RecalMemoryPreset = 157,
        SettingsIr = 158,
        SettingsNetwork = 159,
        StatusCond = 160,
        StatusErr = 161,
        StatusMain = 162,
        StatusTemp = 163,
        TCGD = 164,
        TCGD1DataInformation = 165,
        TCGD2DataInformation = 166,
        ThreeD = 167,
        TimeClock = 168,
        Timing = 169,
        VGATracking = 170,
        Wall = 171,
        Wall2 = 172,
        Boot = 173,
        EdgeBlendingBlackLevelUniformityBAMLMR = 174,
        GammaAdjustments = 175,
        GammaTables = 176,
        OutputControl = 177,
        Projection = 178,
        Raster = 179,
        Scaler = 180,
        Size = 181,
        ThermalTables = 182,
        VgaAdjustments = 183,
        SetupAndInfo = 184,
        ActivePower = 185,
        AdjustImage = 186,
        AdjustSettings = 187,
        AdjustTrims = 188,
        AdjustWarping = 189,
        Adjustments = 190,
        AdjustmentsTCGD = 191,
        All = 192,
        Ambience = 193,
        AnalogBlanking = 194,
        AspectRatio = 195,
        BlankingAndEB = 196,
        BlankingSetup = 197,
        CenterWhite = 198,
        ColorBlending = 199,
        ColorCoherence = 200,
        ColorManual = 201,
        ColorMaxPro = 202,
        ColorRange = 203,
        ColourAdjustment = 204,
        ColourAndWhiteBalance = 205,
        ColourManagement = 206,
        ControlUserGroups = 207,
        D65White = 208,
        DMD = 209,
        EdgeBlendCalibration = 210,
        EdidStatus = 211,
        ErrorSetting = 212,
        Errors = 213,
        FactoryReset = 214,
        FineSync = 215,
        FunctionMenu = 216,
        HSG = 217,
        HotKeys = 218,
        HotkeySettings = 219,
        HsmOption = 220,
        HueSatGainWB = 221,
        Image3D = 222,
        ImageProcessing = 223,
        ImageSetting = 224,
        InputMenu = 225,
        KeystoneWarp = 226,
        LampMIX = 227,
        LampUseTime = 228,
        LaserLamp = 229,
        LaserOutput = 230,
        LightControl = 231,
        LoadMemory = 232,
        McGD = 233,
        NetworkStatus = 234,
        OSDInput = 235,
        OSDSetting = 236,
        PJLinkCode = 237,
        PicMute = 238,
        PictureMute = 239,
        Presentation = 240,
        Preset = 241,
        ProjectorSettings = 242,
        Schedule = 243,
        Settings = 244,
        Sharpness = 245,
        SizePos = 246,
        Statistics = 247,
        Stereo3D = 248,
        Stereoscopic = 249,
        Task3DSettings = 250,
        TaskBlanking = 251,
        TaskClockAdjust = 252,
        TaskColor = 253,
        TaskColorMax = 254,
        TaskColorMaxMCGD = 255,
        TaskColorMaxTCGD1 = 256,
        TaskColorMaxTCGD2 = 257,
        TaskEdgeBlend = 258,
        TaskEdidMode = 259,
        TaskErrorInformation = 260,
        TaskGeometry = 261,
        TaskHotkey = 262,
        TaskIR = 263,
        TaskImage = 264,
        TaskInformation = 265,
        TaskInput = 266,
        TaskLaser = 267,
        TaskLens = 268,
        TaskLiftsAndGains = 269,
        TaskManualColorMatching = 270,
        TaskNetworkSetup = 271,
        TaskOSD = 272,
        TaskPIP = 273,
        TaskPanePrograms = 274,
        TaskPicMuteSettings = 275,
        TaskPower = 276,
        TaskPresets = 277,
        TaskSetup = 278,
        TaskSizePos = 279,
        TaskSystemInformation = 280,
        TaskThermalInformation = 281,
        TaskVGASetup = 282,
        TaskVideoFilters = 283,
        TaskWarp = 284,
        TemperatureDriving = 285,
        Time = 286,
        Timers = 287,
        VoltageInformation = 288,
        WhiteBalancePresets = 289,
        Zoom = 290,
        Advance = 291,
        Analyse = 292,
        COLOR_2 = 293,
        COLOR_3 = 294,
        CaptionSafe = 295,
        CmPoint = 296,
        ColorManagement = 297,
        ColorMaxManualMcgd = 298,
        ColorMaxManualTcgd = 299,
        ColorMaxTcgd = 300,
        ColorSpaceMax = 301,
        Conceal = 302,
        D3 = 303,
        DYNAMIC_BLACK = 304,
        DateTime = 305,
        Details = 306,
        DigitalFilter = 307,
        EasyMatch = 308,
        Edgeblend = 309,
        EdidMode = 310,
        Environment = 311,
        ErrorList = 312,
        /// <summary>
        /// This member shares its name with the ErrorStatus enum type but is an unrelated
        /// CommandCategory value (313). Outside this enum it is reached as
        /// CommandCategory.ErrorStatus.
        /// </summary>
        ErrorStatus = 313,
        HSGColorSpace = 314,
        HomeBase = 315,
        ImageAdjustment = 316,
        ImportantBand = 317,
        Infrared = 318,
        InputLaser = 319,
        Irc = 320,
        KUHD = 321,
        LampBlending = 322,
        LampMode = 323,
        MCGDColorSpace = 324,
        Marker = 325,
        MarkerValue = 326,
        McgdFilter = 327,
        NETWORK_2 = 328,
        Networking = 329,
        Options = 330,
        POWER_LASER = 331,
        Param3D = 332,
        PicMuteSetting = 333,
        PictureInPicture = 334,
        ProjectorParameters = 335,
        SchedulePowerDayTime = 336,
        Schedules = 337,
        ScreenSetting = 338,
        Sensors = 339,
        Service = 340,
        Setup3D = 341,
        SetupNetwork = 342,
        SetupVGA = 343,
        TCGD1ColorSpace = 344,
        TCGD2ColorSpace = 345,
        TcgdOneFilter = 346,
        TcgdTwoFilter = 347,
        TrueColorSynergy = 348,
        VgaAdjust = 349,
        VideoFilter = 350,
        WarpSettings = 351,
        BasicinfoDec23 = 352,
        ColorAdjustmentDec7 = 353,
        ColorManagementHSG = 354,
        ColorManagementMCGD = 355,
        ColorManagementTCGD1 = 356,
        ColorManagementTCGD2 = 357,
        ColorMat = 358,
        ColorMatMCGD = 359,
        ColorMatTCGD1 = 360,
        ColorMatTCGD2 = 361,
        ColorMaxCalibration = 362,
        ColorMode3DrealDecGr3 = 363,
        ColorMode3DvividDecGr2 = 364,
        CommunicationDec22 = 365,
        DetailEnhancementDec18 = 366,
        DeviceSetupDec38 = 367,
        DigitalImageSetup = 368,
        DynamicColorManagementControl = 369,
        EdgeBlendingDec9 = 370,
        EdidSettingDec45 = 371,
        ErrorStatusDec36 = 372,
        GeometricCorrectionDec13 = 373,
        IRSetting = 374,
        ImageActive = 375,
        ImageAdvanced = 376,
        ImageControls = 377,
        ImageEnhancement = 378,
        ImageGeometry = 379,
        ImageMute = 380,
        InformationDec34 = 381,
        InformationTemperatureDec35 = 382,
        Informations = 383,
        InfraredIn = 384,
        InternalTemperature = 385,
        LaserDichroic = 386,
        LedLaserStatus = 387,
        LensMemory = 388,
        Manual3DColorMatching = 389,
        MemoryDec29 = 390,
        Menu = 391,
        MiscellaneousDec27 = 392,
        MulticolorGainDecGr1 = 393,
        OSDDec28 = 394,
        Operation = 395,
        OperationSettingsDec47 = 396,
        PCRGBDec24 = 397,
        PIPDec14 = 398,
        PiP = 399,
        PicInPic = 400,
        PicMuteDec48 = 401,
        Picture = 402,
        PictureImageSetting = 403,
        PictureRec709Dec3 = 404,
        PosSize = 405,
        PowerControlDec39 = 406,
        PowerSchedule = 407,
        PowerSetup = 408,
        ProjectorLightSource = 409,
        QuickKey = 410,
        RemoteControlDec33 = 411,
        ScreenDec8 = 412,
        Setting = 413,
        ShutterDec20 = 414,
        SignalInformation = 415,
        Stereoscopic3dDec15 = 416,
        SystemClock = 417,
        SystemInfo = 418,
        System_Config_Commands = 419,
        TestPattern2Dec26 = 420,
        ThreeDOptions = 421,
        Warping = 422,
        WhiteBalanceDec40 = 423,
        Advanced = 424,
        ApplicationCommand = 425,
        Blade = 426,
        Blank = 427,
        ColorCoefficients = 428,
        ColorPreset = 429,
        ColorSamplingCoefficients = 430,
        ColorTemperature = 431,
        Cyclic = 432,
        Debug = 433,
        Device = 434,
        Dithering = 435,
        Factory = 436,
        Feature = 437,
        GeometryConfig = 438,
        Illumination = 439,
        ProjectorStatus = 440,
        Screen = 441,
        Sensor = 442,
        SetupInformation = 443,
        Signal = 444,
        Undefined = 445,
        Variables = 446,
        Video = 447,
        VideoBoard = 448,
        Wobulator = 449,
        Built_In = 450,
        ColorMatchingMCGD = 451,
        ColorMatchingTCGD1 = 452,
        ColorMatchingTCGD2 = 453,
        ColorMaxSettings = 454,
        Constrasts = 455,
        DateandTime = 456,
        EBControl_1 = 457,
        EBControl_2 = 458,
        EPControl_1 = 459,
        Enhancement = 460,
        Ethernet = 461,
        FilterLaser = 462,
        HotKeyFunction = 463,
        IRReceiver = 464,
        ImageControlCorrection = 465,
        ImageSizePos = 466,
        Information2 = 467,
        Information3 = 468,
        Information4 = 469,
        Keystone = 470,
        Lamp_In_Out = 471,
        LaserSetup = 472,
        Macro = 473,
        McgdControl = 474,
        MiscSetup = 475,
        NoCategory = 476,
        Performance = 477,
        PictureMuteSettings = 478,
        PictureProperties = 479,
        PipMode = 480,
        ScheduleClock = 481,
        SchedulePower = 482,
        StatusInput = 483,
        Stereoscopic3D = 484,
        SystemConfig2 = 485,
        TcgdControl_0 = 486,
        TcgdControl_1 = 487,
        TestPatternSettings = 488,
        Triggers = 489,
        VGASettings = 490,
        WarpData = 491,
        WarpSetting = 492,
        _3DSettings = 493,
        HomeTabView = None,
        EdgeAndBlend = EdgeBlend,
        Warp2Mode = 494,
        AdvColorManagement = 495,
        ImageMasking = 496,
        TCGDNormal = 497,
        TCGDCustom = 498,
        SensorsExtended = 499,
        EringSet = 500,
        ImageTuning = 501,
        NetworkCommands = 502,
        WhitePoints = 503,
        InstallationSettings = 504,
        Unknown = 505,
        OverScanMask = 506,
        Monitors = 507,
        ColorSettings = 508,
        MemoryPreset = 509,
        ImageInImage = 510,
        WarpControl = 511,
        SharpnessNoiseReduction = 512,
        ScheduleSetup = 513,
        LightSource = 514,
        LANSetup = 515,
        Connectivity = 516,
        ColorSettingsMaxBrightness = 517,
        BrighterSlot2 = 518,
        Unspecified = 519,
        TemperaturInformation = 520,
        SizeAndPos = 521,
        SetupMain = 522,
        RealTimeClockSetup = 523,
        PowerOn = 524,
        MCNR = 525,
        LampSetup = 526,
        ImagePositionAdjust = 527,
        IRControl = 528,
        HardwareInformation = 529,
        Generic = 530,
        DigitalPanScan = 531,
        ColorSettingsMaxBrightnessTCGD2 = 532,
        ColorSettingsMaxBrightnessTCGD1 = 533,
        ColorSettingsMaxBrightnessMCGD = 534,
        ColorSettingsManualColorMatching = 535,
        ColorSettingsLiftsAndGains = 536,
        ColorGamut = 537,
        CineBlack = 538,
        Gamut3D2D = 539,
        Gamut3DDMD = 540,
        GeometryConfigurationToDRGB = 541,
        MiscSettings = 542,
        Miscellaneous = 543,
        ALIGNMENT_PATTERN = 544,
        AUXILIARY_CHANNELS = 545,
        BLANKING = 546,
        CEC = 547,
        COLOR_CALIBRATION = 548,
        COLOR_MAX_CONFIGURATION = 549,
        COLOR_SETTINGS = 550,
        COLOR_SPACE_COEFFICEINTS = 551,
        DeviceDiscovery = 552,
        EDGE_BLEND_GENERATION = 553,
        Enable3D = 554,
        GEOMETRY_CONFIGURATION = 555,
        IMAGE = 556,
        INFORMATION = 557,
        INPUT_SETTINGS = 558,
        InfraRed = 559,
        LAN = 560,
        LASER_SETTINGS = 561,
        LENS_CONTROL = 562,
        MANUAL_COLOR_MATCHING = 563,
        MANUAL_COLOR_MATCHING_LIMITED = 564,
        Misc = 565,
        NONE = 566,
        POWER = 567,
        SETUP = 568,
        Sources = 569,
        TEST_PATTERNS_ALL = 570,
        THREE_D_SETTINGS = 571,
        TONE_MAPPING = 572,
        VIDEO_INFORMATION = 573,
        Version = 574,
        Versions = 575,
        VideoControlBoard = 576,
        /// <summary>
        /// Warp2D aliases Warp (13), while Warping (422), WARP (653) and ImageWarp (861) stay
        /// distinct.
        /// </summary>
        Warp2D = Warp,
        Automation = 577,
        ColorSpaceTemp = 578,
        ComputeSetting = 579,
        Control = 580,
        ES1 = 581,
        ES2 = 582,
        ES3 = 583,
        GeometricCorrection = 584,
        ImageProcess = 585,
        ImageQuality = 586,
        ImageSizingFraming = 587,
        ImageSync = 588,
        Ir = 589,
        LaserAdd = 590,
        LensControls = 591,
        MCGDTable = 592,
        NetIpSettings = 593,
        NetworkConfig = 594,
        Noise = 595,
        OnScreenInformation = 596,
        OsdBlanking = 597,
        OsdMenu = 598,
        OsdSetup = 599,
        PictureAndColor = 600,
        PictureAndColorAdvanced = 601,
        PictureAndColorColorBalance = 602,
        PictureAndColorMcgdValues = 603,
        PictureAndColorPicture = 604,
        PictureAndColorTCGD2PValues = 605,
        PictureAndColorTcgdValues = 606,
        PipAndEdge = 607,
        PipPbp = 608,
        Projector = 609,
        ProjectorEventSetting = 610,
        ProjectorMainSetting = 611,
        RealTimeClock = 612,
        SensorTemperature = 613,
        TCGD1Table = 614,
        TCGD2Table = 615,
        Threed = 616,
        VGAOption = 617,
        InputSettings = 618,
        DataInfo = 619,
        GammaSettings = 620,
        TestTimer = 621,
        Blending = 622,
        APERTURE = 623,
        AdvancedReadable = 624,
        AdvancedReadableWritable = 625,
        Application = 626,
        COLOR_COEFF = 627,
        COLOR_MATRIX = 628,
        ColorMaxConfig = 629,
        DEBUG = 630,
        DIAGNOSTICS = 631,
        EDGE_BLEND_CONFIG = 632,
        FRAME_RATE = 633,
        GEO_CONFIG = 634,
        GeneralSampling = 635,
        HOME = 636,
        INPUT = 637,
        LANGUAGE = 638,
        LASER = 639,
        LENS = 640,
        LaserColor = 641,
        MOTORIZED_ZOOM = 642,
        MergeWindow = 643,
        ModuleData = 644,
        Readable = 645,
        ReadableWritable = 646,
        SIZE_POSITION = 647,
        SYSTEM_CONFIG = 648,
        Stereo = 649,
        TEST = 650,
        TRIPLE_D = 651,
        Test = 652,
        WARP = 653,
        Edgeblending = EdgeBlend,
        CMS = 654,
        CONFIG = 655,
        ColorMgt = 656,
        Constant = 657,
        DDE_ColorMgt = 658,
        ERRORINFO = 659,
        FromFactoryMenu = 660,
        HDMI = 661,
        InformationError = 662,
        InformationSET = 663,
        InformationThermal = 664,
        InfraredRemote = 665,
        Invalid = 666,
        LiftGain = 667,
        LightManagement = 668,
        MCM = 669,
        OSCReso_H_POS = 670,
        OSDSetup = 671,
        PCM = 672,
        PositionOffset = 673,
        ProjectorInformation = 674,
        RGB2_VGA = 675,
        Remote_IR = 676,
        Scaling = 677,
        TCGD0D1_P4 = 678,
        TCGD2D3_P5 = 679,
        TP3D = 680,
        TPBlanking = 681,
        TPEdgeBlend = 682,
        TPImage = 683,
        TPPIP = 684,
        TPSizePos = 685,
        Timezone = 686,
        Utilities = 687,
        ZoomWindow = 688,
        ColorCoeff = 689,
        ColorMaximizer = 690,
        ColorTarget = 691,
        Command = 692,
        Communication = 693,
        Ddg = 694,
        FactoryProtect = 695,
        FilterMaintenance = 696,
        Firmware = 697,
        ImbCalibration = 698,
        Install = 699,
        LaserControl = 700,
        OSDMenuPosition = 701,
        Projection3D = 702,
        ThreeDConfig = 703,
        User1 = 704,
        User2 = 705,
        WarpEngine = 706,
        AirPressure = 707,
        AvMute = 708,
        BlankingM2 = 709,
        Color3DColorTempRGB = 710,
        ColorBalance = 711,
        ColorTuneup = 712,
        Custom = 713,
        CustomAdjustmentHue = 714,
        CustomAdjustmentHue2 = 715,
        CustomAdjustmentR = 716,
        DisplaySettings = 717,
        EdgeBlending3D = 718,
        ErrorCodeHistory = 719,
        FunctionKeys = 720,
        GainBias = 721,
        GraphicsSettings = 722,
        HsgMaptune = 723,
        ImageSettings4KHD = 724,
        ImageSettings4KHDTcgdMcgd = 725,
        InputProcessing = 726,
        InputSources = 727,
        InternalClock = 728,
        LaserDiagnostics = 729,
        LiftsGains = 730,
        LightModulator = 731,
        LightSetting = 732,
        Management = 733,
        Masking = 734,
        Matching = 735,
        McgdCtrl = 736,
        MeasuredData = 737,
        MuteSettings = 738,
        OnOffControl = 739,
        OtherSettings = 740,
        OutputSettings = 741,
        PictureSettings = 742,
        Positioning = 743,
        PowerStatus = 744,
        Processing = 745,
        ScreenFit = 746,
        ScreenOSD = 747,
        StateInfo = 748,
        TcgdCtrl1 = 749,
        TcgdCtrl2 = 750,
        ThreeDControl = 751,
        Throw = 752,
        UserDefinedKeys = 753,
        VideoSetting = 754,
        WarpProc = 755,
        WhiteBalance = 756,
        Backup = 757,
        COLOR_MATCH = 758,
        COLOR_MATCH_CAL = 759,
        COLOR_SPACE_COEFF = 760,
        Config = 761,
        D3D = 762,
        MENU = 763,
        Model = 764,
        NewFunctions = 765,
        ReadAll = 766,
        SLIDESHOW = 767,
        TrueCCT = 768,
        UTILITY = 769,
        Version8K = 770,
        CatBlanking = 771,
        CatClockAdjust = 772,
        CatColor = 773,
        CatColorMax = 774,
        CatDigital = 775,
        CatEB = 776,
        CatErrorInformation = 777,
        CatGeometry = 778,
        CatIR = 779,
        CatIR3DFormatSettings = 780,
        CatISF = 781,
        CatISFMemory = 782,
        CatImage = 783,
        CatInformation = 784,
        CatInput = 785,
        CatLaser = 786,
        CatLens = 787,
        CatLiftsAndGains = 788,
        CatMCGD = 789,
        CatMCM = 790,
        CatNetwork = 791,
        CatOSDSettings = 792,
        CatPIP = 793,
        CatPower = 794,
        CatSystemInformation = 795,
        CatTCGD1 = 796,
        CatTCGD2 = 797,
        CatThermalInformation = 798,
        CatVGA = 799,
        CatVideoSettings = 800,
        CatWarp = 801,
        ClockInfo = 802,
        DateAndTime = 803,
        Detail = 804,
        DisplayMaker = 805,
        ExclZone = 806,
        FactoryOptions = 807,
        IMAGE_ADJUSTMENT = 808,
        InfraredSettings = 809,
        LAMPS = 810,
        LampCommon = 811,
        LightPath = 812,
        MCGD_LIUST = 813,
        PICMODE_RGAIN_100 = 814,
        PIP_PIP = 815,
        PicMode = 816,
        PictureAppearance = 817,
        PictureSize = 818,
        ProjectorExZone = 819,
        Scheduling = 820,
        SensorInformation = 821,
        TCGD_X1_CHART = 822,
        TCGD_X1_SEL = 823,
        TriColorGamutData1 = 824,
        TriColorGamutData2 = 825,
        View3D = 826,
        Commands = 827,
        DeviceSetup = 828,
        DisplayCorrection = 829,
        Panel = 830,
        Registration = 831,
        SizeRatio = 832,
        AdvancedColorMatching = 833,
        AdvancedScaling = 834,
        Advanced_CMS = 835,
        CAT_3D = 836,
        CAT_DDC = 837,
        CAT_FILTERS = 838,
        CAT_HOTKEY = 839,
        CAT_MEMORY_PRESET = 840,
        CAT_PICMUTE = 841,
        CAT_SIZEPOSITION = 842,
        CMS1 = 843,
        CMS2 = 844,
        CMS3 = 845,
        ColorAdvanced = 846,
        ColorConsistency = 847,
        ColorImage = 848,
        ColorLiftGain = 849,
        ColorMCGD = 850,
        ColorTCGD1 = 851,
        ColorTCGD2 = 852,
        Colour_Management_System = 853,
        EB = 854,
        EdgeBlend_Blanking = 855,
        ErrorInformationParameter = 856,
        INFRARED = 857,
        ImageBlanking = 858,
        ImagePicture = 859,
        ImageSharpness = 860,
        ImageWarp = 861,
        LaserAdjustment = 862,
        LightEngine = 863,
        MCGDColorMatching = 864,
        Mute = 865,
        Null = 866,
        PCInput = 867,
        PhysicalSetup = 868,
        PictureAdjustment = 869,
        ProjectorConfigurationParameter = 870,
        RemoteControlFunction = 871,
        ScheduleAdjust = 872,
        ScheduleTask = 873,
        ScreenOptions = 874,
        ScreenSizeAdjust = 875,
        SetClock = 876,
        SetupEDID = 877,
        SetupOSD = 878,
        SetupPicMute = 879,
        SetupPreset = 880,
        SetupUser1 = 881,
        SetupUser2 = 882,
        SystemConfigurationstatus = 883,
        SystemSetupAdvanced = 884,
        TCGDColorMatchingOne = 885,
        TCGDColorMatchingTwo = 886,
        Temperatures = 887,
        ThreedBlanking = 888,
        WideColorGamut = 889,
        /// <summary>
        /// ColorMaxAdvanced aliases 5 even though it is declared among values above 800; a member's
        /// position in the list says nothing about its number.
        /// </summary>
        ColorMaxAdvanced = ColorMax,
        _3DTab = Settings3D,
        ColorHSG = 890,
        ColorMax2D = 891,
        ColorMax3D = 892,
        ColorMaxMode = 893,
        ColorsRendering = 894,
        CoolingFan = 895,
        CustomMask = 896,
        DCIWhite = 897,
        Dual3D = 898,
        EdgeMatching = 899,
        Engine = 900,
        ErrorState = 901,
        Expandable = 902,
        HVPosition = 903,
        Image2 = 904,
        Image3 = 905,
        ImageTransform = 906,
        InformationErrorStatus = 907,
        InformationLaser = 908,
        InformationPwrDMDTemp = 909,
        InfraredData = 910,
        LaserPower = 911,
        LensLock = 912,
        LightsourceSetting = 913,
        Main = 914,
        ManualColor = 915,
        MaskSetup = 916,
        NetworkControl = 917,
        Parameters = 918,
        PictureQualityA = 919,
        Polling = 920,
        QualityPI = 921,
        ScreenMask = 922,
        Setting3D = 923,
        SetupOrientation = 924,
        Thermostat = 925,
        UHP_Mask = 926,
        ManColorMatching = ManualColorMatching,
        /// <summary>
        /// This member has the same name as the Format3D enum type. Inside CommandCategory the
        /// simple name means this member; elsewhere code writes CommandCategory.Format3D to reach
        /// it, and its value is 15.
        /// </summary>
        Format3D = Settings3D,
        /// <summary>
        /// ChipFilter aliases 18 along with ImageFilterControl. VFilterSetup (118), VideoFilter
        /// (350) and DynamicVideoFilters (1224) are separate values.
        /// </summary>
        ChipFilter = VideoFilters,
        Adjust = 927,
        AllTasks = 928,
        ArcCategory = 929,
        Cinema = 930,
        ColorCategory = 931,
        ColorGainLift = 932,
        ColorMatch = 933,
        ColorProCGATMenu = 934,
        ColorProLiftsGains = 935,
        ColorProMCGDAdjust = 936,
        ColorProTCGD1Adjust = 937,
        ColorProTCGD2Adjust = 938,
        ColorProWBAdjust = 939,
        DisplayMode = 940,
        FreezeCategory = 941,
        Function = 942,
        Geometric = 943,
        GeometricCategory = 944,
        GeometryTilt = 945,
        ImagePropertyColor = 946,
        InformationOperationInfo = 947,
        InformationSystemInfo = 948,
        InformationThermalInfo = 949,
        InputVGA = 950,
        Internal = 951,
        LensMemoryFocus = 952,
        MenuThreeDee = 953,
        OSDMenu = 954,
        Option = 955,
        OutputSetup = 956,
        PIPOnOff = 957,
        Patch = 958,
        Picture3D = 959,
        PictureCategory = 960,
        PictureMutingCategory = 961,
        PowerClockAdjust = 962,
        PowerSetting = 963,
        QuickCommands = 964,
        RTC = 965,
        Range = 966,
        SensorIndication = 967,
        SetupCustomizedWarping = 968,
        TCGDR1 = 969,
        TCGDR2 = 970,
        TemperatureIndication = 971,
        WOL = 972,
        WarpCategory = 973,
        advanced = 974,
        image = 975,
        lensSettings = 976,
        setup = 977,
        sources = 978,
        ADVANCED_COLOR_CONTROL = 979,
        ADVANCED_IMAGE_SHAPING = 980,
        AccessPanelLock = 981,
        Action = 982,
        Advanced_EDID = 983,
        AlarmAltitude = 984,
        AlarmTemperature = 985,
        AtemSetup = 986,
        BPLMessage = 987,
        BUS = 988,
        BlackLevel = 989,
        COMMUNICATION = 990,
        CUSTOM_COLOR_GAMUT = 991,
        Calibrate = 992,
        Calibration = 993,
        Cameras = 994,
        Category1 = 995,
        Category2 = 996,
        Category20 = 997,
        Category22 = 998,
        Category23 = 999,
        Category26 = 1000,
        Category27 = 1001,
        Category28 = 1002,
        Category29 = 1003,
        Category3 = 1004,
        Category33 = 1005,
        Category34 = 1006,
        Category35 = 1007,
        Category36 = 1008,
        Category38 = 1009,
        Category39 = 1010,
        Category4 = 1011,
        Category40 = 1012,
        Category41 = 1013,
        Category42 = 1014,
        Category43 = 1015,
        Category45 = 1016,
        Category47 = 1017,
        Category5 = 1018,
        Category6 = 1019,
        Category7 = 1020,
        Category8 = 1021,
        ColorAdjustment = 1022,
        ColorCalAdobeRGB = 1023,
        ColorCalBT2020 = 1024,
        ColorCalBT709 = 1025,
        ColorCorrection = 1026,
        ColorEffect = 1027,
        ColorHSGain = 1028,
        ColorMCGDrx = 1029,
        ColorMCGainDim = 1030,
        ColorManager5Adjust = 1031,
        ColorMatrix = 1032,
        ColorMethod = 1033,
        ColorMode = 1034,
        ColorSpaceAndMode = 1035,
        ColorTCGainDim1 = 1036,
        ColorTCGainDim2 = 1037,
        ColorTcgdRx = 1038,
        ColorTcgdRy = 1039,
        Color_Advanced = 1040,
        Color_RGB_Setting = 1041,
        Colorbalance3 = 1042,
        Colorimetry = 1043,
        CommandMode2 = 1044,
        Customize = 1045,
        Date_Time = 1046,
        Defaults = 1047,
        DeviceIdentification = 1048,
        Diag = 1049,
        DiagnosticsExtras = 1050,
        DialogueBox = 1051,
        DirectRenderingLayout = 1052,
        EDID = 1053,
        EDIDMode = 1054,
        EasyColorAdjustment = 1055,
        EdidHdr = 1056,
        EnergySavings = 1057,
        Error_Status = 1058,
        Euro_1 = 1059,
        Event = 1060,
        Explorer = 1061,
        FLASH = 1062,
        FactoryService = 1063,
        FavoriteEventScheduling = 1064,
        FavoriteHwWorkingTime = 1065,
        FavoriteIRSetting = 1066,
        FavoriteInput1Regular = 1067,
        FavoriteInput2Regular = 1068,
        FavoriteInput3AutoPowerOn = 1069,
        FavoriteMisc = 1070,
        FavoriteNet = 1071,
        FavoriteOSD = 1072,
        GENERAL_CONTROL = 1073,
        Gamut = 1074,
        GeometrySetting = 1075,
        GroupBlanking = 1076,
        GroupClockAdjust = 1077,
        GroupColor = 1078,
        GroupDiagnostics = 1079,
        GroupEdid = 1080,
        GroupErrorInformation = 1081,
        GroupGeometry = 1082,
        GroupHome = 1083,
        GroupHotkey = 1084,
        GroupIR = 1085,
        GroupImage = 1086,
        GroupInformation = 1087,
        GroupInput = 1088,
        GroupLens = 1089,
        GroupManualColorMatch = 1090,
        GroupMemoryPresets = 1091,
        GroupNetwork = 1092,
        GroupOSD = 1093,
        GroupPower = 1094,
        GroupSetup = 1095,
        GroupSysteminformation = 1096,
        GroupThermalInformation = 1097,
        HDMIEDID = 1098,
        HotKey = 1099,
        Hotkeys = 1100,
        Household = 1101,
        IMAGE_BLANKING = 1102,
        IMAGE_CONTROL = 1103,
        INPUT_CONTROL = 1104,
        IRSetup = 1105,
        IR_Setting = 1106,
        ImageAlignment = 1107,
        ImageCorrect = 1108,
        ImageCorrect2 = 1109,
        Image_Area_Adjust = 1110,
        InformationGet = 1111,
        InfraredCode = 1112,
        InputSignalCapture = 1113,
        InputSourceSelection = 1114,
        Installation_Option = 1115,
        Jpeg = 1116,
        KeyStone = 1117,
        KeystoneBacklight = 1118,
        LANRemoteControl = 1119,
        LampControls = 1120,
        LampHour = 1121,
        LampSaveMode = 1122,
        LanSetting = 1123,
        LanSetup = 1124,
        LaserSetting = 1125,
        LensAdjustments = 1126,
        Logo = 1127,
        MANUAL_COLOR_MATCH = 1128,
        MANUAL_COLOR_MATCH_DATA = 1129,
        MISCELLANEOUS = 1130,
        Macros = 1131,
        MaintenanceMode = 1132,
        ManColorMatch = 1133,
        Master_CGD = 1134,
        McgdColor = 1135,
        McgdLens = 1136,
        MemPreset = 1137,
        MemPresetSetting = 1138,
        MemPresets = 1139,
        MemoryPresets = 1140,
        MenuPosition = 1141,
        MultiFunctions = 1142,
        NETWORK = 1143,
        NTSC = 1144,
        NWSetup = 1145,
        Network1 = 1146,
        NetworkSetting = 1147,
        NetworkSettingStatus = 1148,
        NotSupported = 1149,
        OPTIONS = 1150,
        Other = 1151,
        PJ_INFORMATION = 1152,
        PJ_LASER_POWER = 1153,
        PJ_PARAMS_1 = 1154,
        PJ_PARAMS_2 = 1155,
        PJ_PARAMS_3 = 1156,
        PROJECTOR_3D = 1157,
        PROJECTOR_INFORMATION = 1158,
        PROJECTOR_OSD = 1159,
        PROTECTION = 1160,
        Page = 1161,
        PictureAdjustments = 1162,
        Picture_AspectRatio = 1163,
        Picture_ColorAdjustment = 1164,
        Picture_ColorAdjustment_CMS = 1165,
        Picture_ColorAdjustment_ColorMax = 1166,
        Picture_ColorAdjustment_MCGD = 1167,
        Picture_ColorAdjustment_TruColor_Normal_Color = 1168,
        Picture_ColorAdjustment_TruColor_VBright_Color = 1169,
        Picture_WhiteBalance = 1170,
        PowerControls = 1171,
        PowerManagement = 1172,
        Preview = 1173,
        Projector3D = 1174,
        ProjectorInfo = 1175,
        ProjectorMessage = 1176,
        Query = 1177,
        RGBColorAdjust = 1178,
        RTCClock = 1179,
        Remote = 1180,
        RemoteButton = 1181,
        RouterBoard = 1182,
        SYS_HW_VERSION = 1183,
        ScalerMask = 1184,
        Serial = 1185,
        SettingInfo = 1186,
        SetupFunctions = 1187,
        ShutterBlankingUniformity = 1188,
        State = 1189,
        Status1 = 1190,
        Status3 = 1191,
        StatusInformation = 1192,
        StatusOSDSetting = 1193,
        SystemStatus = 1194,
        TCGD_1 = 1195,
        TCGD_2 = 1196,
        TaskGroupColorMax = 1197,
        TaskGroupColorMaxMCGD = 1198,
        TaskGroupColorMaxTCGD1 = 1199,
        TaskGroupColorMaxTCGD2 = 1200,
        TaskGroupLiftsAndGains = 1201,
        Tcgd1Color = 1202,
        Tcgd2Color = 1203,
        Tcgd_Def = 1204,
        Tcgd_Off = 1205,
        TimeScheduleSet = 1206,
        Timer = 1207,
        TypesIdentifiers = 1208,
        USB = 1209,
        User = 1210,
        User_Interface = 1211,
        VOLTAGE = 1212,
        VideoAdjust = 1213,
        VideoInput = 1214,
        VideoProcessing = 1215,
        VideoTimings = 1216,
        Video_Format = 1217,
        VirtualRemote = 1218,
        WW_INITIALISE_DMD_PARK = 1219,
        WW_NOT_USED = 1220,
        Adjustment = 1221,
        Basic = 1222,
        CMU = 1223,
        DynamicVideoFilters = 1224,
        Filtering = 1225,
        GetInfo = 1226,
        Laser_Max = 1227,
        NotImplemented = 1228,
        Parameter = 1229,
        Parameter3D = 1230,
        PictureAdvanced = 1231,
        ProLaser = 1232,
        SavePresets = 1233,
        Settings1 = 1234,
        Settings2 = 1235,
        Utility = 1236,
        VGASetting = 1237,
        Call = 1238,
        CurrentConfiguration = 1239,
        DataAdjust = 1240,
        Driver = 1241,
        EdgeBlendMode = 1242,
        Filter = 1243,
        HDMIConfig = 1244,
        ImageBlock = 1245,
        ManualColorMatchingMcgdConfig = 1246,
        ManualColorMatchingTcgd1Config = 1247,
        ManualColorMatchingTcgd2Config = 1248,
        NetworkConfiguration = 1249,
        Optical = 1250,
        OverScanAndAspectRatio = 1251,
        PictureAll = 1252,
        PictureExt = 1253,
        PictureImg = 1254,
        SystemSetup = 1255,
        TCPIP = 1256,
        VGAConfig = 1257,
        VGA_01_VOIP = 1258,
        VGA_02_VOWON = 1259,
        WarpDataAll = 1260,
        WarpMode = 1261,
        Emp = 1262,
        AnnualClock = 1263,
        AspectOverscan = 1264,
        ColorMgmt = 1265,
        DPIP = 1266,
        EBGrouping = 1267,
        HardwareStatus = 1268,
        IRRS232 = 1269,
        ImageSetting1 = 1270,
        ImageSetting2 = 1271,
        KeyGlobal = 1272,
        LaserConfig = 1273,
        McgdData = 1274,
        NetSetting = 1275,
        PowerMgmt = 1276,
        ProjSetting = 1277,
        ProjStatus = 1278,
        SETTING_CONFIGURATION = 1279,
        SourceInfo = 1280,
        SystemSetting = 1281,
        TCGDCL = 1282,
        Tcgd1Data = 1283,
        Tcgd2Data = 1284,
        ThermalStatus = 1285,
        Trouble = 1286,
        VGADataPhase = 1287,
        _3DSetting = 1288,
        AutoColor = 1289,
        BlankingEB = 1290,
        TCGD_WideGamut_Phosphor = 1291,
        TCGD_Lamp_Phosphor = 1292,
        /// <summary>
        /// Unlike None and NONE, temperature differs from Temperature only in letter case and is an
        /// alias of it. A case-insensitive parse of "temperature" therefore gives 115 whichever
        /// member it matches, while Temperatures (887) stays separate.
        /// </summary>
        temperature = Temperature,
        MCGDF_Phosphor = 1293,
        ColorCal = 1294,
        LensMasking = 1295,
        Report = 1296,
        LaserKWU = 1297,
        WindowPosition = 1298,
        VGATrack = 1299,
        VGAPosition = 1300,
        StatisticsInformation = 1301,
        StateInformation = 1302,
        Sizing = 1303,
        ScheduleSetting = 1304,
        PowerOptions = 1305,
        PictureMode = 1306,
        ErrorCode = 1307,
        Colors = 1308,
        ColorHSGW = 1309,
        Chiometer = 1310,
        Attribute = 1311,
        AdvanceImage = 1312,
        Format = 1313,
        /// <summary>
        /// This is the last explicit number. A member added after it without an initializer would
        /// take 1315, one more than the member before it, because C# numbers an uninitialized
        /// member from its predecessor.
        /// </summary>
        PaintProTaskPane = 1314,
    }

    /// <summary>
    /// Up, Down, Left and Right take 0 to 3. LensAction repeats these four names with the same
    /// numbers and adds Centre (4) and Stop (5), so a Direction cast to LensAction keeps its
    /// meaning.
    /// </summary>
    public enum Direction
    {
        Up,
        Down,
        Left,
        Right
    }

    /// <summary>
    /// Off to BlackLevel take 0 to 3 implicitly, and OneBank and SixBank continue at 4 and 5, so
    /// the explicit values create no gap or alias.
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
    /// Near is 0 and the default; Far is 1.
    /// </summary>
    public enum FocusDistance
    {
        Near,
        Far
    }

    //4k EV
    public enum InputEV4K
    {
        /// <summary>
        /// DisplayPort is 0 here, while InputEV starts with HDMI1 at 0 and puts DisplayPort at 5.
        /// HDMI3 and HDMI4 are appended at 5 and 6, so the first five values match InputHL4K.
        /// </summary>
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI,
        [ParamAttr(Label = "HDMI 3")]
        HDMI3,
        [ParamAttr(Label = "HDMI 4")]
        HDMI4
    }

    /// <summary>
    /// Values run 0 to 7. InputHL lists the same names without DVI, so from DVI onward the numbers
    /// shift: DisplayPort is 5 here but 4 in InputHL, and ThreeGSDI is 7 here but 6 there.
    /// </summary>
    public enum InputEV
    {
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "VGA")]
        VGA,
        [ParamAttr(Label = "Component")]
        Component,
        [ParamAttr(Label = "DVI")]
        DVI,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI
    }

    /// <summary>
    /// No labels; values run 0 to 6 in order. Because DVI is absent, an InputEV value cast here
    /// changes name for anything from DVI on; for example, InputEV.DVI (4) becomes
    /// InputHL.DisplayPort.
    /// </summary>
    public enum InputHL
    {
        HDMI1,
        HDMI2,
        VGA,
        Component,
        DisplayPort,
        HDBaseT,
        ThreeGSDI
    }

    /// <summary>
    /// Same names and values 0 to 4 as the first five members of InputEV4K, so casting between them
    /// gives the same member for those values.
    /// </summary>
    public enum InputHL4K
    {
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI
    }

    /// <summary>
    /// Unlabeled values 0 to 5, with two numbered DisplayPort members instead of the single one in
    /// the EV and HL enums.
    /// </summary>
    public enum InputMV
    {
        HDMI1,
        HDMI2,
        DisplayPort1,
        DisplayPort2,
        HDBaseT,
        ThreeGSDI
    }

    /// <summary>
    /// Matches InputMLS for 0 to 3, 6 and 7, leaves 4, 5 and 8 to 10 unnamed, and puts
    /// DisplayPort8K at 11.
    /// </summary>
    public enum InputInsight8K
    {
        [ParamAttr(Label = "HDMI A")]
        HDMIA,
        [ParamAttr(Label = "HDMI B")]
        HDMIB,
        [ParamAttr(Label = "DisplayPort A")]
        DisplayPortA,
        [ParamAttr(Label = "DisplayPort B")]
        DisplayPortB,
        [ParamAttr(Label = "DisplayPort DualPipe LR")]
        DisplayPortDualPipeLR = 6,
        [ParamAttr(Label = "DisplayPort DualPipe EW")]
        DisplayPortDualPipeEW = 7,
        [ParamAttr(Label = "DisplayPort 8K")]
        DisplayPort8K = 11
    }

    /// <summary>
    /// Auto is 0 and the default; SDI, DisplayPort and HDMI follow at 1 to 3.
    /// </summary>
    public enum Input8k
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "SDI")]
        SDI,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDMI")]
        HDMI
    }

    /// <summary>
    /// K4 is set to 2, the same number as InputFormat.K4, so casting an InputFormat value here
    /// keeps Auto and K4. InputFormat.K8 (1) and HD (3) become unnamed values.
    /// </summary>
    public enum InputFormat_HDMI
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "4K")]
        K4 = 2
    }

    //titan
    public enum InputTitan
    {
        /// <summary>
        /// HDMI1 to ThreeGSDI take 0 to 6 and carry labels. The unlabeled members from Bnc1 (7) to
        /// MH1 (18) include short names, such as DP (12), HDBT (13), Hdmi (14) and SDI (16), that
        /// are distinct values from DisplayPort, HDBaseT, HDMI1 and ThreeGSDI.
        /// </summary>
        [ParamAttr(Label = "HDMI 1")]
        HDMI1,
        [ParamAttr(Label = "HDMI 2")]
        HDMI2,
        [ParamAttr(Label = "HDMI 3")]
        HDMI3,
        [ParamAttr(Label = "HDMI 4")]
        HDMI4,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort,
        [ParamAttr(Label = "HDBase T")]
        HDBaseT,
        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI,
        Bnc1 = 7,
        Bnc2 = 8,
        DVIA = 9,
        Analog = 10,
        DP_1 = 11,
        DP = 12,
        HDBT = 13,
        Hdmi = 14,
        MP = 15,
        SDI = 16,
        VGA = 17,
        MH1 = 18,
    }

    /// <summary>
    /// Off is 0 and the default; User1 and User2 are 1 and 2. CommandCategory also has a member
    /// named CustomMask (896), which has nothing to do with these values.
    /// </summary>
    public enum CustomMask
    {
        Off,
        User1,
        User2
    }

    /// <summary>
    /// Uses the same HDR labels as Gamma3 but at different numbers: HDRPQ400 is 2 here and 8 in
    /// Gamma3, because Off and Auto hold 0 and 1.
    /// </summary>
    public enum Hdr
    {
        [ParamAttr(Label = "Off")]
        Off,
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "HDR-PQ400")]
        HDRPQ400,
        [ParamAttr(Label = "HDR-PQ500")]
        HDRPQ500,
        [ParamAttr(Label = "HDR-PQ1000")]
        HDRPQ1000,
        [ParamAttr(Label = "HDR-HLG")]
        HDRHLG
    }

    /// <summary>
    /// Off to BC6 are numbered 0 to 6, matching the digit in each name. Auto (7) has no label.
    /// </summary>
    public enum BrightnessCorrection
    {
        [ParamAttr(Label = "Off")]
        Off = 0,
        [ParamAttr(Label = "BC1")]
        BC1 = 1,
        [ParamAttr(Label = "BC2")]
        BC2 = 2,
        [ParamAttr(Label = "BC3")]
        BC3 = 3,
        [ParamAttr(Label = "BC4")]
        BC4 = 4,
        [ParamAttr(Label = "BC5")]
        BC5 = 5,
        [ParamAttr(Label = "BC6")]
        BC6 = 6,
        Auto = 7,
    }

    /// <summary>
    /// All four members carry labels, including Auto (3); Table is 0 and the default.
    /// </summary>
    public enum CoolingCondition
    {
        [ParamAttr(Label = "Table")]
        Table = 0,
        [ParamAttr(Label = "Ceiling")]
        Ceiling = 1,
        [ParamAttr(Label = "Free tilt")]
        Freetilt = 2,
        [ParamAttr(Label = "Auto")]
        Auto = 3

    }

    /// <summary>
    /// Auto 0, Narrow 1, Full 2, all labeled; Auto is the default.
    /// </summary>
    public enum GammaHDRRange
    {
        [ParamAttr(Label = "Auto")]
        Auto = 0,
        [ParamAttr(Label = "Narrow")]
        Narrow = 1,
        [ParamAttr(Label = "Full")]
        Full = 2
    }

    /// <summary>
    /// All is 0, then Auto3, Auto2 and Auto1 take 1 to 3, so the digit falls as the value rises.
    /// The rest cover each lamp set: four three-lamp sets (4 to 7), six pairs (8 to 13) and four
    /// single lamps (14 to 17).
    /// </summary>
    public enum Lamp4Mode
    {
        All = 0,
        Auto3 = 1,
        Auto2 = 2,
        Auto1 = 3,
        Lamp123 = 4,
        Lamp124 = 5,
        Lamp134 = 6,
        Lamp234 = 7,
        Lamp12 = 8,
        Lamp13 = 9,
        Lamp14 = 10,
        Lamp23 = 11,
        Lamp24 = 12,
        Lamp34 = 13,
        Lamp1 = 14,
        Lamp2 = 15,
        Lamp3 = 16,
        Lamp4 = 17
    }

    /// <summary>
    /// Auto1 is 3 here as in Lamp4Mode, but Lamp1 is 1 here and 14 there. Only All and Auto1 keep
    /// their number across the two enums.
    /// </summary>
    public enum Lamp2Mode
    {
        All = 0,
        Lamp1 = 1,
        Lamp2 = 2,
        Auto1 = 3
    }

    /// <summary>
    /// The explicit numbers equal the ones C# would assign implicitly, but because they are written
    /// out, reordering these lines would not change any value, unlike the implicitly numbered
    /// enums.
    /// </summary>
    public enum LensAction
    {
        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3,
        Centre = 4,
        Stop = 5
    }

    /// <summary>
    /// NonUST is 0 and the default; UST is 1.
    /// </summary>
    public enum LensTypeEV
    {
        NonUST = 0,
        UST = 1
    }

    /// <summary>
    /// Only 0 to 5 carry throw-ratio labels; the members after them, up to 33, have no label.
    /// </summary>
    public enum LensType1
    {
        [ParamAttr(Label = "1.4~1.9:1")]
        M10_Ratio14To19 = 0,
        [ParamAttr(Label = "1.8~-2.6:1")]
        M20_Ratio18To26 = 1,
        [ParamAttr(Label = "2.5~-4.2:1")]
        M40_Ratio25To42 = 2,
        [ParamAttr(Label = "4.1~7.0:1")]
        M50_Ratio41_70 = 3,
        [ParamAttr(Label = "1.2~1.5:1")]
        DP_New1_Ratio12To15 = 4,
        [ParamAttr(Label = "6.9~10.4:1")]
        DP_New2_Ration69To104 = 5,
        /// <summary>
        /// Standard is 6 here but 16 in LensType2, where 6 and 7 are the labeled MF01 and MF02
        /// entries. Values match between the two enums only for 0 to 5.
        /// </summary>
        Standard = 6,
        TLD712 = 7,
        TLD715 = 8,
        TLD717 = 9,
        TLD720 = 10,
        TLD723 = 11,
        TLD730 = 12,
        LW = 13,
        Normal1 = 14,
        Std = 15,
        UW = 16,
        UWW = 17,
        WD1 = 18,
        WD2 = 19,
        LT_NONE = 20,
        P_15 = 21,
        P_25 = 22,
        P_42 = 23,
        P_69 = 24,
        Z_13 = 25,
        Z_20 = 26,
        LensType1 = 27,
        PRO_L4K2531HSWF = 28,
        PRO_L4K2531HSWFV2 = 29,
        PRO_L4K2531HTCS = 30,
        PRO_L4K2531HWMX = 31,
        PRO_L4K2531HZLT = 32,
        PRO_L4K2531HZLTV2 = 33,
    }
    /// <summary>
    /// Shares members 0 to 5, with the same names and labels, with LensType1. It adds labeled
    /// MF01_Ratio07 (6) and MF02_Ratio11 (7), then numbers the rest up to Zoom80 (27) without
    /// labels.
    /// </summary>
    public enum LensType2
    {
        [ParamAttr(Label = "1.4~1.9:1")]
        M10_Ratio14To19 = 0,
        [ParamAttr(Label = "1.8~-2.6:1")]
        M20_Ratio18To26 = 1,
        [ParamAttr(Label = "2.5~-4.2:1")]
        M40_Ratio25To42 = 2,
        [ParamAttr(Label = "4.1~7.0:1")]
        M50_Ratio41_70 = 3,
        [ParamAttr(Label = "1.2~1.5:1")]
        DP_New1_Ratio12To15 = 4,
        [ParamAttr(Label = "6.9~10.4:1")]
        DP_New2_Ration69To104 = 5,
        [ParamAttr(Label = "0.7:1")]
        MF01_Ratio07 = 6,
        [ParamAttr(Label = "1.1:1")]
        MF02_Ratio11 = 7,
        HCMO01 = 8,
        HCMO02 = 9,
        HCMO03 = 10,
        HCMO04 = 11,
        HCMT01 = 12,
        HCMT02 = 13,
        HJNO01 = 14,
        HJNO02 = 15,
        Standard = 16,
        Fixed = 17,
        Macro = 18,
        NS120 = 19,
        NS60 = 20,
        NS80 = 21,
        NSA60 = 22,
        Super_Macro = 23,
        Zoom60 = 24,
        Zoom60K_ST = 25,
        Zoom60k = 26,
        Zoom80 = 27,
    }

    /// <summary>
    /// Five T ranges at 0 to 4 and five EN ranges at 5 to 9 pair up by position, so adding 5 to a T
    /// value gives the EN member with the same range (T090_120 0 pairs with EN090_120 5). UnKnown
    /// is 10.
    /// </summary>
    public enum LensTypeMV
    {
        T090_120 = 0,
        T120_156 = 1,
        T150_200 = 2,
        T200_400 = 3,
        T400_700 = 4,
        EN090_120 = 5,
        EN120_156 = 6,
        EN150_200 = 7,
        EN200_400 = 8,
        EN400_700 = 9,
        UnKnown = 10
    }

    /// <summary>
    /// Explicit values 0 to 19 follow declaration order. The two numbered warm-up stages take 18
    /// and 19, after the shutdown stages, rather than sitting next to WarmUp (7).
    /// </summary>
    public enum LampStage
    {
        Off = 0,
        PreCooling = 1,
        Ignition = 2,
        IgnitionConfirm = 3,
        EnableCommunication = 4,
        DelayCooling = 5,
        WarmUpEcoMode = 6,
        WarmUp = 7,
        CoolDownNoRestrike = 8,
        CoolDownOkRestrike = 9,
        Normal = 10,
        Error = 11,
        IgnitionRetry = 12,
        ReStrikeDelay = 13,
        EnableSCI = 14,
        DeferredShutdown = 15,
        ShutdownConfirm = 16,
        ErrorShutdown = 17,
        LampWarmUpStage1 = 18,
        LampWarmUpStage2 = 19
    }

    /// <summary>
    /// Implicit values 0 to 4 with Off as the default. This is a coarser set than LampStage, with
    /// one value each for error, warm-up and cool-down.
    /// </summary>
    public enum LampStatus
    {
        Off,
        On,
        Error,
        WarmUp,
        CoolDown
    }

    /// <summary>
    /// Eco, Normal and Custom carry labels at 0 to 2; Standard, Auto and Cinema continue at 3 to 5
    /// without labels.
    /// </summary>
    public enum LaserMode
    {
        [ParamAttr(Label = "Eco")]
        Eco,
        [ParamAttr(Label = "Normal")]
        Normal,
        [ParamAttr(Label = "Custom")]
        Custom,
        Standard = 3,
        Auto = 4,
        Cinema = 5,
    }


    /// <summary>
    /// AutoColor is 0, and each PresetN member is numbered N; for example, Preset3 is 3 and reads
    /// "Preset Color 3".
    /// </summary>
    public enum LaserPreset
    {
        [ParamAttr(Label = "Auto Color")]
        AutoColor,
        [ParamAttr(Label = "Preset Color 1")]
        Preset1,
        [ParamAttr(Label = "Preset Color 2")]
        Preset2,
        [ParamAttr(Label = "Preset Color 3")]
        Preset3,
        [ParamAttr(Label = "Preset Color 4")]
        Preset4
    }

    /// <summary>
    /// Fast is 0 and Normal is 1, the reverse of ImageLatency1, so (ImageLatency1)ImageLatency.Fast
    /// gives ImageLatency1.Normal. Only conversion by name keeps the meaning.
    /// </summary>
    public enum ImageLatency
    {
        Fast = 0,
        Normal = 1
    }

    /// <summary>
    /// Both members sit on one line; Normal is 0 and the default here.
    /// </summary>
    public enum ImageLatency1
    {
        Normal = 0, Fast = 1
    }

    /// <summary>
    /// The value is an index, not a duration: SEC_1_5 is 3 and reads "1.5s". The steps are uneven,
    /// half seconds up to 2.0s and then whole seconds, so a time cannot be computed from the
    /// number.
    /// </summary>
    public enum LightOffTimer
    {
        [ParamAttr(Label = "Disable")]
        DISABLE = 0,
        [ParamAttr(Label = "0.5s")]
        SEC_0_5 = 1,
        [ParamAttr(Label = "1.0s")]
        SEC_1_0 = 2,
        [ParamAttr(Label = "1.5s")]
        SEC_1_5 = 3,
        [ParamAttr(Label = "2.0s")]
        SEC_2_0 = 4,
        [ParamAttr(Label = "3.0s")]
        SEC_3_0 = 5,
        [ParamAttr(Label = "4.0s")]
        SEC_4_0 = 6
    }

    /// <summary>
    /// Four labeled modes take 0 to 3, then unlabeled HSG to User take 4 to 9. ColorMode2 holds
    /// only the first two, with the same numbers.
    /// </summary>
    public enum ColorMode
    {
        [ParamAttr(Label = "ColorMax")]
        ColorMax,
        [ParamAttr(Label = "Manual Color Matching")]
        ManualColorMatching,
        [ParamAttr(Label = "Color Temperature")]
        ColorTemperature,
        [ParamAttr(Label = "Gains and Lifts")]
        GainsAndLifts,
        HSG = 4,
        Native = 5,
        Normal = 6,
        Color = 7,
        D3200Min = 8,
        User = 9,
    }

    public enum ColorMode2
    {
        [ParamAttr(Label = "ColorMax")]
        ColorMax,
        [ParamAttr(Label = "Manual Color Matching")]
        ManualColorMatching
    }

    /// <summary>
    /// Values run 0 to 4. Only Auto shares its number with ColorSpace2, where 1 is Rec709 rather
    /// than YPbPr.
    /// </summary>
    public enum ColorSpace
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "YPbPr")]
        YPbPr,
        [ParamAttr(Label = "YCbCr")]
        YCbCr,
        [ParamAttr(Label = "RGB-PC")]
        RGBPC,
        [ParamAttr(Label = "RGB-Video")]
        RGBVideo
    }

    public enum ColorSpace2
    {
        [ParamAttr(Label = "Auto")]
        Auto,
        [ParamAttr(Label = "REC 709")]
        Rec709,
        [ParamAttr(Label = "REC 2020")]
        Rec2020
    }

    /// <summary>
    /// No labels. Peak is 1 and User1 is 2 here, whereas ColorMax1, ColorMax2 and ColorMax3 put
    /// User1 at 4 and User2 at 5, and ColorMax1 and ColorMax2 put Peak at 3.
    /// </summary>
    public enum ColorMax
    {
        HDTV,
        Peak,
        User1,
        User2
    }

    /// <summary>
    /// Six labeled members take 0 to 5, followed by unlabeled members numbered explicitly up to
    /// Video (43).
    /// </summary>
    public enum ColorMax1
    {
        [ParamAttr(Label = "REC709")]
        REC709,
        [ParamAttr(Label = "EBU")]
        EBU,
        [ParamAttr(Label = "SMPTE")]
        SMPTE,
        [ParamAttr(Label = "Peak")]
        Peak,
        [ParamAttr(Label = "User 1")]
        User1,
        [ParamAttr(Label = "User 2")]
        User2,
        ColorOffset = 6,
        EyeCare = 7,
        SMPTE_C = 8,
        Standard = 9,
        TargetColor1 = 10,
        TargetColor2 = 11,
        Thorough = 12,
        ColorMaxHigh = 13,
        ColorMaxLow = 14,
        ColorMaxMiddle = 15,
        ColorMaxOff = 16,
        D3200Min = 17,
        D65 = 18,
        DCI = 19,
        BT2020 = 20,
        CINEMA = 21,
        ColorMax = 22,
        ColorMaxBrightColorSave = 23,
        ColorMaxNormalcolorSave = 24,
        ColorMaxTCGD1 = 25,
        ColorMaxTCGD2 = 26,
        Off = 27,
        P3D65 = 28,
        Dynamic = 29,
        High = 30,
        Low = 31,
        Normal = 32,
        TCGD_D55 = 33,
        TCGD_D65 = 34,
        BLUE = 35,
        GREEN = 36,
        RED = 37,
        WHITE = 38,
        Custom = 39,
        Fixed = 40,
        Graph = 41,
        Movie = 42,
        Video = 43,
    }

    /// <summary>
    /// Matches ColorMax1 for REC709 (0), Peak (3), User1 (4) and User2 (5). Values 1 and 2 are
    /// Extended and Ultra instead of EBU and SMPTE.
    /// </summary>
    public enum ColorMax2
    {
        [ParamAttr(Label = "REC709")]
        REC709,
        [ParamAttr(Label = "Extended")]
        Extended,
        [ParamAttr(Label = "Ultra")]
        Ultra,
        [ParamAttr(Label = "Peak")]
        Peak,
        [ParamAttr(Label = "User 1")]
        User1,
        [ParamAttr(Label = "User 2")]
        User2
    }

    /// <summary>
    /// REC709, User1 and User2 keep the numbers used in ColorMax1 and ColorMax2, but 3 is Native
    /// here rather than Peak.
    /// </summary>
    public enum ColorMax3
    {
        [ParamAttr(Label = "REC 709")]
        REC709,
        [ParamAttr(Label = "REC 2020")]
        REC2020,
        [ParamAttr(Label = "DCI-P3")]
        DCIP3,
        [ParamAttr(Label = "Native")]
        Native,
        [ParamAttr(Label = "User 1")]
        User1,
        [ParamAttr(Label = "User 2")]
        User2
    }

    /// <summary>
    /// Values 0 to 5 are positions, not kelvin; for example, C6500K is 2. Native (5) has the only
    /// non-numeric label.
    /// </summary>
    public enum ColorTemp
    {
        [ParamAttr(Label = "3200K")]
        C3200K,
        [ParamAttr(Label = "5400K")]
        C5400K,
        [ParamAttr(Label = "6500K")]
        C6500K,
        [ParamAttr(Label = "7500K")]
        C7500K,
        [ParamAttr(Label = "9300K")]
        C9300K,
        [ParamAttr(Label = "Native")]
        Native
    }

    /// <summary>
    /// The names carry a leading underscore, which lets _444, _422 and _420 be identifiers, since
    /// none may start with a digit. The label holds the shown text; for example, _422 (3) reads
    /// "4:2:2".
    /// </summary>
    public enum ColorSamplingFormat
    {
        [ParamAttr(Label = "Auto")]
        _auto,
        [ParamAttr(Label = "RGB")]
        _rgb,
        [ParamAttr(Label = "4:4:4")]
        _444,
        [ParamAttr(Label = "4:2:2")]
        _422,
        [ParamAttr(Label = "4:2:0")]
        _420,
    }

    /// <summary>
    /// Auto takes 0, and X1 to X3 are set to their multiplier, 1 to 3.
    /// </summary>
    public enum FrameMultiplier3D
    {
        Auto = 0,
        X1 = 1,
        X2 = 2,
        X3 = 3
    }

    /// <summary>
    /// No member is 0, so default(FrameMultiplier3D_1) is an unnamed value. Values 1 to 3 line up
    /// with FrameMultiplier3D, so a cast between the two keeps X1 to X3 and turns that enum's Auto
    /// (0) into the unnamed value.
    /// </summary>
    public enum FrameMultiplier3D_1
    {
        X1 = 1,
        X2 = 2,
        X3 = 3
    }

    /// <summary>
    /// Default is 0. Modes 1 to 7 are named by width, height and refresh rate, and none carries a
    /// label.
    /// </summary>
    public enum EdidMode
    {
        Default = 0,
        Mode_1024x768_AT_60 = 1,
        Mode_1280x720_AT_60 = 2,
        Mode_1280x800_AT_60 = 3,
        Mode_1280x1024_AT_60 = 4,
        Mode_1600x1200_AT_60 = 5,
        Mode_1680x1050_AT_60 = 6,
        Mode_1920x1080_AT_60 = 7
    }

    /// <summary>
    /// Labeled modes take 0 to 4, and unlabeled v1_4 and Auto take 5 and 6. EdidModeHdbt lacks the
    /// 4K/60 HDR entry, so each shared mode is one lower there: Edid4K30 is 1 here and 0 there, and
    /// Edid1280x800p60 is 4 here and 3 there.
    /// </summary>
    public enum EdidModeHdmi
    {

        [ParamAttr(Label = "4K/60 HDR")]
        Edid4K60Hdr = 0,
        [ParamAttr(Label = "4K/30")]
        Edid4K30 = 1,
        [ParamAttr(Label = "1920x1200 p60")]
        Edid1920x1200p60 = 2,
        [ParamAttr(Label = "1920x1080 p60")]
        Edid1920x1080p60 = 3,
        [ParamAttr(Label = "1280x800 p60")]
        Edid1280x800p60 = 4,
        v1_4 = 5,
        Auto = 6,
    }

    /// <summary>
    /// Two labeled high-frame-rate modes take 0 and 1, then v2_0_4K (2) and Auto (3) follow without
    /// labels.
    /// </summary>
    public enum EdidModeHdmi3D
    {
        [ParamAttr(Label = "1920x1080 p120")]
        Edid1920x1080p120 = 0,
        [ParamAttr(Label = "1920x1200 p100")]
        Edid1920x1200p100 = 1,
        v2_0_4K = 2,
        Auto = 3,
    }

    /// <summary>
    /// Auto is 4 here, 6 in EdidModeHdmi and 3 in EdidModeHdmi3D, so no single number means Auto
    /// across the three EDID enums.
    /// </summary>
    public enum EdidModeHdbt
    {
        [ParamAttr(Label = "4K/30")]
        Edid4K30 = 0,
        [ParamAttr(Label = "1920x1200 p60")]
        Edid1920x1200p60 = 1,
        [ParamAttr(Label = "1920x1080 p60")]
        Edid1920x1080p60 = 2,
        [ParamAttr(Label = "1280x800 p60")]
        Edid1280x800p60 = 3,
        Auto = 4,
    }

    /// <summary>
    /// The label is 2.0 plus a tenth of the value: GSDR_24 is 4 and reads "2.4", and GSDR_28 is 8
    /// and reads "2.8".
    /// </summary>
    public enum GammaSDR
    {
        [ParamAttr(Label = "2.0")]
        GSDR_20 = 0,
        [ParamAttr(Label = "2.1")]
        GSDR_21 = 1,
        [ParamAttr(Label = "2.2")]
        GSDR_22 = 2,
        [ParamAttr(Label = "2.3")]
        GSDR_23 = 3,
        [ParamAttr(Label = "2.4")]
        GSDR_24 = 4,
        [ParamAttr(Label = "2.5")]
        GSDR_25 = 5,
        [ParamAttr(Label = "2.6")]
        GSDR_26 = 6,
        [ParamAttr(Label = "2.7")]
        GSDR_27 = 7,
        [ParamAttr(Label = "2.8")]
        GSDR_28 = 8
    }

    /// <summary>
    /// The label is 1.0 plus a tenth of the value, so GHLG_3 (3) reads "1.3" and GHLG_5 (5) reads
    /// "1.5".
    /// </summary>
    public enum GammaHLG
    {
        [ParamAttr(Label = "1.0")]
        GHLG_0 = 0,
        [ParamAttr(Label = "1.1")]
        GHLG_1 = 1,
        [ParamAttr(Label = "1.2")]
        GHLG_2 = 2,
        [ParamAttr(Label = "1.3")]
        GHLG_3 = 3,
        [ParamAttr(Label = "1.4")]
        GHLG_4 = 4,
        [ParamAttr(Label = "1.5")]
        GHLG_5 = 5
    }

    /// <summary>
    /// Auto 0, SDR 1, HDR 2, all labeled; Auto is the default.
    /// </summary>
    public enum GammaSel
    {
        [ParamAttr(Label = "Auto")]
        Auto = 0,
        [ParamAttr(Label = "SDR")]
        SDR = 1,
        [ParamAttr(Label = "HDR")]
        HDR = 2
    }

    /// <summary>
    /// HLG is 0 and the default; PQ is 1.
    /// </summary>
    public enum GammaHDREOTF
    {
        [ParamAttr(Label = "HLG")]
        HLG = 0,
        [ParamAttr(Label = "PQ")]
        PQ = 1
    }

    /// <summary>
    /// Unlike DarkTime3DMLS, the values are indices 0 to 2 rather than times. The names give
    /// microseconds and the labels milliseconds in steps of 0.65 ms, so t1300us is 1 and reads
    /// "1.30 ms".
    /// </summary>
    public enum DarkTime3D
    {
        [ParamAttr(Label = "0.65 ms")]
        t650us,
        [ParamAttr(Label = "1.30 ms")]
        t1300us,
        [ParamAttr(Label = "1.95 ms")]
        t1950us
    }

    /// <summary>
    /// Five labeled functions take 0 to 4, and unlabeled Default takes 5.
    /// </summary>
    public enum HotKey
    {
        [ParamAttr(Label = "Information")]
        Info,
        [ParamAttr(Label = "Test Pattern")]
        TestPatt,
        [ParamAttr(Label = "Lens Memory Load")]
        LensMemLoad,
        [ParamAttr(Label = "Amb Brightness Correction")]
        AmbBright,
        [ParamAttr(Label = "FREEZE")]
        Freeze,
        Default = 5,
    }

    /// <summary>
    /// Repeats HotKey's 0 to 4, inserts PIPSwap at 5 and moves Default to 6, so value 5 means
    /// Default in HotKey but PIPSwap here. The unlabeled members run on to Contrast (11).
    /// </summary>
    public enum HotKey1
    {
        [ParamAttr(Label = "Information")]
        Info,
        [ParamAttr(Label = "Test Pattern")]
        TestPatt,
        [ParamAttr(Label = "Lens Memory Load")]
        LensMemLoad,
        [ParamAttr(Label = "Amb Brightness Correction")]
        AmbBright,
        [ParamAttr(Label = "FREEZE")]
        Freeze,
        [ParamAttr(Label = "PIP Swap")]
        PIPSwap,
        Default = 6,
        PictureMode = 7,
        Nikon = 8,
        LoadPreset1 = 9,
        HorzKeystone = 10,
        Contrast = 11,
    }
}
