using System;


namespace DRATEREX.Tools
{
    public enum DhcpLeaseExpiryMode
    {
        Expires_30_mins,
        Expires_4_hours,
        Expires_8_hours,
        Expires_1_day,
        Expires_1_week,
        Expires_custom,
    }

    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so inserting or reordering members
    /// shifts every later value.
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
    /// Values 4 and 5 are skipped on purpose; DisplayPortDualPipeLR and DisplayPortDualPipeEW are
    /// pinned to 6 and 7, so these numbers must not be renumbered when members are added.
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
        /// <summary>
        /// Setting an explicit value here resets implicit numbering, so a member added after
        /// DisplayPortDualPipeEW without a value becomes 8.
        /// </summary>
        [ParamAttr(Label = "DisplayPort DualPipe LR")]
        DisplayPortDualPipeLR = 6,
        [ParamAttr(Label = "DisplayPort DualPipe EW")]
        DisplayPortDualPipeEW = 7,
        [ParamAttr(Label = "HDMI A")] HDMI1 = HDMIA,
        [ParamAttr(Label = "HDMI B")] HDMI2 = HDMIB,
        [ParamAttr(Label = "DisplayPort A")] DisplayPort1 = DisplayPortA,
        [ParamAttr(Label = "DisplayPort B")] DisplayPort2 = DisplayPortB,
        [ParamAttr(Label = "DisplayPort DualPipe LR")] DualPipe = DisplayPortDualPipeLR,
    }
    public enum InputMLS4K
    {
        [ParamAttr(Label = "HDMI")]
        HDMI,
        [ParamAttr(Label = "HDBaseT")]
        HDBaseT,
        [ParamAttr(Label = "DisplayPort")]
        DisplayPort
    }
    /// <summary>
    /// Shares values 0 to 3 and 6 to 7 with InputMLS and extends them with 8 and 9, so a raw value
    /// means the same input in both enums.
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
    /// The Error member is labelled "Warning" for display, so the label and the member name differ
    /// on purpose and lookups by label must use "Warning".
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
    }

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
    /// Member names are lower case, so anything that parses or prints the names directly sees
    /// "auto", "rgb" and so on, not the labels.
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
        yuvhd

    }

    public enum Dominance3D
    {
        Normal,
        Reverse,
        Left = 2,
        Right = 3,
    }

    public enum Dominance3DMLS
    {
        [ParamAttr(Label = "Left")]
        left,
        [ParamAttr(Label = "Right")]
        right,
        [ParamAttr(Label = "Left")] Left = left,
        [ParamAttr(Label = "Right")] Right = right,
    }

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
    }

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
        [ParamAttr(Label = "Auto")] Auto = auto,
        [ParamAttr(Label = "Sequential")] Sequential = seq,
        [ParamAttr(Label = "Frame Packing")] Fp1080_24P = fpack,
        [ParamAttr(Label = "Side by Side")] SideBset24p = sbs,
        [ParamAttr(Label = "Top and Bottom")] TopAndBottom_24P = tab,
    }
    /// <summary>
    /// Each underlying value equals its delay in milliseconds, so the value can be used as a time
    /// directly, for example t1500ms is 1500.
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
        [ParamAttr(Label = "0 ms")] t0µs = t0ms,
        [ParamAttr(Label = "1000 ms")] t1000µs = t1000ms,
        [ParamAttr(Label = "1500 ms")] t1500µs = t1500ms,
        [ParamAttr(Label = "7000 ms")] t7000µs = t7000ms,
    }

    /// <summary>
    /// Values are not in declaration order and not contiguous; Off is 21 while the native colour
    /// patterns run 13 to 17, with NativeGreen at 15 before NativeRed at 16. Casting an index from
    /// a list position to this enum gives the wrong pattern.
    /// </summary>
    public enum FormatterPatternMLS
    {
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
        [ParamAttr(Label = "Native Red")]
        NativeRed = 16,
        [ParamAttr(Label = "Native Green")]
        NativeGreen = 15,
        [ParamAttr(Label = "Native Blue")]
        NativeBlue = 17
    }

    /// <summary>
    /// Declaration order gives G10 the value 0 and DICOM the value 7; Gamma1 and Gamma3 share
    /// values 0 to 5 for the same curves.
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
    /// Members are numbered G0 to G6 by position, not by gamma value, so G3 is 2.2 and G6 is DICOM;
    /// there is no SCurve, so DICOM is 6 here but 7 in Gamma and Gamma3.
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
    }
    /// <summary>
    /// Values 0 to 7 match Gamma and the HDR curves follow as 8 to 11, so a value valid in Gamma
    /// keeps its meaning here.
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
    /// Empty is the last member with value 8 and a single space as its label, so it shows as a
    /// blank entry rather than disappearing from a list.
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
        [ParamAttr(Label = "REC 601")] ITU601 = Rec601,
        [ParamAttr(Label = "REC 709")] ITU709 = Rec709,
        [ParamAttr(Label = " ")] Advanced = Empty,
    }

    /// <summary>
    /// User is declared first but has value 100, so iterating the enum in declaration order and
    /// sorting by value give different lists; the other members keep the same values as GamutMLS up
    /// to C9000K.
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
        /// <summary>
        /// Empty is 10 here but 8 in GamutMLS, so a blank selection cannot be converted between the
        /// two enums by raw value.
        /// </summary>
        [ParamAttr(Label = " ")]
        Empty = 10,
    }

    /// <summary>
    /// Every member has an explicit value, so new categories should take the next free number and
    /// existing numbers must stay fixed.
    /// </summary>
    public enum CommandCategory
    {
        None = 0,
        Input = 1,
        Lens = 2,
        Image = 3,
        Color = 4,
        ColorMax = 5,
        ColorSpaceCoeff = 6,
        ManualColorMatching = 7,
        Geometry = 8,
        EdgeBlend = 9,
        EdgeBlendWidth = 10,
        EdgeBlendBLU = 11,
        EdgeBlendBLUR = 12,
        Warp = 13,
        PIP = 14,
        Settings3D = 15,
        Lamps = 16,
        Laser = 17,
        VideoFilters = 18,
        InputConfig = 19,
        Status = 20,
        Diagnostics = 21,
        Network = 22,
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
        Hotkey = 47,
        PicMuteSettings = 48,
        Inventory = 49,
        TestPattern = 50,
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
        SizeAndPosition = SizePosition,
        Sync3D = Settings3D,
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
    }

    public enum Direction
    {
        Up,
        Down,
        Left,
        Right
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

    //4k EV
    public enum InputEV4K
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
        ThreeGSDI,
        [ParamAttr(Label = "HDMI 3")]
        HDMI3,
        [ParamAttr(Label = "HDMI 4")]
        HDMI4
    }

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
    /// DisplayPort8K is pinned to 11, leaving 8 to 10 unnamed, and the other values match InputMLS.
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
    /// K4 is fixed at 2 while Auto is 0, so value 1 has no member; casting 1 to this enum gives an
    /// unnamed value.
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
    }

    public enum CustomMask
    {
        Off,
        User1,
        User2
    }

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
    /// Values run in a fixed order from All at 0 to Lamp4 at 17; Auto3 is 1 and Auto1 is 3, so the
    /// number after "Auto" is not the value.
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
    /// Auto1 is 3 here but 3 also means Auto1 in Lamp4Mode only by coincidence; the other values
    /// differ between the two lamp enums.
    /// </summary>
    public enum Lamp2Mode
    {
        All = 0,
        Lamp1 = 1,
        Lamp2 = 2,
        Auto1 = 3
    }

    public enum LensAction
    {
        Up = 0,
        Down = 1,
        Left = 2,
        Right = 3,
        Centre = 4,
        Stop = 5
    }

    public enum LensTypeEV
    {
        NonUST = 0,
        UST = 1
    }

    /// <summary>
    /// LensType2 repeats these six members with the same values 0 to 5 and adds 6 and 7, so a value
    /// from this enum casts to the same lens there.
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
    }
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
        MF02_Ratio11 = 7
    }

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

    public enum LampStatus
    {
        Off,
        On,
        Error,
        WarmUp,
        CoolDown
    }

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
    /// Fast is 0 and Normal is 1 here, while ImageLatency1 reverses them, so a raw value must be
    /// read with the matching enum.
    /// </summary>
    public enum ImageLatency
    {
        Fast = 0,
        Normal = 1
    }

    public enum ImageLatency1
    {
        Normal = 0, Fast = 1
    }

    /// <summary>
    /// The value is a step index, not a duration: SEC_3_0 is 5 and SEC_4_0 is 6, so it cannot be
    /// scaled into seconds.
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

    public enum ColorMax
    {
        HDTV,
        Peak,
        User1,
        User2
    }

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
    }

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
    /// FrameMultiplier3D_1 drops Auto but keeps X1 to X3 at 1 to 3, so its values cast to this enum
    /// unchanged and 0 is never a valid value there.
    /// </summary>
    public enum FrameMultiplier3D
    {
        Auto = 0,
        X1 = 1,
        X2 = 2,
        X3 = 3
    }

    public enum FrameMultiplier3D_1
    {
        X1 = 1,
        X2 = 2,
        X3 = 3
    }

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

    public enum EdidModeHdmi3D
    {
        [ParamAttr(Label = "1920x1080 p120")]
        Edid1920x1080p120 = 0,
        [ParamAttr(Label = "1920x1200 p100")]
        Edid1920x1200p100 = 1,
        v2_0_4K = 2,
        Auto = 3,
    }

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

    public enum GammaSel
    {
        [ParamAttr(Label = "Auto")]
        Auto = 0,
        [ParamAttr(Label = "SDR")]
        SDR = 1,
        [ParamAttr(Label = "HDR")]
        HDR = 2
    }

    public enum GammaHDREOTF
    {
        [ParamAttr(Label = "HLG")]
        HLG = 0,
        [ParamAttr(Label = "PQ")]
        PQ = 1
    }

    /// <summary>
    /// Member names give the time in microseconds while labels show milliseconds, for example
    /// t1300us is "1.30 ms"; the underlying values are 0 to 2, not times.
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
    /// HotKey1 keeps these five members at the same values 0 to 4 and adds PIPSwap as 5.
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
    }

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
    }
}
