using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using log4net.Appender;
using Tftp.Net;

namespace DRATEREX.Tools
{
    /// <summary>
    /// Light Off Timer parameter.
    /// </summary>
    public enum LightOffTimer0
    {
        /// <summary>
        /// Values start at 0x01 rather than zero, so default(LightOffTimer0) is 0 and matches no
        /// member.
        /// </summary>
        [ParamAttr(Label = "0.5s")]
        SEC_0_5 = 0x01,

        [ParamAttr(Label = "1.0s")]
        SEC_1_0 = 0x02,

        [ParamAttr(Label = "1.5s")]
        SEC_1_5 = 0x03,

        [ParamAttr(Label = "2.0s")]
        SEC_2_0 = 0x04,

        [ParamAttr(Label = "3.0s")]
        SEC_3_0 = 0x05,

        [ParamAttr(Label = "4.0s")]
        SEC_4_0 = 0x06,
        Disabled = 7,
    }

    /// <summary>
    /// Memory Preset parameter.
    /// </summary>
    public enum MemoryPreset
    {
        /// <summary>
        /// Default is 4, following the four presets in order.
        /// </summary>
        [ParamAttr(Label = "Preset A")]
        PresetA = 0,

        [ParamAttr(Label = "Preset B")]
        PresetB,

        [ParamAttr(Label = "Preset C")]
        PresetC,

        [ParamAttr(Label = "Preset D")]
        PresetD,

        [ParamAttr(Label = "Default")]
        Default,
        PresetOff = 5,
        None = 6,
    }

#if false // built once in Projector/Enums.cs (the fuller copy)
    /// <summary>
    /// Model Groups.
    /// </summary>
    public enum ModelGroup
    {
        EVision = 0,
        HIGHlite,
        Insight,
        MVision,
        Titan,
        Titan_Quad,
        None,
    }
#endif

    /// <summary>
    /// Model Types.
    /// </summary>
    public enum ModelType
    {
        /// <summary>
        /// -1 lies outside every numbered block, so it cannot equal any real model identifier.
        /// </summary>
        Unknown = -1,

        #region Model IDs. DO NOT MODIFY!!!

        /// <summary>
        /// Values are stored model identifiers, so inserting, reordering or renumbering any member
        /// shifts every later implicit value; add new models at the end of a block or give them an
        /// explicit value.
        /// </summary>
        HIGHlite8000 = 0,
        HIGHlite8000c,
        HIGHlite8000c3D,
        HIGHlite660,
        HIGHlite6603D,
        Lightning2D,
        Lightning3D,
        Titan3303DLandscape,
        Titan3303DPortrait,
        Titan6603D,
        Mercury8002D,
        QuadTitan2D,
        QuadTitan3D,
        Mercury8003D,
        Titan3302DLandscape,
        Titan3302DPortrait,
        Titan8002D,
        Titan8003D,
        Titan6602D,
        TitanLED3DDemo,
        SuperQuad,
        HIGHlite7402D,
        HIGHlite7403D,
        Mercury9302D,
        Mercury9303D,
        Titan9303D,
        HIGHlite8000Quaralin,
        TitanLED2D,
        TitanLED3D,
        TitanLEDIR2D,
        TitanLEDIR3D,
        MercuryLED2D,
        MercuryLED3D,
        MercuryLEDIR2D,
        MercuryLEDIR3D,
        Insight4KQuad,
        Insight4KLED,
        Insight4KLEDIR,
        Titan930Quaralin,
        SuperQuadQuaralin,
        TitanLED3DRevD,
        QuadVL,
        QuadTitan3DHDBaseT,
        Titan9303DHDBaseT,
        TitanLED3DHDBaseT,
        Insight4KDualLaser,
        TitanLED3DRevE,
        Insight4KQuad3DHFR,
        Mercury9303DHDBaseT,
        Insight4KHead,
        Insight2KHead,
        Insight4K3D120,
        Insight4K3D240,
        Insight4K3D360,
        Insight4K3D40K,

