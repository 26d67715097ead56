/*
 * Models one laser projector type as an in-memory mirror of its settings and readings, and
 * translates between that state and command packets. GetCommandValue copies a property into an
 * outgoing DataPacket, and SetCommandValue copies a packet's value back into a property.
 * OnCommandSent feeds each successful data reply through SetCommandValue, so the state follows the
 * device. CreateReadPackets and CreateWritePackets build packet batches from parameter lists, and
 * the write path fills each packet by calling GetCommandValue. Group-wide commands arrive through
 * explicit IGroupProjector members that map group enums onto this model's enums. For a virtual
 * projector, InitVirtualProjector seeds readings and ExeCommandOnly simulates power on and off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.EVisionLaser10K
{
    /// <summary>
    /// Concrete projector for the EVisionLaser10K model type, layering group control, gamut tables,
    /// DPI-chips warping and edge-blend parameter info on the base projector. Most state lives in
    /// auto-properties whose initialisers act as defaults until a device reply, a restored backup
    /// or a caller overwrites them.
    /// </summary>
    public class Projector: DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IEdgeBlendData
    {
        /// <summary>
        /// Port name stored and returned by IWarpProjector.ComPort; nothing else here reads it, and
        /// the warp connection type reported below is TCP/IP rather than serial.
        /// </summary>
        private string _warpComPort;
        /// <summary>
        /// Backing field for the explicitly implemented IWarpProjector.WarpEnabled; it starts
        /// disabled and is only changed through that interface property.
        /// </summary>
        private bool _warpEnabled                = false;
        /// <summary>
        /// Length of McgdData. The command switches address indexes 0 to 7 as X then Y pairs for G,
        /// R, B and W, so for example UserMCGDBY maps to index 5.
        /// </summary>
        private const int MCGD_TABLE_SIZE        = 8;
        /// <summary>
        /// Length of each of Tcgd1Data and Tcgd2Data. Indexes 0 to 13 hold X/Y pairs for G, R, B,
        /// W, M, Y and C in that order, so UserTCGDMX maps to index 8 and UserTCGDCY to index 13.
        /// </summary>
        private const int TCGD_TABLE_SIZE 		= 14;
        /// <summary>
        /// Port returned by IWarpProjector.ConnectionPort; together with LanIP from ConnectionIP it
        /// forms the TCP/IP address used for warping.
        /// </summary>
        private const int WARP_IP_PORTNO    = 8000;

        /// <summary>
        /// The corners are plain fields so SetCommandValue can assign one coordinate, such as
        /// _4cornerUL.X, in place. Point is a struct, so the same assignment made through the
        /// Corner4UL property would only change a returned copy and would not compile. All four
        /// start at Point.Empty, which is (0, 0).
        /// </summary>
        private Point _4cornerUL              = Point.Empty;
        private Point _4cornerUR              = Point.Empty;
        private Point _4cornerLL              = Point.Empty;
        private Point _4cornerLR              = Point.Empty;

        //********* General Parameters ******************
        public float[] McgdData  { get; protected set; } = new float[MCGD_TABLE_SIZE];
        /// <summary>
        /// Tcgd1Data and Tcgd2Data are parallel tables: the plain UserTCGD commands address the
        /// first, and the commands ending in 2 address the second, which matches TcgdCount
        /// returning 2. The command switches index both arrays up to 13 and McgdData up to 7, so an
        /// array assigned through a protected setter must keep those lengths.
        /// </summary>
        public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
        public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

        /// <summary>
        /// LaserHours has a private setter and is returned as text. Only a LaserHours reply in
        /// SetCommandValue or InitVirtualProjector changes it.
        /// </summary>
        public LaserMode            LaserMode { get; set; }                     = LaserMode.Normal;
        /// <summary>
        /// Sent and received as a plain integer; no range is applied to it here.
        /// </summary>
        public int                  LaserPower { get; set; }                    = 100;
        public string               LaserHours { get; private set; }            = string.Empty;
        /// <summary>
        /// Boolean setting sent through SetValue01. The separate integer ConstantBrightnessState
        /// further down holds a reported state and is handled by its own command.
        /// </summary>
        public bool                 ConstantBrightness { get; set; }            = false;

        //********* 3D Parameters ******************
        public Dominance3D          Dominance3D { get; set; }                   = Dominance3D.Left;
        public Format3D             Format3D { get; set; }                      = Format3D.Auto;
        public DarkTime3D           DarkTime3D { get; set; }                    = DarkTime3D.t650us;
        /// <summary>
        /// Like the other integer settings, it passes through GetIntegerValue and SetValue
        /// unchanged, with no clamping in this class.
        /// </summary>
        public int                  SynchOffset3D { get; set; }                 = 100;
        public SyncRef3D            SyncRef3D { get; set; }                     = SyncRef3D.External;
        /// <summary>
        /// Booleans such as this are written to packets with SetValue01 and read back with
        /// GetBoolValue.
        /// </summary>
        public bool                 DLPlink3D { get; set; }                     = false;

        //********* PICTURE Parameters ******************
        public InputEV              Input { get; set; }                         = InputEV.HDMI1;                       /* Input Source */
        public TestPattern1         TestPattern { get; set; }                   = TestPattern1.Off;                    /* Test Pattern */
        /// <summary>
        /// ColorTemp, ColorMode and ColorMax are changed together by the group setters. A Kelvin or
        /// Native choice sets ColorMode to User plus a ColorTemp, while HDTV, Peak, User1 and User2
        /// set ColorMode to ColorTemperature plus a ColorMax.
        /// </summary>
        public ColorTemp            ColorTemp { get; set; }                     = ColorTemp.Native;                    /* Color Temperature when colorspace is in user mode = none */
        public ColorMode            ColorMode { get; set; }                     = ColorMode.ColorTemperature;                      /* Color Mode-Auto or User */
        public ColorMax             ColorMax { get; set; }                      = ColorMax.HDTV;                       /* Color Temperature when colorspace is in User mode = auto */
        public AspectRatio          AspectRatio { get; set; }                   = AspectRatio.Source;               /* Aspect Ratio */
        /// <summary>
        /// FrontAuto is the default, but the group orientation setter only ever assigns the four
        /// table-top and ceiling values, so a group command never selects it.
        /// </summary>
        public Orientation          Orientation { get; set; }                   = Orientation.FrontAuto;      	            /* Screen Orientation & Table */
        public int                  Brightness { get; set; }                    = 100;                                 /* Brightness */
        public int                  Contrast { get; set; }                      = 100;                                 /* Contrast */
        /// <summary>
        /// The group gamma setter maps G10 through G25 and SCurve onto members of the same names in
        /// this enum.
        /// </summary>
        public Gamma 				Gamma { get; set; }                         = Gamma.G22;                           /* Gamma */
        public int                  Hue { get; set; }                           = 100;                                 /* Hue */
        public int                  Saturation { get; set; }                    = 100;                                 /* Saturation */
        /// <summary>
        /// The default here is 10, while most neighbouring integer picture values default to 100;
        /// either is replaced by the first Sharpness reply.
        /// </summary>
        public int                  Sharpness { get; set; }                     = 10;                                  /* Sharpness */
        public int                  RedLift { get; set; }                       = 100;                                 /* Red Lift */
        public int                  GreenLift { get; set; }                     = 100;                                 /* Green Lift */
        public int                  BlueLift { get; set; }                      = 100;                                 /* Blue Lift */
        public int                  RedGain { get; set; }                       = 100;                                 /* RedGain */
        public int                  GreenGain { get; set; }                     = 100;                                 /* Green   */
        public int                  BlueGain { get; set; }                      = 100;                                 /* Blue    */
        public int                  HorzPosition { get; set; }                  = 100;                                 /* Horizontal Position */
        public int                  VertPosition { get; set; }                  = 100;                                 /* Vertical Position */
        /// <summary>
        /// Geometry corrections default to 0. Each is a plain integer exchanged through
        /// GetIntegerValue and SetValue.
        /// </summary>
        public int                  HorzKeystone { get; set; }                  = 0;                                   /* Horizontal Keystone */
        public int                  VertKeystone { get; set; }                  = 0;                                   /* Vertical Keystone */
        public int                  HorzPinBarrel { get; set; }                 = 0;                                   /* Horizontal Pin-Barrel correction */
        public int                  VertPinBarrel { get; set; }                 = 0;                                   /* Vertical Pin-Barrel correction */
        public int                  Rotation { get; set; }                      = 0;                                   /* Rotational Correction */
        public int                  ArcTop { get; set; }                        = 0;                                   /* Arc Top Correction */
        public int                  ArcBottom { get; set; }                     = 0;                                   /* Arc Bottom Correction */
        public int                  ArcLeft { get; set; }                       = 0;                                   /* Arc Left Correction */
        public int                  ArcRight { get; set; }                      = 0;                                   /* Arc Right Correction */
        /// <summary>
        /// Read-only from outside. It is filled from either a SoftVersion or a SoftVersion2 reply,
        /// which share one case in SetCommandValue, or by InitVirtualProjector.
        /// </summary>
        public string               SoftVersion { get; private set; }           = string.Empty;
        /// <summary>
        /// Top, Bottom, Left and Right are the values GetEdgeBlendMode inspects. It only tests each
        /// one for zero or non-zero, so their magnitudes do not affect the mode.
        /// </summary>
        public int                  EdgeBlendTop { get; set; }                  = 0;                                   /* Edge Blend / Soft Edge Parameters */
        public int                  EdgeBlendBottom { get; set; }               = 0;
        public int                  EdgeBlendLeft { get; set; }                 = 0;
        public int                  EdgeBlendRight { get; set; }                = 0;
        /// <summary>
        /// Values carried by the EdgeBlendBLU commands. Note the spelling difference: the commands
        /// use BLU in upper case and the properties use Blu.
        /// </summary>
        public int                  EdgeBlendBluTop { get; set; }               = 0;
        public int                  EdgeBlendBluBottom { get; set; }            = 0;
        public int                  EdgeBlendBluLeft { get; set; }              = 0;
        public int                  EdgeBlendBluRight { get; set; }             = 0;
        public int                  EdgeBlendBluRed { get; set; }               = 0;
        public int                  EdgeBlendBluBlue { get; set; }              = 0;
        public int                  EdgeBlendBluGreen { get; set; }             = 0;
        /// <summary>
        /// Exchanged through the Overscan command, whose name differs in case from this property.
        /// </summary>
        public Overscan             OverScan { get; set; }                      = Overscan.Off;                        /* Over Scan Mode */
        public int                  BlankingTop { get; set; }                   = 0;                                   /* Image Blanking Top */
        public int                  BlankingBottom { get; set; }                = 0;                                   /* Image Blanking Bottom */
        public int                  BlankingLeft { get; set; }                  = 0;                                   /* Image Blanking Left */
        public int                  BlankingRight { get; set; }                 = 0;                                   /* Image Blanking Right */
        public int                  VGAPhase { get; set; }                      = 100;                                 /* VGA Phase */
        public int                  VGATracking { get; set; }                   = 100;                                 /* VGA Tracking */
        public int                  VGASyncLevel { get; set; }                  = 100;                                 /* VGA Sync Level */
        /// <summary>
        /// The group gamut setter changes this only for GroupGamut.Auto. Every other gamut choice
        /// goes through ColorMode together with ColorTemp or ColorMax.
        /// </summary>
        public ColorSpace           ColorSpace { get; set; }                    = ColorSpace.Auto;                     /* Color Space */
        /// <summary>
        /// One of the three parameters GetCategoryParameters lists for the Power category while
        /// GetPowerStatus is true.
        /// </summary>
        public bool                 EdgeBlendStatus { get; set; }               = false;
        public bool                 EdgeBlendAlignPattern { get; set; }         = false;
        public Altitude             HighAltitude { get; set; }                  = Altitude.Auto;                   /* High Altitude */
        public bool                 AutoPowerOn { get; set; }                   = false;                               /* Auto Power On Off */
        public bool                 AutoPowerOff { get; set; }                  = false;                               /* Auto Power Off */
        public StartupLogo          StartupLogo { get; set; }                   = StartupLogo.Original;                /* Startup Logo */
        /// <summary>
        /// Exchanged through the Latency command, not a command named after the property.
        /// </summary>
        public ImageLatency         ImageLatency { get; set; }                  = ImageLatency.Normal;               /* Image Latency */
        public BlankScreen1         BlankScreen { get; set; }                   = BlankScreen1.Logo;                    /* Blank Screen */
        /// <summary>
        /// Trigger1 and Trigger2 share the Trigger enum and are parsed with the same GetEnum call
        /// type.
        /// </summary>
        public Trigger      		Trigger1 { get; set; }                      = Trigger.Off;                         /* Trigger 1 */
        public Trigger      		Trigger2 { get; set; }                      = Trigger.Off;                         /* Trigger 2 */
        public bool         		AutoSource { get; set; }                    = false;                               /* Auto Source */
        public bool         		IREnable { get; set; }                      = false;                               /* IR Enable */
        public int                  IRCode { get; set; }                        = 0;                                   /* IR Code */
        public OSDLanguage  		OSDLanguage { get; set; }                   = OSDLanguage.English;                 /* OSD Language */
        public OSDMenuPosition  	OSDMenuPos { get; set; }                    = OSDMenuPosition.TopLeft;             /* OSD Position */
        public OSDTransparency  	OSDTransparency { get; set; }               = OSDTransparency.P00;                 /* OSD Transparency */
        public OSDTimer 			OSDTimer { get; set; }                      = OSDTimer.T10;                       /* OSD Timer */
        public bool 				OSDMessageBox { get; set; }                 = true;                                /* OSD Show Message Box */
        /// <summary>
        /// RecallPreset is read and written by command. SavePreset has a private getter, so outside
        /// code can only assign it, while GetCommandValue still sends its current value. No
        /// SetCommandValue case names SavePreset, so a SavePreset packet reaching that method goes
        /// to its default branch.
        /// </summary>
        public MemoryPreset 		RecallPreset { get; set; }                  = MemoryPreset.Default;               /* Recall Preset */
        public MemoryPreset 		SavePreset { private get; set; }            = MemoryPreset.Default;               /* Save Preset */
        /// <summary>
        /// Signal and timing descriptions have private setters. They change through replies in
        /// SetCommandValue, through InitVirtualProjector, and, for Signal, through the simulated
        /// power commands in ExeCommandOnly.
        /// </summary>
        public string               ActiveSource { get; private set; }          = string.Empty;
        public string               Signal { get; private set; }                = string.Empty;
        public string               HRefresh { get; private set; }              = string.Empty;
        public string               VRefresh { get; private set; }              = string.Empty;
        public string               PixelClock { get; private set; }            = string.Empty;
        public bool                 LensLock { get; set; }                      = false;                               /* Lens Lock */
        public bool                 Freeze { get; set; }                        = false;                               /* Freeze */
        public bool                 AutoTestPattern { get; set; }               = false;                               /* Auto Test Pattern */
        /// <summary>
        /// ActiveWarp and WarpModeV are separate enums, each with its own command, and both are
        /// sent as their integer codes.
        /// </summary>
        public WarpMode1            ActiveWarp { get; set; }                    = WarpMode1.Off;                       /* WARP Mode */
        public WarpMode             WarpModeV { get; set; }                     = WarpMode.Off;                        /* Warp Sub Mode */
        public CoolingCondition     CoolingCondition { get; set; }              = CoolingCondition.Table;           /* Cooling Condition */
        public LensTypeEV           LensType { get; set; }                      = LensTypeEV.NonUST;                 /* Lens Type */
        public PicMode          	PictureMode { get; set; }                   = PicMode.Bright;                        /* Picture Mode */
        public bool         		DynamicBlack { get; set; }                  = false;                               /* Dynamic Black */
        public NoiseReduction		TemporalNoiseReduction { get; set; }        = NoiseReduction.NR_1;                  /* Temporal Noise Reduction */
        public NoiseReduction		BlockNoiseReduction { get; set; }           = NoiseReduction.NR_0;                  /* Block Noise Reduction */
        public NoiseReduction		MosquitoNoiseReduction { get; set; }        = NoiseReduction.NR_0;                  /* Mosquito Noise Reduction */
        public NoiseReduction		HorizontalNoiseReduction { get; set; }      = NoiseReduction.NR_0;                  /* Horizontal Noise Reduction */
        public NoiseReduction		VerticalNoiseReduction { get; set; }        = NoiseReduction.NR_0;                  /* Vertical Noise Reduction */
        public ScreenSetting1 		ScreenSetting { get; set; }                 = ScreenSetting1.A1610;               /* Screen Setting */
        public bool         		PipMode { get; set; }                       = false;                               /* Picture in Picture Mode */
        /// <summary>
        /// PipInput uses a model-specific enum, and PipPosition is parsed with GetEnum like the
        /// other picture-in-picture values.
        /// </summary>
        public PipInputEV           PipInput { get; set; }                      = PipInputEV.VGA;                      /* Picture in Picture Input */
        public PipPosition  		PipPosition { get; set; }                   = PipPosition.TopLeft;                 /* Picture in Picture Position */
        /// <summary>
        /// Defaults to Service. In that mode GetCategoryParameters drops LanAmxControl and LanDHCP
        /// from the Control list. LanMode exposes this value as an int.
        /// </summary>
        public NetworkMode          NetworkMode { get; set; }                   = NetworkMode.Service;               /* Network Mode */
        public bool         		LanPower { get; set; }                      = false;                               /* LAN Power */
        public bool         		LanAmxControl { get; set; }                 = true;                                /* LAN Amx Control */
        /// <summary>
        /// ACVoltage and the atmosphere values are kept as the text the device sends; nothing here
        /// parses them into numbers.
        /// </summary>
        public string       		ACVoltage { get; set; }                     = string.Empty;                        /* AC Voltage */
        public string               AtmosAltitude { get; set; }                 = string.Empty;
        public string               AtmosPressure { get; set; }                 = string.Empty;
        /// <summary>
        /// Private setter, filled only by a TotalHours reply or by InitVirtualProjector.
        /// </summary>
        public int                  TotalHours { get; private set; }            = 0;
        /// <summary>
        /// ErrorStatus and ErrorCode are linked in SetCommandValue: any status other than Error
        /// resets ErrorCode to 0.
        /// </summary>
        public ErrorStatus          ErrorStatus { get; set; }                   = ErrorStatus.Standby;
        public int                  ErrorCode { get; set; }                     = 0;
        public int                  TiltDegree { get; set; }                    = 0;
        public int                  PortraitDegree { get; set; }                = 0;
        /// <summary>
        /// Tilt and AltitudeInfo are only assigned by SetCommandValue from replies; GetCommandValue
        /// has no case that sends them.
        /// </summary>
        public Tilt                 Tilt { get; set; }                          = Tilt.Table;
        public AltitudeInfo         AltitudeInfo { get; set; }                  = AltitudeInfo.Normal;
        public int                  LaserPowerInfo { get; set; }                = 0;
        /// <summary>
        /// Temperatures and the pump speed have private setters. Only replies in SetCommandValue or
        /// InitVirtualProjector change them.
        /// </summary>
        public int                  PowerInTemp { get; private set; }           = 0;
        public int                  RadiatorInTemp { get; private set; }        = 0;
        public int                  DMDTemp { get; private set; }               = 0;
        public int                  LaserBank1Temp { get; private set; }        = 0;
        public int                  LaserBank2Temp { get; private set; }        = 0;
        public int                  WaterPumpSpeed { get; private set; }        = 0;

        /// <summary>
        /// Per-colour hue, saturation and gain, plus white balance. Each has a matching command and
        /// passes through GetIntegerValue and SetValue, with every value defaulting to 100.
        /// </summary>
        public int 					HSGHueRed { get; set; }					    = 100;
        public int 					HSGHueGreen { get; set; }				    = 100;
        public int 					HSGHueBlue { get; set; }					= 100;
        public int 					HSGHueCyan { get; set; }					= 100;
        public int 					HSGHueMagenta { get; set; }				    = 100;
        public int 					HSGHueYellow { get; set; }				    = 100;
        public int 					HSGSaturationRed { get; set; }			    = 100;
        public int 					HSGSaturationGreen { get; set; }			= 100;
        public int 					HSGSaturationBlue { get; set; }			    = 100;
        public int 					HSGSaturationCyan { get; set; }			    = 100;
        public int 					HSGSaturationMagenta { get; set; }		    = 100;
        public int 					HSGSaturationYellow { get; set; }		    = 100;
        public int 					HSGGainRed { get; set; }					= 100;
        public int 					HSGGainGreen { get; set; }				    = 100;
        public int 					HSGGainBlue { get; set; }					= 100;
        public int 					HSGGainCyan { get; set; }					= 100;
        public int 					HSGGainMagenta { get; set; }			    = 100;
        public int 					HSGGainYellow { get; set; }				    = 100;
        public int 					HSGWhiteBalanceRed { get; set; }     	    = 100;
        public int 					HSGWhiteBalanceGreen { get; set; }		    = 100;
        public int 					HSGWhiteBalanceBlue { get; set; }		    = 100;
        /// <summary>
        /// Zoom, pan and scan values; the pan and scan bounds below describe their range.
        /// </summary>
        public int                  DigitalZoom { get; set; }                   = 0;
        public int                  DigitalZoomPan { get; set; }                = 0;
        public int                  DigitalZoomScan { get; set; }               = 0;
        /// <summary>
        /// Pan bounds default to -320 and 320. One DigitalPanBounds packet replaces both, reading
        /// the high value first and then the low one.
        /// </summary>
        public int                  DigitalZoomPanBoundsLow { get; set; }       = -320;     // Generally, will not change
        public int                  DigitalZoomPanBoundsHigh { get; set; }      = 320;      // Generally, will not change
        /// <summary>
        /// Scan bounds default to -200 and 200. DigitalScanBounds replaces them in the same
        /// high-then-low order.
        /// </summary>
        public int                  DigitalZoomScanBoundsLow { get; set; }      = -200;     // Generally, will not change
        public int                  DigitalZoomScanBoundsHigh { get; set; }     = 200;      // Generally, will not change
        /// <summary>
        /// Date and Time are sent with SetDateValue and SetTimeValue. When the parsed reply value
        /// is null, the previous string is kept.
        /// </summary>
        public string               Date { get; set; }                          = string.Empty;
        public string               Time { get; set; }                          = string.Empty;
        public int                  TimeZone { get; set; }                      = 0;
        public bool                 SchedulePower { get; set; }                 = false;
        /// <summary>
        /// Schedule strings are sent with SetDaysValue or SetTimeValue. In SetCommandValue a null
        /// from GetDaysValue or GetTimeValue leaves the stored string unchanged.
        /// </summary>
        public string               Schedule1OnDay { get; set; }                = string.Empty;
        public string               Schedule1OnTime { get; set; }               = string.Empty;
        public string               Schedule1OffDay { get; set; }               = string.Empty;
        public string               Schedule1OffTime { get; set; }              = string.Empty;
        public string               Schedule2OnDay { get; set; }                = string.Empty;
        public string               Schedule2OnTime { get; set; }               = string.Empty;
        public string               Schedule2OffDay { get; set; }               = string.Empty;
        public string               Schedule2OffTime { get; set; }              = string.Empty;
        /// <summary>
        /// Integer state with its own ConstantBrightnessState command, separate from the
        /// ConstantBrightness switch.
        /// </summary>
        public int                  ConstantBrightnessState { get; set; }       = 0;
        /// <summary>
        /// FanSpeedInfo has a public setter. The grouped fan speed strings that follow are private
        /// and change only through replies or InitVirtualProjector.
        /// </summary>
        public string               FanSpeedInfo { get; set; }                  = string.Empty;
        public string               FanSpeed1_3 { get; private set; }           = string.Empty;
        public string               FanSpeed4_6 { get; private set; }           = string.Empty;
        public string               FanSpeed7_9 { get; private set; }           = string.Empty;
        public string               FanSpeed10_12 { get; private set; }         = string.Empty;
        public string               FanSpeed13_15 { get; private set; }         = string.Empty;
        public string               FanSpeed16_18 { get; private set; }         = string.Empty;
        /// <summary>
        /// WarpSlotID exposes this as an int. SetCommandValue casts the received integer straight
        /// to this enum instead of going through GetEnum.
        /// </summary>
        public WarpCustomMode2      WarpCustomMode { get; set; }                = WarpCustomMode2.User1;         /* Warp Slot Mode */
        /// <summary>
        /// The Start values are among the commands EdgeBlendProjectorParameterInfoTable keeps.
        /// Neither GetCommandValue nor SetCommandValue has a case for them.
        /// </summary>
        public int                  EdgeBlendTopStart { get; set; }             = 0;                                 /* Edge Blend / Soft Edge Parameters */
        public int                  EdgeBlendBottomStart { get; set; }          = 0;
        public int                  EdgeBlendLeftStart { get; set; }            = 0;
        public int                  EdgeBlendRightStart { get; set; }           = 0;
        /// <summary>
        /// EdgeBlendBluAll is also kept by that table filter.
        /// </summary>
        public int                  EdgeBlendBluAll { get; set; }               = 0;
        /// <summary>
        /// EdgeBlendGammaAdjust and EdgeBlendBluGammaAdjust correspond to the EdgeBlendGamma and
        /// EdgeBlendBluGamma commands in that table filter.
        /// </summary>
        public int                  EdgeBlendGammaAdjust { get; set; }          = 0;
        public int                  EdgeBlendBluGammaAdjust { get; set; }       = 0;

        /// <summary>
        /// Parameterless construction still tags the model through Init, so both constructors leave
        /// the instance with the same model type.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// The base constructor receives the information before this body runs. Init therefore
        /// executes on an object whose base state is already set up.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information)
        {
            Init();
        }

        private void Init()
        {
            // Every constructor routes through here. A new constructor must call Init, or the
            // model type will not be set.
            InitModel(ModelType.EVisionLaser10K);
        }

        /// <summary>
        /// Fills readings that a virtual projector reports when no device answers, so status
        /// screens have values to show. It only touches readings and network values; the settings
        /// keep their initialiser defaults.
        /// </summary>
        public override void InitVirtualProjector()
        {
            SoftVersion 		= "Version 49.43 sp6";
            ActiveSource 		= "HDMI 1";
            Signal              = "1920x1200@60Hz RB";
            HRefresh            = "74.038 KHz";
            VRefresh 			= "59.95 Hz";
            PixelClock 			= "154.000 MHz";
            AtmosAltitude 		= "30";
            AtmosPressure 		= "0.01(5120)";
            ACVoltage           = "50";
            TiltDegree          = 30;
            PortraitDegree      = 40;
            PowerInTemp         = 28;
            RadiatorInTemp      = 42;
            DMDTemp             = 43;
            LaserBank1Temp      = 10;
            LaserBank2Temp      = 11;
            WaterPumpSpeed      = 99;
            FanSpeed1_3         = "fs1";
            FanSpeed4_6         = "fs5";
            TotalHours 			= 12345;
            // LanIP set here is also what IWarpProjector.ConnectionIP returns for the virtual
            // instance.
            LanIP 				= "1.2.3.4";
            LanSubnet 			= "1.0.0.0";
            LanGateway 			= "4.3.2.1";
            LanDNS 				= "1.1.1.1";
            LaserHours          = "1hr 1min 1sec";
            // Starting in Warmup matches the state ExeCommandOnly sets on ChoicePowerOn.
            ErrorStatus         = ErrorStatus.Warmup;
        }

        /// <summary>
        /// Only some these commands are available
        /// These commands will only be used be a group
        /// They are not for single use as you do not know which projectors are
        /// in the group.
        /// </summary>

        #region IGroupProjector
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Enabling selects Auto, not a specific 3D format. Disabling selects Off, so a later
            // enable cannot restore a previously chosen format.
            this.Format3D = enabled ? Format3D.Auto : Format3D.Off;
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Each group pattern is translated to this model's test pattern. A group value with no
            // counterpart hits the empty default, leaving TestPattern unchanged.
            switch (parameter)
            {
                case GroupTestPattern.Black: TestPattern = TestPattern1.Black; break;
                case GroupTestPattern.CheckerBoard: TestPattern = TestPattern1.ANSICheckBoard; break;
                case GroupTestPattern.ColourBar: TestPattern = TestPattern1.ColorBar; break;
                case GroupTestPattern.GreyHorizontal: TestPattern = TestPattern1.HBurst; break;
                case GroupTestPattern.GreyVertical: TestPattern = TestPattern1.VBurst; break;
                case GroupTestPattern.White: TestPattern = TestPattern1.White; break;
                case GroupTestPattern.Off: TestPattern = TestPattern1.Off; break;
                case GroupTestPattern.AlignmentGrid: TestPattern = TestPattern1.Crosshatch; break;
                default: break;
            }
        }

        /// <summary>
        /// Returns this model's code for the requested group pattern, not the pattern currently
        /// shown. For example, CheckerBoard yields the integer of ANSICheckBoard, and an unmapped
        /// value yields -1, which callers can treat as unsupported.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black: return (int)TestPattern1.Black;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern1.ANSICheckBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern1.ColorBar;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.HBurst;
                case GroupTestPattern.GreyVertical: return (int)TestPattern1.VBurst;
                case GroupTestPattern.White: return (int)TestPattern1.White;
                case GroupTestPattern.Off: return (int)TestPattern1.Off;
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.Crosshatch;
                default: return -1;
            }
        }

		/// <summary>
		/// Names differ between the enums: Component1 becomes Component, SDI3G becomes ThreeGSDI
		/// and DisplayPort1 becomes DisplayPort. Group inputs not listed have no case, so Input
		/// keeps its current value.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1:			Input = InputEV.HDMI1; break;
				case GroupInput.HDMI2:         	Input = InputEV.HDMI2; break;
				case GroupInput.HDBaseT:     	Input = InputEV.HDBaseT; break;
				case GroupInput.VGA:        	Input = InputEV.VGA; break;
				case GroupInput.Component1:		Input = InputEV.Component; break;
				case GroupInput.DVI:			Input = InputEV.DVI; break;
				case GroupInput.SDI3G:			Input = InputEV.ThreeGSDI; break;
				case GroupInput.DisplayPort1:	Input = InputEV.DisplayPort; break;
			}
		}

		/// <summary>
		/// Same translation as the setter, returning the model code instead of assigning it.
		/// Unlisted inputs give -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: 			return (int)InputEV.HDMI1;
				case GroupInput.HDMI2:         	return (int)InputEV.HDMI2;
				case GroupInput.HDBaseT:     	return (int)InputEV.HDBaseT;
				case GroupInput.VGA:        	return (int)InputEV.VGA;
				case GroupInput.Component1:		return (int)InputEV.Component;
				case GroupInput.DVI:			return (int)InputEV.DVI;
				case GroupInput.SDI3G:			return (int)InputEV.ThreeGSDI;
				case GroupInput.DisplayPort1:	return (int)InputEV.DisplayPort;
				default: 						return -1;
			}
		}

		/// <summary>
		/// Desktop maps to TableTop and Ceiling to Ceiling, with front and rear kept. Any other
		/// group value leaves Orientation unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
          switch (parameter)
          {
              case GroupOrientation.DesktopFront:   Orientation = Orientation.FrontTableTop; break;
              case GroupOrientation.DesktopRear:    Orientation = Orientation.RearTableTop; break;
              case GroupOrientation.CeilingFront:   Orientation = Orientation.FrontCeiling; break;
              case GroupOrientation.CeilingRear:    Orientation = Orientation.RearCeiling; break;
          }
		}

        /// <summary>
        /// Translates a group orientation to the model code without reading the current
        /// Orientation. Unknown values return -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:   return (int)Orientation.FrontTableTop;
                case GroupOrientation.DesktopRear:    return (int)Orientation.RearTableTop;
                case GroupOrientation.CeilingFront:   return (int)Orientation.FrontCeiling;
                case GroupOrientation.CeilingRear:    return (int)Orientation.RearCeiling;
                default:                              return -1;
            }
        }

		/// <summary>
		/// One-to-one by name; unmatched values leave Gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
			  case GroupGamma.G10:             Gamma = Gamma.G10; break;
			  case GroupGamma.G18:             Gamma = Gamma.G18; break;
			  case GroupGamma.G20:             Gamma = Gamma.G20; break;
			  case GroupGamma.G22:             Gamma = Gamma.G22; break;
			  case GroupGamma.G235:            Gamma = Gamma.G235; break;
			  case GroupGamma.G25:             Gamma = Gamma.G25; break;
			  case GroupGamma.SCurve:          Gamma = Gamma.SCurve; break;
			}
		}

		/// <summary>
		/// Returns the model's gamma code for the group value, or -1 when none matches.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10:             return (int)Gamma.G10;
				case GroupGamma.G18:             return (int)Gamma.G18;
				case GroupGamma.G20:             return (int)Gamma.G20;
				case GroupGamma.G22:             return (int)Gamma.G22;
				case GroupGamma.G235:            return (int)Gamma.G235;
				case GroupGamma.G25:             return (int)Gamma.G25;
				case GroupGamma.SCurve:          return (int)Gamma.SCurve;
				default:                         return -1;
			}
		}

        /// <summary>
        /// Every branch sets ColorMode to User before the temperature. Choosing C6500K, for
        /// example, leaves ColorMode at User and ColorTemp at C6500K, and ColorMax is untouched.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:      ColorMode = ColorMode.User; ColorTemp = ColorTemp.Native; break;
                case GroupColorTemp.C3200K:      ColorMode = ColorMode.User; ColorTemp = ColorTemp.C3200K; break;
                case GroupColorTemp.C5400K:      ColorMode = ColorMode.User; ColorTemp = ColorTemp.C5400K; break;
                case GroupColorTemp.C6500K:      ColorMode = ColorMode.User; ColorTemp = ColorTemp.C6500K; break;
                case GroupColorTemp.C7500K:      ColorMode = ColorMode.User; ColorTemp = ColorTemp.C7500K; break;
                case GroupColorTemp.C9300K:      ColorMode = ColorMode.User; ColorTemp = ColorTemp.C9300K; break;
            }
        }

        /// <summary>
        /// Returns only the ColorTemp code. It does not reflect ColorMode, and it does not read the
        /// current setting.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.Native:      return (int)ColorTemp.Native;
                case GroupColorTemp.C3200K:      return (int)ColorTemp.C3200K;
                case GroupColorTemp.C5400K:      return (int)ColorTemp.C5400K;
                case GroupColorTemp.C6500K:      return (int)ColorTemp.C6500K;
                case GroupColorTemp.C7500K:      return (int)ColorTemp.C7500K;
                case GroupColorTemp.C9300K:      return (int)ColorTemp.C9300K;
                default:                         return -1;
            }
        }

        /// <summary>
        /// Auto changes only ColorSpace, leaving ColorMode, ColorTemp and ColorMax as they were.
        /// HDTV, Peak, User1 and User2 set ColorMode to ColorTemperature with the matching
        /// ColorMax. Native and the Kelvin values set ColorMode to User with the matching
        /// ColorTemp.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Auto:               ColorSpace = ColorSpace.Auto; break;
                case GroupGamut.Native:             ColorMode = ColorMode.User; ColorTemp = ColorTemp.Native; break;
                case GroupGamut.HDTV:               ColorMode = ColorMode.ColorTemperature; ColorMax = ColorMax.HDTV; break;
                case GroupGamut.Peak:               ColorMode = ColorMode.ColorTemperature; ColorMax = ColorMax.Peak; break; 
                case GroupGamut.User1:              ColorMode = ColorMode.ColorTemperature; ColorMax = ColorMax.User1; break;
                case GroupGamut.User2:              ColorMode = ColorMode.ColorTemperature; ColorMax = ColorMax.User2; break;
                case GroupGamut.C3200K:             ColorMode = ColorMode.User; ColorTemp = ColorTemp.C3200K; break;
                case GroupGamut.C5400K:             ColorMode = ColorMode.User; ColorTemp = ColorTemp.C5400K; break;
                case GroupGamut.C6500K:             ColorMode = ColorMode.User; ColorTemp = ColorTemp.C6500K; break;
                case GroupGamut.C7500K:             ColorMode = ColorMode.User; ColorTemp = ColorTemp.C7500K; break;
                case GroupGamut.C9300K:             ColorMode = ColorMode.User; ColorTemp = ColorTemp.C9300K; break;
            }
        }

        /// <summary>
        /// Only Native and the five Kelvin values listed first produce a code, taken from
        /// ColorTemp. Auto, HDTV, Peak, User1, User2 and the C5500K, C8000K and C9000K values all
        /// fall to -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:             return (int)ColorTemp.C3200K;
                case GroupGamut.C5400K:             return (int)ColorTemp.C5400K;
                case GroupGamut.C6500K:             return (int)ColorTemp.C6500K;
                case GroupGamut.C7500K:             return (int)ColorTemp.C7500K;
                case GroupGamut.C9300K:             return (int)ColorTemp.C9300K;
                case GroupGamut.Native:             return (int)ColorTemp.Native;
                case GroupGamut.C5500K:
                case GroupGamut.C8000K:
                case GroupGamut.C9000K:
                default:                            return -1;
            }
        }

        /// <summary>
        /// Sequential maps to FrameSequential; the other names match. Unlisted values leave
        /// Format3D unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
           switch (parameter)
           {
               case GroupFormat3D.Auto:            Format3D = Format3D.Auto; break;
               case GroupFormat3D.SideBySide:      Format3D = Format3D.SideBySide; break;
               case GroupFormat3D.TopAndBottom:    Format3D = Format3D.TopAndBottom; break;
               case GroupFormat3D.DualPipe:        Format3D = Format3D.DualPipe; break;
               case GroupFormat3D.Sequential:      Format3D = Format3D.FrameSequential; break;
            }
        }

       /// <summary>
       /// Returns the model's 3D format code for the group value, or -1.
       /// </summary>
       int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
       {
          switch (parameter)
          {
              case GroupFormat3D.Auto:            return (int)Format3D.Auto;
              case GroupFormat3D.SideBySide:      return (int)Format3D.SideBySide;
              case GroupFormat3D.TopAndBottom:    return (int)Format3D.TopAndBottom;
              case GroupFormat3D.DualPipe:        return (int)Format3D.DualPipe;
              case GroupFormat3D.Sequential:      return (int)Format3D.FrameSequential;
              default:                            return -1;
            }
		}

       /// <summary>
       /// Intentionally empty: the class has no 3D frame-rate property for a group value to land
       /// in.
       /// </summary>
       void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
       {

       }

       /// <summary>
       /// Always -1, which tells group callers that frame rate is not offered here.
       /// </summary>
       int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
       {
           return -1;
       }

       /// <summary>
       /// The group enum spells microseconds with µ, while the model enum uses us; the three
       /// durations map one-to-one.
       /// </summary>
       void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
       {
          switch (parameter)
          {
              case GroupDarkTime3D.t650µs:         DarkTime3D = DarkTime3D.t650us; break;
              case GroupDarkTime3D.t1300µs:        DarkTime3D = DarkTime3D.t1300us; break;
              case GroupDarkTime3D.t1950µs:        DarkTime3D = DarkTime3D.t1950us; break;
            }
        }

       /// <summary>
       /// Returns the dark-time code for the group value, or -1.
       /// </summary>
       int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
       {
          switch (parameter)
          {
              case GroupDarkTime3D.t650µs:         return (int)DarkTime3D.t650us;
              case GroupDarkTime3D.t1300µs:        return (int)DarkTime3D.t1300us;
              case GroupDarkTime3D.t1950µs:        return (int)DarkTime3D.t1950us;
              default:                             return -1;
            }
		}


       /// <summary>
       /// Left and Right map directly; other values leave Dominance3D as it is.
       /// </summary>
       void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
       {
          switch (parameter)
          {
              case GroupDominance3D.Left:          Dominance3D = Dominance3D.Left; break;
              case GroupDominance3D.Right:         Dominance3D = Dominance3D.Right; break;
          }
        }

       /// <summary>
       /// Left and Right return their codes; anything else leaves the switch and returns -1.
       /// </summary>
       int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
       {
          switch (parameter)
          {
              case GroupDominance3D.Left:          return (int)Dominance3D.Left;
              case GroupDominance3D.Right:
                  return (int)Dominance3D.Right;
              }
              return -1;
        }
        #endregion

		/// <summary>
		/// Builds a new dictionary on every read, keyed by command, containing only the edge-blend
		/// parameters this model supports. Callers that read it repeatedly pay for the lookup each
		/// time.
		/// </summary>
		public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
		{
			get
			{
				Dictionary<ProjectorCommand, ParameterInfo> table = new Dictionary<ProjectorCommand, ParameterInfo>();
				try
				{
					// Starts from the full edge-blend category of ParameterInfo entries from the
					// shared parameter tables.
					ParameterInfo[] parameterInfo = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
					// Reset for each entry by the switch, so a skipped entry never reuses the
					// previous command.
					ProjectorCommand command = ProjectorCommand.None;
					bool found = false;
					foreach (ParameterInfo pair in parameterInfo)
					{
						switch (pair.Command)
						{
							// Each case maps a command to itself, so the switch works as an
							// allow-list. Any entry whose command is not listed sets found to
							// false and is left out.
							case ProjectorCommand.EdgeBlendStatus: command = ProjectorCommand.EdgeBlendStatus; found = true; break;
							case ProjectorCommand.EdgeBlendAlignPattern: command = ProjectorCommand.EdgeBlendAlignPattern; found = true; break;
							case ProjectorCommand.EdgeBlendLeft: command = ProjectorCommand.EdgeBlendLeft; found = true; break;
							case ProjectorCommand.EdgeBlendTop: command = ProjectorCommand.EdgeBlendTop; found = true; break;
							case ProjectorCommand.EdgeBlendRight: command = ProjectorCommand.EdgeBlendRight; found = true; break;
							case ProjectorCommand.EdgeBlendBottom: command = ProjectorCommand.EdgeBlendBottom; found = true; break;
							case ProjectorCommand.EdgeBlendBLUTop: command = ProjectorCommand.EdgeBlendBLUTop; found = true; break;
							case ProjectorCommand.EdgeBlendBLUBottom: command = ProjectorCommand.EdgeBlendBLUBottom; found = true; break;
							case ProjectorCommand.EdgeBlendBLULeft: command = ProjectorCommand.EdgeBlendBLULeft; found = true; break;
							case ProjectorCommand.EdgeBlendBLURight: command = ProjectorCommand.EdgeBlendBLURight; found = true; break;
							case ProjectorCommand.EdgeBlendBLURed: command = ProjectorCommand.EdgeBlendBLURed; found = true; break;
							case ProjectorCommand.EdgeBlendBLUGreen: command = ProjectorCommand.EdgeBlendBLUGreen; found = true; break;
							case ProjectorCommand.EdgeBlendBLUBlue: command = ProjectorCommand.EdgeBlendBLUBlue; found = true; break;
							case ProjectorCommand.EdgeBlendBluAll: command = ProjectorCommand.EdgeBlendBluAll; found = true; break;
							case ProjectorCommand.EdgeBlendTopStart: command = ProjectorCommand.EdgeBlendTopStart; found = true; break;
							case ProjectorCommand.EdgeBlendBottomStart: command = ProjectorCommand.EdgeBlendBottomStart; found = true; break;
							case ProjectorCommand.EdgeBlendLeftStart: command = ProjectorCommand.EdgeBlendLeftStart; found = true; break;
							case ProjectorCommand.EdgeBlendRightStart: command = ProjectorCommand.EdgeBlendRightStart; found = true; break;
							case ProjectorCommand.EdgeBlendGamma: command = ProjectorCommand.EdgeBlendGamma; found = true; break;
							case ProjectorCommand.EdgeBlendBluGamma: command = ProjectorCommand.EdgeBlendBluGamma; found = true; break;
							default: command = ProjectorCommand.None; found = false; break;
						}

						if (found)
						{
							// The indexer is used rather than Add, so if two entries share a
							// command the later one replaces the earlier one instead of throwing.
							table[command] = pair;
						}
					}
				}
				catch (Exception)
				{
					// Sometimes, while closing, we still get a request for this information
				}
				// Returns what was collected before any exception. The result can be empty, and
				// callers must accept a partial table.
				return table;
			}
		}

        #region IDPIChipsWarpProjector members

        /// <summary>
        /// Fixed at 2, matching the two TCGD tables Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }


        /// <summary>
        /// Explicit interface implementation, so the flag is reachable only through an
        /// IWarpProjector reference.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get
            {
                return _warpEnabled;
            }

            set
            {
                _warpEnabled = value;
            }
        }


        /// <summary>
        /// Tells warp code which processor's protocol applies to this model.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.DPIChips; }
        }

        /// <summary>
        /// Reports TCP/IP, so warp code connects with ConnectionIP and ConnectionPort. ComPort is
        /// stored but not used for the connection type.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }


        /// <summary>
        /// Reports that warp overlays are not supported for this model.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }


        /// <summary>
        /// Follows LanIP, so it changes whenever a LanIP reply, a LanIP write or
        /// InitVirtualProjector updates the network settings.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return this.LanIP; }
        }


        /// <summary>
        /// Always the constant port 8000.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }


        /// <summary>
        /// Simple stored value with no validation; it may be null until assigned.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get
            {
                return _warpComPort;
            }
            set
            {
                _warpComPort = value;
            }
        }


        #endregion

        #region IProjector members

        /// <summary>
        /// Reads data from the projector
        /// </summary>
        /// <param name="packet"></param>
        /// <returns>False if the command is not handled by the projector</returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet is reported the same way as an unhandled command, by returning false.
            if (packet == null) return false;

            // Clears the packet's parse-error state before a value is written into it.
            packet.ResetParseError();
            // Stays true for every listed command and for action commands; only the default branch
            // can clear it.
            bool handled = true;

            switch (packet.Command)
            {

				// Enum settings are sent as their integer codes and booleans through SetValue01.
				// SetCommandValue reverses each pairing, so the two switches must stay in step
				// when a command is added.
				case ProjectorCommand.Input: packet.SetValue((int)Input); break;
				case ProjectorCommand.TestPattern: packet.SetValue((int)TestPattern); break;

				case ProjectorCommand.LensLock: packet.SetValue01(LensLock); break;
				case ProjectorCommand.LensType: packet.SetValue((int)LensType); break;

				case ProjectorCommand.Brightness: packet.SetValue(Brightness); break;
				case ProjectorCommand.Contrast: packet.SetValue(Contrast); break;
				case ProjectorCommand.Gamma: packet.SetValue((int)Gamma); break;
				case ProjectorCommand.Hue: packet.SetValue((int)Hue); break;
				case ProjectorCommand.Saturation: packet.SetValue((int)Saturation); break;
				case ProjectorCommand.Freeze: packet.SetValue01(Freeze); break;

				case ProjectorCommand.PictureMode: packet.SetValue((int)PictureMode); break;
				case ProjectorCommand.DynamicBlack: packet.SetValue01(DynamicBlack); break;

				case ProjectorCommand.ColorSpace: packet.SetValue((int)ColorSpace); break;
				case ProjectorCommand.ColorTemp: packet.SetValue((int)ColorTemp); break;
				case ProjectorCommand.ColorMode: packet.SetValue((int)ColorMode); break;
				case ProjectorCommand.ColorMax: packet.SetValue((int)ColorMax); break;

				case ProjectorCommand.RedLift: packet.SetValue(RedLift); break;
				case ProjectorCommand.GreenLift: packet.SetValue(GreenLift); break;
				case ProjectorCommand.BlueLift: packet.SetValue(BlueLift); break;

				case ProjectorCommand.RedGain: packet.SetValue(RedGain); break;
				case ProjectorCommand.GreenGain: packet.SetValue(GreenGain); break;
				case ProjectorCommand.BlueGain: packet.SetValue(BlueGain); break;

				case ProjectorCommand.AutoTestPattern: packet.SetValue01(AutoTestPattern); break;

				// Gamut coordinates are float table entries written with SetValueP7. The index for
				// each colour and axis matches the one SetCommandValue assigns, for example
				// UserTCGDWY2 to Tcgd2Data[7].
				case ProjectorCommand.UserMCGDGX: packet.SetValueP7(McgdData[0]); break;
				case ProjectorCommand.UserMCGDGY: packet.SetValueP7(McgdData[1]); break;
				case ProjectorCommand.UserMCGDRX: packet.SetValueP7(McgdData[2]); break;
				case ProjectorCommand.UserMCGDRY: packet.SetValueP7(McgdData[3]); break;
				case ProjectorCommand.UserMCGDBX: packet.SetValueP7(McgdData[4]); break;
				case ProjectorCommand.UserMCGDBY: packet.SetValueP7(McgdData[5]); break;
				case ProjectorCommand.UserMCGDWX: packet.SetValueP7(McgdData[6]); break;
				case ProjectorCommand.UserMCGDWY: packet.SetValueP7(McgdData[7]); break;
				case ProjectorCommand.UserTCGDGX: packet.SetValueP7(Tcgd1Data[0]); break;
				case ProjectorCommand.UserTCGDGY: packet.SetValueP7(Tcgd1Data[1]); break;
				case ProjectorCommand.UserTCGDRX: packet.SetValueP7(Tcgd1Data[2]); break;
				case ProjectorCommand.UserTCGDRY: packet.SetValueP7(Tcgd1Data[3]); break;
				case ProjectorCommand.UserTCGDBX: packet.SetValueP7(Tcgd1Data[4]); break;
				case ProjectorCommand.UserTCGDBY: packet.SetValueP7(Tcgd1Data[5]); break;
				case ProjectorCommand.UserTCGDWX: packet.SetValueP7(Tcgd1Data[6]); break;
				case ProjectorCommand.UserTCGDWY: packet.SetValueP7(Tcgd1Data[7]); break;
				case ProjectorCommand.UserTCGDMX: packet.SetValueP7(Tcgd1Data[8]); break;
				case ProjectorCommand.UserTCGDMY: packet.SetValueP7(Tcgd1Data[9]); break;
				case ProjectorCommand.UserTCGDYX: packet.SetValueP7(Tcgd1Data[10]); break;
				case ProjectorCommand.UserTCGDYY: packet.SetValueP7(Tcgd1Data[11]); break;
				case ProjectorCommand.UserTCGDCX: packet.SetValueP7(Tcgd1Data[12]); break;
				case ProjectorCommand.UserTCGDCY: packet.SetValueP7(Tcgd1Data[13]); break;
				case ProjectorCommand.UserTCGDGX2: packet.SetValueP7(Tcgd2Data[0]); break;
				case ProjectorCommand.UserTCGDGY2: packet.SetValueP7(Tcgd2Data[1]); break;
				case ProjectorCommand.UserTCGDRX2: packet.SetValueP7(Tcgd2Data[2]); break;
				case ProjectorCommand.UserTCGDRY2: packet.SetValueP7(Tcgd2Data[3]); break;
				case ProjectorCommand.UserTCGDBX2: packet.SetValueP7(Tcgd2Data[4]); break;
				case ProjectorCommand.UserTCGDBY2: packet.SetValueP7(Tcgd2Data[5]); break;
				case ProjectorCommand.UserTCGDWX2: packet.SetValueP7(Tcgd2Data[6]); break;
				case ProjectorCommand.UserTCGDWY2: packet.SetValueP7(Tcgd2Data[7]); break;
				case ProjectorCommand.UserTCGDMX2: packet.SetValueP7(Tcgd2Data[8]); break;
				case ProjectorCommand.UserTCGDMY2: packet.SetValueP7(Tcgd2Data[9]); break;
				case ProjectorCommand.UserTCGDYX2: packet.SetValueP7(Tcgd2Data[10]); break;
				case ProjectorCommand.UserTCGDYY2: packet.SetValueP7(Tcgd2Data[11]); break;
				case ProjectorCommand.UserTCGDCX2: packet.SetValueP7(Tcgd2Data[12]); break;
				case ProjectorCommand.UserTCGDCY2: packet.SetValueP7(Tcgd2Data[13]); break;

				case ProjectorCommand.HSGHueRed: packet.SetValue(HSGHueRed); break;
				case ProjectorCommand.HSGHueGreen: packet.SetValue(HSGHueGreen); break;
				case ProjectorCommand.HSGHueBlue: packet.SetValue(HSGHueBlue); break;
				case ProjectorCommand.HSGHueCyan: packet.SetValue(HSGHueCyan); break;
				case ProjectorCommand.HSGHueMagenta: packet.SetValue(HSGHueMagenta); break;
				case ProjectorCommand.HSGHueYellow: packet.SetValue(HSGHueYellow); break;
				case ProjectorCommand.HSGSaturationRed: packet.SetValue(HSGSaturationRed); break;
				case ProjectorCommand.HSGSaturationGreen: packet.SetValue(HSGSaturationGreen); break;
				case ProjectorCommand.HSGSaturationBlue: packet.SetValue(HSGSaturationBlue); break;
				case ProjectorCommand.HSGSaturationCyan: packet.SetValue(HSGSaturationCyan); break;
				case ProjectorCommand.HSGSaturationMagenta: packet.SetValue(HSGSaturationMagenta); break;
				case ProjectorCommand.HSGSaturationYellow: packet.SetValue(HSGSaturationYellow); break;
				case ProjectorCommand.HSGGainRed: packet.SetValue(HSGGainRed); break;
				case ProjectorCommand.HSGGainGreen: packet.SetValue(HSGGainGreen); break;
				case ProjectorCommand.HSGGainBlue: packet.SetValue(HSGGainBlue); break;
				case ProjectorCommand.HSGGainCyan: packet.SetValue(HSGGainCyan); break;
				case ProjectorCommand.HSGGainMagenta: packet.SetValue(HSGGainMagenta); break;
				case ProjectorCommand.HSGGainYellow: packet.SetValue(HSGGainYellow); break;
				case ProjectorCommand.HSGWhiteBalanceRed: packet.SetValue(HSGWhiteBalanceRed); break;
				case ProjectorCommand.HSGWhiteBalanceGreen: packet.SetValue(HSGWhiteBalanceGreen); break;
				case ProjectorCommand.HSGWhiteBalanceBlue: packet.SetValue(HSGWhiteBalanceBlue); break;

				case ProjectorCommand.AspectRatio: packet.SetValue((int)AspectRatio); break;
				case ProjectorCommand.Overscan: packet.SetValue((int)OverScan); break;

				case ProjectorCommand.DigitalZoom: packet.SetValue(DigitalZoom); break;
				case ProjectorCommand.DigitalZoomPan: packet.SetValue(DigitalZoomPan); break;
				case ProjectorCommand.DigitalZoomScan: packet.SetValue(DigitalZoomScan); break;
				case ProjectorCommand.ActiveWarp: packet.SetValue((int)ActiveWarp); break;
				case ProjectorCommand.WarpModeV: packet.SetValue((int)WarpModeV); break;

				case ProjectorCommand.HorzKeystone: packet.SetValue(HorzKeystone); break;
				case ProjectorCommand.VertKeystone: packet.SetValue(VertKeystone); break;
				case ProjectorCommand.HorzPinBarrel: packet.SetValue(HorzPinBarrel); break;
				case ProjectorCommand.VertPinBarrel: packet.SetValue(VertPinBarrel); break;
				// Each corner is sent one axis at a time, so a full four-corner write needs eight
				// packets.
				case ProjectorCommand.Corner4ULX: packet.SetValue(_4cornerUL.X); break;
				case ProjectorCommand.Corner4ULY: packet.SetValue(_4cornerUL.Y); break;
				case ProjectorCommand.Corner4URX: packet.SetValue(_4cornerUR.X); break;
				case ProjectorCommand.Corner4URY: packet.SetValue(_4cornerUR.Y); break;
				case ProjectorCommand.Corner4LLX: packet.SetValue(_4cornerLL.X); break;
				case ProjectorCommand.Corner4LLY: packet.SetValue(_4cornerLL.Y); break;
				case ProjectorCommand.Corner4LRX: packet.SetValue(_4cornerLR.X); break;
				case ProjectorCommand.Corner4LRY: packet.SetValue(_4cornerLR.Y); break;
				case ProjectorCommand.Rotation: packet.SetValue(Rotation); break;
				case ProjectorCommand.ArcTop: packet.SetValue(ArcTop); break;
				case ProjectorCommand.ArcBottom: packet.SetValue(ArcBottom); break;
				case ProjectorCommand.ArcLeft: packet.SetValue(ArcLeft); break;
				case ProjectorCommand.ArcRight: packet.SetValue(ArcRight); break;

                case ProjectorCommand.Sharpness: packet.SetValue((int)Sharpness); break;

				case ProjectorCommand.TemporalNoiseReduction: packet.SetValue((int)TemporalNoiseReduction); break;
				case ProjectorCommand.BlockNoiseReduction: packet.SetValue((int)BlockNoiseReduction); break;
				case ProjectorCommand.MosquitoNoiseReduction: packet.SetValue((int)MosquitoNoiseReduction); break;
				case ProjectorCommand.HorizontalNoiseReduction: packet.SetValue((int)HorizontalNoiseReduction); break;
				case ProjectorCommand.VerticalNoiseReduction: packet.SetValue((int)VerticalNoiseReduction); break;

				case ProjectorCommand.HPosition: packet.SetValue(HorzPosition); break;
				case ProjectorCommand.VPosition: packet.SetValue(VertPosition); break;

				case ProjectorCommand.Dominance3D: packet.SetValue((int)Dominance3D); break;
				case ProjectorCommand.Format3D: packet.SetValue((int)Format3D); break;
				case ProjectorCommand.DarkTime3D: packet.SetValue((int)DarkTime3D); break;
				case ProjectorCommand.SynchOffset3D: packet.SetValue((int)SynchOffset3D); break;
				case ProjectorCommand.SyncRef3D: packet.SetValue((int)SyncRef3D); break;
				case ProjectorCommand.DLPlink3D: packet.SetValue01(DLPlink3D); break;

            //****** Light Control *************
				case ProjectorCommand.LaserMode: packet.SetValue((int)LaserMode); break;
				case ProjectorCommand.LaserPower: packet.SetValue((int)LaserPower); break;
				// LaserHours is sent as the stored text rather than as a number.
				case ProjectorCommand.LaserHours: packet.SetValue(LaserHours); break;

				case ProjectorCommand.ConstantBrightness: packet.SetValue01(ConstantBrightness); break;

                //****** Edge Blend *************
				case ProjectorCommand.EdgeBlendStatus: packet.SetValue01(EdgeBlendStatus); break;
				case ProjectorCommand.EdgeBlendAlignPattern: packet.SetValue01(EdgeBlendAlignPattern); break;
				case ProjectorCommand.EdgeBlendLeft: packet.SetValue(EdgeBlendLeft); break;
				case ProjectorCommand.EdgeBlendTop: packet.SetValue(EdgeBlendTop); break;
				case ProjectorCommand.EdgeBlendRight: packet.SetValue(EdgeBlendRight); break;
				case ProjectorCommand.EdgeBlendBottom: packet.SetValue(EdgeBlendBottom); break;
				case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(EdgeBlendBluTop); break;
				case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(EdgeBlendBluBottom); break;
				case ProjectorCommand.EdgeBlendBLULeft: packet.SetValue(EdgeBlendBluLeft); break;
				case ProjectorCommand.EdgeBlendBLURight: packet.SetValue(EdgeBlendBluRight); break;
				case ProjectorCommand.EdgeBlendBLURed: packet.SetValue(EdgeBlendBluRed); break;
                case ProjectorCommand.EdgeBlendBLUGreen: packet.SetValue(EdgeBlendBluGreen); break;
				case ProjectorCommand.EdgeBlendBLUBlue: packet.SetValue(EdgeBlendBluBlue); break;

				// Shutter and Power come from the base class and are also updated by
				// GetStatusSettings.
				case ProjectorCommand.Shutter: packet.SetValue01(Shutter); break;
				case ProjectorCommand.Power: packet.SetValue01(Power); break;

				case ProjectorCommand.VGATracking: packet.SetValue(VGATracking); break;
				case ProjectorCommand.VGASyncLevel: packet.SetValue(VGASyncLevel); break;
				case ProjectorCommand.VGAPhase: packet.SetValue(VGAPhase); break;

				case ProjectorCommand.BlankingTop: packet.SetValue(BlankingTop); break;
				case ProjectorCommand.BlankingBottom: packet.SetValue(BlankingBottom); break;
				case ProjectorCommand.BlankingLeft: packet.SetValue(BlankingLeft); break;
				case ProjectorCommand.BlankingRight: packet.SetValue(BlankingRight); break;

				case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;

				case ProjectorCommand.StartupLogo: packet.SetValue((int)StartupLogo); break;
				case ProjectorCommand.BlankScreen: packet.SetValue((int)BlankScreen); break;
				case ProjectorCommand.Latency: packet.SetValue((int)ImageLatency); break;
				case ProjectorCommand.Trigger1: packet.SetValue((int)Trigger1); break;
				case ProjectorCommand.Trigger2: packet.SetValue((int)Trigger2); break;
				case ProjectorCommand.AutoSource: packet.SetValue01(AutoSource); break;
				case ProjectorCommand.WarpCustomMode: packet.SetValue((int)WarpCustomMode); break;
				case ProjectorCommand.CoolingCondition: packet.SetValue((int)CoolingCondition); break;

				case ProjectorCommand.ScreenSetting: packet.SetValue((int)ScreenSetting); break;

				case ProjectorCommand.HighAltitude: packet.SetValue((int)HighAltitude); break;

				case ProjectorCommand.RecallPreset: packet.SetValue((int)RecallPreset); break;
				// Sends SavePreset even though outside code cannot read it, because the private
				// getter is still accessible inside the class.
				case ProjectorCommand.SavePreset: packet.SetValue((int)SavePreset); break;

                //****** OSD Settings *********
				case ProjectorCommand.OSDLanguage: packet.SetValue((int)OSDLanguage); break;
				case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDMenuPos); break;
				case ProjectorCommand.OSDTransparency: packet.SetValue((int)OSDTransparency); break;
				case ProjectorCommand.OSDTimer: packet.SetValue((int)OSDTimer); break;
				case ProjectorCommand.OSDMessageBox: packet.SetValue01(OSDMessageBox); break;

                //****** Network Settings *********
				case ProjectorCommand.NetworkMode: packet.SetValue((int)NetworkMode); break;
				case ProjectorCommand.LanDHCP: packet.SetValue01(LanDHCP); break;
				case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
				case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
				case ProjectorCommand.LanGateway: packet.SetValue(LanGateway); break;
				case ProjectorCommand.LanDNS: packet.SetValue(LanDNS); break;
				case ProjectorCommand.LanAmxControl: packet.SetValue01(LanAmxControl); break;
				// Counts as handled without putting any value in the packet.
				case ProjectorCommand.MacAddress: break;
				case ProjectorCommand.LanPower: packet.SetValue01(LanPower); break;

                //********* IR Remote Control *********
				case ProjectorCommand.IREnable: packet.SetValue01(IREnable); break;
				case ProjectorCommand.IRCode: packet.SetValue(IRCode); break;

				case ProjectorCommand.PipMode: packet.SetValue01(PipMode); break;
				case ProjectorCommand.PipInput: packet.SetValue((int)PipInput); break;
				case ProjectorCommand.PipPosition: packet.SetValue((int)PipPosition); break;

				case ProjectorCommand.AutoPowerOn: packet.SetValue01(AutoPowerOn); break;
				case ProjectorCommand.AutoPowerOff: packet.SetValue01(AutoPowerOff); break;

				case ProjectorCommand.SchedulePower: packet.SetValue01(SchedulePower); break;
				// Schedule days and times use dedicated setters so the packet gets the formatting
				// those helpers apply, not the raw string.
				case ProjectorCommand.Schedule1OnDay: packet.SetDaysValue(Schedule1OnDay); break;
				case ProjectorCommand.Schedule1OnTime: packet.SetTimeValue(Schedule1OnTime); break;
				case ProjectorCommand.Schedule1OffDay: packet.SetDaysValue(Schedule1OffDay); break;
				case ProjectorCommand.Schedule1OffTime: packet.SetTimeValue(Schedule1OffTime); break;
				case ProjectorCommand.Schedule2OnDay: packet.SetDaysValue(Schedule2OnDay); break;
				case ProjectorCommand.Schedule2OnTime: packet.SetTimeValue(Schedule2OnTime); break;
				case ProjectorCommand.Schedule2OffDay: packet.SetDaysValue(Schedule2OffDay); break;
				case ProjectorCommand.Schedule2OffTime: packet.SetTimeValue(Schedule2OffTime); break;

                //****** Time Settings *******************
				case ProjectorCommand.Date: packet.SetDateValue(Date); break;
				case ProjectorCommand.Time: packet.SetTimeValue(Time); break;
				case ProjectorCommand.TimeZone: packet.SetValue(TimeZone); break;

				case ProjectorCommand.ErrorStatus: packet.SetValue((int)ErrorStatus); break;
				// Model name and serial number come from the base class and its Information
				// object; this class does not store them.
				case ProjectorCommand.ModelName: packet.SetValue(ProjectorName); break;
				case ProjectorCommand.SerialNo: packet.SetValue(Information.SerialNo); break;
				case ProjectorCommand.ConstantBrightnessState: packet.SetValue((int)ConstantBrightnessState); break;
                case ProjectorCommand.ErrorCode: packet.SetValue(ErrorCode); break;

                // Play back reading commands
				case ProjectorCommand.Signal: packet.SetValue(Signal); break;
				case ProjectorCommand.HRefresh: packet.SetValue(HRefresh); break;
				case ProjectorCommand.VRefresh: packet.SetValue(VRefresh); break;
				case ProjectorCommand.PixelClock: packet.SetValue(PixelClock); break;
				case ProjectorCommand.TotalHours: packet.SetValue(TotalHours); break;
				case ProjectorCommand.SoftVersion: packet.SetValue(SoftVersion); break;
				case ProjectorCommand.ActiveSource: packet.SetValue(ActiveSource); break;

                // Action commands carry no value and still count as handled. For any other unknown
                // command on a real projector, a debug build asserts and the packet's command
                // becomes None, so CreateWritePackets can drop it. A virtual projector skips both
                // steps. In every non-action case the method returns false.
                default:
                    if (!ProjectorCommands.IsAction(packet.Command))
                    {
                        if (!IsVirtualProjector)
                        {
                            Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                            packet.Command = ProjectorCommand.None;
                        }
                        handled = false;
                    }
                    break;
            }

            return handled;
        }


        /// <summary>
        /// Inverse of GetCommandValue: reads the packet's value into the matching property.
        /// OnCommandSent calls it with device replies, and a restore of saved settings may call it
        /// as well.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet returns false and changes no state.
            if (dat == null) return false;

            dat.ResetParseError();
            bool handled = true;

            switch (dat.Command)
            {
				// GetEnum is given the target enum type, and its result is cast to that type for
				// each enum-valued setting.
				case ProjectorCommand.Input: Input = (InputEV)dat.GetEnum(typeof(InputEV)); break;
				case ProjectorCommand.TestPattern: TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1)); break;

				case ProjectorCommand.LensLock: LensLock = dat.GetBoolValue(); break;
				case ProjectorCommand.LensType: LensType = (LensTypeEV)dat.GetEnum(typeof(LensTypeEV)); break;

				case ProjectorCommand.ColorSpace: ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;
				case ProjectorCommand.ColorTemp: ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;
				case ProjectorCommand.ColorMode: ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;
				case ProjectorCommand.ColorMax: ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax)); break;

				case ProjectorCommand.RedGain: RedGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenGain: GreenGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueGain: BlueGain = dat.GetIntegerValue(); break;

				case ProjectorCommand.RedLift: RedLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenLift: GreenLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueLift: BlueLift = dat.GetIntegerValue(); break;

				case ProjectorCommand.AutoTestPattern: AutoTestPattern = dat.GetBoolValue(); break;

				// Gamut coordinates are read with GetValueP7 into the same array slots that
				// GetCommandValue sends from.
				case ProjectorCommand.UserMCGDGX: McgdData[0] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDGY: McgdData[1] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDRX: McgdData[2] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDRY: McgdData[3] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDBX: McgdData[4] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDBY: McgdData[5] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDWX: McgdData[6] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDWY: McgdData[7] = dat.GetValueP7(); break;

				case ProjectorCommand.UserTCGDGX: Tcgd1Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDGY: Tcgd1Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRX: Tcgd1Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRY: Tcgd1Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBX: Tcgd1Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBY: Tcgd1Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWX: Tcgd1Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWY: Tcgd1Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMX: Tcgd1Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMY: Tcgd1Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYX: Tcgd1Data[10] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYY: Tcgd1Data[11] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCX: Tcgd1Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCY: Tcgd1Data[13] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDGX2: Tcgd2Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDGY2: Tcgd2Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRX2: Tcgd2Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRY2: Tcgd2Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBX2: Tcgd2Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBY2: Tcgd2Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWX2: Tcgd2Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWY2: Tcgd2Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMX2: Tcgd2Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMY2: Tcgd2Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYX2: Tcgd2Data[10] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYY2: Tcgd2Data[11] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCX2: Tcgd2Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCY2: Tcgd2Data[13] = dat.GetValueP7(); break;

				case ProjectorCommand.HSGHueRed: HSGHueRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueGreen: HSGHueGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueBlue: HSGHueBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueCyan: HSGHueCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueMagenta: HSGHueMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueYellow: HSGHueYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationRed: HSGSaturationRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationGreen: HSGSaturationGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationBlue: HSGSaturationBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationCyan: HSGSaturationCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationMagenta: HSGSaturationMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationYellow: HSGSaturationYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainRed: HSGGainRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainGreen: HSGGainGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainBlue: HSGGainBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainCyan: HSGGainCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainMagenta: HSGGainMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainYellow: HSGGainYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceRed: HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceGreen: HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceBlue: HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;

				case ProjectorCommand.Brightness: Brightness = dat.GetIntegerValue(); break;
				case ProjectorCommand.Contrast: Contrast = dat.GetIntegerValue(); break;
				case ProjectorCommand.Gamma: Gamma = (Gamma)dat.GetEnum(typeof(Gamma)); break;
				case ProjectorCommand.Hue: Hue = dat.GetIntegerValue(); break;
				case ProjectorCommand.Saturation: Saturation = dat.GetIntegerValue(); break;
				case ProjectorCommand.Freeze: Freeze = dat.GetBoolValue(); break;

				case ProjectorCommand.PictureMode: PictureMode = (PicMode)dat.GetEnum(typeof(PicMode)); break;
				case ProjectorCommand.DynamicBlack: DynamicBlack = dat.GetBoolValue(); break;

				case ProjectorCommand.LaserMode: LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
				case ProjectorCommand.LaserPower: LaserPower = dat.GetIntegerValue(); break;
				// The laser hours arrive and are kept as text.
				case ProjectorCommand.LaserHours: LaserHours = dat.GetStringValue(); break;

				case ProjectorCommand.ConstantBrightness: ConstantBrightness = dat.GetBoolValue(); break;

				case ProjectorCommand.Overscan: OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;

				case ProjectorCommand.AspectRatio: AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;

				case ProjectorCommand.DigitalZoom: DigitalZoom = dat.GetIntegerValue(); break;
				case ProjectorCommand.DigitalZoomPan: DigitalZoomPan = dat.GetIntegerValue(); break;
				// A single bounds packet carries both limits: GetDigiHighValue fills the high
				// bound and GetDigiLowValue the low bound. For pan the defaults are 320 and -320
				// until such a reply arrives.
				case ProjectorCommand.DigitalPanBounds:
					DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
					DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
					break;
				case ProjectorCommand.DigitalZoomScan: DigitalZoomScan = dat.GetIntegerValue(); break;
				// Same two-value read as pan, for the scan limits, which default to 200 and -200.
				case ProjectorCommand.DigitalScanBounds:
					DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
					DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
					break;

				case ProjectorCommand.VGATracking: VGATracking = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGASyncLevel: VGASyncLevel = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGAPhase: VGAPhase = dat.GetIntegerValue(); break;

				case ProjectorCommand.HPosition: HorzPosition = dat.GetIntegerValue(); break;
				case ProjectorCommand.VPosition: VertPosition = dat.GetIntegerValue(); break;

					case ProjectorCommand.ActiveWarp: ActiveWarp = (WarpMode1)dat.GetEnum(typeof(WarpMode1)); break;
					case ProjectorCommand.WarpModeV: WarpModeV = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;

					case ProjectorCommand.HorzKeystone: HorzKeystone = dat.GetIntegerValue(); break;
					case ProjectorCommand.VertKeystone: VertKeystone = dat.GetIntegerValue(); break;
					case ProjectorCommand.HorzPinBarrel: HorzPinBarrel = dat.GetIntegerValue(); break;
					case ProjectorCommand.VertPinBarrel: VertPinBarrel = dat.GetIntegerValue(); break;
					case ProjectorCommand.Rotation: Rotation = dat.GetIntegerValue(); break;

					// Assigns one axis of a corner field directly. This works only because
					// _4cornerUL and the others are fields, not properties.
					case ProjectorCommand.Corner4ULX: _4cornerUL.X = dat.GetIntegerValue(); break;
					case ProjectorCommand.Corner4ULY: _4cornerUL.Y = dat.GetIntegerValue(); break;
					case ProjectorCommand.Corner4URX: _4cornerUR.X = dat.GetIntegerValue(); break;
					case ProjectorCommand.Corner4URY: _4cornerUR.Y = dat.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LLX: _4cornerLL.X = dat.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LLY: _4cornerLL.Y = dat.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LRX: _4cornerLR.X = dat.GetIntegerValue(); break;
					case ProjectorCommand.Corner4LRY: _4cornerLR.Y = dat.GetIntegerValue(); break;
					case ProjectorCommand.ArcTop: ArcTop = dat.GetIntegerValue(); break;
					case ProjectorCommand.ArcBottom: ArcBottom = dat.GetIntegerValue(); break;
					case ProjectorCommand.ArcLeft: ArcLeft = dat.GetIntegerValue(); break;
					case ProjectorCommand.ArcRight: ArcRight = dat.GetIntegerValue(); break;

				case ProjectorCommand.Format3D: Format3D = (Format3D)dat.GetEnum(typeof(Format3D)); break;
				case ProjectorCommand.DarkTime3D: DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
				case ProjectorCommand.Dominance3D: Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
				case ProjectorCommand.SynchOffset3D: SynchOffset3D = dat.GetIntegerValue(); break;
				case ProjectorCommand.SyncRef3D: SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
				case ProjectorCommand.DLPlink3D: DLPlink3D = dat.GetBoolValue(); break;

				case ProjectorCommand.EdgeBlendStatus: EdgeBlendStatus = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendAlignPattern: EdgeBlendAlignPattern = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendLeft: EdgeBlendLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendTop: EdgeBlendTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendRight: EdgeBlendRight = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBottom: EdgeBlendBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUTop: EdgeBlendBluTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUBottom: EdgeBlendBluBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLULeft: EdgeBlendBluLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLURight: EdgeBlendBluRight = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLURed: EdgeBlendBluRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUGreen: EdgeBlendBluGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUBlue: EdgeBlendBluBlue = dat.GetIntegerValue(); break;
					
				case ProjectorCommand.Sharpness: Sharpness = dat.GetIntegerValue(); break;

				case ProjectorCommand.TemporalNoiseReduction: TemporalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.BlockNoiseReduction: BlockNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.MosquitoNoiseReduction: MosquitoNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.HorizontalNoiseReduction: HorizontalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.VerticalNoiseReduction: VerticalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;

				case ProjectorCommand.BlankingTop: BlankingTop = (int)dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingBottom: BlankingBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingLeft: BlankingLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingRight: BlankingRight = dat.GetIntegerValue(); break;

				case ProjectorCommand.RecallPreset: RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;

				case ProjectorCommand.OSDLanguage: OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage)); break;
				case ProjectorCommand.OSDMenuPos: OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
				case ProjectorCommand.OSDTransparency: OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
				case ProjectorCommand.OSDTimer: OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
				case ProjectorCommand.OSDMessageBox: OSDMessageBox = dat.GetBoolValue(); break;

				case ProjectorCommand.Orientation: Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;

				case ProjectorCommand.StartupLogo: StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo)); break;
				case ProjectorCommand.Latency: ImageLatency = (ImageLatency)dat.GetEnum(typeof(ImageLatency)); break;
				case ProjectorCommand.BlankScreen: BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1)); break;
				case ProjectorCommand.Trigger1: Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
				case ProjectorCommand.Trigger2: Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
				case ProjectorCommand.AutoSource: AutoSource = dat.GetBoolValue(); break;
				// The integer is cast straight to WarpCustomMode2 rather than parsed with GetEnum
				// as the other enum settings are.
				case ProjectorCommand.WarpCustomMode: WarpCustomMode = (WarpCustomMode2)dat.GetIntegerValue(); break;
				case ProjectorCommand.CoolingCondition: CoolingCondition = (CoolingCondition)dat.GetEnum(typeof(CoolingCondition)); break;
				case ProjectorCommand.ScreenSetting: ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1)); break;
				case ProjectorCommand.HighAltitude: HighAltitude = (Altitude)dat.GetEnum(typeof(Altitude)); break;

				case ProjectorCommand.NetworkMode: NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode)); break;
				case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
				case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
				case ProjectorCommand.LanGateway: LanGateway = dat.GetStringValue(); break;
				case ProjectorCommand.LanDNS: LanDNS = dat.GetStringValue(); break;
				case ProjectorCommand.LanDHCP: LanDHCP = dat.GetBoolValue(); break;
				case ProjectorCommand.LanAmxControl: LanAmxControl = dat.GetBoolValue(); break;
				case ProjectorCommand.LanPower: LanPower = dat.GetBoolValue(); break;
				case ProjectorCommand.MacAddress: break;

				case ProjectorCommand.Shutter: Shutter = dat.GetBoolValue(); break;
				case ProjectorCommand.Power: Power = dat.GetBoolValue(); break;
				// Both version commands store into the same SoftVersion property, so whichever
				// reply arrives last wins.
				case ProjectorCommand.SoftVersion:
				case ProjectorCommand.SoftVersion2: SoftVersion = dat.GetStringValue(); break;
				case ProjectorCommand.ActiveSource: ActiveSource = dat.GetStringValue(); break;
				case ProjectorCommand.Signal: Signal = dat.GetStringValue(); break;
				case ProjectorCommand.HRefresh: HRefresh = dat.GetStringValue(); break;
				case ProjectorCommand.VRefresh: VRefresh = dat.GetStringValue(); break;
				case ProjectorCommand.PixelClock: PixelClock = dat.GetStringValue(); break;
				// TotalHours is a read-only reading here; only this reply and InitVirtualProjector
				// set it.
				case ProjectorCommand.TotalHours: TotalHours = (int)dat.GetIntegerValue(); break;
				case ProjectorCommand.ACVoltage: ACVoltage = dat.GetStringValue(); break;
				case ProjectorCommand.AtmosphereAltitude: AtmosAltitude = dat.GetStringValue(); break;
				case ProjectorCommand.AtmospherePressure: AtmosPressure = dat.GetStringValue(); break;
				case ProjectorCommand.TiltDegree: TiltDegree = dat.GetIntegerValue(); break;
				case ProjectorCommand.PortraitDegree: PortraitDegree = dat.GetIntegerValue(); break;
				case ProjectorCommand.Tilt: Tilt = (Tilt)dat.GetEnum(typeof(Tilt)); break;
				case ProjectorCommand.AltitudeInfo: AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo)); break;
				case ProjectorCommand.LaserPowerInfo: LaserPowerInfo = dat.GetIntegerValue(); break;
				case ProjectorCommand.PowerInTemperature: PowerInTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.RadiatorInTemperature: RadiatorInTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.DMDTemp: DMDTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserBank1Temperature: LaserBank1Temp = dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserBank2Temperature: LaserBank2Temp = dat.GetIntegerValue(); break;
				case ProjectorCommand.WaterPumpSpeed: WaterPumpSpeed = dat.GetIntegerValue(); break;
				case ProjectorCommand.FanSpeedInfo: FanSpeedInfo = dat.GetStringValue(); break;
				case ProjectorCommand.FanSpeed1_3: FanSpeed1_3 = dat.GetStringValue(); break;
				case ProjectorCommand.FanSpeed4_6: FanSpeed4_6 = dat.GetStringValue(); break;
				case ProjectorCommand.FanSpeed7_9: FanSpeed7_9 = dat.GetStringValue(); break;
				case ProjectorCommand.FanSpeed10_12: FanSpeed10_12 = dat.GetStringValue(); break;
				case ProjectorCommand.FanSpeed13_15: FanSpeed13_15 = dat.GetStringValue(); break;
				case ProjectorCommand.FanSpeed16_18: FanSpeed16_18 = dat.GetStringValue(); break;
				case ProjectorCommand.ErrorStatus:
					// Any status other than Error resets ErrorCode to 0. With Error, the stored
					// code is kept, for example a code from an earlier ErrorCode reply. If an
					// ErrorCode reply arrives and a non-Error status follows, the code is cleared
					// again.
					ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
					if (ErrorStatus != ErrorStatus.Error) ErrorCode = 0; // If its a sensor error, the code is saved
					break;
				case ProjectorCommand.ErrorCode: ErrorCode = dat.GetIntegerValue(); break;
				case ProjectorCommand.IREnable: IREnable = dat.GetBoolValue(); break;
				case ProjectorCommand.IRCode: IRCode = dat.GetIntegerValue(); break;
				case ProjectorCommand.PipMode: PipMode = dat.GetBoolValue(); break;
				case ProjectorCommand.PipInput: PipInput = (PipInputEV)dat.GetEnum(typeof(PipInputEV)); break;
				case ProjectorCommand.PipPosition: PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;

				case ProjectorCommand.AutoPowerOn: AutoPowerOn = dat.GetBoolValue(); break;
				case ProjectorCommand.AutoPowerOff: AutoPowerOff = dat.GetBoolValue(); break;
				case ProjectorCommand.SchedulePower: SchedulePower = dat.GetBoolValue(); break;
				// A null from the days or time parser leaves the previous string in place instead
				// of blanking it.
				case ProjectorCommand.Schedule1OnDay: Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay; break;
				case ProjectorCommand.Schedule1OnTime: Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime; break;
				case ProjectorCommand.Schedule1OffDay: Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay; break;
				case ProjectorCommand.Schedule1OffTime: Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime; break;
				case ProjectorCommand.Schedule2OnDay: Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay; break;
				case ProjectorCommand.Schedule2OnTime: Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime; break;
				case ProjectorCommand.Schedule2OffDay: Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay; break;
				case ProjectorCommand.Schedule2OffTime: Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime; break;

				// Date and Time keep their old value when the parser returns null, like the
				// schedule fields.
				case ProjectorCommand.Date: Date = dat.GetDateValue() ?? Date; break;
				case ProjectorCommand.Time: Time = dat.GetTimeValue() ?? Time; break;
				case ProjectorCommand.TimeZone: TimeZone = dat.GetIntegerValue(); break;

						case ProjectorCommand.ConstantBrightnessState:
							ConstantBrightnessState = dat.GetIntegerValue(); break;

                // Action commands count as handled even though nothing is stored. Any other
                // unmatched command returns false, without the assert or command reset that
                // GetCommandValue applies.
                default:
                    if (!ProjectorCommands.IsAction(dat.Command))
                    {
                        handled = false;
                    }
                    break;
            }

            return handled;
        }


        /// <summary>
        /// Handles commands that carry no value. Power on and power off are simulated by changing
        /// ErrorStatus and Signal; every other command changes no state.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null) return false;

            packet.ResetParseError();
            bool handled = true;

            switch (packet.Command)
            {
                // Power on moves the state to Warmup and sets the same signal text that
                // InitVirtualProjector uses.
                case ProjectorCommand.ChoicePowerOn:
                    {
                        ErrorStatus = ErrorStatus.Warmup;
                        Signal = "1920x1200@60Hz RB";
                        break;
                    }
                // Power down returns to Standby and clears the signal text.
                case ProjectorCommand.ChoicePowerDown:
                    {
                        ErrorStatus = ErrorStatus.Standby;
                        Signal = string.Empty;
                        break;
                    }
            }

            // Every command, listed or not, gets an empty string value and a true result.
            packet.SetValue(string.Empty);
            return handled;
        }


        #endregion


        #region IRemoteProjector members

        /// <summary>
        /// Only replies that are data packets and not errors update local state. Errors and other
        /// responses pass straight to the base handler.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // SetCommandValue runs before the base handler, so anything the base notifies already
            // sees the updated properties.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }

            //***** Pass it on ******
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Chooses which commands to read for a UI category. Some categories are trimmed or merged,
        /// and the rest come straight from the shared parameter tables.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Stays null for the Power category when the projector is off, so callers must handle
            // a null list.
            List<ProjectorCommand> commands = null;

            if (category == CommandCategory.Power)
            {
                // Powered means either Power or LanPower is set. Only then are Input,
                // EdgeBlendStatus and Format3D listed.
                if (GetPowerStatus())
                {
                    commands = new List<ProjectorCommand>
                    (new ProjectorCommand[]{
								ProjectorCommand.Input,
								ProjectorCommand.EdgeBlendStatus,
								ProjectorCommand.Format3D
                    });
                }
            }
            else if (category == CommandCategory.Picture)
            {
                commands = ProjectorParameters.GetParameters(CommandCategory.Picture);
            }
            else if (category == CommandCategory.ColorControl)
            {
                // The ColorControl list is the Picture list with the ColorControl parameters
                // appended to it.
                commands = ProjectorParameters.GetParameters(CommandCategory.Picture);
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.ColorControl));
            }
            else if (category == CommandCategory.EdgeBlend)
            {
                commands = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
            }
            else if (category == CommandCategory.Status)
            {
                // ErrorCode is removed from the status list, so it is not read along with the
                // other status values.
                commands = ProjectorParameters.GetParameters(CommandCategory.Status);
                commands.Remove(ProjectorCommand.ErrorCode);
            }
            else if (category == CommandCategory.Lens)
            {
                // The lens category is reduced to lens lock and lens type.
                commands = new List<ProjectorCommand>
          (new ProjectorCommand[]{
									 ProjectorCommand.LensLock,
								   	 ProjectorCommand.LensType
									 });
            }
            else if (category == CommandCategory.TCGD)
            {
                // The TCGD category also brings in edge-blend and MCGD parameters, in that order
                // after the TCGD ones.
                commands = ProjectorParameters.GetParameters(CommandCategory.TCGD);
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
                commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCGD));
            }
            else if (category == CommandCategory.Control)
            {
                // In Service network mode the AMX control and DHCP settings are removed from the
                // control list.
                commands = ProjectorParameters.GetParameters(CommandCategory.Control);
                if (NetworkMode == DRATEREX.Tools.NetworkMode.Service)
                {
                    commands.Remove(ProjectorCommand.LanAmxControl);
                    commands.Remove(ProjectorCommand.LanDHCP);
                }
            }
            else
                commands = ProjectorParameters.GetParameters(category);

            return commands;
        }

        /// <summary>
        /// Delegates filtering by flags entirely to the shared parameter tables.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }
        #endregion

        /// <summary>
        /// Builds one read request per parameter in input order, each addressed with this
        /// projector's MAC. Write-only parameters are skipped because there is nothing to read
        /// back.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // Looks up the parameter's flags by command in the shared table.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.WriteOnly)
                {
                    packets.Add(new DataPacket(pi.Command, this.MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds write packets filled from current property values. A read-only parameter triggers
        /// a debug assert and is skipped.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (pi.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + pi.Command.ToString());
                }
                else
                {
                    DataPacket packet = new DataPacket(pi.Command, this.MAC);
                    // GetCommandValue writes the current value into the packet. For an unknown
                    // non-action command on a real projector, it also resets the packet's command
                    // to None.
                    GetCommandValue(packet);
                    // Packets whose command ended up as the zero value are left out of the batch.
                    if (packet.Command != 0) packets.Add(packet);
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Saving and restoring are delegated to ProjectorBackupFile, which receives this instance.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Copies only power and shutter from a status report; a null status is ignored.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            if (status == null) return;

            Power = status.Power;
            Shutter = status.Shutter;
        }

        #region Edge-blend helpers

        /* Some types have a small LED that relates to edge blending values.
         */
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // All four zero gives Off and all four non-zero gives FourSide.
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 && EdgeBlendLeft == 0 && EdgeBlendRight == 0)
                return EdgeBlendMode.Off;

            if (EdgeBlendTop != 0 && EdgeBlendBottom != 0 && EdgeBlendLeft != 0 && EdgeBlendRight != 0)
                return EdgeBlendMode.FourSide;

            // Exactly one non-zero side is TwoSide; the four checks cover top, bottom, left and
            // right in turn.
            if (EdgeBlendTop != 0 && EdgeBlendBottom == 0 && EdgeBlendLeft == 0 && EdgeBlendRight == 0)
                return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom != 0 && EdgeBlendLeft == 0 && EdgeBlendRight == 0)
                return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 && EdgeBlendLeft != 0 && EdgeBlendRight == 0)
                return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 && EdgeBlendLeft == 0 && EdgeBlendRight != 0)
                return EdgeBlendMode.TwoSide;

            // An opposite pair, top with bottom or left with right, is also TwoSide.
            if (EdgeBlendTop != 0 && EdgeBlendBottom != 0 && EdgeBlendLeft == 0 && EdgeBlendRight == 0)
                return EdgeBlendMode.TwoSide;
            if (EdgeBlendTop == 0 && EdgeBlendBottom == 0 && EdgeBlendLeft != 0 && EdgeBlendRight != 0)
                return EdgeBlendMode.TwoSide;

            // Every remaining case is FourSide: an adjacent pair such as Top=5 and Left=5 with the
            // rest 0, or any three non-zero sides.
            return EdgeBlendMode.FourSide;
        }

        #endregion

        #region Internal

        public bool GetPowerStatus()
        {
            // Counts the projector as powered if either the main power flag or the LAN power flag
            // is set. GetCategoryParameters uses this for the Power category.
            return this.Power || this.LanPower;
        }

        #endregion

        #region Properties

        public override int LampCount
        {
            // Taken from the base information's status, not stored by this class.
            get { return this.Information.Status.LampCount; }
        }

        /// <summary>
        /// Whole-point access to a corner. Assigning replaces both axes, while the command switches
        /// change one axis at a time through the field.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        public DRATEREX.Tools.ResFormat DPWarpType
        {
            // Fixed WUXGA resolution format, regardless of the current signal.
            get { return DRATEREX.Tools.ResFormat.WUXGA; }
        }
        public int LanMode
        {
            // Exposes NetworkMode as its integer code. Setting casts the integer back without
            // range checks, so an undefined value is stored as-is.
            get => (int)NetworkMode;
            set { NetworkMode = (NetworkMode)value; }
        }
        public override int WarpSlotID
        {
            // Integer code of WarpCustomMode, used by the base class as the warp slot ID.
            get { return (int)WarpCustomMode; }
        }
        public override bool CanSetIPByUDP
        {
            // Reports that this model's IP address can be set over UDP.
            get { return true; }
        }

        #endregion

    }
}
