/*
 * Gives every projector setting and reading a fixed integer code in ProjectorParameter. It also
 * holds a separate list of menu groups, ProjectorParameterCategory, whose codes come only from
 * member order. Last, it adds an interface that puts a read-only integer warp type on top of
 * IWarpProjector. Neither enum refers to the other, and none of these types holds state or logic.
 * So which category a parameter belongs to, and what a warp type number means, is decided by the
 * code that uses them. Parameter codes run from 0 to 380 with no gaps.
 */
using DRATEREX.Projector;
using System;

namespace DRATEREX.Projector
{
    /// <summary>
    /// Projector Parameter Enum
    /// </summary>
    public enum ProjectorParameter
    {
        /// <summary>
        /// Invalid
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Aspect Ratio
        /// </summary>
        AspectRatio = 1,

        /// <summary>
        /// Black Level Offset
        /// </summary>
        BlackLevelOffset = 2,

        /// <summary>
        /// Blue DMD
        /// </summary>
        BlueDmd = 3,

        /// <summary>
        /// Blue Gain
        /// </summary>
        BlueGain = 4,

        /// <summary>
        /// Blue Lift
        /// </summary>
        BlueLift = 5,

        /// <summary>
        /// Board ID
        /// </summary>
        BoardID = 6,

        /// <summary>
        /// Board ID 3D
        /// </summary>
        BoardID3D = 7,

        /// <summary>
        /// Brightness
        /// </summary>
        Brightness = 8,

        /// <summary>
        /// Dynamic Contrast
        /// </summary>
        CCSEnabled = 9,

        /// <summary>
        /// Color Temp
        /// </summary>
        ColorTemp = 10,

        /// <summary>
        /// Color Gamut
        /// </summary>
        ColorGamut = 11,

        /// <summary>
        /// Component Color Space
        /// </summary>
        ComponentColorSpace = 12,

        /// <summary>
        /// Component Sync Type
        /// </summary>
        ComponentSyncType = 13,

        /// <summary>
        /// Contrast
        /// </summary>
        Contrast = 14,

        /// <summary>
        /// Corner 4 Lower Left X
        /// </summary>
        Corner4LLX = 15,

        /// <summary>
        /// Corner 4 Lower Left Y
        /// </summary>
        Corner4LLY = 16,

        /// <summary>
        /// Corner 4 Lower Right X
        /// </summary>
        Corner4LRX = 17,

        /// <summary>
        /// Corner 4 Lower Right Y
        /// </summary>
        Corner4LRY = 18,

        /// <summary>
        /// Corner 4 Upper Left X
        /// </summary>
        Corner4ULX = 19,

        /// <summary>
        /// Corner 4 Upper Left Y
        /// </summary>
        Corner4ULY = 20,

        /// <summary>
        /// Corner 4 Upper Right X
        /// </summary>
        Corner4URX = 21,

        /// <summary>
        /// Corner 4 Upper Right Y
        /// </summary>
        Corner4URY = 22,
        /// <summary>
        /// Every member of ProjectorParameter has an explicit number, so moving a member changes
        /// nothing, but editing a number changes what casting an int gives. Invalid is 0, so
        /// default(ProjectorParameter) and an unset field read as Invalid.
        /// </summary>
        ChromaSharpness = 23,
        /// <summary>
        /// 3D members are scattered through the list rather than grouped: Board ID 3D is 7, Dark
        /// Time 3D is 24 and Enable 3D is 67. Code that looks for 3D parameters cannot rely on one
        /// number range.
        /// </summary>
        DarkTime3D = 24,

        /// <summary>
        /// Gamma
        /// </summary>
        Gamma = 25,

        /// <summary>
        /// Engine Detail
        /// </summary>
        Detail = 26,

        /// <summary>
        /// Digital Color Space
        /// </summary>
        DigitalColorSpace = 27,

        /// <summary>
        /// Digital Range
        /// </summary>
        DigitalRange = 28,

        /// <summary>
        /// Latency
        /// </summary>
        Latency = 29,
        /// <summary>
        /// This member and DmdTemperature (313) are two separate codes with similar names;
        /// converting one name to the other changes the integer that is used.
        /// </summary>
        DMDTemp = 30,