        /// <summary>
        /// A second numbering block starts here at 0x100, so the first block can grow up to 0xFF
        /// without colliding with these values.
        /// </summary>
        HIGHlite260 = 0x100,
        HIGHlite330,
        HIGHlite3303D,
        EVision6000XGA,
        EVision6000WXGA,
        EVision6000WUXGA,
        EVision60001080P,
        EVision6500XGA,
        EVision6500WXGA,
        EVision6500WUXGA,
        EVision65001080P,
        EVision7000XGA,
        EVision7000WXGA,
        EVision7000WUXGA,
        EVision70001080P,
        EVision7500XGA,
        EVision7500WXGA,
        EVision7500WUXGA,
        EVision75001080P,
        EVision8000XGA,
        EVision8000WXGA,
        EVision8000WUXGA,
        EVision80001080P,
        EVision8500XGA,
        EVision8500WXGA,
        EVision8500WUXGA,
        EVision85001080P,
        EVisionLaser,
        MVisionCINE230,
        MVisionCINE260,
        MVisionCINE400,
        MVisionCINE4003D,
        MVisionCINE320,
        MVisionCINE3203D,
        MVisionCINELED,
        MVisionCINELEDWUXGA,
        MVisionCINELEDWUXGAIR,
        MVision930,
        HIGHliteLaser,
        EVision68003D,

        /// <summary>
        /// Explicit restart at 0x128, leaving 0x126 and 0x127 unused after EVision68003D (0x125);
        /// this block then runs to InsightLaser8K at 0x135.
        /// </summary>
        EVision8500 = 0x128,
        HIGHliteLaser2,
        EVision7500,
        EVisionLaser10K,
        HIGHliteLaser4K,
        MVisionLaser18K,
        EVision6900,
        EVisionLaser4K,
        MVisionLaser16K,
        MercuryQuad,
        EVisionLaser5k,
        EVisionLaserWQ120,
        EVisionLaserWQ120IR,
        InsightLaser8K,

        /// <summary>
        /// TitanLaser4K takes 0x136 and 0x137 is left unused before the next block.
        /// </summary>
        TitanLaser4K = 0x136,
        
        /// <summary>
        /// Implicit numbering from here runs MVisionLaser21K = 0x138 up to MVisionLaser23000 =
        /// 0x144.
        /// </summary>
        MVisionLaser21K = 0x138,
        EVisionLaser4K10K,
        EVisionLaserWUXGA12K,
        EVision4K11KUHD,
        EVisionLaser13KWU,
        MVisionLaser21000,
        TitanLaserWUXGA,
        TitanLaser330004KUHD,
        TitanLaser29000WUXGA,
        TitanLaser260004KUHD,
        InsightLaser8KG2,
        EVisionLaser15KWU,
        MVisionLaser23000,
        /// <summary>
        /// The following members carry explicit values out of declaration order (0x14b before
        /// 0x14a, 0x146 to 0x149 after them), so the enum's declaration order does not match
        /// numeric order; 0x145 and 0x14e are unused.
        /// </summary>
        MVision21000WU = 0x14b,
        EVision13000WU = 0x14a,
        Titan47000WU = 0x146,
        Titan410004KUHD = 0x147,
        Titan42000WU = 0x148,
        Titan350004KUHD = 0x149,
        MVision27000WU = 0x14c,
        MVision24000WU = 0x14d,
        MVision18000WU = 0x14f,

        /// <summary>
        /// Satellite heads, sources and MLS units use separate high ranges (0x1000, 0x1800, 0x2000,
        /// 0x2800), keeping them apart from the projector blocks above.
        /// </summary>
        SatelliteInsightHead = 0x1000,

        SatelliteInsightHead4K3D120 = 0x1001,
        SatelliteInsightHead4K3D360 = 0x1003,
        SatelliteInsightHead4K3D360v2 = 0x1006,
        SatelliteInsightSPH4K = 0x1007,
        SatelliteInsightSPH4KMV = 0x1008,

