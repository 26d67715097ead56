/*
 * Keeps a local model of one laser projector's settings and status readings, and converts between
 * that model and command packets. Responses that reach OnCommandSent go to SetCommandValue, which
 * decodes each packet by its command and stores the value in a property or private field.
 * GetCommandValue works the other way, and CreateWritePackets uses it to fill outgoing packets,
 * dropping any it marks Unknown. Both constructors run InitModel and then ResetDefaults, which
 * seeds the private numeric fields from the ProjectorParameters table. The explicit
 * IGroupProjector members translate shared group enums into this model's own enums. The
 * IWarpProjector members point warp traffic at the current LAN address on a fixed port.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
	/// <summary>
	/// Titan Laser
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPOmnitekWarpProjector, IWarpProjector, IPicMuteProjector, IEdgeBlendData
	{
		/// <summary>
		/// Backing store for IWarpProjector.WarpEnabled and nothing else. No command case reads or
		/// writes it, so it starts false and changes only through that interface setter.
		/// </summary>
		private bool _warpEnabled;
		/// <summary>
		/// Last received 3D sync reference status. The C23E response fills it, ResetDefaults
		/// reseeds it from the Start3DProcessing table default, and SyncRefStatus3D exposes it
		/// without a setter.
		/// </summary>
		private int _3dSyncRefStatus;
		/// <summary>
		/// _softVersion, _laserHours, _signal, _hRefresh, _vRefresh, _pixelClock and _activeSource
		/// have getter-only properties. Outside this class they change only through
		/// SetCommandValue. ExeCommandOnly and InitVirtualProjector also write _signal, and
		/// InitVirtualProjector writes _activeSource.
		/// </summary>
		private string _softVersion;
		private string _laserHours;
		/// <summary>
		/// Filled by C131 responses or the LanMac setter. ResetDefaults doesn't include it among
		/// the strings it fixes up, so it stays null until one of those runs.
		/// </summary>
		private string _lanMac;
		private string _signal;
		private string _hRefresh;
		private string _vRefresh;
		private string _pixelClock;
		/// <summary>
		/// Port name kept only so IWarpProjector.ComPort can hand it back. The connection type
		/// reported by this class is IP, and no code here opens or reads this port.
		/// </summary>
		private string _warpComPort;
		/// <summary>
		/// The service LAN fields are plain storage behind their public properties. No command case
		/// fills them, and ResetDefaults leaves them null.
		/// </summary>
		private string _serviceLanIP;
		private string _serviceLanSubnet;
		private string _serviceLanGateway;
		private string _serviceLanDNS;
		private string _serviceLanMac;
		/// <summary>
		/// Altitude, pressure and voltage arrive from status commands as strings and are kept
		/// unparsed. InitVirtualProjector writes them through their public setters with sample
		/// text.
		/// </summary>
		private string _atmosAltitude;
		private string _atmosPressure;
		private string _acVoltage;
		private string _activeSource;
		/// <summary>
		/// Written by C0BF responses. ResetDefaults forces it to 0 rather than reading a default
		/// from the parameter table, unlike the other integer fields.
		/// </summary>
		private int _laserStatus;
		/// <summary>
		/// 3D sync offset. SynchOffset3D reads and writes it, C55 responses overwrite it, and
		/// ResetDefaults seeds it from the SyncOffset table default.
		/// </summary>
		private int _3dSynchOffset;
		/// <summary>
		/// These image controls live in private fields wrapped by public properties. Each is seeded
		/// in ResetDefaults from a ProjectorParameters default and replaced by the matching command
		/// response.
		/// </summary>
		private int _brightness;
		private int _contrast;
		private int _hue;
		private int _saturation;
		private int _sharpness;
		private int _vgaPhase;
		/// <summary>
		/// Laser output level. C0BB responses and the LaserPower setter both write it, and the
		/// LaserPower table default seeds it.
		/// </summary>
		private int _laserPower;
		private int _vgaTracking;
		private int _vgaSyncLevel;
		/// <summary>
		/// Digital zoom, pan and scan. ResetDefaults seeds them from the DigitalZoom, DigitalPan
		/// and Digital_shift entries, while responses arrive under C1A2, C1AE and C1B0.
		/// </summary>
		private int _digitalZoom;
		private int _digitalZoomPan;
		private int _digitalZoomScan;
		/// <summary>
		/// Running-hours counter. C1C5 responses and the TotalHours setter both write it, and
		/// InitVirtualProjector sets 12345 on a virtual unit.
		/// </summary>
		private int _totalHours;
		/// <summary>
		/// Laser power, temperature and pump readings. They are filled only from status responses,
		/// and all but _laserPowerInfo have get-only properties.
		/// </summary>
		private int _laserPowerInfo;
		private int _powerInTemp;
		private int _radiatorInTemp;
		private int _dmdTemp;
		private int _laserBank1Temp;
		private int _laserBank2Temp;
		private int _waterPumpSpeed;
		/// <summary>
		/// Constant brightness target. ResetDefaults doesn't reseed it, so it holds 0 until a C239
		/// response or the property setter changes it.
		/// </summary>
		private int _constantBrightnessTarget;
		/// <summary>
		/// MUBC group and refresh time. ResetDefaults seeds them from the MubcGroup and
		/// MubcRefreshTime defaults, and C23C and C23D responses update them.
		/// </summary>
		private int _mubcGroup;
		private int _mubcRefreshTime;

		/// <summary>
		/// Length of McgdData. SetCommandValue and GetCommandValue address slots 0 through 7, one
		/// per MCGD command, so the eight cases and this size must agree.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Length of both TCGD arrays. Each table has fourteen commands mapped to slots 0 through
		/// 13.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// Port returned by IWarpProjector.ConnectionPort. Together with LanIP it forms the warp
		/// processor's IP endpoint.
		/// </summary>
		private const int WARP_IP_PORTNO = 8000;

		/// <summary>
		/// Corners are fields, not properties, because SetCommandValue assigns X and Y one at a
		/// time. Point is a struct, so assigning a member through a property would only touch a
		/// copy, and the compiler rejects it.
		/// </summary>
		private Point _4cornerUL = Point.Empty;
		private Point _4cornerUR = Point.Empty;
		private Point _4cornerLL = Point.Empty;
		private Point _4cornerLR = Point.Empty;

		/// <summary>
		/// MCGD table data
		/// </summary>
		public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
		/// <summary>
		/// TCGD table 1 data
		/// </summary>
		public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
		/// <summary>
		/// TCGD table 2 data
		/// </summary>
		public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

		/// <summary>
		/// Format 3D
		/// </summary>
		public Format3D4K Format3D { get; set; } = Format3D4K.Off;
		/// <summary>
		/// Dark time 3D
		/// </summary>
		public DarkTime3D DarkTime3D { get; set; } = DarkTime3D.t650us;
		/// <summary>
		/// Dominance 3D
		/// </summary> 
		public Dominance3D Dominance3D { get; set; } = Dominance3D.Left;
		/// <summary>
		/// 3D SyncRef
		/// </summary>
		public SyncRef3D SyncRef3D { get; set; } = SyncRef3D.None;
		/// <summary>
		/// InputTitan
		/// </summary>
		public InputTitan Input { get; set; }
		/// <summary>
		/// TestPattern
		/// </summary>
		public TestPattern1 TestPattern { get; set; }

		#region Color Management

		/// <summary>
		/// Color Temp
		/// </summary>
		public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;
		/// <summary>
		/// Color Mode
		/// </summary>
		public ColorMode ColorMode { get; set; } = ColorMode.UserPreset;
		/// <summary>
		/// Color Max
		/// </summary>
		public ColorMax1 ColorMax { get; set; } = ColorMax1.REC709;

		#endregion


		/// <summary>
		/// Aspect Ratio
		/// </summary>
		public AspectRatio AspectRatio { get; set; } = AspectRatio.Auto;
		/// <summary>
		/// Orientation
		/// </summary>
		public Orientation Orientation { get; set; } = Orientation.FrontAuto;
		/// <summary>
		/// Gamma
		/// </summary>
		public Gamma2 Gamma { get; set; } = Gamma2.G22;
		/// <summary>
		/// EdidMode HDR
		/// </summary>
		public Hdr Hdr { get; set; } = Hdr.Off;

		#region Image Adjustment

		/// <summary>
		/// Red lift
		/// </summary>
		public int RedLift { get; set; } = 100;
		/// <summary>
		/// Green lift
		/// </summary>
		public int GreenLift { get; set; } = 100;
		/// <summary>
		/// Blue lift
		/// </summary>
		public int BlueLift { get; set; } = 100;
		/// <summary>
		/// Red gain
		/// </summary>
		public int RedGain { get; set; } = 100;
		/// <summary>
		/// Green gain
		/// </summary>
		public int GreenGain { get; set; } = 100;
		/// <summary>
		/// Blue gain
		/// </summary>
		public int BlueGain { get; set; } = 100;

		/// <summary>
		/// Horz Keystone
		/// </summary>
		public int HorzKeystone { get; set; } = 0;
		/// <summary>
		/// Vert keystone
		/// </summary>
		public int VertKeystone { get; set; } = 0;
		/// <summary>
		/// Horz pin/barrel
		/// </summary>
		public int HorzPinBarrel { get; set; } = 0;
		/// <summary>
		/// Vert pin/barrel
		/// </summary>
		public int VertPinBarrel { get; set; } = 0;
		/// <summary>
		/// Rotation
		/// </summary>
		public int Rotation { get; set; } = 0;
		/// <summary>
		/// Keystone rotation
		/// </summary>
		public int KeystoneRotation { get; set; } = 0;

		/// <summary>
		/// Pinbarrel keystone horizontal
		/// </summary>
		public int PinBarrelKeystoneH { get; set; } = 0;
		/// <summary>
		/// Pinbarrel keystone verical
		/// </summary>
		public int PinBarrelKeystoneV { get; set; } = 0;
		/// <summary>
		/// Pinbarrel rotation
		/// </summary>
		public int PinBarrelRotation { get; set; } = 0;

		#endregion

		#region Edgeblend

		/// <summary>
		/// Edge Blend Status
		/// </summary>
		public bool EdgeBlendStatus { get; set; } = false;

		/// <summary>
		/// Edge Blend Align Patterm
		/// </summary>
		public bool EdgeBlendAlignPattern { get; set; } = false;

		/// <summary>
		/// Edge blend top
		/// </summary>
		public int EdgeBlendTop { get; set; } = 0;

		/// <summary>
		/// Edge blend bottom
		/// </summary>
		public int EdgeBlendBottom { get; set; } = 0;

		/// <summary>
		/// Edge blend left
		/// </summary>
		public int EdgeBlendLeft { get; set; } = 0;

		/// <summary>
		/// Edge blend right
		/// </summary>
		public int EdgeBlendRight { get; set; } = 0;

		/// <summary>
		/// Edge blend blue top
		/// </summary>
		public int EdgeBlendBluTop { get; set; } = 0;

		/// <summary>
		/// Edge blend blue bottom
		/// </summary>
		public int EdgeBlendBluBottom { get; set; } = 0;

		/// <summary>
		/// Edge blend blue left
		/// </summary>
		public int EdgeBlendBluLeft { get; set; } = 0;

		/// <summary>
		/// Edge blend blue right
		/// </summary>
		public int EdgeBlendBluRight { get; set; } = 0;

		/// <summary>
		/// Edge blend blue red
		/// </summary>
		public int EdgeBlendBluRed { get; set; } = 0;

		/// <summary>
		/// Edge blend blue blue
		/// </summary>
		public int EdgeBlendBluBlue { get; set; } = 0;

		/// <summary>
		/// Edge blend blue green
		/// </summary>
		public int EdgeBlendBluGreen { get; set; } = 0;

		/// <summary>
		/// Edge blend top start
		/// </summary>
		public int EdgeBlendTopStart { get; set; } = 0;

		/// <summary>
		/// Edge blend bottom start
		/// </summary>
		public int EdgeBlendBottomStart { get; set; } = 0;


		/// <summary>
		/// Edge blend left start
		/// </summary>
		public int EdgeBlendLeftStart { get; set; } = 0;

		/// <summary>
		/// Edge blend right start
		/// </summary>
		public int EdgeBlendRightStart { get; set; } = 0;

		/// <summary>
		/// Edge blend blue all
		/// </summary>
		public int EdgeBlendBluAll { get; set; } = 0;

		/// <summary>
		/// Edge blend gamma adjust
		/// </summary>
		public int EdgeBlendGammaAdjust { get; set; } = 0;

		/// <summary>
		/// Edge blend blue gamma adjust
		/// </summary>
		public int EdgeBlendBluGammaAdjust { get; set; } = 0;

		#endregion

		#region Display

		/// <summary>
		/// Overscan
		/// </summary>
		public Overscan OverScan { get; set; } = Overscan.Off;
		/// <summary>
		/// Blanking Top
		/// </summary>
		public int BlankingTop { get; set; } = 0;
		/// <summary>
		/// Blanking Bottom
		/// </summary>
		public int BlankingBottom { get; set; } = 0;
		/// <summary>
		/// Blanking Left
		/// </summary>
		public int BlankingLeft { get; set; } = 0;
		/// <summary>
		/// Blanking Right
		/// </summary>
		public int BlankingRight { get; set; } = 0;

		/// <summary>
		/// ColorSpace
		/// </summary>
		public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;

		/// <summary>
		/// Altitude
		/// </summary>
		public Altitude2 HighAltitude { get; set; } = Altitude2.T0_2500m;

		/// <summary>
		/// Screen Setting
		/// </summary>
		public ScreenSetting1 ScreenSetting { get; set; } = ScreenSetting1.AutoRadiator;
		#endregion

		#region Power

		/// <summary>
		/// AutoPowerOn
		/// </summary>
		public bool AutoPowerOn { get; set; } = false;
		/// <summary>
		/// AutoPowerOff
		/// </summary>
		public bool AutoPowerOff { get; set; } = false;
		#endregion

		#region Options
		/// <summary>
		/// Startup Logo
		/// </summary>
		public StartupLogo StartupLogo { get; set; } = StartupLogo.Titan;
		/// <summary>
		/// BlankScreen1
		/// </summary>
		public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Black;
		/// <summary>
		/// Trigger1
		/// </summary>
		public Trigger Trigger1 { get; set; }
		/// <summary>
		/// Trigger2
		/// </summary>
		public Trigger Trigger2 { get; set; }
		/// <summary>
		/// AutoSource
		/// </summary>
		public bool AutoSource { get; set; } = false;
		/// <summary>
		/// IREnable
		/// </summary>
		public bool IREnable { get; set; } = true;
		/// <summary>
		/// IRCode
		/// </summary>
		public int IRCode { get; set; } = 0;
		#endregion

		#region Menu Settings
		/// <summary>
		/// OSD Language
		/// </summary>
		public OSDLanguage OSDLanguage { get; set; } = OSDLanguage.English;
		/// <summary>
		/// OSD Menu Position
		/// </summary>
		public OSDMenuPosition OSDMenuPos { get; set; } = OSDMenuPosition.Center;
		/// <summary>
		/// OSD Menu Transparency
		/// </summary>
		public OSDTransparency OSDTransparency { get; set; } = OSDTransparency.P00;
		/// <summary>
		/// OSD Menu Timer
		/// </summary>
		public OSDTimer OSDTimer { get; set; } = OSDTimer.T25s;
		/// <summary>
		/// OSD Rotation
		/// </summary>
		public OSDRotation OSDRotation { get; set; } = OSDRotation.Off;
		/// <summary>
		/// OSD Message Box
		/// </summary>
		public bool OSDMessageBox { get; set; } = true;
		#endregion

		#region Setup

		/// <summary>
		/// Recall Preset
		/// </summary>
		public MemoryPreset RecallPreset { get; set; } = MemoryPreset.Preset5;

		/// <summary>
		/// Lens Lock
		/// </summary>
		public bool LensLock { get; set; } = false;
		/// <summary>
		/// Freeze
		/// </summary>
		public bool Freeze { get; set; } = false;
		/// <summary>
		/// AutoTestPattern
		/// </summary>
		public bool AutoTestPattern { get; set; } = false;

		#endregion

		#region DIC

		/// <summary>
		/// Active Warp
		/// </summary> 
		public WarpMode ActiveWarp { get; set; } = WarpMode.Standard;

		#endregion

		#region Lens

		/// <summary>
		/// WarpCustomModeEx
		/// </summary> 
		public WarpCustomMode2 WarpCustomModeEx { get; set; } = WarpCustomMode2.Off;
		/// <summary>
		/// Lens Type
		/// </summary>
		public LensType2 LensType { get; set; } = LensType2.Standard;
		/// <summary>
		/// Lens Throw X 0.1
		/// </summary>
		public int LensThrow { get; set; } = 0;
		/// <summary>
		/// Lens Throw X 0.1 Keystone
		/// </summary>
		public int KeystoneLensThrow { get; set; } = 0;
		/// <summary>
		/// Lens Throw X 0.1
		/// </summary>
		public int PinBarrelLensThrow { get; set; } = 0;

		#endregion

		#region Settings

		/// <summary>
		/// DynamicBlack
		/// </summary>
		public bool DynamicBlack { get; set; } = false;
		/// <summary>
		/// Noise Reduction
		/// </summary>
		public NoiseReduction NoiseReductionLevel { get; set; } = NoiseReduction.Standard;

		#endregion

		#region PIP 

		/// <summary>
		/// PIP Enabled
		/// </summary>
		public bool PipMode { get; set; } = false;
		/// <summary>
		/// PIP Input
		/// </summary>
		public PipInput PipInput { get; set; } = PipInput.HDMI1;
		/// <summary>
		/// PIP Position
		/// </summary>
		public PipPosition PipPosition { get; set; } = PipPosition.Left_Top;

		#endregion

		#region Titan

		/// <summary>
		/// Lan AMX Control
		/// 0: Disabled
		/// 1: Enable
		/// </summary>
		public bool LanAmxControl { get; set; } = true;

		/// <summary>
		/// Error Status
		/// </summary>
		public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;

		/// <summary>
		/// Error Code
		/// </summary>
		public int ErrorCode { get; set; } = 0;
		/// <summary>
		/// Altitude Info
		/// 0: NoInfo
		/// 1: HighAltitude
		/// 2: NonHighAltitude
		/// 3: TemperatureN
		/// </summary>
		public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.NoInfo;

		/// <summary>
		/// Fan Speed Info
		/// </summary>
		public string FanSpeedInfo { get; private set; } = string.Empty;

		#endregion

		#region HSG

		/// <summary>
		/// HSG Hue Red
		/// </summary>
		public int HSGHueRed { get; set; } = 250;
		/// <summary>
		/// HSG Hue Green
		/// </summary>
		public int HSGHueGreen { get; set; } = 250;
		/// <summary>
		/// HSG Hue Blue
		/// </summary>
		public int HSGHueBlue { get; set; } = 250;
		/// <summary>
		/// HSG Hue Cyan
		/// </summary>
		public int HSGHueCyan { get; set; } = 250;
		/// <summary>
		/// HSG Hue Magenta
		/// </summary>
		public int HSGHueMagenta { get; set; } = 250;
		/// <summary>
		/// HSG Hue Yellow
		/// </summary>
		public int HSGHueYellow { get; set; } = 250;

		/// <summary>
		/// HSG Saturation Red
		/// </summary>
		public int HSGSaturationRed { get; set; } = 250;
		/// <summary>
		/// HSG Saturation Green
		/// </summary>
		public int HSGSaturationGreen { get; set; } = 250;
		/// <summary>
		/// HSG Saturation Blue
		/// </summary>
		public int HSGSaturationBlue { get; set; } = 250;
		/// <summary>
		/// HSG Saturation Cyan
		/// </summary>
		public int HSGSaturationCyan { get; set; } = 250;
		/// <summary>
		/// HSG Saturation Magenta
		/// </summary>
		public int HSGSaturationMagenta { get; set; } = 250;
		/// <summary>
		/// HSG Saturation Yellow
		/// </summary>
		public int HSGSaturationYellow { get; set; } = 250;

		/// <summary>
		/// HSG Gain Red
		/// </summary>
		public int HSGGainRed { get; set; } = 250;
		/// <summary>
		/// HSG Gain Green
		/// </summary>
		public int HSGGainGreen { get; set; } = 250;
		/// <summary>
		/// HSG Gain Blue
		/// </summary>
		public int HSGGainBlue { get; set; } = 250;
		/// <summary>
		/// HSG Gain Cyan
		/// </summary>
		public int HSGGainCyan { get; set; } = 250;
		/// <summary>
		/// HSG Gain Magenta
		/// </summary>
		public int HSGGainMagenta { get; set; } = 250;
		/// <summary>
		/// HSG Gain Yellow
		/// </summary>
		public int HSGGainYellow { get; set; } = 250;

		/// <summary>
		/// HSG White Balance Red
		/// </summary>
		public int HSGWhiteBalanceRed { get; set; } = 250;
		/// <summary>
		/// HSG White Balance Green
		/// </summary>
		public int HSGWhiteBalanceGreen { get; set; } = 250;
		/// <summary>
		/// HSG White Balance Blue
		/// </summary>
		public int HSGWhiteBalanceBlue { get; set; } = 250;

		#endregion

		#region Misc.

		/// <summary>
		/// Date
		/// YYYY.MM.DD
		/// </summary>
		public string Date { get; set; } = string.Empty;

		/// <summary>
		/// Time
		/// HH:MM
		/// </summary>
		public string Time { get; set; } = string.Empty;

		/// <summary>
		/// Time Zone
		/// - UTC-12:00 ~ UTC+12:00
		/// </summary>
		public int TimeZone { get; set; } = 0;

		/// <summary>
		/// Schedule Power
		/// </summary>
		public bool SchedulePower { get; set; } = false;

		/// <summary>
		/// Schedule 1 On Day
		/// </summary>
		public string Schedule1OnDay { get; set; } = string.Empty;

		/// <summary>
		/// Schedule 1 On Time
		/// </summary>
		public string Schedule1OnTime { get; set; } = string.Empty;

		/// <summary>
		/// Schedule 1 Off Day
		/// </summary>
		public string Schedule1OffDay { get; set; } = string.Empty;

		/// <summary>
		/// Schedule 1 Off Time
		/// </summary>
		public string Schedule1OffTime { get; set; } = string.Empty;

		/// <summary>
		/// Schedule 2 On Day
		/// </summary>
		public string Schedule2OnDay { get; set; } = string.Empty;

		/// <summary>
		/// Schedule 2 On Time
		/// </summary>
		public string Schedule2OnTime { get; set; } = string.Empty;

		/// <summary>
		/// Schedule 2 Off Day
		/// </summary>
		public string Schedule2OffDay { get; set; } = string.Empty;

		/// <summary>
		/// Schedule 2 Off Time
		/// </summary>
		public string Schedule2OffTime { get; set; } = string.Empty;

		/// <summary>
		/// Arc Top
		/// </summary>
		public int ArcTop { get; set; } = 0;

		/// <summary>
		/// Arc Bottom
		/// </summary>
		public int ArcBottom { get; set; } = 0;

		/// <summary>
		/// Arc Left
		/// </summary>
		public int ArcLeft { get; set; } = 0;

		/// <summary>
		/// Arc Right
		/// </summary>
		public int ArcRight { get; set; } = 0;

		/// <summary>
		/// Laser Mode
		/// </summary>
		public LaserMode LaserMode { get; set; } = LaserMode.Normal;

		/// <summary>
		/// Brightness Correction
		/// </summary>
		public BrightnessCorrection BrightnessCorrection { get; set; } = BrightnessCorrection.Off;

		/// <summary>
		/// Smooth Picture
		/// </summary>
		public SmoothPicture SmoothPicture { get; set; } = SmoothPicture.Off;

		/// <summary>
		/// Light Off Timer
		/// </summary>
		public LightOffTimer LightOffTimer { get; set; } = LightOffTimer.DISABLE;

		/// <summary>
		/// Constant Brightness 
		/// </summary>
		public int ConstantBrightness { get; set; } = 0;

		/// <summary>
		/// Constant Brightness State
		/// </summary>
		public int ConstantBrightnessState { get; set; } = 0;

		/// <summary>
		/// Mubc Enable
		/// </summary>
		public MubcEnable MubcEnable { get; set; } = MubcEnable.Laser;

		/// <summary>
		/// Instant Startup
		/// </summary>
		public bool InstantStartup { get; set; } = false;
		#endregion

		#region Over HDBaseT

		/// <summary>
		/// Standby Power
		/// </summary>
		public StandbyPower StandbyPower { get; set; } = StandbyPower.ECO;

		/// <summary>
		/// Standby Period
		/// </summary>
		public StandbyPeriod StandbyPeriod { get; set; } = StandbyPeriod.MIN_0;

		/// <summary>
		/// HotKey 1
		/// </summary>
		public HotKey1 Hotkey1 { get; set; } = HotKey1.LoadPreset1;

		/// <summary>
		/// HotKey 2
		/// </summary>
		public HotKey1 Hotkey2 { get; set; } = HotKey1.LoadPreset1;

		/// <summary>
		/// HotKey 3
		/// </summary>
		public HotKey1 Hotkey3 { get; set; } = HotKey1.LoadPreset1;

		/// <summary>
		/// KeyBacklight
		/// </summary>
		public bool KeyBacklight { get; set; } = true;

		/// <summary>
		/// Smear Reduction
		/// </summary>
		public SmearReduction SmearReduction { get; set; } = SmearReduction.Off;

		/// <summary>
		/// Output Framerate
		/// </summary>
		public OutputFramerate OutputFramerate { get; set; } = OutputFramerate.Off;


		/// <summary>
		/// Pic Mute Config
		/// </summary>
		public PicMuteConfig PicMuteConfig { get; set; } = PicMuteConfig.OnlyImageMute;

		/// <summary>
		/// Pic Mute Fade In
		/// </summary>
		public PicMuteFade PicMuteFadeIn { get; set; } = PicMuteFade.T_0_1s;

		/// <summary>
		/// Pic Mute Fade Out
		/// </summary>
		public PicMuteFade PicMuteFadeOut { get; set; } = PicMuteFade.T_0_1s;
		#endregion

		#region EDID Setting

		/// <summary>
		/// EdidMode HDMI1
		/// </summary>
		public EdidModeHdmi EdidModeHdmi1 { get; set; } = EdidModeHdmi.EDID;

		/// <summary>
		/// EdidMode HDMI2
		/// </summary>
		public EdidModeHdmi EdidModeHdmi2 { get; set; } = EdidModeHdmi.EDID;

		/// <summary>
		/// EdidMode HDMI3
		/// </summary>
		public EdidModeHdmi3D EdidModeHdmi3 { get; set; } = EdidModeHdmi3D.EDID;

		/// <summary>
		/// EdidMode HDMI4
		/// </summary>
		public EdidModeHdmi3D EdidModeHdmi4 { get; set; } = EdidModeHdmi3D.EDID;

		/// <summary>
		/// EdidMode DisplayPort
		/// </summary>
		public EdidModeHdmi EdidModeDp { get; set; } = EdidModeHdmi.EDID;

		/// <summary>
		/// EDID HDBaseT
		/// </summary>
		public EdidModeHdbt EdidModeHdbt { get; set; } = EdidModeHdbt.EDID;
		#endregion

		/// <summary>
		/// Create a default instance of the Laser projector
		/// </summary>
		public Projector()
		{
			// Both constructors end in Init, so every instance has its model set up and its
			// private defaults loaded before use.
			Init();
		}
		/// <summary>
		/// Create an instance of the Laser projector
		/// </summary>
		/// <param name="information"></param>
		public Projector(ProjectorInformation information)
			: base(information)
		{
			// Base construction with the supplied information finishes before Init runs, so Init's
			// model setup and defaults are applied afterwards.
			Init();
		}

		// Init
		private void Init()
		{
			// Model setup runs before ResetDefaults reads its defaults from ProjectorParameters.
			// If any key ResetDefaults looks up is missing from that dictionary, the indexer
			// throws and construction fails.
			InitModel(ModelType.TitanLaser29000WUXGA);
			// Only private backing fields are reseeded here. Auto-properties such as the HSG, edge
			// blend and schedule values keep their initializer values.
			ResetDefaults();
		}

		/// <summary>
		/// InitVirtualProjector
		/// </summary>
		public override void InitVirtualProjector()
		{
			// Fills a virtual projector with fixed sample readings so status views have values to
			// show. _signal and _activeSource are assigned directly because their properties have
			// no setter.
			AtmosAltitude = "30";
			AtmosPressure = "0.01(5120)";
			_signal = "1920x1200@60Hz RB";
			_activeSource = "HDMI 1";
			ACVoltage = "50";
			// FanSpeedInfo has a private setter, so only this class can fill it. Here it gets a
			// placeholder text.
			FanSpeedInfo = "fs1;info";
			LanIP = "1.2.3.4";
			LanSubnet = "1.0.0.0";
			LanGateway = "4.3.2.1";
			LanDNS = "1.1.1.1";
			// Goes through the TotalHours setter to _totalHours, the same field that C1C5
			// responses update.
			TotalHours = 12345;
			// Unknown matches what ExeCommandOnly sets on a simulated power-on, so a virtual unit
			// looks like one that has just been switched on.
			ErrorStatus = ErrorStatus.Unknown;
		}

		#region Group 

		/// <summary>
		/// Enabling keeps any 3D format already chosen and picks DualPipe only when 3D is Off;
		/// disabling always forces Off. Example: Sequantial stays Sequantial on enable, while Off
		/// becomes DualPipe.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			if (enabled)
			{
				if (Format3D == Format3D4K.Off) Format3D = Format3D4K.DualPipe;
			}
			else
			{
				Format3D = Format3D4K.Off;
			}
		}

		/// <summary>
		/// Maps a shared group pattern to this model's TestPattern1. A group value without a case
		/// leaves TestPattern unchanged. CheckerBoard, for example, becomes ANSICheckBoard.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black: TestPattern = TestPattern1.Black; break;
				case GroupTestPattern.CheckerBoard: TestPattern = TestPattern1.ANSICheckBoard; break;
				case GroupTestPattern.ColourBar: TestPattern = TestPattern1.ColourBar; break;
				case GroupTestPattern.GreyHorizontal: TestPattern = TestPattern1.GreyHorizontal; break;
				case GroupTestPattern.GreyVertical: TestPattern = TestPattern1.GreyVertical; break;
				case GroupTestPattern.White: TestPattern = TestPattern1.White; break;
				case GroupTestPattern.Off: TestPattern = TestPattern1.Off; break;
				case GroupTestPattern.AlignmentGrid: TestPattern = TestPattern1.AlignmentGrid; break;
			}
		}

		/// <summary>
		/// Returns the model code the group value would map to, not the current TestPattern. -1
		/// means the group value has no equivalent on this model.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black: return (int)TestPattern1.Black;
				case GroupTestPattern.CheckerBoard: return (int)TestPattern1.ANSICheckBoard;
				case GroupTestPattern.ColourBar: return (int)TestPattern1.ColourBar;
				case GroupTestPattern.GreyHorizontal: return (int)TestPattern1.GreyHorizontal;
				case GroupTestPattern.GreyVertical: return (int)TestPattern1.GreyVertical;
				case GroupTestPattern.White: return (int)TestPattern1.White;
				case GroupTestPattern.Off: return (int)TestPattern1.Off;
				case GroupTestPattern.AlignmentGrid: return (int)TestPattern1.AlignmentGrid;
			}
			return -1;
		}

		/// <summary>
		/// Only five group inputs have a case; any other leaves Input unchanged. SDI3G maps to
		/// ThreeGSDI and DisplayPort1 to DisplayPort.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: Input = InputTitan.HDMI1; break;
				case GroupInput.HDMI2: Input = InputTitan.HDMI2; break;
				case GroupInput.HDBaseT: Input = InputTitan.HDBaseT; break;
				case GroupInput.SDI3G: Input = InputTitan.ThreeGSDI; break;
				case GroupInput.DisplayPort1: Input = InputTitan.DisplayPort; break;
			}
		}

		/// <summary>
		/// Reports the InputTitan code for a group input, independent of which input is selected.
		/// -1 marks inputs with no case.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: return (int)InputTitan.HDMI1;
				case GroupInput.HDMI2: return (int)InputTitan.HDMI2;
				case GroupInput.HDBaseT: return (int)InputTitan.HDBaseT;
				case GroupInput.SDI3G: return (int)InputTitan.ThreeGSDI;
				case GroupInput.DisplayPort1: return (int)InputTitan.DisplayPort;
			}
			return -1;
		}

		/// <summary>
		/// Desktop maps to the Horizontal orientations and ceiling to the Vertical ones; front
		/// gives Top and rear gives Reverse. The Auto orientations, including the default
		/// FrontAuto, have no group equivalent.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: Orientation = Orientation.HorizontalTop; break;
				case GroupOrientation.DesktopRear: Orientation = Orientation.HorizontalReverse; break;
				case GroupOrientation.CeilingFront: Orientation = Orientation.VerticalTop; break;
				case GroupOrientation.CeilingRear: Orientation = Orientation.VerticalReverse; break;
			}
		}

		/// <summary>
		/// Gives the Orientation code the group value maps to, not the current Orientation, or -1
		/// when there is no case.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: return (int)Orientation.HorizontalTop;
				case GroupOrientation.DesktopRear: return (int)Orientation.HorizontalReverse;
				case GroupOrientation.CeilingFront: return (int)Orientation.VerticalTop;
				case GroupOrientation.CeilingRear: return (int)Orientation.VerticalReverse;
			}
			return -1;
		}

		/// <summary>
		/// Group gamma values map one to one by name, except G235, which becomes G2_35. Values
		/// without a case leave Gamma unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: Gamma = Gamma2.G10; break;
				case GroupGamma.G18: Gamma = Gamma2.G18; break;
				case GroupGamma.G20: Gamma = Gamma2.G20; break;
				case GroupGamma.G22: Gamma = Gamma2.G22; break;
				case GroupGamma.G235: Gamma = Gamma2.G2_35; break;
				case GroupGamma.G25: Gamma = Gamma2.G25; break;
			}
		}

		/// <summary>
		/// Returns the Gamma2 code for the group value rather than the current Gamma; -1 for values
		/// with no case.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: return (int)Gamma2.G10;
				case GroupGamma.G18: return (int)Gamma2.G18;
				case GroupGamma.G20: return (int)Gamma2.G20;
				case GroupGamma.G22: return (int)Gamma2.G22;
				case GroupGamma.G235: return (int)Gamma2.G2_35;
				case GroupGamma.G25: return (int)Gamma2.G25;
			}
			return -1;
		}

		/// <summary>
		/// Every colour temperature also switches ColorMode to Factory. Picking a temperature
		/// through a group therefore takes the projector out of UserPreset mode.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.Native; break;
				case GroupColorTemp.C3200K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C3200K; break;
				case GroupColorTemp.C5400K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C5400K; break;
				case GroupColorTemp.C6500K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C6500K; break;
				case GroupColorTemp.C7500K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C7500K; break;
				case GroupColorTemp.C9300K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C9300K; break;
			}
		}

		/// <summary>
		/// Returns only the ColorTemp code. The ColorMode change that the matching setter makes
		/// isn't reflected in the returned number.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: return (int)ColorTemp.Native;
				case GroupColorTemp.C3200K: return (int)ColorTemp.C3200K;
				case GroupColorTemp.C5400K: return (int)ColorTemp.C5400K;
				case GroupColorTemp.C6500K: return (int)ColorTemp.C6500K;
				case GroupColorTemp.C7500K: return (int)ColorTemp.C7500K;
				case GroupColorTemp.C9300K: return (int)ColorTemp.C9300K;
			}
			return -1;
		}

		/// <summary>
		/// Gamut choices split three ways. Auto sets only ColorSpace. Native and the Kelvin values
		/// set Factory mode plus a ColorTemp, as the colour temperature mapping does. The rest set
		/// UserPreset plus a ColorMax, with Peak mapped to BT2020.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				// Auto changes ColorSpace only; ColorMode, ColorTemp and ColorMax keep their
				// current values.
				case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;
				case GroupGamut.Native: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.Native; break;
				case GroupGamut.Peak: ColorMode = ColorMode.UserPreset; ColorMax = ColorMax1.BT2020; break;
				case GroupGamut.User1: ColorMode = ColorMode.UserPreset; ColorMax = ColorMax1.User1; break;
				case GroupGamut.User2: ColorMode = ColorMode.UserPreset; ColorMax = ColorMax1.User2; break;
				case GroupGamut.REC709: ColorMode = ColorMode.UserPreset; ColorMax = ColorMax1.REC709; break;
				case GroupGamut.EBU: ColorMode = ColorMode.UserPreset; ColorMax = ColorMax1.EBU; break;
				case GroupGamut.SMPTE_C: ColorMode = ColorMode.UserPreset; ColorMax = ColorMax1.SMPTE_C; break;
				case GroupGamut.C3200K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C3200K; break;
				case GroupGamut.C5400K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C5400K; break;
				case GroupGamut.C6500K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C6500K; break;
				case GroupGamut.C7500K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C7500K; break;
				case GroupGamut.C9300K: ColorMode = ColorMode.Factory; ColorTemp = ColorTemp.C9300K; break;
			}
		}

		/// <summary>
		/// Only Native and the Kelvin values yield a code, taken from ColorTemp. Auto, Peak, User1,
		/// User2, REC709, EBU and SMPTE_C, and the C5500K, C8000K and C9000K values, all end at -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.C3200K: return (int)ColorTemp.C3200K;
				case GroupGamut.C5400K: return (int)ColorTemp.C5400K;
				case GroupGamut.C6500K: return (int)ColorTemp.C6500K;
				case GroupGamut.C7500K: return (int)ColorTemp.C7500K;
				case GroupGamut.C9300K: return (int)ColorTemp.C9300K;
				case GroupGamut.Native: return (int)ColorTemp.Native;
				// These temperatures exist in the group enum but have no ColorTemp counterpart
				// here, so they break out to the -1 return.
				case GroupGamut.C5500K: break;
				case GroupGamut.C8000K: break;
				case GroupGamut.C9000K: break;
			}
			return -1;
		}

		/// <summary>
		/// Only DualPipe and Sequential have cases; any other group format leaves Format3D
		/// unchanged. Turning 3D off goes through SetGroup3DEnable.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.DualPipe: Format3D = Format3D4K.DualPipe; break;
				case GroupFormat3D.Sequential: Format3D = Format3D4K.Sequantial; break;
			}
		}

		/// <summary>
		/// Returns the Format3D4K code for the group value, with Sequential mapped to the
		/// Sequantial member; -1 otherwise.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.DualPipe: return (int)Format3D4K.DualPipe;
				case GroupFormat3D.Sequential: return (int)Format3D4K.Sequantial;
			}
			return -1;
		}

		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			// Not supported on this projector
		}

		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			// Not supported on this projector
			return -1;
		}

		/// <summary>
		/// Dark times map by duration, from the group's µs-named values to DarkTime3D's us-named
		/// members. Other values leave DarkTime3D unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650µs: DarkTime3D = DarkTime3D.t650us; break;
				case GroupDarkTime3D.t1300µs: DarkTime3D = DarkTime3D.t1300us; break;
				case GroupDarkTime3D.t1950µs: DarkTime3D = DarkTime3D.t1950us; break;
			}
		}

		/// <summary>
		/// Returns the DarkTime3D code for the three listed durations; -1 covers anything else.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
				case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
				case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.t1950us;
			}
			return -1;
		}

		/// <summary>
		/// Left and right dominance map directly; any other value leaves Dominance3D unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: Dominance3D = Dominance3D.Left; break;
				case GroupDominance3D.Right: Dominance3D = Dominance3D.Right; break;
			}
		}

		/// <summary>
		/// Returns the Dominance3D code for Left or Right, or -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: return (int)Dominance3D.Left;
				case GroupDominance3D.Right: return (int)Dominance3D.Right;
			}
			return -1;
		}

		/// <summary>
		/// Edgeblend Projector Parameter Info Table
		/// </summary>

		public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
		{
			// Builds a new dictionary on every read, so a caller may change the result without
			// affecting later reads. The cost is a fresh scan of the WarpSetting category each
			// time.
			get
			{
				Dictionary<ProjectorCommand, ParameterInfo> parameterInfoTable = new Dictionary<ProjectorCommand, ParameterInfo>();
				// An exception anywhere in the scan is swallowed. The caller then gets whatever
				// entries were added before it, possibly none.
				try
				{
					// Entries come only from the WarpSetting category. An edge blend command
					// registered under another category never appears in this table.
					ParameterInfo[] parameterInfo = ProjectorParameters.GetParameterInfo(CommandCategory.WarpSetting);

					foreach (ParameterInfo pi in parameterInfo)
					{
						ProjectorCommand projectorCommand;
						bool parameterInfoTableUpdate;
						// Each edge blend case maps the command to itself and marks it for
						// inclusion. The result is keyed by the ParameterInfo's own Command, and
						// the default case excludes every other WarpSetting command.
						switch (pi.Command)
						{
							case ProjectorCommand.C4F6_EdgeBlendStatus:
								projectorCommand = ProjectorCommand.C4F6_EdgeBlendStatus;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4F7_EdgeBlendAlignPattern:
								projectorCommand = ProjectorCommand.C4F7_EdgeBlendAlignPattern;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4F9_EdgeBlendTop:
								projectorCommand = ProjectorCommand.C4F9_EdgeBlendTop;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4FD_EdgeBlendBottom:
								projectorCommand = ProjectorCommand.C4FD_EdgeBlendBottom;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4F8_EdgeBlendLeft:
								projectorCommand = ProjectorCommand.C4F8_EdgeBlendLeft;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4FA_EdgeBlendRight:
								projectorCommand = ProjectorCommand.C4FA_EdgeBlendRight;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C502_EdgeBlendBluTop:
								projectorCommand = ProjectorCommand.C502_EdgeBlendBluTop;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C505_EdgeBlendBluBottom:
								projectorCommand = ProjectorCommand.C505_EdgeBlendBluBottom;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C506_EdgeBlendBluLeft:
								projectorCommand = ProjectorCommand.C506_EdgeBlendBluLeft;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C507_EdgeBlendBluright:
								projectorCommand = ProjectorCommand.C507_EdgeBlendBluright;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C508_EdgeBlendBluRed:
								projectorCommand = ProjectorCommand.C508_EdgeBlendBluRed;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C509_EdgeBlendBluGreen:
								projectorCommand = ProjectorCommand.C509_EdgeBlendBluGreen;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C50A_EdgeBlendBluBlue:
								projectorCommand = ProjectorCommand.C50A_EdgeBlendBluBlue;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C50B_EdgeBlendBluAll:
								projectorCommand = ProjectorCommand.C50B_EdgeBlendBluAll;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4D5_EdgeBlendLeftStart:
								projectorCommand = ProjectorCommand.C4D5_EdgeBlendLeftStart;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4D6_EdgeBlendRightStart:
								projectorCommand = ProjectorCommand.C4D6_EdgeBlendRightStart;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4D0_EdgeBlendTopStart:
								projectorCommand = ProjectorCommand.C4D0_EdgeBlendTopStart;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4D1_EdgeBlendBottomStart:
								projectorCommand = ProjectorCommand.C4D1_EdgeBlendBottomStart;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4D2_EdgeBlendGammaAdjust:
								projectorCommand = ProjectorCommand.C4D2_EdgeBlendGammaAdjust;
								parameterInfoTableUpdate = true;
								break;

							case ProjectorCommand.C4D3_EdgeBlendBluGammaAdjust:
								projectorCommand = ProjectorCommand.C4D3_EdgeBlendBluGammaAdjust;
								parameterInfoTableUpdate = true;
								break;

							// Non edge blend commands get Unknown and a false flag, so the check
							// below skips them.
							default:
								projectorCommand = ProjectorCommand.Unknown;
								parameterInfoTableUpdate = false;
								break;
						}

						if (parameterInfoTableUpdate)
						{
							// Indexer assignment rather than Add, so a command listed twice keeps
							// the last ParameterInfo instead of throwing.
							parameterInfoTable[projectorCommand] = pi;
						}
					}
				}
				catch (Exception)
				{
				}

				// Never null: an empty dictionary comes back when the category has no edge blend
				// entries or the scan fails early.
				return parameterInfoTable;
			}
		}

		#endregion


		/// <summary>
		/// The number of TCGD table commands, typically 2
		/// </summary>
		public int TcgdCount { get { return 2; } }

		#region IDPOmnitekWarpProjector

		/// <summary>
		/// Warp state lives only in _warpEnabled. Setting it sends no command and doesn't change
		/// ActiveWarp.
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
		WarpProcessor IWarpProjector.Processor
		{
			get
			{
				// The processor type is fixed and doesn't depend on any setting.
				return WarpProcessor.DPWarpV9;
			}
		}
		/// <summary>
		/// Warp traffic goes over IP.
		/// </summary>
		WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.IP; } }
		bool IWarpProjector.SupportsOverlay { get { return false; } }
		/// <summary>
		/// The address is read from LanIP at each call, so a C12D or other LanIP update, or a
		/// virtual projector's sample address, moves the warp endpoint too.
		/// </summary>
		string IWarpProjector.ConnectionIP { get { return LanIP; } }
		/// <summary>
		/// The port is always WARP_IP_PORTNO.
		/// </summary>
		int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
		/// <summary>
		/// Stored and returned for the interface even though ConnectionType reports IP.
		/// </summary>
		string IWarpProjector.ComPort { get { return _warpComPort; } set { _warpComPort = value; } }

		#endregion

		/// <summary>
		/// Set command value without sending the command message
		/// </summary>
		/// <param name="dat">Data packet containing a command and data value</param>
		/// <returns>True if the command is valid, false if not</returns>
		public override bool SetCommandValue(DataPacket dat)
		{
			// A null packet returns false before any state is touched.
			if (dat == null) return false;

			dat.ResetParseError();

			// Stays true for every handled command and for action commands; only the default
			// branch sets it false.
			bool result = true;
			// Each case decodes the value with the accessor that matches the target's type:
			// GetEnum plus a cast for enums, GetBoolValue, GetIntegerValue, GetStringValue, or
			// GetValueP7 for the gamut tables. This method applies no range checks of its own.
			switch (dat.Command)
			{
				#region Input
				case ProjectorCommand.C01_InputSelect:
					// GetEnum is given the target enum type, and its result is cast to InputTitan.
					// Every enum setting below follows the same pattern.
					Input = (InputTitan)dat.GetEnum(typeof(InputTitan));
					break;
				#endregion

				#region Test Pattern and Warp

				case ProjectorCommand.C11_TestPattern:
					TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1));
					break;

				case ProjectorCommand.C191_AutoTestPattern:
					AutoTestPattern = dat.GetBoolValue();
					break;
				#endregion

				#region Lens

				/// <summary>
				/// Lens Lock
				/// </summary>
				case ProjectorCommand.C0C3_LensLock:
					LensLock = dat.GetBoolValue();
					break;
				/// <summary>
				/// Lens Type
				/// </summary>
				case ProjectorCommand.C0B6_LensType:
					LensType = (LensType2)dat.GetEnum(typeof(LensType2));
					break;
				/// <summary>
				/// Lens Throw X 0.1
				/// </summary>
				case ProjectorCommand.C243_LensThrow:
					LensThrow = dat.GetIntegerValue();
					break;

				#endregion

				#region Image Control and Adjustment

				case ProjectorCommand.C22_ColorSpace:
					ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace));
					break;

				case ProjectorCommand.C28_ColorTemp:
					ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp));
					break;
				case ProjectorCommand.C23_ColorMode:
					ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode));
					break;
				case ProjectorCommand.C24_ColorMax:
					ColorMax = (ColorMax1)dat.GetEnum(typeof(ColorMax1));
					break;

				case ProjectorCommand.C37_RedGain:
					RedGain = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C38_GreenGain:
					GreenGain = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C39_BlueGain:
					BlueGain = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C34_RedLift:
					RedLift = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C35_GreenLift:
					GreenLift = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C36_BlueLift:
					BlueLift = dat.GetIntegerValue();
					break;

				// MCGD commands fill McgdData by slot, and the codes aren't in slot order: C16C
				// fills slot 0 and C16A slot 2. GetCommandValue uses the same mapping, so the two
				// must change together.
				case ProjectorCommand.C16C__MCGD1Data:
					// GetValueP7 gives the float kept in the slot, and GetCommandValue sends it
					// back with SetValueP7.
					McgdData[0] = dat.GetValueP7();
					break;
				case ProjectorCommand.C16D__MCGD2Data:
					McgdData[1] = dat.GetValueP7();
					break;
				case ProjectorCommand.C16A__MCGD3Data:
					McgdData[2] = dat.GetValueP7();
					break;
				case ProjectorCommand.C16B__MCGD4Data:
					McgdData[3] = dat.GetValueP7();
					break;
				case ProjectorCommand.C16E__MCGD5Data:
					McgdData[4] = dat.GetValueP7();
					break;
				case ProjectorCommand.C16F__MCGD6Data:
					McgdData[5] = dat.GetValueP7();
					break;
				case ProjectorCommand.C170_MCGD7Data:
					McgdData[6] = dat.GetValueP7();
					break;
				case ProjectorCommand.C171_MCGD8Data:
					McgdData[7] = dat.GetValueP7();
					break;

				// First TCGD table, codes C173 to C180. These are also out of slot order, for
				// example C173 to slot 2 and C17F to slot 6.
				case ProjectorCommand.C175_TCGD1Data:
					Tcgd1Data[0] = dat.GetValueP7();
					break;
				case ProjectorCommand.C176_TCGD2Data:
					Tcgd1Data[1] = dat.GetValueP7();
					break;
				case ProjectorCommand.C173_TCGD3Data:
					Tcgd1Data[2] = dat.GetValueP7();
					break;
				case ProjectorCommand.C174_TCGD4Data:
					Tcgd1Data[3] = dat.GetValueP7();
					break;
				case ProjectorCommand.C177_TCGD5Data:
					Tcgd1Data[4] = dat.GetValueP7();
					break;
				case ProjectorCommand.C178_TCGD6Data:
					Tcgd1Data[5] = dat.GetValueP7();
					break;
				case ProjectorCommand.C17F_TCGD7Data:
					Tcgd1Data[6] = dat.GetValueP7();
					break;
				case ProjectorCommand.C180_TCGD8Data:
					Tcgd1Data[7] = dat.GetValueP7();
					break;
				case ProjectorCommand.C17B_TCGD9Data:
					Tcgd1Data[8] = dat.GetValueP7();
					break;
				case ProjectorCommand.C17C_TCGD10Data:
					Tcgd1Data[9] = dat.GetValueP7();
					break;
				case ProjectorCommand.C17D_TCGD11Data:
					Tcgd1Data[10] = dat.GetValueP7();
					break;
				case ProjectorCommand.C17E_TCGD12Data:
					Tcgd1Data[11] = dat.GetValueP7();
					break;
				case ProjectorCommand.C179_TCGD13Data:
					Tcgd1Data[12] = dat.GetValueP7();
					break;
				case ProjectorCommand.C17A_TCGD14Data:
					Tcgd1Data[13] = dat.GetValueP7();
					break;

				// Second TCGD table, codes C182 to C189. It fills Tcgd2Data in the same slot
				// pattern as the first table.
				case ProjectorCommand.C184_TCGD1Data:
					Tcgd2Data[0] = dat.GetValueP7();
					break;
				case ProjectorCommand.C185_TCGD2Data:
					Tcgd2Data[1] = dat.GetValueP7();
					break;
				case ProjectorCommand.C182_TCGD3Data:
					Tcgd2Data[2] = dat.GetValueP7();
					break;
				case ProjectorCommand.C183_TCGD4Data:
					Tcgd2Data[3] = dat.GetValueP7();
					break;
				case ProjectorCommand.C186_TCGD5Data:
					Tcgd2Data[4] = dat.GetValueP7();
					break;
				case ProjectorCommand.C187_TCGD6Data:
					Tcgd2Data[5] = dat.GetValueP7();
					break;
				case ProjectorCommand.C18E_TCGD7Data:
					Tcgd2Data[6] = dat.GetValueP7();
					break;
				case ProjectorCommand.C18F_TCGD8Data:
					Tcgd2Data[7] = dat.GetValueP7();
					break;
				case ProjectorCommand.C18A_TCGD9Data:
					Tcgd2Data[8] = dat.GetValueP7();
					break;
				case ProjectorCommand.C18B_TCGD10Data:
					Tcgd2Data[9] = dat.GetValueP7();
					break;
				case ProjectorCommand.C18C_TCGD11Data:
					Tcgd2Data[10] = dat.GetValueP7();
					break;
				case ProjectorCommand.C18D_TCGD12Data:
					Tcgd2Data[11] = dat.GetValueP7();
					break;
				case ProjectorCommand.C188_TCGD13Data:
					Tcgd2Data[12] = dat.GetValueP7();
					break;
				case ProjectorCommand.C189_TCGD14Data:
					Tcgd2Data[13] = dat.GetValueP7();
					break;
				#endregion

				#region HSG

				// HSG values are stored as received. Their defaults of 250 come from the property
				// initializers, not from ResetDefaults.
				case ProjectorCommand.C1E7_HSG_HueRed:
					HSGHueRed = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1E8_HSG_HueGreen:
					HSGHueGreen = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1E9_HSG_HueBlue:
					HSGHueBlue = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1EA_HSG_HueCyan:
					HSGHueCyan = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1EB_HSG_HueMagenta:
					HSGHueMagenta = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1EC_HSG_HueYellow:
					HSGHueYellow = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C1ED_HSG_SaturationRed:
					HSGSaturationRed = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1EE_HSG_SaturationGreen:
					HSGSaturationGreen = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1EF_HSG_SaturationBlue:
					HSGSaturationBlue = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F0_HSG_SaturationCyan:
					HSGSaturationCyan = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F1_HSG_SaturationMagenta:
					HSGSaturationMagenta = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F2_HSG_SaturationYellow:
					HSGSaturationYellow = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C1F3_HSG_GainRed:
					HSGGainRed = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F4_HSG_GainGreen:
					HSGGainGreen = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F5_HSG_GainBlue:
					HSGGainBlue = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F6_HSG_GainCyan:
					HSGGainCyan = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F7_HSG_GainMagenta:
					HSGGainMagenta = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1F8_HSG_GainYellow:
					HSGGainYellow = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C1F9_HSG_WhiteBalanceRed:
					HSGWhiteBalanceRed = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1FA_HSG_WhiteBalanceGreen:
					HSGWhiteBalanceGreen = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1FB_HSG_WhiteBalanceBlue:
					HSGWhiteBalanceBlue = dat.GetIntegerValue();
					break;
				#endregion

				#region Image Control - Others

				case ProjectorCommand.C0F_Brightness:
					// Brightness, contrast, hue and saturation go to private fields that
					// ResetDefaults also reseeds, unlike the auto-properties around them.
					_brightness = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C11_Contrast:
					_contrast = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C12_Gamma:
					Gamma = (Gamma2)dat.GetEnum(typeof(Gamma2));
					break;
				case ProjectorCommand.C9D_Hdr:
					Hdr = (Hdr)dat.GetEnum(typeof(Hdr));
					break;
				case ProjectorCommand.C1C_Hue:
					_hue = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1D_Saturation:
					_saturation = dat.GetIntegerValue();
					break;

				// Image Status
				case ProjectorCommand.C0AC_Sync:
					// The C0AC sync command drives the Freeze flag; GetCommandValue reports Freeze
					// under the same code.
					Freeze = dat.GetBoolValue();
					break;
				// Two command codes share the DynamicBlack setting, and either response updates
				// the same property.
				case ProjectorCommand.C13C_DynamicBlack:
				case ProjectorCommand.C13D_DynamicBlack:
					DynamicBlack = dat.GetBoolValue();
					break;
				case ProjectorCommand.C10_BrightnessCorrection:
					BrightnessCorrection = (BrightnessCorrection)dat.GetEnum(typeof(BrightnessCorrection));
					break;
				case ProjectorCommand.C226_SmoothPicture:
					SmoothPicture = (SmoothPicture)dat.GetEnum(typeof(SmoothPicture));
					break;
				case ProjectorCommand.C245_LightOffTimer:
					LightOffTimer = (LightOffTimer)dat.GetEnum(typeof(LightOffTimer));
					break;

				// Laser
				case ProjectorCommand.C0BC__LaserMode:
					// Laser mode goes to its property. Power, hours and status go to private
					// fields exposed as LaserPower, LaserHours and LaserStatus.
					LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode));
					break;
				case ProjectorCommand.C0BB_LaserPower:
					_laserPower = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C0C0_LaserHours:
					// Laser hours stay in the string form received; nothing here parses them into
					// a number.
					_laserHours = dat.GetStringValue();
					break;
				case ProjectorCommand.C0BF_LaserStatus:
					_laserStatus = dat.GetIntegerValue();
					break;

				// Constant Brightness
				case ProjectorCommand.C238_ConstantBrightness:
					// Constant brightness and its state are public auto-properties. The target
					// goes to a private field that ResetDefaults leaves alone.
					ConstantBrightness = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C23A_ConstantBrightnessState:
					ConstantBrightnessState = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C239_ConstantBrightnessTarget:
					_constantBrightnessTarget = dat.GetIntegerValue();
					break;

				// MUBC
				case ProjectorCommand.C23B_MubcEnable:
					// The MUBC enable flag is an enum property, while group and refresh time go to
					// fields that ResetDefaults reseeds.
					MubcEnable = (MubcEnable)dat.GetEnum(typeof(MubcEnable));
					break;
				case ProjectorCommand.C23C_MubcGroup:
					_mubcGroup = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C23D_MubcRefreshTime:
					_mubcRefreshTime = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C227_InstantStartup:
					InstantStartup = dat.GetBoolValue();
					break;
				#endregion

				#region Display Setting, Edgeblend

				case ProjectorCommand.C5F_Overscan:
					OverScan = (Overscan)dat.GetEnum(typeof(Overscan));
					break;
				case ProjectorCommand.C29_AspectRatio:
					AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio));
					break;
				case ProjectorCommand.C1A2_DigitalZoom:
					// Digital zoom, pan and scan overwrite the fields seeded from DigitalZoom,
					// DigitalPan and Digital_shift defaults.
					_digitalZoom = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1AE_DigitalZoomPan:
					_digitalZoomPan = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1B0_DigitalZoomScan:
					_digitalZoomScan = dat.GetIntegerValue();
					break;
				// Input Status
				case ProjectorCommand.C140_VGATracking:
					// VGA tracking, sync level and phase are stored as plain integers in their
					// backing fields.
					_vgaTracking = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C141_VGASyncLevel:
					_vgaSyncLevel = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C0EF_VGAPhase:
					_vgaPhase = dat.GetIntegerValue();
					break;

				// DIC
				case ProjectorCommand.C1B5_ActiveWarp:
					// ActiveWarp is the warp mode that GetWarpMode returns.
					ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode));
					break;
				case ProjectorCommand.C155_PictureProfileCustom:
					// The picture profile custom command sets WarpCustomModeEx, whose integer
					// value WarpSlotID reports.
					WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2));
					break;

				// Keystone
				case ProjectorCommand.C3E_HorzKeystone:
					HorzKeystone = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C3F_VertKeystone:
					VertKeystone = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C42_HorzPinBarrel:
					HorzPinBarrel = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C43_VertPinBarrel:
					VertPinBarrel = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C4F_Rotation:
					Rotation = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C40_KeystoneRotation:
					KeystoneRotation = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C44_PinBarrelKeystoneH:
					PinBarrelKeystoneH = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C45_PinBarrelKeystoneV:
					PinBarrelKeystoneV = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C46_PinBarrelRotation:
					PinBarrelRotation = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C585_PinBarrelLensThrow:
					PinBarrelLensThrow = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C584_KeystoneLensThrow:
					KeystoneLensThrow = dat.GetIntegerValue();
					break;

				// 4Corner
				case ProjectorCommand.C47_4CornerUpLeftX:
					// Each corner coordinate arrives in its own response. Between the X and Y
					// responses for one corner, the point holds one new and one old coordinate.
					_4cornerUL.X = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C48_4CornerUpLeftY:
					_4cornerUL.Y = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C49_4CornerUpRightX:
					_4cornerUR.X = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C4A_4CornerUpRightY:
					_4cornerUR.Y = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C4B_4CornerLowLeftX:
					_4cornerLL.X = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C4C_4CornerLowLeftY:
					_4cornerLL.Y = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C4D_4CornerLowRightX:
					_4cornerLR.X = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C4E_4CornerLowRightY:
					_4cornerLR.Y = dat.GetIntegerValue();
					break;

				// ARC
				case ProjectorCommand.C210_Arc_Top:
					// Arc corrections for each edge are stored as integers with no checks here.
					ArcTop = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C211_Arc_Bottom:
					ArcBottom = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C212_Arc_Left:
					ArcLeft = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C213_Arc_Right:
					ArcRight = dat.GetIntegerValue();
					break;
				#endregion

				#region 3D

				// 3D
				case ProjectorCommand.C53_Format3D:
					// 3D format, dark time, dominance and sync reference are enum properties.
					// Offset and status go to private fields.
					Format3D = (Format3D4K)dat.GetEnum(typeof(Format3D4K));
					break;
				case ProjectorCommand.C54_DarkTime3D:
					DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D));
					break;
				case ProjectorCommand.C5B_Dominance3D:
					Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D));
					break;
				case ProjectorCommand.C5E__SyncRef3D:
					SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D));
					break;
				case ProjectorCommand.C55_3DSynchOffset:
					_3dSynchOffset = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C23E_3DSyncRefStatus:
					// Sync reference status is a read-back value; SyncRefStatus3D exposes it
					// without a setter.
					_3dSyncRefStatus = dat.GetIntegerValue();
					break;
				#endregion


				#region EdgeBlend
				case ProjectorCommand.C4F6_EdgeBlendStatus:
					// Edge blend responses update the properties that
					// EdgeBlendProjectorParameterInfoTable describes. Flags use GetBoolValue and
					// sizes use GetIntegerValue.
					EdgeBlendStatus = dat.GetBoolValue();
					break;

				case ProjectorCommand.C4F7_EdgeBlendAlignPattern:
					EdgeBlendAlignPattern = dat.GetBoolValue();
					break;

				case ProjectorCommand.C4F8_EdgeBlendLeft:
					EdgeBlendLeft = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C4F9_EdgeBlendTop:
					EdgeBlendTop = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C4FA_EdgeBlendRight:
					EdgeBlendRight = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C4FD_EdgeBlendBottom:
					EdgeBlendBottom = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C502_EdgeBlendBluTop:
					EdgeBlendBluTop = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C505_EdgeBlendBluBottom:
					EdgeBlendBluBottom = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C506_EdgeBlendBluLeft:
					EdgeBlendBluLeft = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C507_EdgeBlendBluright:
					EdgeBlendBluRight = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C508_EdgeBlendBluRed:
					EdgeBlendBluRed = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C509_EdgeBlendBluGreen:
					EdgeBlendBluGreen = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C50A_EdgeBlendBluBlue:
					EdgeBlendBluBlue = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C50B_EdgeBlendBluAll:
					EdgeBlendBluAll = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C4D5_EdgeBlendLeftStart:
					EdgeBlendLeftStart = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C4D6_EdgeBlendRightStart:
					EdgeBlendRightStart = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C4D0_EdgeBlendTopStart:
					EdgeBlendTopStart = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C4D1_EdgeBlendBottomStart:
					EdgeBlendBottomStart = dat.GetIntegerValue();
					break;

				#endregion

				#region Parameter Setting 

				case ProjectorCommand.C1F_Sharpness:
					// Sharpness goes to its private field, the one ResetDefaults seeds from the
					// Sharpness default.
					_sharpness = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C1AE_NoiseReduction:
					NoiseReductionLevel = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction));
					break;

				case ProjectorCommand.C112_BlankingTop:
					// Blanking for each edge is stored per command as an integer.
					BlankingTop = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C113_BlankingBottom:
					BlankingBottom = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C114_BlankingLeft:
					BlankingLeft = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C115_BlankingRight:
					BlankingRight = dat.GetIntegerValue();
					break;
				#endregion

				#region Setup
				case ProjectorCommand.C14F_RecallPreset:
					// The recalled preset is recorded as a MemoryPreset value. This case only
					// stores it and recalls nothing.
					RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset));
					break;
				#endregion

				#region Menu

				case ProjectorCommand.C15B_OSDLanguage:
					// OSD settings are stored as enums, except the message box flag, which is a
					// boolean.
					OSDLanguage = (OSDLanguage)dat.GetEnum(typeof(OSDLanguage));
					break;
				case ProjectorCommand.OSDMenuPos:
					OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition));
					break;
				case ProjectorCommand.C15E_OSDTransparency:
					OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency));
					break;
				case ProjectorCommand.C15F_OSDTimer:
					OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer));
					break;
				case ProjectorCommand.C161_OSDMessageBox:
					OSDMessageBox = dat.GetBoolValue();
					break;
				case ProjectorCommand.C166_OSDRotation:
					OSDRotation = (OSDRotation)dat.GetEnum(typeof(OSDRotation));
					break;
				#endregion

				#region Misc.
				case ProjectorCommand.C74_Orientation:
					// Orientation takes the raw enum from the projector. The group setter only
					// ever writes four of its values.
					Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
					break;

				case ProjectorCommand.C14B_StartupLogo:
					// Startup logo, blank screen and triggers are enums. AutoSource is a boolean
					// flag.
					StartupLogo = (StartupLogo)dat.GetEnum(typeof(StartupLogo));
					break;
				case ProjectorCommand.C14C_BlankScreen:
					BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1));
					break;
				case ProjectorCommand.C14D_Trigger1:
					Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger));
					break;
				case ProjectorCommand.C14E_Trigger2:
					Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger));
					break;
				case ProjectorCommand.C14D_AutoSource:
					AutoSource = dat.GetBoolValue();
					break;
				case ProjectorCommand.C1AF_ScreenSetting:
					ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1));
					break;
				case ProjectorCommand.C145_HighAltitude:
					// The altitude mode setting, distinct from the measured AtmosAltitude string
					// set further down.
					HighAltitude = (Altitude2)dat.GetEnum(typeof(Altitude2));
					break;

				// HDBaseT
				case ProjectorCommand.C22A_StandbyPower:
					// HDBaseT standby and related options are plain enum or boolean properties.
					StandbyPower = (StandbyPower)dat.GetEnum(typeof(StandbyPower));
					break;

				case ProjectorCommand.C228_StandbyPeriod:
					StandbyPeriod = (StandbyPeriod)dat.GetEnum(typeof(StandbyPeriod));
					break;

				case ProjectorCommand.C23F_KeyBacklight:
					KeyBacklight = dat.GetBoolValue();
					break;

				case ProjectorCommand.C240_SmearReduction:
					SmearReduction = (SmearReduction)dat.GetEnum(typeof(SmearReduction));
					break;

				case ProjectorCommand.C241_OutputFrameRate:
					OutputFramerate = (OutputFramerate)dat.GetEnum(typeof(OutputFramerate));
					break;
				#endregion

				#region Network
				case ProjectorCommand.LanIP:
					// LanIP also feeds IWarpProjector.ConnectionIP, so a response here moves the
					// warp endpoint.
					LanIP = dat.GetStringValue();
					break;
				case ProjectorCommand.LanSubnet:
					LanSubnet = dat.GetStringValue();
					break;
				case ProjectorCommand.C12E_LanGateway:
					LanGateway = dat.GetStringValue();
					break;
				case ProjectorCommand.C12F_LanDNS:
					LanDNS = dat.GetStringValue();
					break;
				case ProjectorCommand.C12B_LanDHCP:
					LanDHCP = dat.GetBoolValue();
					break;

				// Titan
				case ProjectorCommand.C132_LanAmxControl:
					LanAmxControl = dat.GetBoolValue();
					break;
				case ProjectorCommand.C131_LanMac:
					// MAC address text is stored as received in _lanMac.
					_lanMac = dat.GetStringValue();
					break;
				#endregion

				#region Power
				case ProjectorCommand.C7C_PictureMute:
				case ProjectorCommand.C82_PictureMute:
					// Both picture mute codes write PictureMute, which wraps Shutter, so either
					// one changes the shared shutter state.
					PictureMute = dat.GetBoolValue();
					break;
				case ProjectorCommand.C7E_Power:
					// The Power value set here is what GetPowerStatus reports. That flag decides
					// whether GetCategoryParameters returns the StatusInput list at all.
					Power = dat.GetBoolValue();
					break;
				case ProjectorCommand.C89_SoftVersion:
				case ProjectorCommand.C8D_SoftVersion:
					// Two codes carry the software version, and either response replaces
					// _softVersion.
					_softVersion = dat.GetStringValue();
					break;
				case ProjectorCommand.C95_ActiveSource:
					// Source name, signal description, refresh rates and pixel clock are kept as
					// strings exactly as received.
					_activeSource = dat.GetStringValue();
					break;
				case ProjectorCommand.C96_Signal:
					_signal = dat.GetStringValue();
					break;
				case ProjectorCommand.C98_HRefresh:
					_hRefresh = dat.GetStringValue();
					break;
				case ProjectorCommand.C99_VRefresh:
					_vRefresh = dat.GetStringValue();
					break;
				case ProjectorCommand.C9A_PixelClock:
					_pixelClock = dat.GetStringValue();
					break;

				case ProjectorCommand.C1C5_TotalHours:
					// Hours, voltage and atmosphere readings overwrite the values seeded by
					// ResetDefaults or InitVirtualProjector.
					_totalHours = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1C4_ACVoltage:
					_acVoltage = dat.GetStringValue();
					break;
				case ProjectorCommand.C1C1_AtmosAltitude:
					_atmosAltitude = dat.GetStringValue();
					break;
				case ProjectorCommand.C1C2_AtmosPressure:
					_atmosPressure = dat.GetStringValue();
					break;
				case ProjectorCommand.C1D0_AltitudeInfo:
					AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo));
					break;
				case ProjectorCommand.C1D1_LaserPowerInfo:
					// Laser power info, temperatures and pump speed are status readings. Their
					// properties, except LaserPowerInfo, have no setter, so responses like these
					// are their only source.
					_laserPowerInfo = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1D2_PowerInTemp:
					_powerInTemp = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1D3_RadiatorInTemp:
					_radiatorInTemp = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1D4_DMDTemp:
					_dmdTemp = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1D9_LaserBank1Temp:
					_laserBank1Temp = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1DA_LaserBank2Temp:
					_laserBank2Temp = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C1E1_WaterPumpSpeed:
					_waterPumpSpeed = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C218_FanSpeedInfo:
					// FanSpeedInfo has a private setter, so this case is the only way a response
					// can update it.
					FanSpeedInfo = dat.GetStringValue();
					break;
				case ProjectorCommand.C1C6_ErrorStatus:
					ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
					// ErrorCode only means something for the D0400xx status, and any other status
					// clears it to 0. Order matters: a code that arrives before a different status
					// is wiped, while a code that arrives after D0400xx is kept.
					if (ErrorStatus != ErrorStatus.D0400xx) ErrorCode = 0;
					break;
				case ProjectorCommand.C1C7_ErrorCode:
					// The code is stored without checking the current status. A later non-D0400xx
					// ErrorStatus response resets it.
					ErrorCode = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C118_IREnable:
					// IR enable and code, PIP mode, input and position, and auto power on and off
					// are stored directly in their properties.
					IREnable = dat.GetBoolValue();
					break;
				case ProjectorCommand.C119_IRCode:
					IRCode = dat.GetIntegerValue();
					break;
				case ProjectorCommand.C0F2_PipMode:
					PipMode = dat.GetBoolValue();
					break;
				case ProjectorCommand.C0F1_PipInput:
					PipInput = (PipInput)dat.GetEnum(typeof(PipInput));
					break;
				case ProjectorCommand.C0F4_PipPosition:
					PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition));
					break;
				case ProjectorCommand.C148_AutoPowerOn:
					AutoPowerOn = dat.GetBoolValue();
					break;
				case ProjectorCommand.C147_AutoPowerOff:
					AutoPowerOff = dat.GetBoolValue();
					break;

				// Misc.
				case ProjectorCommand.C200_ScheduleOnOff:
					// Master switch for the schedules. The day and time strings below keep their
					// values whatever this flag holds.
					SchedulePower = dat.GetBoolValue();
					break;
				case ProjectorCommand.C201_Schedule1OnDay:
					// When GetDaysValue returns null, the ?? keeps the stored day string, so a
					// response that yields no value doesn't blank the schedule.
					Schedule1OnDay = dat.GetDaysValue() ?? Schedule1OnDay;
					break;
				case ProjectorCommand.C202_Schedule1OnTime:
					// Time fields follow the same rule through GetTimeValue: a null result keeps
					// the previous time.
					Schedule1OnTime = dat.GetTimeValue() ?? Schedule1OnTime;
					break;
				case ProjectorCommand.C203_Schedule1OffDay:
					Schedule1OffDay = dat.GetDaysValue() ?? Schedule1OffDay;
					break;
				case ProjectorCommand.C204_Schedule1OffTime:
					Schedule1OffTime = dat.GetTimeValue() ?? Schedule1OffTime;
					break;
				case ProjectorCommand.C205_Schedule2OnDay:
					Schedule2OnDay = dat.GetDaysValue() ?? Schedule2OnDay;
					break;
				case ProjectorCommand.C206_Schedule2OnTime:
					Schedule2OnTime = dat.GetTimeValue() ?? Schedule2OnTime;
					break;
				case ProjectorCommand.C207_Schedule2OffDay:
					Schedule2OffDay = dat.GetDaysValue() ?? Schedule2OffDay;
					break;
				case ProjectorCommand.C208_Schedule2OffTime:
					Schedule2OffTime = dat.GetTimeValue() ?? Schedule2OffTime;
					break;

				case ProjectorCommand.C1F5_Date:
					// Date and clock time use the same null-keeps-old rule, through GetDateValue
					// and GetTimeValue.
					Date = dat.GetDateValue() ?? Date;
					break;
				case ProjectorCommand.C1F6_Time:
					Time = dat.GetTimeValue() ?? Time;
					break;
				case ProjectorCommand.C1F7_TimeZone:
					// Time zone is stored as a plain integer. No check here limits it to the range
					// in the property comment.
					TimeZone = dat.GetIntegerValue();
					break;

				case ProjectorCommand.C24E_Hotkey1:
					// All three hotkeys share the HotKey1 enum type.
					Hotkey1 = (HotKey1)dat.GetEnum(typeof(HotKey1));
					break;
				case ProjectorCommand.C24F_Hotkey2:
					Hotkey2 = (HotKey1)dat.GetEnum(typeof(HotKey1));
					break;
				case ProjectorCommand.C250_Hotkey3:
					Hotkey3 = (HotKey1)dat.GetEnum(typeof(HotKey1));
					break;
				case ProjectorCommand.C41_PicMuteConfig:
					// Picture mute configuration plus fade-in and fade-out times, which share the
					// PicMuteFade enum.
					PicMuteConfig = (PicMuteConfig)dat.GetEnum(typeof(PicMuteConfig));
					break;
				case ProjectorCommand.C42_PicMuteFadeIn:
					PicMuteFadeIn = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade));
					break;
				case ProjectorCommand.C43_PicMuteFadeOut:
					PicMuteFadeOut = (PicMuteFade)dat.GetEnum(typeof(PicMuteFade));
					break;

				// EDID
				case ProjectorCommand.C231_EdidModeHdmi1:
					// HDMI 3 and 4 use EdidModeHdmi3D, while HDMI 1, HDMI 2 and DisplayPort use
					// EdidModeHdmi and HDBaseT uses EdidModeHdbt. The type passed to GetEnum must
					// match the property's enum for the cast.
					EdidModeHdmi1 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
					break;
				case ProjectorCommand.C232_EdidModeHdmi2:
					EdidModeHdmi2 = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
					break;
				case ProjectorCommand.C233_EdidModeHdmi3:
					EdidModeHdmi3 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D));
					break;
				case ProjectorCommand.C234_EdidModeHdmi4:
					EdidModeHdmi4 = (EdidModeHdmi3D)dat.GetEnum(typeof(EdidModeHdmi3D));
					break;
				case ProjectorCommand.C235_EdidModeDp:
					EdidModeDp = (EdidModeHdmi)dat.GetEnum(typeof(EdidModeHdmi));
					break;
				case ProjectorCommand.C236_EdidModeHdbt:
					EdidModeHdbt = (EdidModeHdbt)dat.GetEnum(typeof(EdidModeHdbt));
					break;
				#endregion

				default:
					// Action commands carry no stored value, so they count as handled and return
					// true.
					if (ProjectorCommands.IsAction(dat.Command))
					{
						break;
					}
					// Any other command isn't known to this model. False tells the caller nothing
					// was stored.
					result = false;
					break;
			}

			return result;
		}

		/// <summary>
		/// GetCommandValue
		/// </summary>
		/// <param name="packet"></param>
		/// <returns></returns>
		public override bool GetCommandValue(DataPacket packet)
		{
			// Mirror of SetCommandValue: it reads the cached value for the packet's command and
			// writes it into the packet. A null packet gives false.
			if (packet == null) return false;
			packet.ResetParseError();
			// True for every matched command; the default branch decides all other cases.
			bool result = true;
			switch (packet.Command)
			{
				#region Input
				case ProjectorCommand.C01_InputSelect:
					// Enums go out as their int value, which GetEnum in SetCommandValue turns back
					// into the enum.
					packet.SetValue((int)Input);
					break;
				#endregion

				#region Test Pattern and Warp

				case ProjectorCommand.C11_TestPattern:
					packet.SetValue((int)TestPattern);
					break;
				#endregion

				case ProjectorCommand.C0C3_LensLock:
					// Booleans go out with SetValue01, the writing side of GetBoolValue.
					packet.SetValue01(LensLock);
					break;
				case ProjectorCommand.C0B6_LensType:
					packet.SetValue((int)LensType);
					break;
				case ProjectorCommand.C243_LensThrow:
					packet.SetValue(LensThrow);
					break;

				case ProjectorCommand.C0F_Brightness:
					// Reads the private field directly; the Brightness property wraps the same
					// field.
					packet.SetValue(_brightness);
					break;
				case ProjectorCommand.C11_Contrast:
					packet.SetValue(_contrast);
					break;
				case ProjectorCommand.C12_Gamma:
					packet.SetValue((int)Gamma);
					break;
				case ProjectorCommand.C9D_Hdr:
					packet.SetValue((int)Hdr);
					break;
				case ProjectorCommand.C1C_Hue:
					packet.SetValue(_hue);
					break;
				case ProjectorCommand.C1D_Saturation:
					packet.SetValue(_saturation);
					break;

				case ProjectorCommand.C0AC_Sync:
					// Freeze is reported under the sync command code, matching how SetCommandValue
					// reads it.
					packet.SetValue01(Freeze);
					break;
				// Both DynamicBlack codes report the same flag.
				case ProjectorCommand.C13C_DynamicBlack:
				case ProjectorCommand.C13D_DynamicBlack:
					packet.SetValue01(DynamicBlack);
					break;
				case ProjectorCommand.C10_BrightnessCorrection:
					packet.SetValue((int)BrightnessCorrection);
					break;
				case ProjectorCommand.C226_SmoothPicture:
					packet.SetValue((int)SmoothPicture);
					break;
				case ProjectorCommand.C245_LightOffTimer:
					packet.SetValue((int)LightOffTimer);
					break;

				case ProjectorCommand.C22_ColorSpace:
					packet.SetValue((int)ColorSpace);
					break;

				case ProjectorCommand.C28_ColorTemp:
					packet.SetValue((int)ColorTemp);
					break;
				case ProjectorCommand.C23_ColorMode:
					packet.SetValue((int)ColorMode);
					break;
				case ProjectorCommand.C24_ColorMax:
					packet.SetValue((int)ColorMax);
					break;
				case ProjectorCommand.C34_RedLift:
					packet.SetValue(RedLift);
					break;
				case ProjectorCommand.C35_GreenLift:
					packet.SetValue(GreenLift);
					break;
				case ProjectorCommand.C36_BlueLift:
					packet.SetValue(BlueLift);
					break;
				case ProjectorCommand.C37_RedGain:
					packet.SetValue(RedGain);
					break;
				case ProjectorCommand.C38_GreenGain:
					packet.SetValue(GreenGain);
					break;
				case ProjectorCommand.C39_BlueGain:
					packet.SetValue(BlueGain);
					break;
				case ProjectorCommand.C191_AutoTestPattern:
					packet.SetValue01(AutoTestPattern);
					break;
				case ProjectorCommand.C16C__MCGD1Data:
					// Table slots are written with SetValueP7 using the same command-to-slot
					// mapping as SetCommandValue. Changing one side without the other would swap
					// table entries.
					packet.SetValueP7(McgdData[0]);
					break;
				case ProjectorCommand.C16D__MCGD2Data:
					packet.SetValueP7(McgdData[1]);
					break;
				case ProjectorCommand.C16A__MCGD3Data:
					packet.SetValueP7(McgdData[2]);
					break;
				case ProjectorCommand.C16B__MCGD4Data:
					packet.SetValueP7(McgdData[3]);
					break;
				case ProjectorCommand.C16E__MCGD5Data:
					packet.SetValueP7(McgdData[4]);
					break;
				case ProjectorCommand.C16F__MCGD6Data:
					packet.SetValueP7(McgdData[5]);
					break;
				case ProjectorCommand.C170_MCGD7Data:
					packet.SetValueP7(McgdData[6]);
					break;
				case ProjectorCommand.C171_MCGD8Data:
					packet.SetValueP7(McgdData[7]);
					break;
				case ProjectorCommand.C175_TCGD1Data:
					// First TCGD table, with the same out-of-order mapping as the setter, such as
					// C173 from slot 2.
					packet.SetValueP7(Tcgd1Data[0]);
					break;
				case ProjectorCommand.C176_TCGD2Data:
					packet.SetValueP7(Tcgd1Data[1]);
					break;
				case ProjectorCommand.C173_TCGD3Data:
					packet.SetValueP7(Tcgd1Data[2]);
					break;
				case ProjectorCommand.C174_TCGD4Data:
					packet.SetValueP7(Tcgd1Data[3]);
					break;
				case ProjectorCommand.C177_TCGD5Data:
					packet.SetValueP7(Tcgd1Data[4]);
					break;
				case ProjectorCommand.C178_TCGD6Data:
					packet.SetValueP7(Tcgd1Data[5]);
					break;
				case ProjectorCommand.C17F_TCGD7Data:
					packet.SetValueP7(Tcgd1Data[6]);
					break;
				case ProjectorCommand.C180_TCGD8Data:
					packet.SetValueP7(Tcgd1Data[7]);
					break;
				case ProjectorCommand.C17B_TCGD9Data:
					packet.SetValueP7(Tcgd1Data[8]);
					break;
				case ProjectorCommand.C17C_TCGD10Data:
					packet.SetValueP7(Tcgd1Data[9]);
					break;
				case ProjectorCommand.C17D_TCGD11Data:
					packet.SetValueP7(Tcgd1Data[10]);
					break;
				case ProjectorCommand.C17E_TCGD12Data:
					packet.SetValueP7(Tcgd1Data[11]);
					break;
				case ProjectorCommand.C179_TCGD13Data:
					packet.SetValueP7(Tcgd1Data[12]);
					break;
				case ProjectorCommand.C17A_TCGD14Data:
					packet.SetValueP7(Tcgd1Data[13]);
					break;
				case ProjectorCommand.C184_TCGD1Data:
					// Second TCGD table, read from Tcgd2Data in the same slot pattern.
					packet.SetValueP7(Tcgd2Data[0]);
					break;
				case ProjectorCommand.C185_TCGD2Data:
					packet.SetValueP7(Tcgd2Data[1]);
					break;
				case ProjectorCommand.C182_TCGD3Data:
					packet.SetValueP7(Tcgd2Data[2]);
					break;
				case ProjectorCommand.C183_TCGD4Data:
					packet.SetValueP7(Tcgd2Data[3]);
					break;
				case ProjectorCommand.C186_TCGD5Data:
					packet.SetValueP7(Tcgd2Data[4]);
					break;
				case ProjectorCommand.C187_TCGD6Data:
					packet.SetValueP7(Tcgd2Data[5]);
					break;
				case ProjectorCommand.C18E_TCGD7Data:
					packet.SetValueP7(Tcgd2Data[6]);
					break;
				case ProjectorCommand.C18F_TCGD8Data:
					packet.SetValueP7(Tcgd2Data[7]);
					break;
				case ProjectorCommand.C18A_TCGD9Data:
					packet.SetValueP7(Tcgd2Data[8]);
					break;
				case ProjectorCommand.C18B_TCGD10Data:
					packet.SetValueP7(Tcgd2Data[9]);
					break;
				case ProjectorCommand.C18C_TCGD11Data:
					packet.SetValueP7(Tcgd2Data[10]);
					break;
				case ProjectorCommand.C18D_TCGD12Data:
					packet.SetValueP7(Tcgd2Data[11]);
					break;
				case ProjectorCommand.C188_TCGD13Data:
					packet.SetValueP7(Tcgd2Data[12]);
					break;
				case ProjectorCommand.C189_TCGD14Data:
					packet.SetValueP7(Tcgd2Data[13]);
					break;
				case ProjectorCommand.C1E7_HSG_HueRed:
					// HSG values go out as stored integers.
					packet.SetValue(HSGHueRed);
					break;
				case ProjectorCommand.C1E8_HSG_HueGreen:
					packet.SetValue(HSGHueGreen);
					break;
				case ProjectorCommand.C1E9_HSG_HueBlue:
					packet.SetValue(HSGHueBlue);
					break;
				case ProjectorCommand.C1EA_HSG_HueCyan:
					packet.SetValue(HSGHueCyan);
					break;
				case ProjectorCommand.C1EB_HSG_HueMagenta:
					packet.SetValue(HSGHueMagenta);
					break;
				case ProjectorCommand.C1EC_HSG_HueYellow:
					packet.SetValue(HSGHueYellow);
					break;
				case ProjectorCommand.C1ED_HSG_SaturationRed:
					packet.SetValue(HSGSaturationRed);
					break;
				case ProjectorCommand.C1EE_HSG_SaturationGreen:
					packet.SetValue(HSGSaturationGreen);
					break;
				case ProjectorCommand.C1EF_HSG_SaturationBlue:
					packet.SetValue(HSGSaturationBlue);
					break;
				case ProjectorCommand.C1F0_HSG_SaturationCyan:
					packet.SetValue(HSGSaturationCyan);
					break;
				case ProjectorCommand.C1F1_HSG_SaturationMagenta:
					packet.SetValue(HSGSaturationMagenta);
					break;
				case ProjectorCommand.C1F2_HSG_SaturationYellow:
					packet.SetValue(HSGSaturationYellow);
					break;
				case ProjectorCommand.C1F3_HSG_GainRed:
					packet.SetValue(HSGGainRed);
					break;
				case ProjectorCommand.C1F4_HSG_GainGreen:
					packet.SetValue(HSGGainGreen);
					break;
				case ProjectorCommand.C1F5_HSG_GainBlue:
					packet.SetValue(HSGGainBlue);
					break;
				case ProjectorCommand.C1F6_HSG_GainCyan:
					packet.SetValue(HSGGainCyan);
					break;
				case ProjectorCommand.C1F7_HSG_GainMagenta:
					packet.SetValue(HSGGainMagenta);
					break;
				case ProjectorCommand.C1F8_HSG_GainYellow:
					packet.SetValue(HSGGainYellow);
					break;
				case ProjectorCommand.C1F9_HSG_WhiteBalanceRed:
					packet.SetValue(HSGWhiteBalanceRed);
					break;
				case ProjectorCommand.C1FA_HSG_WhiteBalanceGreen:
					packet.SetValue(HSGWhiteBalanceGreen);
					break;
				case ProjectorCommand.C1FB_HSG_WhiteBalanceBlue:
					packet.SetValue(HSGWhiteBalanceBlue);
					break;
				case ProjectorCommand.C29_AspectRatio:
					packet.SetValue((int)AspectRatio);
					break;
				case ProjectorCommand.C5F_Overscan:
					packet.SetValue((int)OverScan);
					break;
				case ProjectorCommand.C1A2_DigitalZoom:
					packet.SetValue(_digitalZoom);
					break;
				case ProjectorCommand.C1AE_DigitalZoomPan:
					packet.SetValue(_digitalZoomPan);
					break;
				case ProjectorCommand.C1B0_DigitalZoomScan:
					packet.SetValue(_digitalZoomScan);
					break;

				case ProjectorCommand.C1B5_ActiveWarp:
					packet.SetValue((int)ActiveWarp);
					break;
				case ProjectorCommand.C155_PictureProfileCustom:
					packet.SetValue((int)WarpCustomModeEx);
					break;
				case ProjectorCommand.C3E_HorzKeystone:
					packet.SetValue(HorzKeystone);
					break;
				case ProjectorCommand.C3F_VertKeystone:
					packet.SetValue(VertKeystone);
					break;
				case ProjectorCommand.C42_HorzPinBarrel:
					packet.SetValue(HorzPinBarrel);
					break;
				case ProjectorCommand.C43_VertPinBarrel:
					packet.SetValue(VertPinBarrel);
					break;
				case ProjectorCommand.C4F_Rotation:
					packet.SetValue(Rotation);
					break;
				case ProjectorCommand.C40_KeystoneRotation:
					packet.SetValue(KeystoneRotation);
					break;
				case ProjectorCommand.C44_PinBarrelKeystoneH:
					packet.SetValue(PinBarrelKeystoneH);
					break;
				case ProjectorCommand.C45_PinBarrelKeystoneV:
					packet.SetValue(PinBarrelKeystoneV);
					break;
				case ProjectorCommand.C46_PinBarrelRotation:
					packet.SetValue(PinBarrelRotation);
					break;

				case ProjectorCommand.C585_PinBarrelLensThrow:
					packet.SetValue(PinBarrelLensThrow);
					break;
				case ProjectorCommand.C584_KeystoneLensThrow:
					packet.SetValue(KeystoneLensThrow);
					break;

				case ProjectorCommand.C47_4CornerUpLeftX:
					// Each corner coordinate is sent on its own command and read from the corner
					// fields.
					packet.SetValue(_4cornerUL.X);
					break;
				case ProjectorCommand.C48_4CornerUpLeftY:
					packet.SetValue(_4cornerUL.Y);
					break;
				case ProjectorCommand.C49_4CornerUpRightX:
					packet.SetValue(_4cornerUR.X);
					break;
				case ProjectorCommand.C4A_4CornerUpRightY:
					packet.SetValue(_4cornerUR.Y);
					break;
				case ProjectorCommand.C4B_4CornerLowLeftX:
					packet.SetValue(_4cornerLL.X);
					break;
				case ProjectorCommand.C4C_4CornerLowLeftY:
					packet.SetValue(_4cornerLL.Y);
					break;
				case ProjectorCommand.C4D_4CornerLowRightX:
					packet.SetValue(_4cornerLR.X);
					break;
				case ProjectorCommand.C4E_4CornerLowRightY:
					packet.SetValue(_4cornerLR.Y);
					break;
				case ProjectorCommand.C210_Arc_Top:
					packet.SetValue(ArcTop);
					break;
				case ProjectorCommand.C211_Arc_Bottom:
					packet.SetValue(ArcBottom);
					break;
				case ProjectorCommand.C212_Arc_Left:
					packet.SetValue(ArcLeft);
					break;
				case ProjectorCommand.C213_Arc_Right:
					packet.SetValue(ArcRight);
					break;
				case ProjectorCommand.C1F_Sharpness:
					packet.SetValue(_sharpness);
					break;

				case ProjectorCommand.C1AE_NoiseReduction:
					packet.SetValue((int)NoiseReductionLevel);
					break;

				case ProjectorCommand.C53_Format3D:
					// 3D enums go out as ints, and the offset and status come from private fields.
					packet.SetValue((int)Format3D);
					break;
				case ProjectorCommand.C54_DarkTime3D:
					packet.SetValue((int)DarkTime3D);
					break;
				case ProjectorCommand.C5B_Dominance3D:
					packet.SetValue((int)Dominance3D);
					break;

				case ProjectorCommand.C5E__SyncRef3D:
					packet.SetValue((int)SyncRef3D);
					break;
				case ProjectorCommand.C55_3DSynchOffset:
					packet.SetValue(_3dSynchOffset);
					break;
				case ProjectorCommand.C23E_3DSyncRefStatus:
					// Sync reference status is reported although it has no public setter. Its
					// value comes from the last response or the table default.
					packet.SetValue(_3dSyncRefStatus);
					break;

				case ProjectorCommand.C0BC__LaserMode:
					// Laser mode and power are reported; laser hours and status have no case here.
					packet.SetValue((int)LaserMode);
					break;
				case ProjectorCommand.C0BB_LaserPower:
					packet.SetValue(_laserPower);
					break;

				case ProjectorCommand.C238_ConstantBrightness:
					// Constant brightness, its state and target, and the MUBC settings are read
					// from the same members SetCommandValue fills.
					packet.SetValue(ConstantBrightness);
					break;
				case ProjectorCommand.C23A_ConstantBrightnessState:
					packet.SetValue(ConstantBrightnessState);
					break;
				case ProjectorCommand.C239_ConstantBrightnessTarget:
					packet.SetValue(_constantBrightnessTarget);
					break;
				case ProjectorCommand.C23B_MubcEnable:
					packet.SetValue((int)MubcEnable);
					break;
				case ProjectorCommand.C23C_MubcGroup:
					packet.SetValue(_mubcGroup);
					break;
				case ProjectorCommand.C23D_MubcRefreshTime:
					packet.SetValue(_mubcRefreshTime);
					break;
				case ProjectorCommand.C227_InstantStartup:
					packet.SetValue01(InstantStartup);
					break;

				case ProjectorCommand.C4F6_EdgeBlendStatus:
					// Edge blend flags go out with SetValue01 and the sizes with SetValue.
					packet.SetValue01(EdgeBlendStatus);
					break;

				case ProjectorCommand.C4F7_EdgeBlendAlignPattern:
					packet.SetValue01(EdgeBlendAlignPattern);
					break;

				case ProjectorCommand.C4F8_EdgeBlendLeft:
					packet.SetValue(EdgeBlendLeft);
					break;

				case ProjectorCommand.C4F9_EdgeBlendTop:
					packet.SetValue(EdgeBlendTop);
					break;

				case ProjectorCommand.C4FA_EdgeBlendRight:
					packet.SetValue(EdgeBlendRight);
					break;

				case ProjectorCommand.C4FD_EdgeBlendBottom:
					packet.SetValue(EdgeBlendBottom);
					break;

				case ProjectorCommand.C502_EdgeBlendBluTop:
					packet.SetValue(EdgeBlendBluTop);
					break;

				case ProjectorCommand.C505_EdgeBlendBluBottom:
					packet.SetValue(EdgeBlendBluBottom);
					break;

				case ProjectorCommand.C506_EdgeBlendBluLeft:
					packet.SetValue(EdgeBlendBluLeft);
					break;

				case ProjectorCommand.C507_EdgeBlendBluright:
					packet.SetValue(EdgeBlendBluRight);
					break;

				case ProjectorCommand.C508_EdgeBlendBluRed:
					packet.SetValue(EdgeBlendBluRed);
					break;

				case ProjectorCommand.C509_EdgeBlendBluGreen:
					packet.SetValue(EdgeBlendBluGreen);
					break;

				case ProjectorCommand.C50A_EdgeBlendBluBlue:
					packet.SetValue(EdgeBlendBluBlue);
					break;

				case ProjectorCommand.C50B_EdgeBlendBluAll:
					packet.SetValue(EdgeBlendBluAll);
					break;

				case ProjectorCommand.C4D5_EdgeBlendLeftStart:
					packet.SetValue(EdgeBlendLeftStart);
					break;

				case ProjectorCommand.C4D6_EdgeBlendRightStart:
					packet.SetValue(EdgeBlendRightStart);
					break;

				case ProjectorCommand.C4D0_EdgeBlendTopStart:
					packet.SetValue(EdgeBlendTopStart);
					break;

				case ProjectorCommand.C4D1_EdgeBlendBottomStart:
					packet.SetValue(EdgeBlendBottomStart);
					break;

				case ProjectorCommand.C7C_PictureMute:
				case ProjectorCommand.C82_PictureMute:
					// Both picture mute codes report the Shutter state through PictureMute.
					packet.SetValue01(PictureMute);
					break;
				case ProjectorCommand.C7E_Power:
					// Power reports the inherited flag that C7E responses and GetStatusSettings
					// set.
					packet.SetValue01(Power);
					break;

				case ProjectorCommand.C140_VGATracking:
					// VGA values come from the private fields seeded in ResetDefaults.
					packet.SetValue(_vgaTracking);
					break;
				case ProjectorCommand.C141_VGASyncLevel:
					packet.SetValue(_vgaSyncLevel);
					break;
				case ProjectorCommand.C0EF_VGAPhase:
					packet.SetValue(_vgaPhase);
					break;

				case ProjectorCommand.C112_BlankingTop:
					packet.SetValue(BlankingTop);
					break;
				case ProjectorCommand.C113_BlankingBottom:
					packet.SetValue(BlankingBottom);
					break;
				case ProjectorCommand.C114_BlankingLeft:
					packet.SetValue(BlankingLeft);
					break;
				case ProjectorCommand.C115_BlankingRight:
					packet.SetValue(BlankingRight);
					break;

				case ProjectorCommand.C74_Orientation:
					packet.SetValue((int)Orientation);
					break;

				case ProjectorCommand.C14B_StartupLogo:
					packet.SetValue((int)StartupLogo);
					break;
				case ProjectorCommand.C14C_BlankScreen:
					packet.SetValue((int)BlankScreen);
					break;
				case ProjectorCommand.C14D_Trigger1:
					packet.SetValue((int)Trigger1);
					break;
				case ProjectorCommand.C14E_Trigger2:
					packet.SetValue((int)Trigger2);
					break;
				case ProjectorCommand.C14D_AutoSource:
					packet.SetValue01(AutoSource);
					break;

				case ProjectorCommand.C1AF_ScreenSetting:
					packet.SetValue((int)ScreenSetting);
					break;

				case ProjectorCommand.C145_HighAltitude:
					packet.SetValue((int)HighAltitude);
					break;
				// HDBaseT
				case ProjectorCommand.C22A_StandbyPower:
					packet.SetValue((int)StandbyPower);
					break;
				case ProjectorCommand.C228_StandbyPeriod:
					packet.SetValue((int)StandbyPeriod);
					break;

				case ProjectorCommand.C23F_KeyBacklight:
					packet.SetValue01(KeyBacklight);
					break;

				case ProjectorCommand.C240_SmearReduction:
					packet.SetValue((int)SmearReduction);
					break;

				case ProjectorCommand.C241_OutputFrameRate:
					packet.SetValue((int)OutputFramerate);
					break;

				case ProjectorCommand.C14F_RecallPreset:
					packet.SetValue((int)RecallPreset);
					break;
				case ProjectorCommand.C150_POPOnOff:
					// Nothing
					break;

				case ProjectorCommand.C15B_OSDLanguage:
					packet.SetValue((int)OSDLanguage);
					break;
				case ProjectorCommand.OSDMenuPos:
					packet.SetValue((int)OSDMenuPos);
					break;
				case ProjectorCommand.C15E_OSDTransparency:
					packet.SetValue((int)OSDTransparency);
					break;
				case ProjectorCommand.C15F_OSDTimer:
					packet.SetValue((int)OSDTimer);
					break;
				case ProjectorCommand.C161_OSDMessageBox:
					packet.SetValue01(OSDMessageBox);
					break;
				case ProjectorCommand.C166_OSDRotation:
					packet.SetValue((int)OSDRotation);
					break;

				case ProjectorCommand.C12B_LanDHCP:
					packet.SetValue01(LanDHCP);
					break;
				case ProjectorCommand.LanIP:
					// Network strings go out with the string overload of SetValue.
					packet.SetValue(LanIP);
					break;
				case ProjectorCommand.LanSubnet:
					packet.SetValue(LanSubnet);
					break;
				case ProjectorCommand.C12E_LanGateway:
					packet.SetValue(LanGateway);
					break;
				case ProjectorCommand.C12F_LanDNS:
					packet.SetValue(LanDNS);
					break;
				case ProjectorCommand.C132_LanAmxControl:
					packet.SetValue01(LanAmxControl);
					break;
				case ProjectorCommand.C131_LanMac:
					packet.SetValue(_lanMac);
					break;

				case ProjectorCommand.C118_IREnable:
					packet.SetValue01(IREnable);
					break;
				case ProjectorCommand.C119_IRCode:
					packet.SetValue(IRCode);
					break;

				case ProjectorCommand.C0F2_PipMode:
					packet.SetValue01(PipMode);
					break;
				case ProjectorCommand.C0F1_PipInput:
					packet.SetValue((int)PipInput);
					break;
				case ProjectorCommand.C0F4_PipPosition:
					packet.SetValue((int)PipPosition);
					break;

				case ProjectorCommand.C148_AutoPowerOn:
					packet.SetValue01(AutoPowerOn);
					break;
				case ProjectorCommand.C147_AutoPowerOff:
					packet.SetValue01(AutoPowerOff);
					break;

				// Misc.
				case ProjectorCommand.C200_ScheduleOnOff:
					packet.SetValue01(SchedulePower);
					break;
				case ProjectorCommand.C201_Schedule1OnDay:
					// Day and time strings are encoded by SetDaysValue and SetTimeValue, the
					// writing side of the parsers used in SetCommandValue.
					packet.SetDaysValue(Schedule1OnDay);
					break;
				case ProjectorCommand.C202_Schedule1OnTime:
					packet.SetTimeValue(Schedule1OnTime);
					break;
				case ProjectorCommand.C203_Schedule1OffDay:
					packet.SetDaysValue(Schedule1OffDay);
					break;
				case ProjectorCommand.C204_Schedule1OffTime:
					packet.SetTimeValue(Schedule1OffTime);
					break;
				case ProjectorCommand.C205_Schedule2OnDay:
					packet.SetDaysValue(Schedule2OnDay);
					break;
				case ProjectorCommand.C206_Schedule2OnTime:
					packet.SetTimeValue(Schedule2OnTime);
					break;
				case ProjectorCommand.C207_Schedule2OffDay:
					packet.SetDaysValue(Schedule2OffDay);
					break;
				case ProjectorCommand.C208_Schedule2OffTime:
					packet.SetTimeValue(Schedule2OffTime);
					break;

				case ProjectorCommand.C1F5_Date:
					// Date and time go back out through SetDateValue and SetTimeValue.
					packet.SetDateValue(Date);
					break;
				case ProjectorCommand.C1F6_Time:
					packet.SetTimeValue(Time);
					break;
				case ProjectorCommand.C1F7_TimeZone:
					packet.SetValue(TimeZone);
					break;

				case ProjectorCommand.C24E_Hotkey1:
					packet.SetValue((int)Hotkey1);
					break;
				case ProjectorCommand.C24F_Hotkey2:
					packet.SetValue((int)Hotkey2);
					break;
				case ProjectorCommand.C250_Hotkey3:
					packet.SetValue((int)Hotkey3);
					break;
				case ProjectorCommand.C41_PicMuteConfig:
					packet.SetValue((int)PicMuteConfig);
					break;
				case ProjectorCommand.C42_PicMuteFadeIn:
					packet.SetValue((int)PicMuteFadeIn);
					break;
				case ProjectorCommand.C43_PicMuteFadeOut:
					packet.SetValue((int)PicMuteFadeOut);
					break;

				// EDID
				case ProjectorCommand.C231_EdidModeHdmi1:
					packet.SetValue((int)EdidModeHdmi1);
					break;
				case ProjectorCommand.C232_EdidModeHdmi2:
					packet.SetValue((int)EdidModeHdmi2);
					break;
				case ProjectorCommand.C233_EdidModeHdmi3:
					packet.SetValue((int)EdidModeHdmi3);
					break;
				case ProjectorCommand.C234_EdidModeHdmi4:
					packet.SetValue((int)EdidModeHdmi4);
					break;
				case ProjectorCommand.C236_EdidModeHdbt:
					packet.SetValue((int)EdidModeHdbt);
					break;
				case ProjectorCommand.C235_EdidModeDp:
					packet.SetValue((int)EdidModeDp);
					break;

				case ProjectorCommand.C1C6_ErrorStatus:
					packet.SetValue((int)ErrorStatus);
					break;
				case ProjectorCommand.C87_ModelName:
					// Model name and serial come from inherited members rather than from fields
					// that responses fill.
					packet.SetValue(ProjectorName);
					break;
				case ProjectorCommand.C88_ModelSerial:
					packet.SetValue(Information.SerialNo);
					break;
				case ProjectorCommand.C1C7_ErrorCode:
					// Reports the stored code, which is 0 unless the status is D0400xx or a code
					// arrived after the last status.
					packet.SetValue(ErrorCode);
					break;
				case ProjectorCommand.C96_Signal:
					// Signal and timing strings are read through their get-only properties, which
					// return the raw fields.
					packet.SetValue(Signal);
					break;
				case ProjectorCommand.C98_HRefresh:
					packet.SetValue(HRefresh);
					break;
				case ProjectorCommand.C99_VRefresh:
					packet.SetValue(VRefresh);
					break;
				case ProjectorCommand.C9A_PixelClock:
					packet.SetValue(PixelClock);
					break;

				case ProjectorCommand.C1C5_TotalHours:
					packet.SetValue(TotalHours);
					break;
				case ProjectorCommand.C89_SoftVersion:
					// The version goes out under C89.
					packet.SetValue(SoftVersion);
					break;
				case ProjectorCommand.C95_ActiveSource:
					packet.SetValue(ActiveSource);
					break;
				default:
					// Action commands are accepted without a value.
					if (ProjectorCommands.IsAction(packet.Command))
					{
						break;
					}
					// On a real projector an unmatched command triggers a debug assertion and the
					// packet's command becomes Unknown, which CreateWritePackets uses to drop it.
					// A virtual projector only gets false and keeps the command.
					if (!IsVirtualProjector)
					{
						// Debug.Assert fires only in debug builds. In release builds the method
						// goes straight on to mark the packet Unknown.
						Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
						packet.Command = ProjectorCommand.Unknown;
					}
					result = false;
					break;
			}
			return result;
		}

		/// <summary>
		/// ExeCommandOnly
		/// These command set the values directly but do not send the actual command
		/// </summary>
		/// <param name="packet"></param>
		/// <returns></returns>
		public override bool ExeCommandOnly(DataPacket packet)
		{
			// Simulates a power pulse locally without sending anything. Power on marks the error
			// status Unknown and sets a sample signal text, and power off sets status None and
			// clears the signal. Power itself isn't changed here.
			if (packet == null) return false;
			packet.ResetParseError();
			bool result = true;
			// Any other command passes through the switch with no state change.
			switch (packet.Command)
			{
				#region Power On/Off using Pulse
				case ProjectorCommand.C7F_PowerOn:
					ErrorStatus = ErrorStatus.Unknown;
					_signal = "1920x1200@60Hz RB";
					break;
				case ProjectorCommand.C80_PowerOff:
					ErrorStatus = ErrorStatus.None;
					_signal = string.Empty;
					break;
				#endregion
			}
			// The packet always gets an empty string value, and the method returns true for any
			// non-null packet, whatever its command.
			packet.SetValue(string.Empty);
			return result;
		}

		/// <summary>
		/// ProcessResponse
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			// Only data-carrying, non-error responses update the model. Error replies and non-data
			// responses leave every setting as it was.
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// SetCommandValue's result is ignored, so a response for a command this model
				// doesn't handle is dropped without notice.
				SetCommandValue(e.Response);
			}
			// The base handler runs after the local update, so it sees the new values.
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// ResetDefaults
		/// </summary>
		public void ResetDefaults()
		{
			// Reseeds the private numeric fields. Laser status goes to 0, and the rest take the
			// Default of their ProjectorParameters entry.
			_laserStatus = 0;
			// Lookups use table keys such as Start3DProcessing and SyncOffset, not the command
			// codes that later update these fields. Each key must exist in Parameters, or the
			// indexer throws.
			_3dSyncRefStatus = ProjectorParameters.Parameters[ProjectorCommand.Start3DProcessing].Default;

			// Int
			_3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SyncOffset].Default;

			// Image control defaults, which the public Brightness, Contrast, Hue, Saturation and
			// Sharpness properties then report.
			_brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			_hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
			_saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			_vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;

			_laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
			_vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.Tracking].Default;
			_vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.Sync_Level].Default;

			_digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
			_digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
			_digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.Digital_shift].Default;

			// The hour counter also goes back to its table default, replacing any value received
			// earlier.
			_totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;

			_laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
			_powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.RequestPowerInTemp].Default;
			_radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.RequestRadiatorInTemp].Default;
			_dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DMDTemp].Default;
			// The laser bank temperatures take their defaults from the LampTemp_1 and LampTemp_2
			// entries.
			_laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.LampTemp_1].Default;
			_laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.LampTemp_2].Default;
			_waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WaterPumpSpeed].Default;

			_mubcGroup = ProjectorParameters.Parameters[ProjectorCommand.MubcGroup].Default;
			_mubcRefreshTime = ProjectorParameters.Parameters[ProjectorCommand.MubcRefreshTime].Default;

			// String
			if (_signal == null) _signal = string.Empty;
			// Strings are only replaced when null, so a later call keeps received text such as the
			// signal description. This step ensures the strings are non-null; it doesn't clear
			// them.
			if (_hRefresh == null) _hRefresh = string.Empty;
			if (_vRefresh == null) _vRefresh = string.Empty;
			if (_pixelClock == null) _pixelClock = string.Empty;
			if (_softVersion == null) _softVersion = string.Empty;
			if (_laserHours == null) _laserHours = string.Empty;
			if (_atmosAltitude == null) _atmosAltitude = string.Empty;
			if (_atmosPressure == null) _atmosPressure = string.Empty;
			if (_acVoltage == null) _acVoltage = string.Empty;
			if (_activeSource == null) _activeSource = string.Empty;
		}

		/// <summary>
		/// Get command parameter info dictionary, including both commands and action commands
		/// </summary>
		/// <returns></returns>
		public override Dictionary<ProjectorCommand, ParameterInfo> GetParameterDictionary()
		{
			// Returns the table object itself, not a copy, so a caller's changes affect every
			// lookup in this class.
			return ProjectorParameters.Parameters;
		}

		/// <summary>
		/// Get parameters for given category
		/// </summary>
		/// <param name="category"></param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			// Builds the command list for a category, with several categories adjusted for this
			// model. The result is null only for StatusInput while power is off.
			List<ProjectorCommand> result = null;

			if (category == CommandCategory.StatusInput)
			{
				// Input status is polled only while Power is true. Otherwise the method returns
				// null, so callers must handle a null list.
				if (GetPowerStatus())
				{
					result = new List<ProjectorCommand>(new[]
					{
						ProjectorCommand.C01_InputSelect,
						ProjectorCommand.C4F6_EdgeBlendStatus,
						ProjectorCommand.C82_PictureMute,
						ProjectorCommand.C0B6_LensType,
					});
				}
			}
			else if (category == CommandCategory.ColorManagement)
			{
				result = ProjectorParameters.GetParameters(CommandCategory.ColorManagement);
			}
			else if (category == CommandCategory.ImageControlCorrection)
			{
				// Image control correction starts from the colour management list and appends its
				// own. AddRange doesn't remove repeats.
				result = ProjectorParameters.GetParameters(CommandCategory.ColorManagement);
				result.AddRange(ProjectorParameters.GetParameters(CommandCategory.ImageControlCorrection));
			}
			else if (category == CommandCategory.Settings)
			{
				result = ProjectorParameters.GetParameters(CommandCategory.Settings);
			}
			else if (category == CommandCategory.Status)
			{
				result = ProjectorParameters.GetParameters(CommandCategory.Status);
				// ErrorCode is taken out of the status list. List.Remove drops only the first
				// match and does nothing if the code is absent.
				result.Remove(ProjectorCommand.C1C7_ErrorCode);
			}
			else if (category == CommandCategory.Lens)
			{
				// Lens uses a fixed list of the three lens commands this class stores.
				result = new List<ProjectorCommand>(new[]
				{
					ProjectorCommand.C0C3_LensLock,
					ProjectorCommand.C0B6_LensType,
					ProjectorCommand.C243_LensThrow
				});
			}
			else if (category == CommandCategory.TCGD)
			{
				// TCGD appends the Settings and ImageControl lists after its own commands.
				result = ProjectorParameters.GetParameters(CommandCategory.TCGD);
				result.AddRange(ProjectorParameters.GetParameters(CommandCategory.Settings));
				result.AddRange(ProjectorParameters.GetParameters(CommandCategory.ImageControl));
			}
			else if (category == CommandCategory.MiscSetup)
			{
				result = ProjectorParameters.GetParameters(CommandCategory.MiscSetup);
				// StandbyPower is appended to the misc setup list.
				result.Add(ProjectorCommand.C22A_StandbyPower);
			}
			else
				result = ProjectorParameters.GetParameters(category);

			return result;
		}

		/// <summary>
		/// Get a list of parameters based on flags
		/// </summary>
		/// <param name="flags"></param>
		/// <returns></returns>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			// Flag-based selection goes straight to the parameter table, with no model
			// adjustments.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// CreateReadPackets
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns></returns>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			// One read packet per readable command. Write-only commands are skipped, so the result
			// can be shorter than the input.
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				// Every command must be in the Parameters table; a missing key throws rather than
				// being skipped.
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.WriteOnly)
				{
					// Each packet carries the ParameterInfo's command and is addressed with MAC.
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}
			return packets.ToArray();
		}
		/// <summary>
		/// CreateWritePackets
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns></returns>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			// Builds write packets from cached state. Read-only commands are skipped, each
			// remaining packet is filled by GetCommandValue, and packets that come back marked
			// Unknown are dropped.
			List<DataPacket> packets = new List<DataPacket>();
			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				if (!info.ReadOnly)
				{
					DataPacket packet = new DataPacket(info.Command, MAC);
					GetCommandValue(packet);
					// Unknown is set only for a non-virtual projector with no matching case. On a
					// virtual one the packet is kept without a value.
					if (packet.Command != ProjectorCommand.Unknown) packets.Add(packet);
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Save Settings
		/// </summary>
		/// <param name="fileName"></param>
		public override void SaveSettings(string fileName)
		{
			// Saving is delegated to ProjectorBackupFile, which is handed this instance.
			ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
			pbf.SaveSettings(this);
		}

		/// <summary>
		/// Restore Settings
		/// </summary>
		/// <param name="fileName"></param>
		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile pbf = new ProjectorBackupFile(fileName);
			// Restore is delegated the same way and writes into this instance.
			pbf.RestoreSettings(this);
		}
		/// <summary>
		/// GetStatusSettings
		/// </summary>
		/// <param name="status"></param>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Copies only power and shutter from a status snapshot. Because PictureMute wraps
			// Shutter, it follows as well.
			Power = status.Power;
			Shutter = status.Shutter;
		}

		/// <summary>
		/// Get PictureMute, wrap for Shutter
		/// </summary>
		public bool PictureMute { get { return Shutter; } set { Shutter = value; } }

		#region Projector methods
		/// <summary>
		/// GetPowerStatus
		/// </summary>
		public bool GetPowerStatus()
		{
			// Returns the inherited Power flag, the same one C7E responses set.
			return Power;
		}
		/// <summary>
		/// LampCount
		/// </summary>
		public override int LampCount
		{
			// Lamp count comes from the Information status, not from any field kept here.
			get { return Information.Status.LampCount; }
		}
		#endregion

		#region public Laser properties
		/// <summary>
		/// LaserStatus
		/// </summary>
		public int LaserStatus
		{
			// No setter: only C0BF responses and ResetDefaults change this value.
			get { return _laserStatus; }
		}
		/// <summary>
		/// Laser Power
		/// </summary>
		public int LaserPower
		{
			get
			{
				// Wraps _laserPower, the same field the C0BB command reads and writes.
				return _laserPower;
			}
			set
			{
				_laserPower = value;
			}
		} // _laserPower

		/// <summary>
		/// LaserHours
		/// </summary>
		public string LaserHours
		{
			// No setter: only C0C0 responses change laser hours.
			get { return _laserHours; }
		}
		#endregion

		#region Public 3D properties
		/// <summary>
		/// SynchOffset3D
		/// </summary>
		public int SynchOffset3D
		{
			get
			{
				// Wraps _3dSynchOffset, the same field behind the C55 command.
				return _3dSynchOffset;
			}
			set
			{
				_3dSynchOffset = value;
			}
		} // 3dSyncOffset
		/// <summary>
		/// SyncRefStatus3D
		/// </summary>
		public int SyncRefStatus3D
		{
			// Read-only; set by C23E responses and ResetDefaults.
			get { return _3dSyncRefStatus; }
		} // 3dSyncRefSts
		#endregion

		#region 4-corner coordinators
		// 4-corner
		/// <summary>
		/// Corner4UL
		/// </summary>
		public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
		/// <summary>
		/// Corner4UR
		/// </summary>
		public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
		/// <summary>
		/// Corner4LL
		/// </summary>
		public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
		/// <summary>
		/// Corner4LR
		/// </summary>
		public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
		#endregion

		#region public Image Control properties
		/// <summary>
		/// Brightness
		/// </summary>
		public int Brightness
		{
			get
			{
				// Wraps _brightness, the same field the C0F command case reads and writes.
				return _brightness;
			}
			set
			{
				_brightness = value;
			}
		} // _brightness

		/// <summary>
		/// Contrast
		/// </summary>
		public int Contrast
		{
			get
			{
				return _contrast;
			}
			set
			{
				_contrast = value;
			}
		} // _contrast

		/// <summary>
		/// Hue
		/// </summary>
		public int Hue
		{
			get
			{
				return _hue;
			}
			set
			{
				_hue = value;
			}
		} // _hue

		/// <summary>
		/// Saturation
		/// </summary>

		public int Saturation
		{
			get
			{
				return _saturation;
			}
			set
			{
				_saturation = value;
			}
		} // _saturation

		/// <summary>
		/// Sharpness
		/// </summary>

		public int Sharpness
		{
			get
			{
				return _sharpness;
			}
			set
			{
				_sharpness = value;
			}
		} // _sharpness
		#endregion 


		#region Software Version

		/// <summary>
		/// Software version
		/// </summary>
		public string SoftVersion
		{
			// Read-only; set by C89 or C8D responses.
			get { return _softVersion; }
		} // _softVersion
		#endregion 

		#region VGA I/P settings

		/// <summary>
		/// VGA Phase
		/// </summary>
		public int VGAPhase
		{
			get
			{
				// VGA properties wrap the fields behind C0EF, C140 and C141.
				return _vgaPhase;
			}
			set
			{
				_vgaPhase = value;
			}
		} // _vgaPhase

		/// <summary>
		/// VGA Tracking
		/// </summary>
		public int VGATracking
		{
			get
			{
				return _vgaTracking;
			}
			set
			{
				_vgaTracking = value;
			}
		} // _vgaTracking

		/// <summary>
		/// VGA Sync Level
		/// </summary>
		public int VGASyncLevel
		{
			get
			{
				return _vgaSyncLevel;
			}
			set
			{
				_vgaSyncLevel = value;
			}
		} // _vgaSyncLevel
		#endregion

		#region Other status properties

		/// <summary>
		/// ActiveSource
		/// </summary>
		public string ActiveSource
		{
			// Set only by C95 responses and InitVirtualProjector.
			get { return _activeSource; }
		} // _activeSource

		/// <summary>
		/// Signal
		/// </summary>
		public string Signal
		{
			// Also written by ExeCommandOnly on simulated power on and off.
			get { return _signal; }
		} // _signal

		/// <summary>
		/// HRefresh
		/// </summary>
		public string HRefresh
		{
			// The refresh and clock strings are set only by their status responses.
			get { return _hRefresh; }
		} // _hRefresh

		/// <summary>
		/// VRefresh
		/// </summary>
		public string VRefresh
		{
			get { return _vRefresh; }
		} // _vRefresh

		/// <summary>
		/// PixelClock
		/// </summary>
		public string PixelClock
		{
			get { return _pixelClock; }
		} // _pixelClock


		/// <summary>
		/// DigitalZoom
		/// </summary>
		public int DigitalZoom
		{
			get
			{
				// Digital zoom properties wrap the fields behind C1A2, C1AE and C1B0.
				return _digitalZoom;
			}
			set
			{
				_digitalZoom = value;
			}
		} // _digitalZoom

		/// <summary>
		/// DigitalZoomPan
		/// </summary>
		public int DigitalZoomPan
		{
			get
			{
				return _digitalZoomPan;
			}
			set
			{
				_digitalZoomPan = value;
			}
		} // _digitalZoomPan

		/// <summary>
		/// DigitalZoomScan
		/// </summary>
		public int DigitalZoomScan
		{
			get
			{
				return _digitalZoomScan;
			}
			set
			{
				_digitalZoomScan = value;
			}
		} // _digitalZoomScan
		#endregion

		/// <summary>
		/// Get warp mode
		/// </summary>
		public WarpMode GetWarpMode() { return ActiveWarp; }

		/// <summary>
		/// WarpSlotID
		/// </summary>
		public override int WarpSlotID
		{
			// Reports the numeric value of WarpCustomModeEx, so the slot number follows the C155
			// picture profile setting.
			get { return (int)WarpCustomModeEx; }
		}

		#region Titan properties
		/// <summary>
		/// LanMac
		/// </summary>
		public string LanMac
		{
			// Same field as the C131 response, writable from outside.
			get { return _lanMac; }
			set { _lanMac = value; }
		} // _lanMac

		#region Service LAN

		/// <summary>
		/// ServiceLanIP
		/// </summary>
		public string ServiceLanIP
		{
			// Service LAN values are stored only; no command in this class reads or sends them.
			get { return _serviceLanIP; }
			set { _serviceLanIP = value; }
		} // _serviceLanIP

		/// <summary>
		/// ServiceLanSubnet
		/// </summary>
		public string ServiceLanSubnet
		{
			get { return _serviceLanSubnet; }
			set { _serviceLanSubnet = value; }
		} // _serviceLanSubnet

		/// <summary>
		/// ServiceLanGateway
		/// </summary>
		public string ServiceLanGateway
		{
			get { return _serviceLanGateway; }
			set { _serviceLanGateway = value; }
		} // _serviceLanGateway

		/// <summary>
		/// ServiceLanDNS
		/// </summary>
		public string ServiceLanDNS
		{
			get { return _serviceLanDNS; }
			set { _serviceLanDNS = value; }
		} // _serviceLanDNS

		/// <summary>
		/// ServiceLanMac
		/// </summary>
		public string ServiceLanMac
		{
			get { return _serviceLanMac; }
			set { _serviceLanMac = value; }
		} // _serviceLanMac
		#endregion

		/// <summary>
		/// ACVoltage
		/// </summary>
		public string ACVoltage
		{
			// Holds the voltage reading as received text.
			get { return _acVoltage; }
			set { _acVoltage = value; }
		} // _acVoltage

		/// <summary>
		/// AtmosAltitude
		/// </summary>
		public string AtmosAltitude
		{
			get { return _atmosAltitude; }
			set { _atmosAltitude = value; }
		} // _atmosAltitude

		/// <summary>
		/// AtmosPressure
		/// </summary>
		public string AtmosPressure
		{
			get { return _atmosPressure; }
			set { _atmosPressure = value; }
		} // _atmosPressure

		/// <summary>
		/// TotalHours
		/// </summary>
		public int TotalHours
		{
			// Shares _totalHours with the C1C5 command.
			get { return _totalHours; }
			set { _totalHours = value; }
		} // _totalHours

		/// <summary>
		/// LaserPowerInfo
		/// </summary>
		public int LaserPowerInfo
		{
			// Writable, unlike the temperature readings below.
			get { return _laserPowerInfo; }
			set { _laserPowerInfo = value; }
		} // _laserPowerInfo

		/// <summary>
		/// PowerInTemp
		/// </summary>
		public int PowerInTemp
		{
			// Temperatures and pump speed have getters only, so status responses are their sole
			// source after ResetDefaults.
			get { return _powerInTemp; }
		} // _powerInTemp

		/// <summary>
		/// RadiatorInTemp
		/// </summary>
		public int RadiatorInTemp
		{
			get { return _radiatorInTemp; }
		} // _radiatorInTemp

		/// <summary>
		/// DMDTemp
		/// </summary>
		public int DMDTemp
		{
			get { return _dmdTemp; }
		} // _dmdTemp

		/// <summary>
		/// LaserBank1Temp
		/// </summary>
		public int LaserBank1Temp
		{
			get { return _laserBank1Temp; }
		} // _laserBank1Temp

		/// <summary>
		/// LaserBank2Temp
		/// </summary>
		public int LaserBank2Temp
		{
			get { return _laserBank2Temp; }
		} // _laserBank2Temp

		/// <summary>
		/// WaterPumpSpeed
		/// </summary>
		public int WaterPumpSpeed
		{
			get { return _waterPumpSpeed; }
		} // _waterPumpSpeed
		#endregion

		/// <summary>
		/// DPWarpType
		/// </summary>
		public ResFormat DPWarpType
		{
			// The warp resolution format is fixed for this model.
			get { return ResFormat.D4K; }
		}

		#region MUBC, Constant Brightness properties

		/// <summary>
		/// ConstantBrightnessTarget
		/// </summary>
		public int ConstantBrightnessTarget
		{
			get
			{
				// Wraps the field behind C239, which ResetDefaults leaves unchanged.
				return _constantBrightnessTarget;
			}
			set
			{
				_constantBrightnessTarget = value;
			}
		} // _constantBrightnessTarget

		/// <summary>
		/// MubcGroup
		/// </summary>
		public int MubcGroup
		{
			get
			{
				// Wraps the field behind C23C, seeded from the MubcGroup default.
				return _mubcGroup;
			}
			set
			{
				_mubcGroup = value;
			}
		} // _mubcGroup	

		/// <summary>
		/// MubcRefreshTime
		/// </summary>
		public int MubcRefreshTime
		{
			get
			{
				// Wraps the field behind C23D, seeded from the MubcRefreshTime default.
				return _mubcRefreshTime;
			}
			set
			{
				_mubcRefreshTime = value;
			}
		} // _mubcRefreshTime
		#endregion

		/// <summary>
		/// CanSetIPByUDP
		/// </summary>
		public override bool CanSetIPByUDP { get { return true; } }

	}
}