        /// <summary>
        /// Model Dominance 3D
        /// </summary>
        Dominance3D = 31,
        /// <summary>
        /// The 3D emitter and sync reference codes sit between Dominance3D (31) and the DVI members
        /// (34, 35). This list is not kept in alphabetical order, so new members must take the next
        /// free number, not a slot by name.
        /// </summary>
        EmitterOutControl3D = 32,
        SyncRef3D = 33,

        /// <summary>
        /// Boost EQ
        /// </summary>
        DviBoostEq = 34,

        /// <summary>
        /// DVI Port
        /// </summary>
        DviPort = 35,
        /// <summary>
        /// The edge-blend codes form one contiguous block from 36 to 66: status and pattern, then
        /// the BLU members (38 to 60), then blending, reset and the four side widths (63 to 66).
        /// </summary>
        EdgeBlendStatus = 36,
        EdgeBlendAlignPattern = 37,
        /// <summary>
        /// The BLU members cover colour channels (39 to 41), sides (42 to 45), corners and middles
        /// (46 to 52), and numbered X and Y points. For example, EdgeBlendBLUX3 is 53 + 2 = 55 and
        /// EdgeBlendBLUY3 is 57 + 2 = 59.
        /// </summary>
        EdgeBlendBLUAll = 38,
        EdgeBlendBLURed = 39,
        EdgeBlendBLUGreen = 40,
        EdgeBlendBLUBlue = 41,
        EdgeBlendBLUTop = 42,
        EdgeBlendBLUBottom = 43,
        EdgeBlendBLULeft = 44,
        EdgeBlendBLURight = 45,
        EdgeBlendBLUBottomLeft = 46,
        EdgeBlendBLUBottomRight = 47,
        EdgeBlendBLUUnBlended = 48,
        EdgeBlendBLUMiddleLeft = 49,
        EdgeBlendBLUMiddleRight = 50,
        EdgeBlendBLUTopLeft = 51,
        EdgeBlendBLUTopRight = 52,
        EdgeBlendBLUX1 = 53,
        EdgeBlendBLUX2 = 54,
        EdgeBlendBLUX3 = 55,
        EdgeBlendBLUX4 = 56,
        EdgeBlendBLUY1 = 57,
        EdgeBlendBLUY2 = 58,
        EdgeBlendBLUY3 = 59,
        EdgeBlendBLUY4 = 60,
        /// <summary>
        /// Blending, reset and the per-side widths follow the BLU block directly, so the BLU range
        /// ends at 60 and these begin at 61.
        /// </summary>
        EdgeBlendBlending = 61,
        EdgeBlendReset = 62,
        EdgeBlendTop = 63,
        EdgeBlendBottom = 64,
        EdgeBlendLeft = 65,
        EdgeBlendRight = 66,

        /// <summary>
        /// Enable 3D
        /// </summary>
        Enable3D = 67,
        /// <summary>
        /// FactoryROMVersion (68) is separate from FirmwareVersion (69), FirmwareVersion3D (70),
        /// SoftwareVersion (138), SoftVersion (139), SoftwareVersion2 (220) and
        /// VideoSoftwareVersion (380). Each name has its own code.
        /// </summary>
        FactoryROMVersion = 68,

        /// <summary>
        /// Firmware Version
        /// </summary>
        FirmwareVersion = 69,

        /// <summary>
        /// Firmware Version 3D Glasses
        /// </summary>
        FirmwareVersion3D = 70,

        /// <summary>
        /// Format 3D
        /// </summary>
        Format3D = 71,

        /// <summary>
        /// Engine Pattern
        /// </summary>
        FormatterPattern = 72,

        /// <summary>
        /// Frame Multiplier 3D
        /// </summary>
        FrameMultiplier3D = 73,

        /// <summary>
        /// Freeze
        /// </summary>
        Freeze = 74,
        /// <summary>
        /// GreenDmd (75) fits the colour-channel pattern of BlueDmd (3) and RedDmd (128). The three
        /// codes are far apart because members were not placed by colour.
        /// </summary>
        GreenDmd = 75,

        /// <summary>
        /// Green Gain
        /// </summary>
        GreenGain = 76,

        /// <summary>
        /// Green Lift
        /// </summary>
        GreenLift = 77,

        /// <summary>
        /// Horizontal Keystone
        /// </summary>
        HKeyStone = 78,

        /// <summary>
        /// Horizontal Position
        /// </summary>
        HPosition = 79,