        /// <summary>
        /// Declared after 0x1008 but valued 0x1005; 0x1002 and 0x1004 are unused in this range.
        /// </summary>
        SatelliteInsightHead8K120 = 0x1005,

        SatelliteTitanHeadWU = 0x1800,
        SatelliteHIGHliteHeadWU = 0x1801,
        SatelliteTitanHead4KUHD = 0x1802,
        SatelliteHIGHliteHead4KUHD = 0x1803,

        SatelliteInsightSource = 0x2000,
        SatelliteInsightSourceV2 = 0x2001,
        /// <summary>
        /// These two controller members sit far below their satellite neighbours, at 0x3a and 0x39,
        /// which falls inside the first implicit block's range after Insight4K3D40K (0x36);
        /// extending that block by three or more members would give two names the same value.
        /// </summary>
        SatelliteInsightController = 0x3a,

        SatelliteMLS10000 = 0x2800,
        SatelliteMLSController = 0x39,

        SatelliteMLS20000 = 0x2801,

        SatelliteMLS30000 = 0x2802,

        #endregion

        /// <summary>
        /// Kept outside the model-ID region and below every satellite range but above all projector
        /// blocks.
        /// </summary>
        Generic = 0x9999,
        TitanLaserWUXGA_2 = 0x0137,
        CS23Q8500U = 39322,
        CS30QL7000 = 39323,
        Catalina2050Core = 39324,
        Catalina2Core = 39325,
        Catalina3000Core = 39326,
        Catalina3000HPCore = 39327,
        Catalina4K30Core = 39328,
        Catalina4K35Core = 39329,
        Catalina4K45Core = 39330,
        Catalina4K50Core = 39331,
        Catalina4K55Core = 39332,
        Catalina4K60Core = 39333,
        Catalina4K75Core = 39334,
        DP4KHSThor = 39335,
        G50 = 39336,
        G51 = 39337,
        G52 = 39338,
        G53 = 39339,
        G54 = 39340,
        G55 = 39341,
        G56 = 39342,
        G60 = 39343,
        G61 = 39344,
        GU50 = 39345,
        GU51 = 39346,
        GU52 = 39347,
        GU53 = 39348,
        GU60 = 39349,
        GU61 = 39350,
        GU65 = 39351,
        GU70 = 39352,
        GU71 = 39353,
        GU75 = 39354,
        Mosaic075Core = 39355,
        Mosaic15PCore = 39356,
        Mosaic20B = 39357,
        Mosaic20C = 39358,
        Mosaic20P = 39359,
        PT_F716 = 39360,
        PT_G5100_O5000 = 39361,
        PT_G5200_O5000 = 39362,
        PT_G5500_O5000 = 39363,
        PT_G5600_O5500 = 39364,
        PT_G5650_O5500 = 39365,
        PT_G5900_O5000 = 39366,
        PT_G6500_O4000 = 39367,
        PT_G6550_O8000 = 39368,
        PT_G6800_O4000 = 39369,
        PT_G6850_O8000 = 39370,
        PT_G7350_O7500 = 39371,
        PT_G7500_O5000 = 39372,
        PT_G7550_O7500 = 39373,
        PT_G7600_O7500 = 39374,
        PT_G7850_OU8500 = 39375,
        PT_REALIS_E715_LS9800 = 39376,
        PX60 = 39377,
        PX65 = 39378,
        PX70 = 39379,
        PX75 = 39380,
        PX80 = 39381,
        W61 = 39382,
        W62 = 39383,
        X4K25 = 39384,
        CinemaWarp = 39385,
        Insight4KLaser = 39386,
    }

    /// <summary>
    /// MUBC Enable parameter.
    /// </summary>
    public enum MubcEnable
    {
        [ParamAttr(Label = "Off")]
        Off = 0x00,

