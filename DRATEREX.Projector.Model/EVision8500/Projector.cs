/*
 * Models one EVision8500 projector as a local mirror of its settings and status, kept as
 * properties and moved to and from DataPacket objects. GetCommandValue copies a property into a
 * packet and SetCommandValue parses a packet back into its property, each keyed by
 * ProjectorCommand. CreateReadPackets and CreateWritePackets turn parameter lists into packet
 * arrays for the base class to send. OnCommandSent feeds each successful response back through
 * SetCommandValue, so the mirror follows the device. The group and warp interfaces map shared
 * group values onto this model's own enums and expose a TCP/IP warp connection built from LanIP
 * and a fixed port.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Tools;
using DRATEREX.Projector.Groups;
using System.Diagnostics;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.EVision8500
{
	/// <summary>
	/// Projector model for the EVision8500: every value the device reports or accepts lives in a
	/// property, and the base class drives traffic through the overridden packet methods.
	/// Explicitly implemented interface members, such as the IGroupProjector and IWarpProjector
	/// ones, are reachable only through a reference of that interface type, not through a Projector
	/// reference.
	/// </summary>
	public class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGamutData, IDPIChipsWarpProjector, IWarpProjector, IEdgeBlendData
	{
		#region Private field
		/// <summary>
		/// COM port name for warp traffic, stored and returned by IWarpProjector.ComPort only;
		/// nothing in this class opens it. It stays null until a caller sets it.
		/// </summary>
		string _warpComPort;
		/// <summary>
		/// Backing flag for IWarpProjector.WarpEnabled; nothing else in the class reads it, so it
		/// does not change how packets are built.
		/// </summary>
		bool _warpEnabled = false;
		// Warp Projection Points
		System.Drawing.Point _4cornerUL = System.Drawing.Point.Empty;
		/// <summary>
		/// These corner points are fields rather than auto-properties because SetCommandValue
		/// writes single coordinates such as _4cornerUR.X in place. Point is a struct, so that
		/// assignment only compiles against a field or variable, not against a value returned by a
		/// property getter.
		/// </summary>
		System.Drawing.Point _4cornerUR = System.Drawing.Point.Empty;
		/// <summary>
		/// Each corner starts at Point.Empty, so every coordinate reads back as 0 until a Corner4
		/// packet or the Corner4 property setter changes it.
		/// </summary>
		System.Drawing.Point _4cornerLL = System.Drawing.Point.Empty;
		/// <summary>
		/// The lower-right corner is read and written through the Corner4LRX and Corner4LRY
		/// commands and through the Corner4LR property.
		/// </summary>
		System.Drawing.Point _4cornerLR = System.Drawing.Point.Empty;
		// Table sizes
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Length of each of the two TCGD tables. Index 0 to 13 maps to the UserTCGD…X/Y commands
		/// in the order G, R, B, W, M, Y, C, with each X value followed by its Y value.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;
		/// <summary>
		/// TCP port returned by IWarpProjector.ConnectionPort; together with LanIP it forms the
		/// warp endpoint.
		/// </summary>
		private const int WARP_IP_PORTNO = 8000;
		#endregion

		#region Public properties


		#region Data tables

		/// <summary>
		/// Eight MCGD coordinates held as X/Y pairs for G, R, B and W; index 0 is UserMCGDGX and
		/// index 7 is UserMCGDWY. The array reference can only be replaced by this class or a
		/// subclass, but callers can still change its elements.
		/// </summary>
		public float[] McgdData { get; protected set; } = new float[MCGD_TABLE_SIZE];
		/// <summary>
		/// First TCGD table of 14 floats, moved to and from packets with SetValueP7 and GetValueP7
		/// under the UserTCGD commands without the 2 suffix.
		/// </summary>
		public float[] Tcgd1Data { get; protected set; } = new float[TCGD_TABLE_SIZE];
		/// <summary>
		/// Second TCGD table; the same index layout as Tcgd1Data, addressed by the commands that
		/// end in 2. TcgdCount reports 2 to match these two tables.
		/// </summary>
		public float[] Tcgd2Data { get; protected set; } = new float[TCGD_TABLE_SIZE];

		#endregion

		#region Other properties
		/// <summary>
		/// Laser settings. LaserPower defaults to 100, and LaserHours has a private setter because
		/// it is only filled from a LaserHours response in SetCommandValue.
		/// </summary>
		public LaserMode LaserMode { get; set; } = LaserMode.Normal;
		public int LaserPower { get; set; } = 100;
		/// <summary>
		/// This is read-only to callers; GetCommandValue has no LaserHours case, so the value is
		/// never written back to the device.
		/// </summary>
		public string LaserHours { get; private set; } = string.Empty;
		/// <summary>
		/// 3D settings. Their defaults hold until the first read response arrives through
		/// OnCommandSent and SetCommandValue.
		/// </summary>
		public int SynchOffset3D { get; set; } = 100;
		public Dominance3D Dominance3D { get; set; } = Dominance3D.Normal;
		public Format3D Format3D { get; set; } = Format3D.Auto;
		public DarkTime3D DarkTime3D { get; set; } = DarkTime3D.t650us;
		public SyncRef3D SyncRef3D { get; set; } = SyncRef3D.External;
		/// <summary>
		/// Sent and parsed as a boolean through SetValue01 and GetBoolValue, like the other on/off
		/// flags in this class.
		/// </summary>
		public bool DLPlink3D { get; set; } = false;
		/// <summary>
		/// Current input as the model's own InputEV enum. The group interface translates GroupInput
		/// values into it, and packets carry it as its integer value.
		/// </summary>
		public InputEV Input { get; set; } = InputEV.HDMI1;
		/// <summary>
		/// Test pattern as TestPattern1; the group interface maps shared pattern names onto it, for
		/// example AlignmentGrid onto Crosshatch.
		/// </summary>
		public TestPattern1 TestPattern { get; set; } = TestPattern1.Off;
		public ColorTemp ColorTemp { get; set; } = ColorTemp.Native;
		public ColorSpace ColorSpace { get; set; } = ColorSpace.Auto;
		/// <summary>
		/// ColorMode selects between the temperature and ColorMax colour paths. The group setters
		/// always set ColorMode together with ColorTemp or ColorMax, so the pair stays consistent.
		/// </summary>
		public ColorMode ColorMode { get; set; } = ColorMode.ColorMax;
		public ColorMax ColorMax { get; set; } = ColorMax.HDTV;

		/// <summary>
		/// Image geometry values default to 100 or 0. These are plain ints with no range check
		/// here; whatever GetIntegerValue returns is stored as it is.
		/// </summary>
		public AspectRatio AspectRatio { get; set; } = AspectRatio.Source;
		public Overscan OverScan { get; set; } = Overscan.Off;
		/// <summary>
		/// Picture adjustments. 100 is the initial value for most of them, and Sharpness starts at
		/// 10.
		/// </summary>
		public int Brightness { get; set; } = 100;
		public int Contrast { get; set; } = 100;
		public Gamma Gamma { get; set; } = Gamma.G22;
		public int Hue { get; set; } = 100;
		public int Saturation { get; set; } = 100;
		public int Sharpness { get; set; } = 10;
		/// <summary>
		/// Lift and gain per colour channel, each carried as a plain integer under its own command.
		/// </summary>
		public int RedLift { get; set; } = 100;
		public int GreenLift { get; set; } = 100;
		public int BlueLift { get; set; } = 100;
		public int RedGain { get; set; } = 100;
		public int GreenGain { get; set; } = 100;
		public int BlueGain { get; set; } = 100;
		/// <summary>
		/// Position and warp correction values. HorzPosition and VertPosition start at 100;
		/// keystone, pin-barrel and rotation start at 0.
		/// </summary>
		public int HorzPosition { get; set; } = 100;
		public int VertPosition { get; set; } = 100;
		public int HorzKeystone { get; set; } = 0;
		public int VertKeystone { get; set; } = 0;
		public int HorzPinBarrel { get; set; } = 0;
		public int VertPinBarrel { get; set; } = 0;
		public int Rotation { get; set; } = 0;
		/// <summary>
		/// Firmware version text; only SetCommandValue assigns it, from either the SoftVersion or
		/// the SoftwareVersion response.
		/// </summary>
		public string SoftVersion { get; private set; } = String.Empty;
		/// <summary>
		/// Edge blend widths per side. The matching command keys are collected by
		/// EdgeBlendProjectorParameterInfoTable.
		/// </summary>
		public int EdgeBlendTop { get; set; } = 0;
		public int EdgeBlendBottom { get; set; } = 0;
		public int EdgeBlendLeft { get; set; } = 0;
		public int EdgeBlendRight { get; set; } = 0;
		/// <summary>
		/// Black-level uplift (BLU) values for edge blending. The property names use Blu while some
		/// command names use BLU, for example EdgeBlendBluTop goes with
		/// ProjectorCommand.EdgeBlendBLUTop.
		/// </summary>
		public int EdgeBlendBluTop { get; set; } = 0;
		public int EdgeBlendBluBottom { get; set; } = 0;
		public int EdgeBlendBluLeft { get; set; } = 0;
		public int EdgeBlendBluRight { get; set; } = 0;
		public int EdgeBlendBluRed { get; set; } = 0;
		public int EdgeBlendBluBlue { get; set; } = 0;
		public int EdgeBlendBluGreen { get; set; } = 0;
		/// <summary>
		/// Blanking per edge, carried as integers under the Blanking commands.
		/// </summary>
		public int BlankingTop { get; set; } = 0;
		public int BlankingBottom { get; set; } = 0;
		public int BlankingLeft { get; set; } = 0;
		public int BlankingRight { get; set; } = 0;
		/// <summary>
		/// VGA signal adjustments, each defaulting to 100.
		/// </summary>
		public int VGAPhase { get; set; } = 100;
		public int VGATracking { get; set; } = 100;
		public int VGASyncLevel { get; set; } = 100;
		/// <summary>
		/// Edge blend on/off and the alignment pattern flag, both sent through SetValue01.
		/// </summary>
		public bool EdgeBlendStatus { get; set; } = false;
		public bool EdgeBlendAlignPattern { get; set; } = false;
		/// <summary>
		/// Installation and startup settings, each carried as an enum or a 0/1 flag.
		/// </summary>
		public Altitude3 HighAltitude { get; set; } = Altitude3.Auto;
		public bool AutoPowerOn { get; set; } = false;
		public bool AutoPowerOff { get; set; } = false;
		public bool StartupLogo { get; set; } = false;
		public Orientation Orientation { get; set; } = Orientation.FrontAuto;
		public BlankScreen1 BlankScreen { get; set; } = BlankScreen1.Logo;
		public ScreenSetting1 ScreenSetting { get; set; } = ScreenSetting1.A1610;
		/// <summary>
		/// Two trigger outputs that share one Trigger enum and are set independently through
		/// Trigger1 and Trigger2.
		/// </summary>
		public Trigger Trigger1 { get; set; } = Trigger.Off;
		public Trigger Trigger2 { get; set; } = Trigger.Off;
		public bool AutoSource { get; set; } = false;
		public bool IREnable { get; set; } = false;
		/// <summary>
		/// Remote control settings. IRCode is a plain int with no range applied here.
		/// </summary>
		public int IRCode { get; set; } = 0;
		/// <summary>
		/// On-screen menu settings, all enums except the OSDMessageBox flag, which defaults to
		/// true.
		/// </summary>
		public OSDLanguage1 OSDLanguage { get; set; } = OSDLanguage1.English;
		public OSDMenuPosition OSDMenuPos { get; set; } = OSDMenuPosition.Center;
		public OSDTransparency OSDTransparency { get; set; } = OSDTransparency.P00;
		public OSDTimer OSDTimer { get; set; } = OSDTimer.T60;
		public bool OSDMessageBox { get; set; } = true;
		/// <summary>
		/// Memory preset to recall; it is read and written under RecallMemory.
		/// </summary>
		public MemoryPreset RecallPreset { get; set; } = MemoryPreset.Default;
		/// <summary>
		/// Preset slot for saving. Its getter is private, so only this class reads it, in the
		/// SaveMemory case of GetCommandValue. SetCommandValue has no SaveMemory case.
		/// </summary>
		public MemoryPreset SavePreset { private get; set; } = MemoryPreset.Default;
		/// <summary>
		/// Signal status strings with private setters, filled from responses. The virtual projector
		/// also sets Signal in InitVirtualProjector and ExeCommandOnly.
		/// </summary>
		public string ActiveSource { get; private set; } = String.Empty;
		public string Signal { get; private set; } = String.Empty;
		public string HRefresh { get; private set; } = String.Empty;
		public string VRefresh { get; private set; } = String.Empty;
		public string PixelClock { get; private set; } = String.Empty;
		/// <summary>
		/// Image freeze and automatic test pattern flags, each sent as 0 or 1.
		/// </summary>
		public bool Freeze { get; set; } = false;
		public bool AutoTestPattern { get; set; } = false;
		/// <summary>
		/// Initial warp mode taken from the Default entry for ActiveWarp in the shared
		/// ProjectorParameters table. That table is looked up when the object is constructed, so
		/// its entry must already be present at that point.
		/// </summary>
		public WarpMode ActiveWarp { get; set; } = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
		/// <summary>
		/// User warp slot. WarpSlotID exposes it as an integer, and packets use it under the
		/// WarpCustomMode command.
		/// </summary>
		public WarpCustomMode2 WarpCustomModeEx { get; set; } = WarpCustomMode2.User1;
		/// <summary>
		/// Cooling, lens lock, lens type and picture mode settings.
		/// </summary>
		public CoolingCondition CoolingCondition { get; set; } = CoolingCondition.Auto;
		public bool LensLock { get; set; } = false;
		public LensTypeEV LensType { get; set; } = LensTypeEV.NonUST;
		public PicMode PictureMode { get; set; } = PicMode.Bright;
		public bool DynamicBlack { get; set; } = false;
		/// <summary>
		/// Five noise reduction settings that share one NoiseReduction enum. Temporal starts at
		/// NR_2 and the others start at NR_0.
		/// </summary>
		public NoiseReduction TemporalNoiseReduction { get; set; } = NoiseReduction.NR_2;
		public NoiseReduction BlockNoiseReduction { get; set; } = NoiseReduction.NR_0;
		public NoiseReduction MosquitoNoiseReduction { get; set; } = NoiseReduction.NR_0;
		public NoiseReduction HorizontalNoiseReduction { get; set; } = NoiseReduction.NR_0;
		public NoiseReduction VerticalNoiseReduction { get; set; } = NoiseReduction.NR_0;
		/// <summary>
		/// Picture-in-picture settings. PipInput uses its own PipInputEV enum, separate from
		/// InputEV.
		/// </summary>
		public bool PipMode { get; set; } = false;
		public PipInputEV PipInput { get; set; } = PipInputEV.HDMI1;
		public PipPosition PipPosition { get; set; } = PipPosition.TopRight;
		/// <summary>
		/// Network mode. When it is Control, GetCategoryParameters drops LanAmxControl and LanDHCP
		/// from the Lan list. LanMode exposes the same value as an int.
		/// </summary>
		public NetworkMode NetworkMode { get; set; } = NetworkMode.Service;
		/// <summary>
		/// LanPower counts as powered in GetPowerStatus even when Power is false.
		/// </summary>
		public bool LanPower { get; set; } = false;
		public bool LanAmxControl { get; set; } = true;
		/// <summary>
		/// Environment and sensor readings kept as text exactly as the response delivers them; no
		/// unit conversion is done here.
		/// </summary>
		public string ACVoltage { get; set; } = String.Empty;
		public string AtmosAltitude { get; set; } = String.Empty;
		public string AtmosPressure { get; set; } = String.Empty;
		/// <summary>
		/// Total running hours; the setter is private and only a TotalHours response or
		/// InitVirtualProjector changes it.
		/// </summary>
		public int TotalHours { get; private set; } = 0;
		/// <summary>
		/// Projector state. Writing it through SetCommandValue clears ErrorCode unless the new
		/// state is Warmup.
		/// </summary>
		public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Standby;
		public int ErrorCode { get; set; } = 0;
		/// <summary>
		/// Tilt and orientation readings filled from status responses.
		/// </summary>
		public int TiltDegree { get; set; } = 0;
		public int PortraitDegree { get; set; } = 0;
		public Tilt Tilt { get; set; } = Tilt.Table;
		public AltitudeInfo AltitudeInfo { get; set; } = AltitudeInfo.Low;
		public int LaserPowerInfo { get; set; } = 0;
		/// <summary>
		/// Temperature and pump readings with private setters; only SetCommandValue writes them,
		/// and no GetCommandValue case reads them back.
		/// </summary>
		public int PowerInTemp { get; private set; } = 0;
		public int RadiatorInTemp { get; private set; } = 0;
		public int DMDTemp { get; private set; } = 0;
		public int LaserBank1Temp { get; private set; } = 0;
		public int LaserBank2Temp { get; private set; } = 0;
		public int WaterPumpSpeed { get; private set; } = 0;
		public string FanSpeedInfo { get; set; } = string.Empty;
		/// <summary>
		/// Hue, saturation and gain per primary and secondary colour, plus white balance per
		/// primary. Each defaults to 100 and has its own HSG command.
		/// </summary>
		public int HSGHueRed { get; set; } = 100;
		public int HSGHueGreen { get; set; } = 100;
		public int HSGHueBlue { get; set; } = 100;
		public int HSGHueCyan { get; set; } = 100;
		public int HSGHueMagenta { get; set; } = 100;
		public int HSGHueYellow { get; set; } = 100;
		public int HSGSaturationRed { get; set; } = 100;
		public int HSGSaturationGreen { get; set; } = 100;
		public int HSGSaturationBlue { get; set; } = 100;
		public int HSGSaturationCyan { get; set; } = 100;
		public int HSGSaturationMagenta { get; set; } = 100;
		public int HSGSaturationYellow { get; set; } = 100;
		public int HSGGainRed { get; set; } = 100;
		public int HSGGainGreen { get; set; } = 100;
		public int HSGGainBlue { get; set; } = 100;
		public int HSGGainCyan { get; set; } = 100;
		public int HSGGainMagenta { get; set; } = 100;
		public int HSGGainYellow { get; set; } = 100;
		public int HSGWhiteBalanceRed { get; set; } = 100;
		public int HSGWhiteBalanceGreen { get; set; } = 100;
		public int HSGWhiteBalanceBlue { get; set; } = 100;
		/// <summary>
		/// Digital zoom, pan and scan. Pan and scan are plain ints with no clamping against the
		/// bounds fields below.
		/// </summary>
		public int DigitalZoom { get; set; } = 0;
		public int DigitalZoomPan { get; set; } = 0;
		public int DigitalZoomScan { get; set; } = 0;
		/// <summary>
		/// Pan and scan limits. The defaults of ±320 and ±200 are replaced when a DigitalPanBounds
		/// or DigitalScanBounds response arrives, and both limits come from that single packet.
		/// </summary>
		public int DigitalZoomPanBoundsLow { get; set; } = -320;
		public int DigitalZoomPanBoundsHigh { get; set; } = 320;
		public int DigitalZoomScanBoundsLow { get; set; } = -200;
		public int DigitalZoomScanBoundsHigh { get; set; } = 200;


		/// <summary>
		/// Clock values stored as text. SetCommandValue keeps the previous text when GetDateValue
		/// or GetTimeValue returns null.
		/// </summary>
		public string Date { get; set; } = string.Empty;
		public string Time { get; set; } = string.Empty;
		public int TimeZone { get; set; } = 0;

		/// <summary>
		/// Power schedule. Days and times are stored as text through SetDaysValue/GetDaysValue and
		/// SetTimeValue/GetTimeValue, and a null parse leaves the old value in place.
		/// </summary>
		public bool SchedulePower { get; set; } = false;
		public string Schedule1OnDay { get; set; } = string.Empty;
		public string Schedule1OnTime { get; set; } = string.Empty;
		public string Schedule1OffDay { get; set; } = string.Empty;
		public string Schedule1OffTime { get; set; } = string.Empty;
		public string Schedule2OnDay { get; set; } = string.Empty;
		public string Schedule2OnTime { get; set; } = string.Empty;
		public string Schedule2OffDay { get; set; } = string.Empty;
		public string Schedule2OffTime { get; set; } = string.Empty;
		/// <summary>
		/// Constant brightness state as a plain integer, carried both ways under its own command.
		/// </summary>
		public int ConstantBrightnessState { get; set; } = 0;
		/// <summary>
		/// Arc correction per edge, carried as integers under the Arc commands.
		/// </summary>
		public int ArcTop { get; set; } = 0;
		public int ArcBottom { get; set; } = 0;
		public int ArcLeft { get; set; } = 0;
		public int ArcRight { get; set; } = 0;
		/// <summary>
		/// Additional edge blend values, listed among the edge blend keys of
		/// EdgeBlendProjectorParameterInfoTable. The GetCommandValue and SetCommandValue switches
		/// have no cases for them.
		/// </summary>
		public int EdgeBlendTopStart { get; set; } = 0;
		public int EdgeBlendBottomStart { get; set; } = 0;
		public int EdgeBlendLeftStart { get; set; } = 0;
		public int EdgeBlendRightStart { get; set; } = 0;
		public int EdgeBlendBluAll { get; set; } = 0;
		public int EdgeBlendGammaAdjust { get; set; } = 0;
		public int EdgeBlendBluGammaAdjust { get; set; } = 0;
		#endregion // Other properties



		#endregion // Public properties

		#region Construction
		/// <summary>
		/// Both constructors end in Init, so the model type is registered however the object is
		/// created.
		/// </summary>
		public Projector() : base()
		{
			Init();
		}

		/// <summary>
		/// Passes the supplied information to the base constructor before Init registers the model
		/// type.
		/// </summary>
		public Projector(ProjectorInformation information) : base(information)
		{
			Init();
		}

		/// <summary>
		/// Tells the base class which model this instance is; it runs after the base constructor
		/// has finished.
		/// </summary>
		private void Init()
		{
			// The product model is known in this class so assign the model type
			base.InitModel(ModelType.EVision8500);
		}

        /// <summary>
        /// Fills status values with fixed text and numbers and sets ErrorStatus to Warmup, so a
        /// virtual projector shows filled-in status panes without a device. It also writes the base
        /// LAN properties, which IWarpProjector.ConnectionIP then returns.
        /// </summary>
        public override void InitVirtualProjector()
        {
			Signal = "1920x1200@60Hz RB";
			AtmosAltitude = "30";
			AtmosPressure = "0.01(5120)";
			ACVoltage = "50";
			TiltDegree = 30;
			PortraitDegree = 40;
			LanIP = "1.2.3.4";
			LanSubnet = "1.0.0.0";
			LanGateway = "4.3.2.1";
			LanDNS = "1.1.1.1";
			TotalHours = 12345;
			ErrorStatus = ErrorStatus.Warmup;
		}
		#endregion // Construction

		#region IGroupProjector
		/// <summary>
		/// true selects Format3D.Auto and false selects Format3D.Off; no other 3D format is
		/// reachable through this call.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			Format3D = enabled ? Format3D.Auto : Format3D.Off;
		}

		/// <summary>
		/// Maps a shared test pattern name onto TestPattern1. A value with no case leaves
		/// TestPattern unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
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
			}
		}

		/// <summary>
		/// Returns the model's integer code for the given group value, not the pattern currently
		/// set; -1 means there is no mapping. The other GetGroupParameter overloads follow the same
		/// rule. For example, CheckerBoard always yields (int)TestPattern1.ANSICheckBoard.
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
		/// Maps a shared input name onto InputEV, for example Component1 onto Component and SDI3G
		/// onto ThreeGSDI. Any other input leaves Input unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: Input = InputEV.HDMI1; break;
				case GroupInput.HDMI2: Input = InputEV.HDMI2; break;
				case GroupInput.HDBaseT: Input = InputEV.HDBaseT; break;
				case GroupInput.VGA: Input = InputEV.VGA; break;
				case GroupInput.Component1: Input = InputEV.Component; break;
				case GroupInput.DVI: Input = InputEV.DVI; break;
				case GroupInput.SDI3G: Input = InputEV.ThreeGSDI; break;
				case GroupInput.DisplayPort1: Input = InputEV.DisplayPort; break;
			}
		}

		/// <summary>
		/// Gives the InputEV code for a group input, or -1 for inputs this model does not map.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: return (int)InputEV.HDMI1;
				case GroupInput.HDMI2: return (int)InputEV.HDMI2;
				case GroupInput.HDBaseT: return (int)InputEV.HDBaseT;
				case GroupInput.VGA: return (int)InputEV.VGA;
				case GroupInput.Component1: return (int)InputEV.Component;
				case GroupInput.DVI: return (int)InputEV.DVI;
				case GroupInput.SDI3G: return (int)InputEV.ThreeGSDI;
				case GroupInput.DisplayPort1: return (int)InputEV.DisplayPort;
				default: return -1;
			}
		}

		/// <summary>
		/// Maps the four group orientations onto the explicit table and ceiling values.
		/// Orientation.FrontAuto, the default, cannot be chosen this way.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: Orientation = Orientation.FrontTableTop; break;
				case GroupOrientation.DesktopRear: Orientation = Orientation.RearTableTop; break;
				case GroupOrientation.CeilingFront: Orientation = Orientation.FrontCeiling; break;
				case GroupOrientation.CeilingRear: Orientation = Orientation.RearCeiling; break;
			}
		}

		/// <summary>
		/// Gives the Orientation code for a group orientation, or -1 when there is none.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.DesktopFront: return (int)Orientation.FrontTableTop;
				case GroupOrientation.DesktopRear: return (int)Orientation.RearTableTop;
				case GroupOrientation.CeilingFront: return (int)Orientation.FrontCeiling;
				case GroupOrientation.CeilingRear: return (int)Orientation.RearCeiling;
				default: return -1;
			}
		}

		/// <summary>
		/// Gamma names line up one to one between the group enum and Gamma; unmatched values are
		/// ignored.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: Gamma = Gamma.G10; break;
				case GroupGamma.G18: Gamma = Gamma.G18; break;
				case GroupGamma.G20: Gamma = Gamma.G20; break;
				case GroupGamma.G22: Gamma = Gamma.G22; break;
				case GroupGamma.G235: Gamma = Gamma.G235; break;
				case GroupGamma.G25: Gamma = Gamma.G25; break;
				case GroupGamma.SCurve: Gamma = Gamma.SCurve; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.G10: return (int)Gamma.G10;
				case GroupGamma.G18: return (int)Gamma.G18;
				case GroupGamma.G20: return (int)Gamma.G20;
				case GroupGamma.G22: return (int)Gamma.G22;
				case GroupGamma.G235: return (int)Gamma.G235;
				case GroupGamma.G25: return (int)Gamma.G25;
				case GroupGamma.SCurve: return (int)Gamma.SCurve;
				default: return -1;
			}
		}

		/// <summary>
		/// Each temperature sets ColorMode to ColorTemperature before setting ColorTemp, so the
		/// mode and the value stay paired. A value with no case changes neither.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.Native; break;
				case GroupColorTemp.C3200K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C3200K; break;
				case GroupColorTemp.C5400K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C5400K; break;
				case GroupColorTemp.C6500K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C6500K; break;
				case GroupColorTemp.C7500K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C7500K; break;
				case GroupColorTemp.C9300K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C9300K; break;
				default:
					break;
			}
		}

		/// <summary>
		/// Gives the ColorTemp code only; it does not report ColorMode.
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
				default: return -1;
			}
		}

		/// <summary>
		/// Gamut choices split into two paths. HDTV, Peak, User1 and User2 switch ColorMode to
		/// ColorMax and set ColorMax, while Native and the Kelvin values switch to ColorTemperature
		/// and set ColorTemp. Auto only sets ColorSpace and leaves ColorMode as it was.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.Auto: ColorSpace = ColorSpace.Auto; break;
				case GroupGamut.Native: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.Native; break;
				case GroupGamut.HDTV: ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.HDTV; break;
				case GroupGamut.Peak: ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.Peak; break;
				case GroupGamut.User1: ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.User1; break;
				case GroupGamut.User2: ColorMode = ColorMode.ColorMax; ColorMax = ColorMax.User2; break;
				case GroupGamut.C3200K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C3200K; break;
				case GroupGamut.C5400K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C5400K; break;
				case GroupGamut.C6500K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C6500K; break;
				case GroupGamut.C7500K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C7500K; break;
				case GroupGamut.C9300K: ColorMode = ColorMode.ColorTemperature; ColorTemp = ColorTemp.C9300K; break;
				default:
					break;
			}
		}

		/// <summary>
		/// Only the temperature-backed gamut choices have a code here. Auto, HDTV, Peak, User1 and
		/// User2 fall to default and return -1, because their values belong to other enums.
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
			   	default: return -1;
			}
		}


		/// <summary>
		/// Sequential maps onto FrameSequential; the other names match Format3D directly.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: Format3D = Format3D.Auto; break;
				case GroupFormat3D.SideBySide: Format3D = Format3D.SideBySide; break;
				case GroupFormat3D.TopAndBottom: Format3D = Format3D.TopAndBottom; break;
				case GroupFormat3D.DualPipe: Format3D = Format3D.DualPipe; break;
				case GroupFormat3D.Sequential: Format3D = Format3D.FrameSequential; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: return (int)Format3D.Auto;
				case GroupFormat3D.SideBySide: return (int)Format3D.SideBySide;
				case GroupFormat3D.TopAndBottom: return (int)Format3D.TopAndBottom;
				case GroupFormat3D.DualPipe: return (int)Format3D.DualPipe;
				case GroupFormat3D.Sequential: return (int)Format3D.FrameSequential;
				default: return -1;
			}
		}

		/// <summary>
		/// This overload sets nothing for a 3D frame rate.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
		}

		/// <summary>
		/// Always -1: no GroupFrameRate3D value has a mapping in this model.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			return -1;
		}

		/// <summary>
		/// Dark time choices map one to one; the group names use µs and the model names use us.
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

		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650µs: return (int)DarkTime3D.t650us;
				case GroupDarkTime3D.t1300µs: return (int)DarkTime3D.t1300us;
				case GroupDarkTime3D.t1950µs: return (int)DarkTime3D.t1950us;
				default: return -1;
			}
		}

		/// <summary>
		/// Left eye first maps onto Dominance3D.Normal and right eye first onto Reverse.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: Dominance3D = Dominance3D.Normal; break;
				case GroupDominance3D.Right: Dominance3D = Dominance3D.Reverse; break;
			}
		}

		/// <summary>
		/// The switch has no default, so an unmatched value reaches the final return -1.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Left: return (int)Dominance3D.Normal;
				case GroupDominance3D.Right: return (int)Dominance3D.Reverse;
			}
			return -1;
		}
		#endregion // IGroupProjector

		/// <summary>
		/// Builds a new dictionary on every get, so changes a caller makes to the result are not
		/// kept. Each ParameterInfo in the EdgeBlend category whose command is one of the 20 listed
		/// keys is stored under that command. Any other command takes the default branch and is
		/// skipped.
		/// </summary>
		public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
		{
			get
			{
				Dictionary<ProjectorCommand, ParameterInfo> returnValue = new Dictionary<ProjectorCommand, ParameterInfo>();
				try
				{
					// The shared table is queried per call, so the result follows whatever that
					// table holds at the time.
					ParameterInfo[] commands = ProjectorParameters.GetParameterInfo(CommandCategory.EdgeBlend);
					ProjectorCommand parr = ProjectorCommand.Unknown;
					bool isKey = false;
					foreach (ParameterInfo dp in commands)
					{
						switch (dp.Command)
						{
							case ProjectorCommand.EdgeBlendStatus:
								parr = ProjectorCommand.EdgeBlendStatus;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendAlignPattern:
								parr = ProjectorCommand.EdgeBlendAlignPattern;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendLeft:
								parr = ProjectorCommand.EdgeBlendLeft;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendTop:
								parr = ProjectorCommand.EdgeBlendTop;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendRight:
								parr = ProjectorCommand.EdgeBlendRight;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBottom:
								parr = ProjectorCommand.EdgeBlendBottom;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBLUTop:
								parr = ProjectorCommand.EdgeBlendBLUTop;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBLUBottom:
								parr = ProjectorCommand.EdgeBlendBLUBottom;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBLULeft:
								parr = ProjectorCommand.EdgeBlendBLULeft;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBLURight:
								parr = ProjectorCommand.EdgeBlendBLURight;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBluRed:
								parr = ProjectorCommand.EdgeBlendBluRed;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBluGreen:
								parr = ProjectorCommand.EdgeBlendBluGreen;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBluBlue:
								parr = ProjectorCommand.EdgeBlendBluBlue;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBluAll:
								parr = ProjectorCommand.EdgeBlendBluAll;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendTopStart:
								parr = ProjectorCommand.EdgeBlendTopStart;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBottomStart:
								parr = ProjectorCommand.EdgeBlendBottomStart;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendLeftStart:
								parr = ProjectorCommand.EdgeBlendLeftStart;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendRightStart:
								parr = ProjectorCommand.EdgeBlendRightStart;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendGammaAdjust:
								parr = ProjectorCommand.EdgeBlendGammaAdjust;
								isKey = true;
								break;
							case ProjectorCommand.EdgeBlendBLUGammaAdjust:
								parr = ProjectorCommand.EdgeBlendBLUGammaAdjust;
								isKey = true;
								break;
							default:
								parr = ProjectorCommand.Unknown;
								isKey = false;
								break;
						}
						if (isKey)
						{
							// Assigning by index means a command that appears twice keeps its last
							// ParameterInfo instead of throwing as Add would.
							returnValue[parr] = dp;
						}
					} // foreach
				}// try
				catch (Exception)
				{
				}
				// Any exception while reading the table is swallowed, so callers get whatever
				// entries were added before the failure, possibly an empty dictionary.
				return returnValue;
			}
		}

		#region Public methods

		public int TcgdCount
		{
			// Fixed at 2 to match the two TCGD arrays, Tcgd1Data and Tcgd2Data.
			get { return 2; }
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Stores and returns the warp flag only; nothing in this class changes behaviour based on
		/// it.
		/// </summary>
		bool IWarpProjector.WarpEnabled
		{
			get
			{
				return this._warpEnabled;
			}
			set
			{
				this._warpEnabled = value;
			}
		}

		/// <summary>
		/// Reports the warp processor type as DPIChips. DPWarpType below also reports a fixed
		/// format.
		/// </summary>
		WarpProcessor IWarpProjector.Processor
		{
			get
			{
				return WarpProcessor.DPIChips;
			}
		}

		/// <summary>
		/// Warp traffic goes over TCP/IP, using ConnectionIP and ConnectionPort below.
		/// </summary>
		WarpConnectionType IWarpProjector.ConnectionType
		{
			get
			{
				return WarpConnectionType.TcpIP;
			}
		}

		bool IWarpProjector.SupportsOverlay
		{
			get { return false; }
		}

		/// <summary>
		/// Reads LanIP at the time of the call, so a new LanIP from a response or from
		/// InitVirtualProjector changes the warp endpoint.
		/// </summary>
		string IWarpProjector.ConnectionIP
		{
			get
			{
				return LanIP;
			}
		}

		/// <summary>
		/// Always the fixed port WARP_IP_PORTNO, whatever the LAN settings are.
		/// </summary>
		int IWarpProjector.ConnectionPort
		{
			get
			{
				return WARP_IP_PORTNO;
			}
		}

		/// <summary>
		/// Plain storage for a port name, independent of the TCP/IP connection settings above.
		/// </summary>
		string IWarpProjector.ComPort
		{
			get
			{
				return this._warpComPort;
			}

			set
			{
				this._warpComPort = value;
			}
		}
		#endregion

		#region Projector communication
		/// <summary>
		/// Copies the property for packet.Command into the packet and returns whether the command
		/// was recognised. Enums travel as their integer values and booleans through SetValue01.
		/// Shutter and Power become 1 or 0 through Convert.ToInt32, and the colour tables use
		/// SetValueP7 by index. CreateWritePackets relies on this method to fill each outgoing
		/// packet.
		/// </summary>
		public override bool GetCommandValue(DataPacket packet)
		{
			// A null packet is rejected before anything else is touched.
			if (packet == null) return false;

			// Clears any earlier parse error so the result reflects only this call.
			packet.ResetParseError();
			bool validCommand = true;
			switch (packet.Command)
			{
				case ProjectorCommand.Input: packet.SetValue((int)Input); break;
				case ProjectorCommand.TestPattern: packet.SetValue((int)TestPattern); break;
				case ProjectorCommand.LensLock: packet.SetValue01(LensLock); break;
				case ProjectorCommand.LensType: packet.SetValue((int)LensType); break;
				case ProjectorCommand.Brightness: packet.SetValue(Brightness); break;
				case ProjectorCommand.Contrast: packet.SetValue(Contrast); break;
				case ProjectorCommand.Gamma: packet.SetValue((int)Gamma); break;
				case ProjectorCommand.Hue: packet.SetValue(Hue); break;
				case ProjectorCommand.Saturation: packet.SetValue(Saturation); break;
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
				// McgdData entries by fixed index: indices 0 to 7 correspond to G, R, B, W, with X
				// before Y. SetCommandValue uses the same mapping.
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
				case ProjectorCommand.DigitalPan: packet.SetValue(DigitalZoomPan); break;
				case ProjectorCommand.DigitalScan: packet.SetValue(DigitalZoomScan); break;
				case ProjectorCommand.ActiveWarp: packet.SetValue((int)ActiveWarp); break;
				case ProjectorCommand.HKeyStone: packet.SetValue(HorzKeystone); break;
				case ProjectorCommand.VKeyStone: packet.SetValue(VertKeystone); break;
				case ProjectorCommand.HPinBarrel: packet.SetValue(HorzPinBarrel); break;
				case ProjectorCommand.VPinBarrel: packet.SetValue(VertPinBarrel); break;
				// Corner coordinates are read straight from the private Point fields.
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
				case ProjectorCommand.Sharpness: packet.SetValue(Sharpness); break;
				case ProjectorCommand.TemporalNoiseReduction: packet.SetValue((int)TemporalNoiseReduction); break;
				case ProjectorCommand.BlockNoiseReduction: packet.SetValue((int)BlockNoiseReduction); break;
				case ProjectorCommand.MosquitoNoiseReduction: packet.SetValue((int)MosquitoNoiseReduction); break;
				case ProjectorCommand.HorizontalNoiseReduction: packet.SetValue((int)HorizontalNoiseReduction); break;
				case ProjectorCommand.VerticalNoiseReduction: packet.SetValue((int)VerticalNoiseReduction); break;
				case ProjectorCommand.HPosition: packet.SetValue(HorzPosition); break;
				case ProjectorCommand.VPosition: packet.SetValue(VertPosition); break;
				case ProjectorCommand.SynchOffset3D: packet.SetValue(SynchOffset3D); break;
				case ProjectorCommand.Dominance3D: packet.SetValue((int)Dominance3D); break;
				case ProjectorCommand.Format3D: packet.SetValue((int)Format3D); break;
				case ProjectorCommand.DarkTime3D: packet.SetValue((int)DarkTime3D); break;
				case ProjectorCommand.SyncRef3D: packet.SetValue((int)SyncRef3D); break;
				case ProjectorCommand.DLPlink3D: packet.SetValue01(DLPlink3D); break;
				case ProjectorCommand.LaserMode: packet.SetValue((int)LaserMode); break;
				case ProjectorCommand.LaserPower: packet.SetValue(LaserPower); break;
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
				case ProjectorCommand.EdgeBlendBluRed: packet.SetValue(EdgeBlendBluRed); break;
				case ProjectorCommand.EdgeBlendBluGreen: packet.SetValue(EdgeBlendBluGreen); break;
				case ProjectorCommand.EdgeBlendBluBlue: packet.SetValue(EdgeBlendBluBlue); break;

				// Shutter and Power come from the base class as booleans; Convert.ToInt32 turns
				// true into 1 and false into 0.
				case ProjectorCommand.Shutter: packet.SetValue(Convert.ToInt32(Shutter)); break;
				case ProjectorCommand.Power: packet.SetValue(Convert.ToInt32(Power)); break;
				case ProjectorCommand.VGATracking: packet.SetValue(VGATracking); break;
				case ProjectorCommand.VGASyncLevel: packet.SetValue(VGASyncLevel); break;
				case ProjectorCommand.VGAPhase: packet.SetValue(VGAPhase); break;
				case ProjectorCommand.BlankingTop: packet.SetValue(BlankingTop); break;
				case ProjectorCommand.BlankingBottom: packet.SetValue(BlankingBottom); break;
				case ProjectorCommand.BlankingLeft: packet.SetValue(BlankingLeft); break;
				case ProjectorCommand.BlankingRight: packet.SetValue(BlankingRight); break;
				case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;
				case ProjectorCommand.StartupLogo: packet.SetValue01(StartupLogo); break;
				case ProjectorCommand.BlankScreen: packet.SetValue((int)BlankScreen); break;
				case ProjectorCommand.Trigger1: packet.SetValue((int)Trigger1); break;
				case ProjectorCommand.Trigger2: packet.SetValue((int)Trigger2); break;
				case ProjectorCommand.ScreenSetting: packet.SetValue((int)ScreenSetting); break;
				case ProjectorCommand.AutoSource: packet.SetValue01(AutoSource); break;
				case ProjectorCommand.WarpCustomMode: packet.SetValue((int)WarpCustomModeEx); break;
				case ProjectorCommand.CoolingCondition: packet.SetValue((int)CoolingCondition); break;
				case ProjectorCommand.HighAltitude: packet.SetValue((int)HighAltitude); break;
				case ProjectorCommand.RecallMemory: packet.SetValue((int)RecallPreset); break;
				// SavePreset can only be read here, through its private getter.
				case ProjectorCommand.SaveMemory: packet.SetValue((int)SavePreset); break;
				case ProjectorCommand.OSDLanguage: packet.SetValue((int)OSDLanguage); break;
				case ProjectorCommand.OSDMenuPos: packet.SetValue((int)OSDMenuPos); break;
				case ProjectorCommand.OSDTransparency: packet.SetValue((int)OSDTransparency); break;
				case ProjectorCommand.OSDTimer: packet.SetValue((int)OSDTimer); break;
				case ProjectorCommand.OSDMessageBox: packet.SetValue01(OSDMessageBox); break;
				case ProjectorCommand.NetworkMode: packet.SetValue((int)NetworkMode); break;
				case ProjectorCommand.LanDHCP: packet.SetValue01(LanDHCP); break;
				case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
				case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
				case ProjectorCommand.LanGateway: packet.SetValue(LanGateway); break;
				case ProjectorCommand.LanDNS: packet.SetValue(LanDNS); break;
				case ProjectorCommand.LanAmxControl: packet.SetValue01(LanAmxControl); break;
				case ProjectorCommand.LanPower: packet.SetValue01(LanPower); break;
				// LanMac leaves the packet without a value but still counts as a valid command.
				case ProjectorCommand.LanMac: /* not implemented */ break;
				case ProjectorCommand.IREnable: packet.SetValue01(IREnable); break;
				case ProjectorCommand.IRCode: packet.SetValue(IRCode); break;
				case ProjectorCommand.PipMode: packet.SetValue01(PipMode); break;
				case ProjectorCommand.PipInput: packet.SetValue((int)PipInput); break;
				case ProjectorCommand.PipPosition: packet.SetValue((int)PipPosition); break;
				case ProjectorCommand.AutoPowerOn: packet.SetValue01(AutoPowerOn); break;
				case ProjectorCommand.AutoPowerOff: packet.SetValue01(AutoPowerOff); break;
				case ProjectorCommand.SchedulePower: packet.SetValue01(SchedulePower); break;
				case ProjectorCommand.Schedule1OnDay: packet.SetDaysValue(Schedule1OnDay); break;
				case ProjectorCommand.Schedule1OnTime: packet.SetTimeValue(Schedule1OnTime); break;
				case ProjectorCommand.Schedule1OffDay: packet.SetDaysValue(Schedule1OffDay); break;
				case ProjectorCommand.Schedule1OffTime: packet.SetTimeValue(Schedule1OffTime); break;
				case ProjectorCommand.Schedule2OnDay: packet.SetDaysValue(Schedule2OnDay); break;
				case ProjectorCommand.Schedule2OnTime: packet.SetTimeValue(Schedule2OnTime); break;
				case ProjectorCommand.Schedule2OffDay: packet.SetDaysValue(Schedule2OffDay); break;
				case ProjectorCommand.Schedule2OffTime: packet.SetTimeValue(Schedule2OffTime); break;
				case ProjectorCommand.Date: packet.SetDateValue(Date); break;
				case ProjectorCommand.Time: packet.SetTimeValue(Time); break;
				case ProjectorCommand.TimeZone: packet.SetValue(TimeZone); break;
				case ProjectorCommand.ErrorStatus: packet.SetValue((int)ErrorStatus); break;
				case ProjectorCommand.ProjectorName: packet.SetValue(ProjectorName); break;
				// The serial number comes from the Information object, not from a property of this
				// class.
				case ProjectorCommand.Serial: packet.SetValue(Information.SerialNo); break;
				case ProjectorCommand.ConstantBrightnessState: packet.SetValue(ConstantBrightnessState); break;

				case ProjectorCommand.ErrorCode: packet.SetValue(ErrorCode); break;

				// The next commands don't assign values
				case ProjectorCommand.Signal: packet.SetValue(Signal); break;
				case ProjectorCommand.HRefresh: packet.SetValue(HRefresh); break;
				case ProjectorCommand.VRefresh: packet.SetValue(VRefresh); break;
				case ProjectorCommand.PixelClock: packet.SetValue(PixelClock); break;


				case ProjectorCommand.TotalHours: packet.SetValue(TotalHours); break;
				case ProjectorCommand.SoftVersion: packet.SetValue(SoftVersion); break;
				case ProjectorCommand.ActiveSource: packet.SetValue(ActiveSource); break;
				default:
					// Action commands carry no stored value, so they pass with validCommand still
					// true.
					if (ProjectorCommands.IsAction(packet.Command))
					{
						break;
					}
					// On a real projector an unmatched parameter raises a debug assertion and the
					// command is set to Unknown. CreateWritePackets uses that Unknown marker to
					// drop the packet. A virtual projector keeps the original command and only
					// returns false.
					if (!IsVirtualProjector)
					{
						Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
						packet.Command = ProjectorCommand.Unknown; // take value as invalid
					}
					validCommand = false;
					break;
			}
			return validCommand;
		}

		/// <summary>
		/// Parses the packet value into the property named by dat.Command and returns false only
		/// for an unknown non-action command. It is the single place where responses change the
		/// mirror, and OnCommandSent calls it for every successful reply.
		/// </summary>
		public override bool SetCommandValue(DataPacket dat)
		{
			if (dat == null) return false;

			dat.ResetParseError();
			bool validCommand = true;
			switch (dat.Command)
			{
				case ProjectorCommand.Input: this.Input = (InputEV)dat.GetEnum(typeof(InputEV)); break;
				case ProjectorCommand.TestPattern: this.TestPattern = (TestPattern1)dat.GetEnum(typeof(TestPattern1)); break;
				case ProjectorCommand.LensLock: this.LensLock = dat.GetBoolValue(); break;
				case ProjectorCommand.LensType: this.LensType = (LensTypeEV)dat.GetEnum(typeof(LensTypeEV)); break;
				case ProjectorCommand.ColorSpace: this.ColorSpace = (ColorSpace)dat.GetEnum(typeof(ColorSpace)); break;
				case ProjectorCommand.ColorTemp: this.ColorTemp = (ColorTemp)dat.GetEnum(typeof(ColorTemp)); break;
				case ProjectorCommand.ColorMode: this.ColorMode = (ColorMode)dat.GetEnum(typeof(ColorMode)); break;
				case ProjectorCommand.ColorMax: this.ColorMax = (ColorMax)dat.GetEnum(typeof(ColorMax)); break;
				case ProjectorCommand.RedGain: this.RedGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenGain: this.GreenGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueGain: this.BlueGain = dat.GetIntegerValue(); break;
				case ProjectorCommand.RedLift: this.RedLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.GreenLift: this.GreenLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlueLift: this.BlueLift = dat.GetIntegerValue(); break;
				case ProjectorCommand.AutoTestPattern: this.AutoTestPattern = dat.GetBoolValue(); break;
				// GetValueP7 results go into the colour tables by the same fixed indices that
				// GetCommandValue reads from.
				case ProjectorCommand.UserMCGDGX: this.McgdData[0] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDGY: this.McgdData[1] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDRX: this.McgdData[2] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDRY: this.McgdData[3] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDBX: this.McgdData[4] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDBY: this.McgdData[5] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDWX: this.McgdData[6] = dat.GetValueP7(); break;
				case ProjectorCommand.UserMCGDWY: this.McgdData[7] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDGX: this.Tcgd1Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDGY: this.Tcgd1Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRX: this.Tcgd1Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRY: this.Tcgd1Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBX: this.Tcgd1Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBY: this.Tcgd1Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWX: this.Tcgd1Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWY: this.Tcgd1Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMX: this.Tcgd1Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMY: this.Tcgd1Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYX: this.Tcgd1Data[10] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYY: this.Tcgd1Data[11] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCX: this.Tcgd1Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCY: this.Tcgd1Data[13] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDGX2: this.Tcgd2Data[0] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDGY2: this.Tcgd2Data[1] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRX2: this.Tcgd2Data[2] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDRY2: this.Tcgd2Data[3] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBX2: this.Tcgd2Data[4] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDBY2: this.Tcgd2Data[5] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWX2: this.Tcgd2Data[6] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDWY2: this.Tcgd2Data[7] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMX2: this.Tcgd2Data[8] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDMY2: this.Tcgd2Data[9] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYX2: this.Tcgd2Data[10] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDYY2: this.Tcgd2Data[11] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCX2: this.Tcgd2Data[12] = dat.GetValueP7(); break;
				case ProjectorCommand.UserTCGDCY2: this.Tcgd2Data[13] = dat.GetValueP7(); break;
				case ProjectorCommand.HSGHueRed: this.HSGHueRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueGreen: this.HSGHueGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueBlue: this.HSGHueBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueCyan: this.HSGHueCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueMagenta: this.HSGHueMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGHueYellow: this.HSGHueYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationRed: this.HSGSaturationRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationGreen: this.HSGSaturationGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationBlue: this.HSGSaturationBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationCyan: this.HSGSaturationCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationMagenta: this.HSGSaturationMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGSaturationYellow: this.HSGSaturationYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainRed: this.HSGGainRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainGreen: this.HSGGainGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainBlue: this.HSGGainBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainCyan: this.HSGGainCyan = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainMagenta: this.HSGGainMagenta = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGGainYellow: this.HSGGainYellow = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceRed: this.HSGWhiteBalanceRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceGreen: this.HSGWhiteBalanceGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.HSGWhiteBalanceBlue: this.HSGWhiteBalanceBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.Brightness: this.Brightness = dat.GetIntegerValue(); break;
				case ProjectorCommand.Contrast: this.Contrast = dat.GetIntegerValue(); break;
				case ProjectorCommand.Gamma: this.Gamma = (Gamma)dat.GetEnum(typeof(Gamma)); break;
				case ProjectorCommand.Hue: this.Hue = dat.GetIntegerValue(); break;
				case ProjectorCommand.Saturation: this.Saturation = dat.GetIntegerValue(); break;
				case ProjectorCommand.Freeze: this.Freeze = dat.GetBoolValue(); break;
				case ProjectorCommand.PictureMode: this.PictureMode = (PicMode)dat.GetEnum(typeof(PicMode)); break;
				case ProjectorCommand.DynamicBlack: this.DynamicBlack = dat.GetBoolValue(); break;
				case ProjectorCommand.LaserMode: this.LaserMode = (LaserMode)dat.GetEnum(typeof(LaserMode)); break;
				case ProjectorCommand.LaserPower: this.LaserPower = dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserHours: this.LaserHours = dat.GetStringValue(); break;

				case ProjectorCommand.Overscan: this.OverScan = (Overscan)dat.GetEnum(typeof(Overscan)); break;
				case ProjectorCommand.AspectRatio: this.AspectRatio = (AspectRatio)dat.GetEnum(typeof(AspectRatio)); break;
				case ProjectorCommand.DigitalZoom: this.DigitalZoom = dat.GetIntegerValue(); break;
				case ProjectorCommand.DigitalPan: this.DigitalZoomPan = dat.GetIntegerValue(); break;
				// One bounds packet carries both limits, and the high limit is stored before the
				// low one. For example, a pan bounds reply replaces both the default +320 and the
				// default -320 together.
				case ProjectorCommand.DigitalPanBounds:
					this.DigitalZoomPanBoundsHigh = dat.GetDigiHighValue();
					this.DigitalZoomPanBoundsLow = dat.GetDigiLowValue();
					break;
				case ProjectorCommand.DigitalScan: this.DigitalZoomScan = dat.GetIntegerValue(); break;
				case ProjectorCommand.DigitalScanBounds:
					this.DigitalZoomScanBoundsHigh = dat.GetDigiHighValue();
					this.DigitalZoomScanBoundsLow = dat.GetDigiLowValue();
					break;
				case ProjectorCommand.VGATracking: this.VGATracking = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGASyncLevel: this.VGASyncLevel = dat.GetIntegerValue(); break;
				case ProjectorCommand.VGAPhase: this.VGAPhase = dat.GetIntegerValue(); break;
				case ProjectorCommand.HPosition: this.HorzPosition = dat.GetIntegerValue(); break;
				case ProjectorCommand.VPosition: this.VertPosition = dat.GetIntegerValue(); break;
				case ProjectorCommand.ActiveWarp: this.ActiveWarp = (WarpMode)dat.GetEnum(typeof(WarpMode)); break;
				case ProjectorCommand.HKeyStone: this.HorzKeystone = dat.GetIntegerValue(); break;
				case ProjectorCommand.VKeyStone: this.VertKeystone = dat.GetIntegerValue(); break;
				case ProjectorCommand.HPinBarrel: this.HorzPinBarrel = dat.GetIntegerValue(); break;
				case ProjectorCommand.VPinBarrel: this.VertPinBarrel = dat.GetIntegerValue(); break;
				case ProjectorCommand.Rotation: this.Rotation = dat.GetIntegerValue(); break;
				// Only the addressed coordinate of the corner changes; for example, a Corner4ULX
				// of 12 sets _4cornerUL.X to 12 and leaves Y unchanged.
				case ProjectorCommand.Corner4ULX: this._4cornerUL.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4ULY: this._4cornerUL.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4URX: this._4cornerUR.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4URY: this._4cornerUR.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LLX: this._4cornerLL.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LLY: this._4cornerLL.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LRX: this._4cornerLR.X = dat.GetIntegerValue(); break;
				case ProjectorCommand.Corner4LRY: this._4cornerLR.Y = dat.GetIntegerValue(); break;
				case ProjectorCommand.ArcTop: this.ArcTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.ArcBottom: this.ArcBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.ArcLeft: this.ArcLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.ArcRight: this.ArcRight = dat.GetIntegerValue(); break;
				case ProjectorCommand.Format3D: this.Format3D = (Format3D)dat.GetEnum(typeof(Format3D)); break;
				case ProjectorCommand.DarkTime3D: this.DarkTime3D = (DarkTime3D)dat.GetEnum(typeof(DarkTime3D)); break;
				case ProjectorCommand.Dominance3D: this.Dominance3D = (Dominance3D)dat.GetEnum(typeof(Dominance3D)); break;
				case ProjectorCommand.SyncRef3D: this.SyncRef3D = (SyncRef3D)dat.GetEnum(typeof(SyncRef3D)); break;
				case ProjectorCommand.SynchOffset3D: this.SynchOffset3D = dat.GetIntegerValue(); break;
				case ProjectorCommand.DLPlink3D: this.DLPlink3D = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendStatus: this.EdgeBlendStatus = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendAlignPattern: this.EdgeBlendAlignPattern = dat.GetBoolValue(); break;
				case ProjectorCommand.EdgeBlendLeft: this.EdgeBlendLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendTop: this.EdgeBlendTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendRight: this.EdgeBlendRight = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBottom: this.EdgeBlendBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUTop: this.EdgeBlendBluTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLUBottom: this.EdgeBlendBluBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLULeft: this.EdgeBlendBluLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBLURight: this.EdgeBlendBluRight = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBluRed: this.EdgeBlendBluRed = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBluGreen: this.EdgeBlendBluGreen = dat.GetIntegerValue(); break;
				case ProjectorCommand.EdgeBlendBluBlue: this.EdgeBlendBluBlue = dat.GetIntegerValue(); break;
				case ProjectorCommand.Sharpness: this.Sharpness = dat.GetIntegerValue(); break;
				case ProjectorCommand.TemporalNoiseReduction: this.TemporalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.BlockNoiseReduction: this.BlockNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.MosquitoNoiseReduction: this.MosquitoNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.HorizontalNoiseReduction: this.HorizontalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.VerticalNoiseReduction: this.VerticalNoiseReduction = (NoiseReduction)dat.GetEnum(typeof(NoiseReduction)); break;
				case ProjectorCommand.BlankingTop: this.BlankingTop = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingBottom: this.BlankingBottom = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingLeft: this.BlankingLeft = dat.GetIntegerValue(); break;
				case ProjectorCommand.BlankingRight: this.BlankingRight = dat.GetIntegerValue(); break;
				case ProjectorCommand.RecallMemory: this.RecallPreset = (MemoryPreset)dat.GetEnum(typeof(MemoryPreset)); break;
				case ProjectorCommand.OSDLanguage: this.OSDLanguage = (OSDLanguage1)dat.GetEnum(typeof(OSDLanguage1)); break;
				case ProjectorCommand.OSDMenuPos: this.OSDMenuPos = (OSDMenuPosition)dat.GetEnum(typeof(OSDMenuPosition)); break;
				case ProjectorCommand.OSDTransparency: this.OSDTransparency = (OSDTransparency)dat.GetEnum(typeof(OSDTransparency)); break;
				case ProjectorCommand.OSDTimer: this.OSDTimer = (OSDTimer)dat.GetEnum(typeof(OSDTimer)); break;
				case ProjectorCommand.OSDMessageBox: this.OSDMessageBox = dat.GetBoolValue(); break;
				case ProjectorCommand.Orientation: this.Orientation = (Orientation)dat.GetEnum(typeof(Orientation)); break;
				case ProjectorCommand.StartupLogo: this.StartupLogo = dat.GetBoolValue(); break;
				case ProjectorCommand.BlankScreen: this.BlankScreen = (BlankScreen1)dat.GetEnum(typeof(BlankScreen1)); break;
				case ProjectorCommand.Trigger1: this.Trigger1 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
				case ProjectorCommand.Trigger2: this.Trigger2 = (Trigger)dat.GetEnum(typeof(Trigger)); break;
				case ProjectorCommand.AutoSource: this.AutoSource = dat.GetBoolValue(); break;
				case ProjectorCommand.ScreenSetting: this.ScreenSetting = (ScreenSetting1)dat.GetEnum(typeof(ScreenSetting1)); break;
				case ProjectorCommand.WarpCustomMode: this.WarpCustomModeEx = (WarpCustomMode2)dat.GetEnum(typeof(WarpCustomMode2)); break;
				case ProjectorCommand.CoolingCondition: this.CoolingCondition = (CoolingCondition)dat.GetEnum(typeof(CoolingCondition)); break;
				case ProjectorCommand.HighAltitude: this.HighAltitude = (Altitude3)dat.GetEnum(typeof(Altitude3)); break;
				case ProjectorCommand.NetworkMode: this.NetworkMode = (NetworkMode)dat.GetEnum(typeof(NetworkMode)); break;
				case ProjectorCommand.LanIP: this.LanIP = dat.GetStringValue(); break;
				case ProjectorCommand.LanSubnet: this.LanSubnet = dat.GetStringValue(); break;
				case ProjectorCommand.LanGateway: this.LanGateway = dat.GetStringValue(); break;
				case ProjectorCommand.LanDNS: this.LanDNS = dat.GetStringValue(); break;
				case ProjectorCommand.LanDHCP: this.LanDHCP = dat.GetBoolValue(); break;
				case ProjectorCommand.LanAmxControl: this.LanAmxControl = dat.GetBoolValue(); break;
				case ProjectorCommand.LanPower: this.LanPower = dat.GetBoolValue(); break;
				// The LanMac response is accepted without storing anything.
				case ProjectorCommand.LanMac: /* not implemented */ break;
				case ProjectorCommand.Shutter: this.Shutter = dat.GetBoolValue(); break;
				case ProjectorCommand.Power: this.Power = dat.GetBoolValue(); break;
				case ProjectorCommand.SoftVersion:
				// Either version command fills the same SoftVersion property, because the two case
				// labels share one body.
				case ProjectorCommand.SoftwareVersion: this.SoftVersion = dat.GetStringValue(); break;

				case ProjectorCommand.ActiveSource: this.ActiveSource = dat.GetStringValue(); break;
				case ProjectorCommand.Signal: this.Signal = dat.GetStringValue(); break;
				case ProjectorCommand.HRefresh: this.HRefresh = dat.GetStringValue(); break;
				case ProjectorCommand.VRefresh: this.VRefresh = dat.GetStringValue(); break;
				case ProjectorCommand.PixelClock: this.PixelClock = dat.GetStringValue(); break;
				case ProjectorCommand.TotalHours: this.TotalHours = dat.GetIntegerValue(); break;
				case ProjectorCommand.ACVoltage: this.ACVoltage = dat.GetStringValue(); break;
				case ProjectorCommand.AtmosphereAltitude: this.AtmosAltitude = dat.GetStringValue(); break;
				case ProjectorCommand.AtmospherePressure: this.AtmosPressure = dat.GetStringValue(); break;
				case ProjectorCommand.TiltDegree: this.TiltDegree = dat.GetIntegerValue(); break;
				case ProjectorCommand.PortraitDegree: this.PortraitDegree = dat.GetIntegerValue(); break;
				case ProjectorCommand.Tilt: this.Tilt = (Tilt)dat.GetEnum(typeof(Tilt)); break;
				case ProjectorCommand.AltitudeInfo: this.AltitudeInfo = (AltitudeInfo)dat.GetEnum(typeof(AltitudeInfo)); break;
				case ProjectorCommand.LaserPowerInfo: this.LaserPowerInfo = dat.GetIntegerValue(); break;
				case ProjectorCommand.PowerInTemperature: this.PowerInTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.RadiatorInTemperature: this.RadiatorInTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.DMDTemp: this.DMDTemp = dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserBank1Temperature: this.LaserBank1Temp = dat.GetIntegerValue(); break;
				case ProjectorCommand.LaserBank2Temperature: this.LaserBank2Temp = dat.GetIntegerValue(); break;
				case ProjectorCommand.WaterPumpSpeed: this.WaterPumpSpeed = dat.GetIntegerValue(); break;
				case ProjectorCommand.FanSpeedInfo: this.FanSpeedInfo = dat.GetStringValue(); break;

				case ProjectorCommand.ErrorStatus:
					// The state is stored first and then checked. For example, Warmup keeps any
					// ErrorCode already set, while Standby or any other state resets ErrorCode to
					// 0.
					this.ErrorStatus = (ErrorStatus)dat.GetEnum(typeof(ErrorStatus));
					if (ErrorStatus != ErrorStatus.Warmup)
						this.ErrorCode = 0;
					break;

				case ProjectorCommand.ErrorCode: this.ErrorCode = dat.GetIntegerValue(); break;
				
				case ProjectorCommand.IREnable: this.IREnable = dat.GetBoolValue(); break;
				case ProjectorCommand.IRCode: this.IRCode = dat.GetIntegerValue(); break;
				case ProjectorCommand.PipMode: this.PipMode = dat.GetBoolValue(); break;
				case ProjectorCommand.PipInput: this.PipInput = (PipInputEV)dat.GetEnum(typeof(PipInputEV)); break;
				case ProjectorCommand.PipPosition: this.PipPosition = (PipPosition)dat.GetEnum(typeof(PipPosition)); break;
				case ProjectorCommand.AutoPowerOn: this.AutoPowerOn = dat.GetBoolValue(); break;
				case ProjectorCommand.AutoPowerOff: this.AutoPowerOff = dat.GetBoolValue(); break;
				case ProjectorCommand.SchedulePower: this.SchedulePower = dat.GetBoolValue(); break;
				// The ?? operator keeps the previous text when the parser returns null, so an
				// unparsable day or time never blanks a stored schedule value. Date and Time below
				// follow the same rule.
				case ProjectorCommand.Schedule1OnDay: this.Schedule1OnDay = dat.GetDaysValue() ?? this.Schedule1OnDay; break;
				case ProjectorCommand.Schedule1OnTime: this.Schedule1OnTime = dat.GetTimeValue() ?? this.Schedule1OnTime; break;
				case ProjectorCommand.Schedule1OffDay: this.Schedule1OffDay = dat.GetDaysValue() ?? this.Schedule1OffDay; break;
				case ProjectorCommand.Schedule1OffTime: this.Schedule1OffTime = dat.GetTimeValue() ?? this.Schedule1OffTime; break;
				case ProjectorCommand.Schedule2OnDay: this.Schedule2OnDay = dat.GetDaysValue() ?? this.Schedule2OnDay; break;
				case ProjectorCommand.Schedule2OnTime: this.Schedule2OnTime = dat.GetTimeValue() ?? this.Schedule2OnTime; break;
				case ProjectorCommand.Schedule2OffDay: this.Schedule2OffDay = dat.GetDaysValue() ?? this.Schedule2OffDay; break;
				case ProjectorCommand.Schedule2OffTime: this.Schedule2OffTime = dat.GetTimeValue() ?? this.Schedule2OffTime; break;
				case ProjectorCommand.Date: this.Date = dat.GetDateValue() ?? this.Date; break;
				case ProjectorCommand.Time: this.Time = dat.GetTimeValue() ?? this.Time; break;
				case ProjectorCommand.TimeZone: this.TimeZone = dat.GetIntegerValue(); break;
				case ProjectorCommand.ConstantBrightnessState: ConstantBrightnessState = dat.GetIntegerValue(); break;

				default:
					// Actions that fall through to here are valid even though nothing is stored;
					// only unknown non-actions make the result false.
					if (ProjectorCommands.IsAction(dat.Command))
					{
						// actions are accepted without a value
					}
					else
					{
						validCommand = false;
					}
					break;
			}
			return validCommand;
		}

		/// <summary>
		/// For ChoicePowerOn and ChoicePowerDown, updates ErrorStatus and Signal locally to match
		/// the new power state. Every packet, whatever its command, then gets an empty string
		/// value, and the method returns true for every non-null packet.
		/// </summary>
		public override bool ExeCommandOnly(DataPacket packet)
		{
			if (packet == null) return false;

			packet.ResetParseError();
			bool validCommand = true;
			switch (packet.Command)
			{
				// Powering on moves to Warmup and sets the signal text that InitVirtualProjector
				// also uses.
				case ProjectorCommand.ChoicePowerOn:
					ErrorStatus = ErrorStatus.Warmup;
					this.Signal = "1920x1200@60Hz RB";
					break;
				// Powering down returns to Standby and clears the signal text.
				case ProjectorCommand.ChoicePowerDown:
					ErrorStatus = ErrorStatus.Standby;
					this.Signal = string.Empty;
					break;
			}
			// actions have to return a value even if it's not meaningfull
			packet.SetValue(string.Empty);
			return validCommand;
		}

		/// <summary>
		/// Only successful data responses update the mirror; error replies and non-data responses
		/// leave all properties unchanged. The local update runs before the base implementation is
		/// called.
		/// </summary>
		protected override void OnCommandSent(object sender, DRATEREX.Tools.Comms.ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				SetCommandValue(e.Response);
			}

			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Chooses the command list for a settings category. Several categories are reshaped here
		/// rather than passed straight to ProjectorParameters. The result can be null, which
		/// happens for Mode3D while the projector counts as powered off.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> commands = null;

			if (category == CommandCategory.Mode3D)
			{
				// Mode3D gets its short list of three commands only when Power or LanPower is
				// true; otherwise commands stays null and null is returned.
				if (GetPowerStatus())
				{
					commands = new List<ProjectorCommand>(new ProjectorCommand[] {
						ProjectorCommand.Input,
						ProjectorCommand.EdgeBlendStatus,
						ProjectorCommand.Format3D
					});
				}
			}
			else if (category == CommandCategory.AdvColor)
				commands = ProjectorParameters.GetParameters(CommandCategory.AdvColor);
			else if (category == CommandCategory.AdvColorTGCD)
			{
				// AdvColorTGCD starts from the AdvColor list and appends the TGCD entries after
				// it.
				commands = ProjectorParameters.GetParameters(CommandCategory.AdvColor);
				commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.AdvColorTGCD));
			}
			else if (category == CommandCategory.EdgeBlend)
				commands = ProjectorParameters.GetParameters(CommandCategory.EdgeBlend);
			else if (category == CommandCategory.Status)
			{
				// Status uses the shared list minus ErrorCode.
				commands = ProjectorParameters.GetParameters(CommandCategory.Status);
				commands.Remove(ProjectorCommand.ErrorCode);
			}
			else if (category == CommandCategory.Security)
				commands = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.LensLock, ProjectorCommand.LensType });
			// The power pane's auto power and schedule settings are kept under Setup.
			else if (category == CommandCategory.PowerControl)
				commands = ProjectorParameters.GetParameters(CommandCategory.Setup);
			else if (category == CommandCategory.TCgd)
			{
				// The TCgd category is built from three lists in order: TCgd, then EdgeBlend, then
				// MCgd.
				commands = ProjectorParameters.GetParameters(CommandCategory.TCgd);
				commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.EdgeBlend));
				commands.AddRange(ProjectorParameters.GetParameters(CommandCategory.MCgd));
			}
			else if (category == CommandCategory.Lan)
			{
				// In Control mode the Lan list loses LanAmxControl and LanDHCP; any other mode
				// returns the list unchanged.
				commands = ProjectorParameters.GetParameters(CommandCategory.Lan);
				if (NetworkMode == NetworkMode.Control)
				{
					commands.Remove(ProjectorCommand.LanAmxControl);
					commands.Remove(ProjectorCommand.LanDHCP);
				}
			}
			else commands = ProjectorParameters.GetParameters(category);

			return commands;
		}

		/// <summary>
		/// Flag-based selection is passed straight to the shared parameter table.
		/// </summary>
		public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
		{
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one request packet per parameter, addressed to MAC. Write-only parameters are
		/// skipped, so the array can be shorter than the input or empty.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
			List<DataPacket> packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				// Don't use the GetCommandValue method to set the value of the command, just get the command
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				// Read packets carry only the command; the reply fills in the value through
				// OnCommandSent.
				if (!info.WriteOnly)
				{
					packets.Add(new DataPacket(info.Command, MAC));
				}
			}
			return packets.ToArray();
		}

		/// <summary>
		/// Write or set operations are performed here
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
		{
			// Builds one packet per writable parameter and fills each with the current property
			// value through GetCommandValue, so properties must be set before this is called.
			List<DataPacket> packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
				// A read-only parameter triggers a debug assertion and is left out of the result.
				if (info.ReadOnly)
				{
					Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
				}
				else
				{
					DataPacket packet = new DataPacket(info.Command, MAC);
					// The return value is ignored; only the Unknown marker set by GetCommandValue
					// decides whether the packet is kept.
					GetCommandValue(packet);
					// Commands unmatched by GetCommandValue on a real projector are dropped here.
					// On a virtual projector an unmatched command keeps its name and is still
					// added, without a value.
					if (packet.Command != ProjectorCommand.Unknown)
						packets.Add(packet);
				}
			}
			return packets.ToArray();
		}
		#endregion

		#region Save and restore projector setup

		/// <summary>
		/// A new ProjectorBackupFile is created for the named file on each call, and the whole
		/// object is handed to it.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.SaveSettings(this);
		}

		/// <summary>
		/// Restoring also goes through a new ProjectorBackupFile, which applies the saved values to
		/// this instance.
		/// </summary>
		public override void RestoreSettings(string fileName)
		{
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.RestoreSettings(this);
		}

		/// <summary>
		/// Takes only power and shutter from a status snapshot; no other property is touched.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			this.Power = status.Power;
			this.Shutter = status.Shutter;
		}
		#endregion


		/// <summary>
		/// Counts the projector as on when either Power or LanPower is true. GetCategoryParameters
		/// uses this result to decide whether Mode3D has any commands.
		/// </summary>
		public bool GetPowerStatus()
		{
			// Power state true when Power or LanPower is true!
			return this.Power || this.LanPower;
		}

		#region Edge Blend methods
		/// <summary>
		/// Reads the lamp count from the status held in Information at the time of each call.
		/// </summary>
		public override int LampCount
		{
			get
			{
				return Information.Status.LampCount;
			}
		}
		#endregion

		/// <summary>
		/// Public access to the four corner points. Each getter returns a copy of the Point struct,
		/// so changes must go through the setter or through a Corner4 command.
		/// </summary>
		public System.Drawing.Point Corner4UL
		{
			get { return this._4cornerUL; }
			set { this._4cornerUL = value; }
		}
		public System.Drawing.Point Corner4UR
		{
			get { return this._4cornerUR; }
			set { this._4cornerUR = value; }
		}
		public System.Drawing.Point Corner4LL
		{
			get { return this._4cornerLL; }
			set { this._4cornerLL = value; }
		}
		public System.Drawing.Point Corner4LR
		{
			get { return this._4cornerLR; }
			set { this._4cornerLR = value; }
		}
		/// <summary>
		/// The user warp slot as an integer: the numeric value of WarpCustomModeEx.
		/// </summary>
		public override int WarpSlotID
		{
			get { return (int)this.WarpCustomModeEx; }
		}

		/// <summary>
		/// Integer view of NetworkMode. The setter casts any int to the enum without a range check.
		/// </summary>
		public int LanMode
		{
			get { return (int)this.NetworkMode; }
			set { this.NetworkMode = (NetworkMode)value; }
		}

        /// <summary>
        /// Fixed warp resolution format for this model.
        /// </summary>
        public ResFormat DPWarpType
        {
            get { return ResFormat.ICHIPS; }
        }

        /// <summary>
        /// Always true for this model, so the base class treats it as able to take its IP settings
        /// over UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get
            {
                return true;
            }
        }
    }
}