        /// <summary>
        /// Hue
        /// </summary>
        Hue = 80,
        /// <summary>
        /// Input (82), Input2D (83) and Input3D (84) are three separate codes next to the inlet
        /// temperature reading.
        /// </summary>
        InLetTemp = 81,
        Input = 82,
        Input2D = 83,
        Input3D = 84,
        /// <summary>
        /// The lamp readings repeat in steps of three. For lamp n, Hours is 85 + 3(n - 1), Serial
        /// is one more and Starts is two more. So lamp 4 gives Hours 94, Serial 95 and Starts 96.
        /// </summary>
        Lamp1Hours = 85,
        Lamp1Serial = 86,
        Lamp1Starts = 87,
        Lamp2Hours = 88,
        Lamp2Serial = 89,
        Lamp2Starts = 90,
        Lamp3Hours = 91,
        Lamp3Serial = 92,
        Lamp3Starts = 93,
        Lamp4Hours = 94,
        Lamp4Serial = 95,
        Lamp4Starts = 96,

        /// <summary>
        /// Lamp Mode
        /// </summary>
        LampMode = 97,

        /// <summary>
        /// Lamp 2 Mode
        /// </summary>
        Lamp2Mode = 98,

        /// <summary>
        /// Lamp 4 Mode
        /// </summary>
        Lamp4Mode = 99,

        /// <summary>
        /// Lamp Power Intensity
        /// </summary>
        LampPower = 100,

        /// <summary>
        /// Laser % Power
        /// </summary>
        LaserPower = 101,

        /// <summary>
        /// Laser Power Mode
        /// </summary>
        LaserMode = 102,

        /// <summary>
        /// Laser Bank Status
        /// </summary>
        LaserStatus = 103,

        /// <summary>
        /// Laser Hours
        /// </summary>
        LaserHours = 104,

        /// <summary>
        /// LampPower Mode
        /// </summary>
        LampPowerMode = 105,

        /// <summary>
        /// Power Mode
        /// </summary>
        PowerMode = 106,

        /// <summary>
        /// Lens version
        /// </summary>
        LensVersion = 107,

        /// <summary>
        /// Luminance sharpness
        /// </summary>
        LumaSharpness = 108,

        /// <summary>
        /// MCGD data
        /// </summary>
        MCGDData = 109,

        /// <summary>
        /// Noise Reduction
        /// </summary>
        MosquitoNR = 110,

        /// <summary>
        /// Model Name
        /// </summary>
        ModelName = 111,

        /// <summary>
        /// Image Orientation
        /// </summary>
        Orientation = 112,

        /// <summary>
        /// Overscan
        /// </summary>
        Overscan = 113,
        /// <summary>
        /// VGAPhase (114) and VGASamples (132) are apart from the later VGA members, VGATracking
        /// (200) and VGASyncLevel (201). All four are still separate codes.
        /// </summary>
        VGAPhase = 114,

        /// <summary>
        /// Shutter
        /// </summary>
        Shutter = 115,

        /// <summary>
        /// Picture Mute
        /// </summary>
        PicMute = 116,

        /// <summary>
        /// Pincushion/Barrel
        /// </summary>
        PinBarrel = 117,

        /// <summary>
        /// Horizontal Pincushion/Barrel
        /// </summary>
        HPinBarrel = 118,

        /// <summary>
        /// Vertical Pincushion/Barrel
        /// </summary>
        VPinBarrel = 119,

        /// <summary>
        /// PiP Horizontal Position
        /// </summary>
        PipHPosition = 120,

        /// <summary>
        /// PiP Input Device
        /// </summary>
        PipInput = 121,
        /// <summary>
        /// PipMode (122) and PipPosition (124) sit on either side of SystemConfig (123).
        /// Picture-in-picture codes therefore do not form one range: they span 120 to 126 and also
        /// include PipOn (352) and PipSource (353).
        /// </summary>
        PipMode = 122,

        /// <summary>
        /// Projector Category
        /// </summary>
        SystemConfig = 123,
        /// <summary>
        /// PipPosition is a code of its own, distinct from PipHPosition (120) and PipVPosition
        /// (126).
        /// </summary>
        PipPosition = 124,

        /// <summary>
        /// PiP Size
        /// </summary>
        PipSize = 125,

        /// <summary>
        /// PiP Vertical Position
        /// </summary>
        PipVPosition = 126,

        /// <summary>
        /// Power
        /// </summary>
        Power = 127,