        [ParamAttr(Label = "On (Master)")]
        OnMaster = 0x01,

        /// <summary>
        /// This label's lower-case first letter differs from the "On (Master)" label beside it.
        /// </summary>
        [ParamAttr(Label = "on (Slave)")]
        OnSlave = 0x02,
        Individual = 3,
        On = 4,
        Clear = 5,
    }

    /// <summary>
    /// Network mode
    /// </summary>
    public enum NetworkMode
    {
        Control = 0,
        Service
    }

    /// <summary>
    /// No Signal OFF parameter.
    /// </summary>
    public enum NoSignalLightOff
    {
        /// <summary>
        /// Unlabelled; values step by 5 minutes, so minutes are value × 5 (Min_15 = 3 gives 15).
        /// </summary>
        Off = 0,
        Min_5,
        Min_10,
        Min_15
    }

    /// <summary>
    /// Noise Reduction parameter.
    /// </summary>
    public enum NoiseReduction
    {
        [ParamAttr(Label = "Off")]
        NR_0 = 0,

        [ParamAttr(Label = "Low")]
        NR_1,

        [ParamAttr(Label = "Middle")]
        NR_2,

        [ParamAttr(Label = "High")]
        NR_3,
        Medium = 4,
    }

    /// <summary>
    /// Possible nudge actions.
    /// </summary>
    public enum NudgeAction
    {
        Up,
        Down,
        Left,
        Right
    }

    /// <summary>
    /// OSD Language parameter.
    /// </summary>
    public enum OSDLanguage
    {
        [ParamAttr(Label = "English")]
        English = 0,

        [ParamAttr(Label = "Français")]
        French,

        [ParamAttr(Label = "Español")]
        Spanish,

        [ParamAttr(Label = "Deutsch")]
        German,

        [ParamAttr(Label = "Português")]
        Portuguese,

        [ParamAttr(Label = "简体中文")]
        SimpChinese,

        [ParamAttr(Label = "繁體中文")]
        TradChinese,

        [ParamAttr(Label = "日本語")]
        Japanese,

        [ParamAttr(Label = "한국어")]
        Korean,

    }

    /// <summary>
    /// OSD Language parameter.
    /// </summary>
    public enum OSDLanguage1
    {
        /// <summary>
        /// Order differs from OSDLanguage: German is 2 and Spanish 3 here, the reverse of
        /// OSDLanguage, so values cannot be converted between the two enums by casting.
        /// </summary>
        [ParamAttr(Label = "English")]
        English = 0,

        [ParamAttr(Label = "Français")]
        French,

        [ParamAttr(Label = "Deutsch")]
        German,

        [ParamAttr(Label = "Español")]
        Spanish,

        [ParamAttr(Label = "简体中文")]
        SimplifiedChinese,
    }

    /// <summary>
    /// OSD Language parameter.
    /// </summary>
    public enum OSDLanguage2
    {
        /// <summary>
        /// Unlabelled, unlike OSDLanguage and OSDLanguage1; SimplifiedChinese is 1 here but 4 in
        /// OSDLanguage1.
        /// </summary>
        English = 0,
        SimplifiedChinese,
    }

    /// <summary>
    /// OSD Language UFT parameter.
    /// </summary>
    public enum OSDLanguageUFT
    {
        [ParamAttr(Label = "English")]
        English = 0x00,

        [ParamAttr(Label = "Français")]
        Français = 0x01,

        [ParamAttr(Label = "Español")]
        Español = 0x02,

        [ParamAttr(Label = "Deutsch")]
        Deutsch = 0x03,

        /// <summary>
        /// 0x04 is skipped, so these values are not contiguous; a lookup by index into the member
        /// list will not match the stored value from here on.
        /// </summary>
        [ParamAttr(Label = "简体中文")]
        简体中文 = 0x05,

        [ParamAttr(Label = "繁體中文")]
        繁體中文 = 0x06,

