/*
 * Shared enumerations that identify projector models, command groups, connection kinds, lamp
 * behaviour, power state and parameter access. Several carry explicit numeric values, which tie
 * each member to one integer, so casts to and from int keep the same member. Reordering or
 * renumbering those members changes what a stored or received integer means. Enums without
 * explicit values are numbered from zero in declaration order.
 */
namespace DRATEREX.Projector
{
#if false // built once in src/Enums.cs and src/Comms/Connection.cs
    /// <summary>
    /// Numbered from zero in declaration order, so adding a member anywhere but at the end shifts
    /// every later value.
    /// </summary>
    public enum CommandCategory
    {
        None,
        Input,
        TestPattern,
        Lens,
        Image,
        Color,
        ColorMax,
        ManualColorMatching,
        Geometry,
        EdgeBlend,
        EdgeBlendWidth,
        EdgeBlendBLU,
        EdgeBlendBLUR,
        Warp,
        PIP,
        Settings3D,
        Lamps,
        Laser,
        VideoFilters,
        InputConfig,
        Status,
        Diagnostics,
        Network,
        Information,
        VGASetup,
        SizePosition,
        Blanking,
        Setup,
        OSD,
        Presets,
        SystemConfig,
        WarpSlot,
        TimeOffDay,
        IR,
        SystemInformation,
        ThermalInformation,
        ErrorInformation,
        LampInformation,
        ClockAdjust,
        Power,
        ColorLiftsAndGains,
        ColorMaxMCGD,
        ColorMaxTCGD1,
        ColorMaxTCGD2,
        Mask,
        Edid,
        Shutter,
        Hotkey,
        PicMuteSettings
    }
    /// <summary>
    /// Udp is 0, TcpIP is 1 and Serial is 2 by declaration order.
    /// </summary>
    public enum ConnectionType
    {
        Udp,
        TcpIP,
        Serial
    }
    /// <summary>
    /// Explicit values 0 to 3. Casting an integer outside that range gives an unnamed value rather
    /// than an error.
    /// </summary>
    public enum Lamp2Mode
    {
        All = 0,
        Lamp1 = 1,
        Lamp2 = 2,
        Auto1 = 3
    }
    /// <summary>
    /// Values run from 0 to 17 without gaps, so each raw number in that range maps to exactly one
    /// member.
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
    /// Stages are numbered 0 to 19 without gaps. The numbers are written out, so moving a line does
    /// not change any stage's value.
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
    /// Implicit values run from Off at 0 to CoolDown at 4.
    /// </summary>
    public enum LampStatus
    {
        Off,
        On,
        Error,
        WarmUp,
        CoolDown
    }
#endif
    /// <summary>
    /// The trailing comments record each member's implicit value. None is 8, and a member inserted
    /// before it would renumber None and every member after the insertion point.
    /// </summary>
    public enum ModelGroup
    {
        EVision,    // 0
        HIGHlite,   // 1
        Insight,    // 2
        Lightning,  // 3
        Mercury,    // 4
        MVision,    // 5
        Titan,      // 6
        Titan_Quad, // 7
        None,
        MLS,
        Fake = 10,
        Generic = 11,
    }
#if false // built once in src/Enums.LightOffTimerToProjectorColor.cs
    /// <summary>
    /// Unknown is -1. The rest fall into separate blocks: 0 to 54 consecutively, then hexadecimal
    /// 0x0100 to 0x0144, then 0x1000, 0x1003, 0x2000 and Generic. Casting an int that is not listed
    /// gives an unnamed value, for which ToString returns the number itself.
    /// </summary>
    public enum ModelType
    {
        Unknown = -1,
        HIGHlite8000 = 0,
        HIGHlite8000c = 1,
        HIGHlite8000c3D = 2,
        HIGHlite660 = 3,
        HIGHlite6603D = 4,
        Lightning2D = 5,
        Lightning3D = 6,
        Titan3303DLandscape = 7,
        Titan3303DPortrait = 8,
        Titan6603D = 9,
        Mercury8002D = 10,
        QuadTitan2D = 11,
        QuadTitan3D = 12,
        Mercury8003D = 13, 
        Titan3302DLandscape = 14,
        Titan3302DPortrait = 15,
        Titan8002D = 16,
        Titan8003D = 17,
        Titan6602D = 18,
        TitanLED3DDemo = 19,
        SuperQuad = 20,
        HIGHlite7402D = 21,
        HIGHlite7403D = 22,
        Mercury9302D = 23,
        Mercury9303D = 24,
        Titan9303D = 25,
        HIGHlite8000Quaralin = 26,
        TitanLED2D = 27,
        TitanLED3D = 28,
        TitanLEDIR2D = 29,
        TitanLEDIR3D = 30,
        MercuryLED2D = 31,
        MercuryLED3D = 32,
        MercuryLEDIR2D = 33,
        MercuryLEDIR3D = 34,
        Insight4KQuad = 35,
        Insight4KLED = 36,
        Insight4KLEDIR = 37,
        Titan930Quaralin = 38,
        SuperQuadQuaralin = 39,
        TitanLED3DRevD = 40,
        QuadVL = 41,
        QuadTitan3DHDBaseT = 42,
        Titan9303DHDBaseT = 43,
        TitanLED3DHDBaseT = 44,
        Insight4KDualLaser = 45,
        TitanLED3DRevE = 46,
        Insight4KQuad3DHFR = 47,
        Mercury9303DHDBaseT = 48,
        Insight4KHead = 49,
        Insight2KHead = 50,
        Insight4K3D120 = 51,
        Insight4K3D240 = 52,
        Insight4K3D360 = 53,
        Insight4K3D40K = 54,
        HIGHlite260 = 0x0100,
        HIGHlite330 = 0x0101,
        HIGHlite3303D = 0x0102,
        EVision6000XGA = 0x0103,
        EVision6000WXGA = 0x0104,
        EVision6000WUXGA = 0x0105,
        EVision60001080P = 0x0106,
        EVision6500XGA = 0x0107,
        EVision6500WXGA = 0x0108,
        EVision6500WUXGA = 0x0109,
        EVision65001080P = 0x010A,
        EVision7000XGA = 0x010B,
        EVision7000WXGA = 0x010C,
        EVision7000WUXGA = 0x010D,
        EVision70001080P = 0x010E,
        EVision7500XGA = 0x010F,
        EVision7500WXGA = 0x0110,
        EVision7500WUXGA = 0x0111,
        EVision75001080P = 0x0112,
        EVision8000XGA = 0x0113,
        EVision8000WXGA = 0x0114,
        EVision8000WUXGA = 0x0115,
        EVision80001080P = 0x0116,
        EVision8500XGA = 0x0117,
        EVision8500WXGA = 0x0118,
        EVision8500WUXGA = 0x0119,
        EVision85001080P = 0x011A,
        EVisionLaser = 0x011B,
        MVisionCINE230 = 0x011C,
        MVisionCINE260 = 0x011D,
        MVisionCINE400 = 0x011E,
        MVisionCINE4003D = 0x011F,
        MVisionCINE320 = 0x0120,
        MVisionCINE3203D = 0x0121,
        MVisionCINELED = 0x0122,
        MVisionCINELEDWUXGA = 0x0123,
        MVisionCINELEDWUXGAIR = 0x0124,
        MVision930 = 0x0125,
        HIGHliteLaser = 0x0126,
        EVision68003D = 0x0127,
        EVision8500 = 0x0128,
        HIGHliteLaser2 = 0x0129,
        EVision7500 = 0x012A,
        /// <summary>
        /// Hexadecimal literals ignore letter case, so 0x012b is the same value as 0x012B.
        /// </summary>
        EVisionLaser10K = 0x012b,  
        HIGHliteLaser4K = 0x012c,
        MVisionLaser18K = 0x012d,
        EVision6900 = 0x012e,
        EVisionLaser4K = 0x012f,
        MVisionLaser16K = 0x0130,
        MercuryQuad = 0x0131,
        EVisionLaser5k = 0x0132,
        EVisionLaserWQ120 = 0x0133,
        EVisionLaserWQ120IR = 0x0134,
        InsightLaser8K = 0x0135,
        TitanLaser4K = 0x0136,
        TitanLaserWUXGA_2 = 0x0137,
        MVisionLaser21K = 0x0138,
        EVisionLaser4K10K = 0x0139,
        EVisionLaserWUXGA12K = 0x013A,
        EVision4K11KUHD = 0x013B,
        EVisionLaser13KWU = 0x013C,
        MVisionLaser21000 = 0x013D,
        TitanLaserWUXGA = 0x013E,
        TitanLaser330004KUHD = 0x013F,
        TitanLaser29000WUXGA = 0x0140,
        TitanLaser260004KUHD = 0x0141,
        InsightLaser8KG2 = 0x0142,
        EVisionLaser15KWU = 0x0143, 
        MVisionLaser23000 = 0x0144,
        /// <summary>
        /// The values jump here, leaving gaps. C# accepts a repeated value without warning, and two
        /// names would then share one value.
        /// </summary>
        InsightMLSHead = 0x1000,
        InsightMLS4K3D360 = 0x1003,
        InsightMLSSource = 0x2000,
        Generic = 0x9999,
    }
    /// <summary>
    /// Bit flags: ReadWrite is Read | Write (1 | 2 = 3), and GlobalSetting and ModalSetting are
    /// separate bits that combine with either, e.g. Read | ModalSetting = 9. Test them with a mask
    /// such as (flags &amp; ParameterFlags.Write) != 0, not with equality.
    /// </summary>
    [System.Flags]
    public enum ParameterFlags
    {
        Read = 1,
        Write = 2,
        ReadWrite = 3,
        GlobalSetting = 4,
        ModalSetting = 8
    }
#endif
    /// <summary>
    /// Off is 0 and On is 1, so a bool converts as (Power)(b ? 1 : 0).
    /// </summary>
    public enum Power
    {
        Off = 0,
        On = 1
    }
}