        /// <summary>
        /// Red DMD
        /// </summary>
        RedDmd = 128,

        /// <summary>
        /// Red Gain
        /// </summary>
        RedGain = 129,

        /// <summary>
        /// Red Lift
        /// </summary>
        RedLift = 130,

        /// <summary>
        /// Rotation
        /// </summary>
        Rotation = 131,
        /// <summary>
        /// VGASamples is 132, between Rotation (131) and Saturation (133).
        /// </summary>
        VGASamples = 132,

        /// <summary>
        /// Saturation
        /// </summary>
        Saturation = 133,
        /// <summary>
        /// SCurvePower (134) is next to Saturation and SequenceVersion. It is not in the lamp or
        /// laser range (97 to 105).
        /// </summary>
        SCurvePower = 134,

        /// <summary>
        /// Sequence Version
        /// </summary>
        SequenceVersion = 135,

        /// <summary>
        /// Serial Number
        /// </summary>
        Serial = 136,

        /// <summary>
        /// Sharpness
        /// </summary>
        Sharpness = 137,
        /// <summary>
        /// SoftwareVersion (138) and SoftVersion (139) are adjacent but separate codes, and neither
        /// is SoftwareVersion2 (220).
        /// </summary>
        SoftwareVersion = 138,
        SoftVersion = 139,

        /// <summary>
        /// 3G-SDI Stream Select
        /// </summary>
        Stream3GSDI = 140,
        /// <summary>
        /// SynchOffset3D (141) comes just before SynchPolarity3D (142). It is not part of the
        /// earlier 3D sync code SyncRef3D (33).
        /// </summary>
        SynchOffset3D = 141,

        /// <summary>
        /// Synch Polarity 3D (Bottom-Up/Top-Down)
        /// </summary>
        SynchPolarity3D = 142,

        /// <summary>
        /// TCGD1 data
        /// </summary>
        TCGD1Data = 143,

        /// <summary>
        /// TCGD2 data
        /// </summary>
        TCGD2Data = 144,

        /// <summary>
        /// Test Pattern Gamut
        /// </summary>
        Gamut = 145,

        /// <summary>
        /// Test Pattern
        /// </summary>
        TestPattern = 146,

        /// <summary>
        /// Noise reduction
        /// </summary>
        RecursiveNR = 147,

        /// <summary>
        /// Vertical Keystone
        /// </summary>
        VKeyStone = 148,

        /// <summary>
        /// Vertical Position
        /// </summary>
        VPosition = 149,
        /// <summary>
        /// GeometryEngine (150) opens the warp block, which runs from 150 to 158. ActiveWarp (287)
        /// comes later and is outside this range.
        /// </summary>
        GeometryEngine = 150,
        /// <summary>
        /// Warp codes run in a row from WarpSlot at 151 to WarpChipSelect at 158. A new warp member
        /// would have to go at the end of the enum, because 159 is already Segmentation.
        /// </summary>
        WarpSlot = 151,
        WarpMode = 152,
        WarpOverlay = 153,
        WarpInput = 154,
        WarpFreeze = 155,
        WarpCustomMode = 156,
        WarpDB9Mode = 157,
        WarpChipSelect = 158,