        [ParamAttr(Label = "日本語")]
        日本語 = 0x07,

        [ParamAttr(Label = "한국어")]
        한국어 = 0x08
    }

    /// <summary>
    /// OSD Language UFT parameter.
    /// </summary>
    public enum OSDLanguageUFT1
    {
        /// <summary>
        /// Same languages as OSDLanguageUFT but without Traditional Chinese and renumbered
        /// contiguously, so the same language has a different value in the two enums (for example
        /// 日本語 is 0x05 here and 0x07 there).
        /// </summary>
        [ParamAttr(Label = "English")]
        English = 0x00,

        [ParamAttr(Label = "Français")]
        Français = 0x01,

        [ParamAttr(Label = "Español")]
        Español = 0x02,

        [ParamAttr(Label = "Deutsch")]
        Deutsch = 0x03,

        [ParamAttr(Label = "简体中文")]
        简体中文 = 0x04,

        [ParamAttr(Label = "日本語")]
        日本語 = 0x05,

        [ParamAttr(Label = "한국어")]
        한국어 = 0x06
    }

    /// <summary>
    /// OSD Menu Position parameter.
    /// </summary>
    public enum OSDMenuPosition
    {
        [ParamAttr(Label = "Top Left")]
        TopLeft = 0,

        [ParamAttr(Label = "Top Right")]
        TopRight,

        [ParamAttr(Label = "Bottom Left")]
        BottomLeft,

        [ParamAttr(Label = "Bottom Right")]
        BottomRight,

        [ParamAttr(Label = "Center")]
        Center
    }

    /// <summary>
    /// OSD Menu Position parameter for MLS.
    /// </summary>
    public enum OSDMenuPositionMLS
    {
        [ParamAttr(Label = "Upper Left")]
        UpperLeft = 0,

        [ParamAttr(Label = "Upper Middle")]
        UpperMiddle,

        [ParamAttr(Label = "Upper Right")]
        UpperRight,

        [ParamAttr(Label = "Middle Left")]
        MiddleLeft,

        [ParamAttr(Label = "Middle Middle")]
        MiddleMiddle,

        [ParamAttr(Label = "Middle Right")]
        MiddleRight,

        [ParamAttr(Label = "Lower Left")]
        LowerLeft,

        [ParamAttr(Label = "Lower Middle")]
        LowerMiddle,

        [ParamAttr(Label = "Lower Right")]
        LowerRight,
    }

    /// <summary>
    /// OSD Menu Rotation parameter.
    /// </summary>
    public enum OSDRotation
    {
        [ParamAttr(Label = "Off")]
        Off = 0,

        [ParamAttr(Label = "Clockwise")]
        Clockwise,

        [ParamAttr(Label = "Counterclockwise")]
        AntiClockwise
    }

    /// <summary>
    /// OSD Timer parameter.
    /// </summary>
    public enum OSDTimer
    {
        /// <summary>
        /// On is 0 and shows the menu permanently; the remaining members are timed durations in
        /// increasing order.
        /// </summary>
        [ParamAttr(Label = "Always On")]
        On = 0,

        [ParamAttr(Label = "10 Seconds")]
        T10,

        [ParamAttr(Label = "30 Seconds")]
        T30,

        [ParamAttr(Label = "60 Seconds")]
        T60,
        sec15 = 4,
        n15 = 5,
    }

    /// <summary>
    /// OSD Transparency parameter.
    /// </summary>
    public enum OSDTransparency
    {
        /// <summary>
        /// Labels step by 25% per value, so label percentage is value × 25 (P75 = 3 gives 75%).
        /// </summary>
        [ParamAttr(Label = "0%")]
        P00 = 0,

        [ParamAttr(Label = "25%")]
        P25,

        [ParamAttr(Label = "50%")]
        P50,

        [ParamAttr(Label = "75%")]
        P75,
        Opaque = 4,
    }

    /// <summary>
    /// Generic On/Off parameters.
    /// </summary>
    public enum OnOff
    {
        [ParamAttr(Label = "Off")]
        Off = 0,

        [ParamAttr(Label = "On")]
        On,
    }

    /// <summary>
    /// Projection Orientation parameter.
    /// </summary>
    public enum Orientation
    {
        [ParamAttr(Label = "Front Tabletop")]
        FrontTableTop = 0,

        [ParamAttr(Label = "Front Ceiling")]
        FrontCeiling,

        [ParamAttr(Label = "Rear Tabletop")]
        RearTableTop,

        [ParamAttr(Label = "Rear Ceiling")]
        RearCeiling,

        /// <summary>
        /// FrontAuto is 4 and exists only here; Orientation1 has the same first four values without
        /// it.
        /// </summary>
        [ParamAttr(Label = "Auto Front")]
        FrontAuto,
    }

    /// <summary>
    /// Projection Orientation parameter.
    /// </summary>
    public enum Orientation1
    {
        [ParamAttr(Label = "Front Table Top")]
        FrontTableTop = 0,

        [ParamAttr(Label = "Front Ceiling")]
        FrontCeiling,

        [ParamAttr(Label = "Rear Table Top")]
        RearTableTop,

        [ParamAttr(Label = "Rear Ceiling")]
        RearCeiling,
    }

    /// <summary>
    /// Output Framerate parameter.
    /// </summary>
    public enum OutputFramerate
    {
        [ParamAttr(Label = "Auto")]
        Auto = 0,

        [ParamAttr(Label = "48Hz")]
        Hz48,

        [ParamAttr(Label = "50Hz")]
        Hz50,

        [ParamAttr(Label = "60Hz")]
        Hz60,
        None = 4,
    }

    /// <summary>
    /// Overscan parameter.
    /// </summary>
    public enum Overscan
    {
        [ParamAttr(Label = "Off")]
        Off = 0,

        [ParamAttr(Label = "Crop")]
        Crop,

        [ParamAttr(Label = "Zoom")]
        Zoom,
        Auto = 3,
    }