        /// <summary>
        /// Segmentation
        /// </summary>
        Segmentation = 159,
        /// <summary>
        /// Array height, width and the H and V set values are four codes in a row, 160 to 163,
        /// right after Segmentation.
        /// </summary>
        ArrayHeight = 160,
        ArrayWidth = 161,
        ArrayHSet = 162,
        ArrayVSet = 163,
        /// <summary>
        /// Lamp status codes are 164 + (n - 1) for lamp n: lamp 1 is 164 and lamp 4 is 167. They
        /// are separate from the hours, serial and starts block.
        /// </summary>
        Lamp1Status = 164,
        Lamp2Status = 165,
        Lamp3Status = 166,
        Lamp4Status = 167,
        /// <summary>
        /// Size and position run from 168 to 172. Enable, scope and aspect lock come before HSize
        /// (171) and VSize (172).
        /// </summary>
        SizePosEnable = 168,
        SizePosScope = 169,
        SizePosAspectLock = 170,
        HSize = 171,
        VSize = 172,
        /// <summary>
        /// Blanking puts the enable code first (173), then the sides in a fixed order: top 174,
        /// bottom 175, left 176, right 177.
        /// </summary>
        BlankingEnable = 173,
        BlankingTop = 174,
        BlankingBottom = 175,
        BlankingLeft = 176,
        BlankingRight = 177,
        /// <summary>
        /// The IR members take 178 to 181 and end with a reset code (181).
        /// </summary>
        IRAddress = 178,
        IREnable = 179,
        IRCode = 180,
        IRCodeReset = 181,
        /// <summary>
        /// CompensationMode, Compensation, Conditioning and VerticalMode take 182 to 185 in that
        /// order.
        /// </summary>
        CompensationMode = 182,
        Compensation = 183,
        Conditioning = 184,
        VerticalMode = 185,
        /// <summary>
        /// Three separate sets of network codes exist. Control takes 187 to 189, Lan takes 190 to
        /// 195 and 296 to 299, and Net takes 213 to 217. The same idea, such as DHCP, has three
        /// codes: 189, 192 and 213.
        /// </summary>
        DiscoveryStatus = 186,
        ControlIP = 187,
        ControlSubnet = 188,
        ControlDHCP = 189,
        LanIP = 190,
        LanSubnet = 191,
        LanDHCP = 192,
        LanGateway = 193,
        LanDNS = 194,
        LanStandby = 195,
        /// <summary>
        /// PictureMode through ColorSpace take 196 to 202. NoiseReduction (199) is separate from
        /// MosquitoNR (110), RecursiveNR (147) and the noise reduction codes at 290 to 294.
        /// </summary>
        PictureMode = 196,
        DynamicBlack = 197,
        AdaptiveContrast = 198,
        NoiseReduction = 199,
        VGATracking = 200,
        VGASyncLevel = 201,
        ColorSpace = 202,
        /// <summary>
        /// The DLPlink 3D and 24p 3D members add two more 3D codes, 203 and 204, apart from the
        /// earlier 3D members.
        /// </summary>
        DLPlink3D = 203,
        Mode24p3D = 204,
        /// <summary>
        /// Power and startup behaviour take 205 to 212. These are separate from Power (127) and
        /// PowerMode (106).
        /// </summary>
        HighAltitude = 205,
        AutoPowerOff = 206,
        AutoPowerOn = 207,
        StartupLogo = 208,
        BlankScreen = 209,
        Trigger1 = 210,
        Trigger2 = 211,
        AutoSource = 212,
        /// <summary>
        /// The Net address members run DHCP, IP, subnet, gateway, DNS from 213 to 217. This is the
        /// same order as the Lan members at 192, 190, 191, 193 and 194, except that DHCP comes
        /// first here.
        /// </summary>
        NetDHCP = 213,
        NetIP = 214,
        NetSubnet = 215,
        NetGateway = 216,
        NetDNS = 217,
        /// <summary>
        /// RecallMemory (218) and SaveMemory (219) are adjacent codes.
        /// </summary>
        RecallMemory = 218,
        SaveMemory = 219,
        SoftwareVersion2 = 220,
        /// <summary>
        /// The source and signal readings take 221 to 225. The refresh rates are HRefresh 223 and
        /// VRefresh 224.
        /// </summary>
        ActiveSource = 221,
        Signal = 222,
        HRefresh = 223,
        VRefresh = 224,
        PixelClock = 225,
        /// <summary>
        /// The OSD members take 226 to 230.
        /// </summary>
        OSDLanguage = 226,
        OSDMenuPos = 227,
        OSDTransparency = 228,
        OSDTimer = 229,
        OSDMessageBox = 230,
        /// <summary>
        /// The UserMCGD codes are X then Y for R, G, B and W, starting at 231. For example, the W
        /// pair is 231 + 2 × 3 = 237 and 238.
        /// </summary>
        UserMCGDRX = 231,
        UserMCGDRY = 232,
        UserMCGDGX = 233,
        UserMCGDGY = 234,
        UserMCGDBX = 235,
        UserMCGDBY = 236,
        UserMCGDWX = 237,
        UserMCGDWY = 238,
        /// <summary>
        /// The UserTCGD codes are X then Y for R, G, B, C, M, Y and W, starting at 239. For
        /// example, the W pair is 239 + 2 × 6 = 251 and 252. A second set with the same layout
        /// starts at 362.
        /// </summary>
        UserTCGDRX = 239,
        UserTCGDRY = 240,
        UserTCGDGX = 241,
        UserTCGDGY = 242,
        UserTCGDBX = 243,
        UserTCGDBY = 244,
        UserTCGDCX = 245,
        UserTCGDCY = 246,
        UserTCGDMX = 247,
        UserTCGDMY = 248,
        UserTCGDYX = 249,
        UserTCGDYY = 250,
        UserTCGDWX = 251,
        UserTCGDWY = 252,
        /// <summary>
        /// UserP7Set (253) and CSCmatrix (254) sit between the UserTCGD block and the TOD members.
        /// </summary>
        UserP7Set = 253,
        CSCmatrix = 254,
        /// <summary>
        /// TODSetting is 255 and TODPreset n is 255 + n, so preset 1 is 256 and preset 10 is 265.
        /// </summary>
        TODSetting = 255,
        TODPreset1 = 256,
        TODPreset2 = 257,
        TODPreset3 = 258,
        TODPreset4 = 259,
        TODPreset5 = 260,
        TODPreset6 = 261,
        TODPreset7 = 262,
        TODPreset8 = 263,
        TODPreset9 = 264,
        TODPreset10 = 265,
        /// <summary>
        /// TODQuery n is 265 + n, so query 1 is 266 and query 10 is 275. TODSlider is separate, at
        /// 359.
        /// </summary>
        TODQuery1 = 266,
        TODQuery2 = 267,
        TODQuery3 = 268,
        TODQuery4 = 269,
        TODQuery5 = 270,
        TODQuery6 = 271,
        TODQuery7 = 272,
        TODQuery8 = 273,
        TODQuery9 = 274,
        TODQuery10 = 275,
        /// <summary>
        /// LensLock (276) and AutoTestPattern (277) sit between the TOD queries and the digital
        /// zoom codes.
        /// </summary>
        LensLock = 276,
        AutoTestPattern = 277,
        /// <summary>
        /// DigitalZoom through DigitalScanBounds take 278 to 286. Each bounds code directly follows
        /// its value code: pan 283, then 284, and scan 285, then 286.
        /// </summary>
        DigitalZoom = 278,
        HorizontalDigitalZoom = 279,
        VerticalDigitalZoom = 280,
        HorizontalDigitalZoomShift = 281,
        VerticalDigitalZoomShift = 282,
        DigitalPan = 283,
        DigitalPanBounds = 284,
        DigitalScan = 285,
        DigitalScanBounds = 286,
        /// <summary>
        /// ActiveWarp (287) is outside the warp block at 150 to 158.
        /// </summary>
        ActiveWarp = 287,
        CoolingCondition = 288,
        LensType = 289,
        /// <summary>
        /// This group (290 to 294) is separate from MosquitoNR (110), RecursiveNR (147) and
        /// NoiseReduction (199), so a mosquito noise setting has two codes, 110 and 292.
        /// </summary>
        TemporalNoiseReduction = 290,
        BlockNoiseReduction = 291,
        MosquitoNoiseReduction = 292,
        HorizontalNoiseReduction = 293,
        VerticalNoiseReduction = 294,
        ScreenSetting = 295,
        /// <summary>
        /// LanMode, LanAmxControl, LanPower and LanMac continue the Lan members at 296 to 299, away
        /// from the first Lan block at 190 to 195.
        /// </summary>
        LanMode = 296,
        LanAmxControl = 297,
        LanPower = 298,
        LanMac = 299,
        /// <summary>
        /// The readings from 300 to 317 cover atmosphere, power, hours, errors, tilt and
        /// temperatures. Atmospheric (354) and IntakeTemp, LaserTemp, WheelSpeed and FanSpeed (355
        /// to 358) are separate codes.
        /// </summary>
        AtmosphereAltitude = 300,
        AtmospherePressure = 301,
        ACVoltage = 302,
        TotalHours = 303,
        ErrorStatus = 304,
        ErrorCode = 305,
        TiltDegree = 306,
        PortraitDegree = 307,
        Tilt = 308,
        AltitudeInfo = 309,
        LaserPowerInfo = 310,
        PowerInTemperature = 311,
        RadiatorInTemperature = 312,
        /// <summary>
        /// DmdTemperature (313) is a separate code from DMDTemp (30).
        /// </summary>
        DmdTemperature = 313,
        LaserBank1Temperature = 314,
        LaserBank2Temperature = 315,
        WaterPumpSpeed = 316,
        FanSpeedInfo = 317,
        /// <summary>
        /// The HSG codes use the order R, G, B, C, M, Y. Hue starts at 318, saturation is hue + 6
        /// and gain is hue + 12. For example, HSGGainCyan is 321 + 12 = 333. White balance (336 to
        /// 338) and reset (339) follow.
        /// </summary>
        HSGHueRed = 318,
        HSGHueGreen = 319,
        HSGHueBlue = 320,
        HSGHueCyan = 321,
        HSGHueMagenta = 322,
        HSGHueYellow = 323,
        HSGSaturationRed = 324,
        HSGSaturationGreen = 325,
        HSGSaturationBlue = 326,
        HSGSaturationCyan = 327,
        HSGSaturationMagenta = 328,
        HSGSaturationYellow = 329,
        HSGGainRed = 330,
        HSGGainGreen = 331,
        HSGGainBlue = 332,
        HSGGainCyan = 333,
        HSGGainMagenta = 334,
        HSGGainYellow = 335,
        HSGWhiteBalanceRed = 336,
        HSGWhiteBalanceGreen = 337,
        HSGWhiteBalanceBlue = 338,
        HSGReset = 339,
        /// <summary>
        /// Date, Time and TimeZone take 340 to 342.
        /// </summary>
        Date = 340,
        Time = 341,
        TimeZone = 342,
        /// <summary>
        /// SchedulePower is 343. Schedule n has OnDay at 344 + 4(n - 1), then OnTime, OffDay and
        /// OffTime. For example, schedule 2 starts at 348 and ends at 351.
        /// </summary>
        SchedulePower = 343,
        Schedule1OnDay = 344,
        Schedule1OnTime = 345,
        Schedule1OffDay = 346,
        Schedule1OffTime = 347,
        Schedule2OnDay = 348,
        Schedule2OnTime = 349,
        Schedule2OffDay = 350,
        Schedule2OffTime = 351,
        /// <summary>
        /// PipOn (352) and PipSource (353) are separate from PipMode (122) and PipInput (121).
        /// </summary>
        PipOn = 352,
        PipSource = 353,
        Atmospheric = 354,
        IntakeTemp = 355,
        LaserTemp = 356,
        WheelSpeed = 357,
        FanSpeed = 358,
        /// <summary>
        /// TODSlider (359) is not inside the TOD block at 255 to 275.
        /// </summary>
        TODSlider = 359,
        /// <summary>
        /// ColorMode (360) and ColorMax (361) come just before the second UserTCGD set.
        /// </summary>
        ColorMode = 360,
        ColorMax = 361,
        /// <summary>
        /// The second UserTCGD set mirrors the first, 123 higher for each member. For example,
        /// UserTCGDRX (239) + 123 = UserTCGDRX2 (362), and UserTCGDWY (252) + 123 = UserTCGDWY2
        /// (375).
        /// </summary>
        UserTCGDRX2 = 362,
        UserTCGDRY2 = 363,
        UserTCGDGX2 = 364,
        UserTCGDGY2 = 365,
        UserTCGDBX2 = 366,
        UserTCGDBY2 = 367,
        UserTCGDCX2 = 368,
        UserTCGDCY2 = 369,
        UserTCGDMX2 = 370,
        UserTCGDMY2 = 371,
        UserTCGDYX2 = 372,
        UserTCGDYY2 = 373,
        UserTCGDWX2 = 374,
        UserTCGDWY2 = 375,
        /// <summary>
        /// UserTCGD2Reset (376) has no matching reset in the first UserTCGD set.
        /// </summary>
        UserTCGD2Reset = 376,
        SequenceSet3D = 377,
        /// <summary>
        /// ScalerEnabled (378) and ScalerCoordinates (379) are the only scaler codes.
        /// </summary>
        ScalerEnabled = 378,
        ScalerCoordinates = 379,
        /// <summary>
        /// 380 is the largest code. Casting a larger int, such as (ProjectorParameter)381, still
        /// compiles and runs, but Enum.IsDefined returns false for it. A new member takes 381.
        /// </summary>
        VideoSoftwareVersion = 380
    }