    /// <summary>
    /// Parameter Flags.
    /// </summary>
    [Flags]
    public enum ParameterFlags
    {
        /// <summary>
        /// Flags combine bitwise; ReadWrite is 0x03. A parameter may also carry GlobalSetting or
        /// ModalSetting, for example ReadWrite | GlobalSetting is 0x07, so test single bits with
        /// HasFlag or a mask rather than equality.
        /// </summary>
        Read = 0x01,
        Write = 0x02,
        ReadWrite = Read | Write,
        GlobalSetting = 0x04,
        ModalSetting = 0x08,
        BackupRestore = GlobalSetting,
        Settable = ReadWrite,
        ReadOnly = Read,
        Global = GlobalSetting,
        RequiresRefresh = 0x10,
        Drivers = 0x20,
        Get = Read,
        Set = Write,
        FactorySetup = GlobalSetting,
        Control = ReadWrite,
        ControlLocked = ReadWrite,
        ControlUnlocked = ReadWrite,
        General = Read,
        ProtocolPreset = ModalSetting,
        Saveable = BackupRestore,
        Preload = 0x20,
        Count = 0x40,
        ColorMode0or3 = 0x80,
        Incr = 0x100,
        System = 0x200,
        Preset = 0x400,
        Direct = 0x800,
        WriteToFile = BackupRestore,
        ReadWriteOnline = ReadWrite,
        Save = GlobalSetting,
        All = ReadWrite | GlobalSetting,
        Adjust = Write,
        AllFormats = 0x200,
        Format2D3D = 0x400,
        SetGet = ReadWrite,
        Validate = 0x1000,
        AllDefaults = ReadWrite,
        AllWriteAccess = ReadWrite,
        LocalForUser = Read,
        RemoteForUser = Write,
        RemoteOnlyForEngineer = ModalSetting,
        AnyPoll = Read,
        FastPoll = Read,
        BroadcastPolling = Read,
        Internal = ModalSetting,
        Remote = GlobalSetting,
        AutoRefresh = Read,
        StartupRestore = Write,
        IsReadOnly = Read,
        StartupRetreive = Read,
        HasSpecialOrder = 0x2000,
        Command = 0x1000,
        Diagnostics = 0x2000,
        Schedule = 0x4000,
        Event = 0x4000,
        Linear = 0x8000,
        Web = 0x800,
        Scheduler = 0x1000,
        SetOnly = Write,
        READ_ONLY = Read,
        READ_SETTABLE = ReadWrite,
        OBTAIN_STATE = Read,
        SAVE_STATE = GlobalSetting,
        group0_Info = 0x8000,
        group1_Run = 0x10000,
        group2_Get = 0x20000,
        group3_AllExceptInfo = 0x40000,
        Basic = ReadWrite,
        Getable = Read,
        InstallerOnly = ReadWrite,
        WriteOnly = Write,
        UserOrInstaller = 0x2000,
        HasDualDirectionalControls = 0x4000,
        WriteRead = ReadWrite,
        Readable = Read,
        Writeable = Write,
        Step = ModalSetting,
        Stored = GlobalSetting,
        GetSet = ReadWrite,
        Retrieve = Read,
        GetSetRetrieve = ReadWrite,
        HasAdmin = 0x80000,
        Gui3D = 0x100000,
        Lens = 0x200000,
        IsPower = 0x400000,
        NoHistory = 0x800000,
        Development = 0x1000000,
        User = UserOrInstaller,
        CanRead = Read,
        CanWrite = Write,
        Write7SegmentRequest = 0x2000000,
        Current = Read,
        SyncParameter = Write,
        DecimalInGui = ReadWrite | 0x4000000,
        VisibleInGui = ReadWrite | 0x8000000,
        DecimalOutGui = Write | 0x10000000,
    }

    /// <summary>
    /// Internal Test Pattern parameter.
    /// </summary>
    public enum PatternIF
    {
        [ParamAttr(Label = "Off")]
        Off = 0,

        [ParamAttr(Label = "White")]
        White,

        [ParamAttr(Label = "Black")]
        Black,

        [ParamAttr(Label = "Red")]
        Red,

        [ParamAttr(Label = "Green")]
        Green,

        [ParamAttr(Label = "Blue")]
        Blue,

        [ParamAttr(Label = "Chessboard")]
        ChessBoard,

        [ParamAttr(Label = "CrossHatch")]
        CrossHatch,

        /// <summary>
        /// Values 8 and 9 are unused; members from here carry explicit values, so members added
        /// after CrossHatch without explicit values would take 8 and 9 in order.
        /// </summary>
        [ParamAttr(Label = "ColorBar")]
        ColorBar = 10,

        [ParamAttr(Label = "Cyan")]
        Cyan = 11,

        [ParamAttr(Label = "Yellow")]
        Yellow = 12,

        [ParamAttr(Label = "Magenta")]
        Magenta = 13,

        [ParamAttr(Label = "Greyscale")]
        Greyscale = 14,
    }

    /// <summary>
    /// Picture Mode parameter.
    /// </summary>
    public enum PicMode
    {
        Bright = 0,
        Presentation,
        Video,
    }

    /// <summary>
    /// Picture Mute Configuration parameter.
    /// </summary>
    public enum PicMuteConfig
    {
        [ParamAttr(Label = "DMD Blanking")]
        DMDBlanking = 0,

        [ParamAttr(Label = "Laser")]
        Laser,
        PictureMute = 2,
        BlackOnly = 3,
    }

    /// <summary>
    /// Picture Mute Fade parameter.
    /// </summary>
    public enum PicMuteFade
    {
        [ParamAttr(Label = "Off")]
        Off = 0,