    /// <summary>
    /// Projector Parameter Category Enum
    /// </summary>
    public enum ProjectorParameterCategory
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Projector Input
        /// </summary>
        Input,

        /// <summary>
        /// Projector Test Pattern Settings
        /// </summary>
        TestPattern,

        /// <summary>
        /// Projector Lens Settings
        /// </summary>
        Lens,

        /// <summary>
        /// Projector Image Settings
        /// </summary>
        Image,

        /// <summary>
        /// Projector Color Settings
        /// </summary>
        Color,

        /// <summary>
        /// Projector Color Max Settings
        /// </summary>
        ColorMax,

        /// <summary>
        /// Projector Manual Color Matching Settings
        /// </summary>
        ManualColorMatching,

        /// <summary>
        /// Projector Geometry Settings
        /// </summary>
        Geometry,

        /// <summary>
        /// Projector EdgeBlend Settings
        /// </summary>
        EdgeBlend,

        /// <summary>
        /// Projector EdgeBlend Settings
        /// </summary>
        EdgeBlendWidth,

        /// <summary>
        /// Projector EdgeBlend Settings
        /// </summary>
        EdgeBlendBLU,

        /// <summary>
        /// Projector EdgeBlend Settings
        /// </summary>
        EdgeBlendBLUR,

        /// <summary>
        /// Projector Warp Settings
        /// </summary>
        Warp,