        /// <summary>
        /// Labels step by one second per value, so Off = 0 and FiveSeconds = 5 match the seconds
        /// count.
        /// </summary>
        [ParamAttr(Label = "1 second")]
        OneSecond,

        [ParamAttr(Label = "2 second")]
        TwoSeconds,

        [ParamAttr(Label = "3 second")]
        ThreeSeconds,

        [ParamAttr(Label = "4 second")]
        FourSeconds,

        [ParamAttr(Label = "5 second")]
        FiveSeconds,
    }

    /// <summary>
    /// PiP Source parameter
    /// </summary>
    public enum PipInput
    {
        [ParamAttr(Label = "HDMI 1")]
        HDMI1 = 0,

        [ParamAttr(Label = "HDMI 2")]
        HDMI2,

        [ParamAttr(Label = "Display Port")]
        DisplayPort,

        [ParamAttr(Label = "HDBase T")]
        HDBaseT,

        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI,
        Bnc1 = 5,
        Bnc2 = 6,
        VGA1 = 7,
        Analog = 8,
    }

    /// <summary>
    /// PiP Source parameter for EV models.
    /// </summary>
    public enum PipInputEV
    {
        /// <summary>
        /// Unlabelled; VGA and Component shift DisplayPort to 4 and HDBaseT to 5 relative to
        /// PipInput.
        /// </summary>
        HDMI1 = 0,
        HDMI2,
        VGA,
        Component,
        DisplayPort,
        HDBaseT,
        ThreeGSDI,
    }

    /// <summary>
    /// PiP Source parameter for EV Series.
    /// </summary>
    public enum PipInputEV1
    {
        /// <summary>
        /// DisplayPort is 0 here but 2 in PipInput, so the same source has a different value in
        /// each PiP enum; convert by name, not by cast.
        /// </summary>
        [ParamAttr(Label = "Display Port")]
        DisplayPort = 0,

        [ParamAttr(Label = "HDMI 1")]
        HDMI1,

        [ParamAttr(Label = "HDMI 2")]
        HDMI2,

        [ParamAttr(Label = "HDBase T")]
        HDBaseT,

        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI,
    }

    /// <summary>
    /// PiP Source parameter for MV models.
    /// </summary>
    public enum PipInputMV
    {
        [ParamAttr(Label = "HDMI 1")]
        HDMI1 = 0,

        [ParamAttr(Label = "HDMI 2")]
        HDMI2,

        /// <summary>
        /// Two DisplayPort inputs push HDBaseT to 4 and ThreeGSDI to 5, one higher than in
        /// PipInput.
        /// </summary>
        [ParamAttr(Label = "Display Port 1")]
        DisplayPort1,

        [ParamAttr(Label = "Display Port 2")]
        DisplayPort2,

        [ParamAttr(Label = "HDBase T")]
        HDBaseT,

        [ParamAttr(Label = "3G-SDI")]
        ThreeGSDI,
    }

    /// <summary>
    /// PiP Position parameter
    /// </summary>
    public enum PipPosition
    {
        [ParamAttr(Label = "Top-Left")]
        TopLeft = 0,

        [ParamAttr(Label = "Top-Right")]
        TopRight,

        [ParamAttr(Label = "Bottom-Left")]
        BottomLeft,

        [ParamAttr(Label = "Bottom-Right")]
        BottomRight,

        /// <summary>
        /// PBP follows the four corner positions, so it is 4 rather than a position in the same
        /// sequence.
        /// </summary>
        [ParamAttr(Label = "PBP")]
        PBP
    }

    /// <summary>
    /// Projector selection parameter, for gamut adjustment
    /// </summary>
    public enum ProjectorColor
    {
        /// <summary>
        /// All is 0, so a zero or default value selects every colour rather than one.
        /// </summary>
        All = 0,
        Red = 1,
        Green = 2,
        Blue = 3,
        Yellow = 4,
        Cyan = 5,
        Magenta = 6,
    }
}