        /// <summary>
        /// Projector Picture In Picture Settings
        /// </summary>
        PIP,

        /// <summary>
        /// Projector 3D Settings
        /// </summary>
        Settings3D,

        /// <summary>
        /// Projector Lamp Settings
        /// </summary>
        Lamps,

        /// <summary>
        /// Projector Laser Settings
        /// </summary>
        Laser,

        /// <summary>
        /// Projector Video Filters Settings
        /// </summary>
        VideoFilters,

        /// <summary>
        /// Projector Config Settings
        /// </summary>
        InputConfig,

        /// <summary>
        /// Projector Status Settings
        /// </summary>
        Status,

        /// <summary>
        /// Projector Diagnostics Settings
        /// </summary>
        Diagnostics,

        /// <summary>
        /// Projector Network Settings
        /// </summary>
        Network,

        /// <summary>
        /// Projector Information
        /// </summary>
        Information,

        /// <summary>
        /// VGA Setup Settings
        /// </summary>
        VGASetup,

        /// <summary>
        /// Size / Position Settings
        /// </summary>
        SizePosition,

        /// <summary>
        /// Blanking Settings
        /// </summary>
        Blanking,

        /// <summary>
        /// Setup Settings
        /// </summary>
        Setup,

        /// <summary>
        /// OSD Settings
        /// </summary>
        OSD,

        /// <summary>
        /// Presets Settings
        /// </summary>
        Presets,

        /// <summary>
        /// Projector Category
        /// </summary>
        SystemConfig,

        /// <summary>
        /// Projector Warp Slot
        /// </summary>
        WarpSlot,

        /// <summary>
        /// Time Off Day Settings
        /// </summary>
        TimeOffDay,
        /// <summary>
        /// The category members have no explicit numbers, so each one gets its position from 0:
        /// None is 0 and IR is 33. Adding or moving a member changes the codes of every member
        /// after it.
        /// </summary>
        IR,

        /// <summary>
        /// System Information
        /// </summary>
        SystemInformation,

        /// <summary>
        /// Thermal Information
        /// </summary>
        ThermalInformation,

        /// <summary>
        /// Error Information
        /// </summary>
        ErrorInformation,

        /// <summary>
        /// Clock Adjust
        /// </summary>
        ClockAdjust,
        /// <summary>
        /// This Power is category 38, not ProjectorParameter.Power (127). In the same way,
        /// SystemConfig is 30 here but 123 in ProjectorParameter. Converting between the two enums
        /// must go by name, not by number.
        /// </summary>
        Power,
        /// <summary>
        /// ColorLiftsAndGains is category 39.
        /// </summary>
        ColorLiftsAndGains,
        /// <summary>
        /// These three categories, 40 to 42, are named like the MCGDData (109), TCGD1Data (143) and
        /// TCGD2Data (144) parameters. Nothing in these types links them, so only name matching
        /// relates them.
        /// </summary>
        ColorMaxMCGD,
        ColorMaxTCGD1,
        ColorMaxTCGD2
    }
}

namespace DRATEREX.Projector.Warp
{
    /// <summary>
    /// The Projector Warp interface extension.
    /// </summary>
    public interface IDPWarpProjector: IWarpProjector
    {
        /// <summary>
        /// Returns the warp type.
        /// </summary>
        int DPWarpType { get; }

    }
}
