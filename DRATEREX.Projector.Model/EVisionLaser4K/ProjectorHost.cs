/*
 * Keeps every projector setting in a private field of one in-memory host and answers incoming
 * commands from those fields. OnCommandReceived runs two passes over each command: for data
 * packets it first stores the carried value in the matching field, then for every command it
 * builds e.Response from that field, so a set followed by a query returns what was set. Reset
 * commands and ResetDefaults reload fields from the shared ProjectorParameters table, each keyed
 * by the command that reads the field. Connect must run before replies carry a MAC, because _mac
 * is filled only there; Connect also calls ResetDefaults and loads the model name, model ID and
 * serial number. Power and mute changes, from commands or from the Shutter and Power setters, are
 * passed on through UpdateProjectorStatus. The public properties read and write the same fields
 * directly, with no range checks or notifications except for Shutter and Power.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Drawing;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
	/// <summary>
	/// Manages communication between software and a projector through its corresponding host
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IEdgeBlendData
	#region Implementation
	{
		#region Warp Processor

		/// <summary>
		/// Warp Processor
		/// </summary>
		public WarpProcessor Processor
		{
			// Fixed value that no field, command or connection state changes, so any code that
			// branches on the warp processor kind always takes the Geo path for this host.
			get { return WarpProcessor.Geo; }
		}

		#endregion

		#region Connection

		/// <summary>
		/// Connection type.
		/// </summary>
		public WarpConnectionType ConnectionType
		{
			// Also a constant: no field or command can change it, so every caller sees
			// VirtualSerial for the whole life of the host, connected or not.
			get { return WarpConnectionType.VirtualSerial; }
		}

		#endregion

		#region Overlay Layer

		/// <summary>
		/// Does not support Overlay
		/// </summary>
		public bool SupportsOverlay
		{
			// Always false; there is no overlay field behind it and no command case that stores or
			// reports any overlay value.
			get { return false; }
		}

		#endregion

		/// <summary>
		/// Filled only in Connect from projectorInfo.ModelID; until then it holds the enum's zero
		/// value. ModelID and ModelType both return it, and ResetDefaults leaves it alone, so a
		/// factory reset keeps the model identity.
		/// </summary>
		ModelType _modelID;
		// 3D
		private Dominance3D _3dDominance;
		/// <summary>
		/// The 3D enum fields take their values from the command's integer by a plain cast. C# does
		/// not check that the integer is a defined enum member, so an out-of-range number is stored
		/// and later echoed back unchanged.
		/// </summary>
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private EmitterOutControl3D _3dSyncRef;
		private TestPattern _testPattern;
		private ColorTemp _colorTemp;

		private ColorMode _colorMode;
		private ColorMax _colorMax;
		private AspectRatio _aspectRatio;
		private Orientation _orientation;
		private Overscan _overScan;
		private ColorSpace _colorSpace;
		/// <summary>
		/// Changed only by the Mode24p3D command and the Mode24p3D property. ResetDefaults does not
		/// assign it, so it starts at the enum's zero value and keeps its last value across every
		/// factory reset.
		/// </summary>
		private Display24P3DMode _mode24p3D;
		private BlankScreen _blankScreen;
		/// <summary>
		/// A RecallMemory data packet writes its number into _recallPreset, and the RecallMemory
		/// query reports that field, so recalling preset 2 makes the next recall query answer 2.
		/// _savePreset is written only by the write-only SavePreset property.
		/// </summary>
		private MemoryPreset _recallPreset, _savePreset;
		private Trigger _trigger1;
		private Trigger _trigger2;

		/// <summary>
		/// _input is what the Input command sets and reports; _activeSource is a separate value
		/// with its own ActiveSource command, so changing the input does not change the reported
		/// active source, and the reverse holds too.
		/// </summary>
		private Input _activeSource, _input;
		private LaserMode _laserMode;
		/// <summary>
		/// The WarpCustomMode command and WarpReset both work on _warpCustomMode2; _warpCustomMode
		/// changes only through its own property and is never sent in a reply.
		/// </summary>
		private WarpCustomMode _warpCustomMode;
		private WarpCustomMode2 _warpCustomMode2;
		/// <summary>
		/// Reachable only through the WarpDB9Mode property; the WarpDB9Mode command is answered
		/// with a constant 0 and never reads or writes this field.
		/// </summary>
		private WarpDB9Mode _warpDB9Mode;
		private OSDLanguage _osdLanguage;
		private OSDMenuPosition _osdMenuPos;
		private OSDTransparency _osdTransparency;
		private OSDTimer _osdTimer;
		/// <summary>
		/// The active warp mode is restored from the ActiveWarp table entry both by WarpReset and
		/// by ResetDefaults, so either reset brings it back to the same default.
		/// </summary>
		private WarpMode _activeWarp;
		private Altitude _highAltitude;
		private CoolingCondition _coolingCondition;
		private LensType _lensType;
		private PictureMode _pictureMode;
		private NoiseReduction _nrLevel;
		private ScreenSetting _screenSetting;
		private PipInput _pipInput;
		private PipPosition _pipPosition;
		/// <summary>
		/// Status readings such as error state, altitude info and tilt are kept like settings: a
		/// data packet overwrites them and a query echoes the stored value. Nothing in the class
		/// computes or refreshes them on its own.
		/// </summary>
		private ErrorStatus _errorStatus;
		private AltitudeInfo _altitudeInfo;
		private Tilt _tilt;
		private SmoothPicture _smoothPicture;			//0~2
		private StandbyPower _standbyPower;
		private StandbyPeriod _standbyPeriod;
		/// <summary>
		/// _softVersion is assigned only in the constructor and feeds the SoftVersion property,
		/// while the SoftwareVersion and SoftVersion commands read and write _swVersion1, so the
		/// property and the command replies can differ after a command. _mac is filled in Connect
		/// and is passed to every reply; before Connect it is null.
		/// </summary>
		private string _softVersion, _swVersion1, _swVersion2, _modelName, _serialNo, _laserHours, _lanIP, _lanSubnet, _lanGateway, _lanDNS, _lanMac, _signal, _hRefresh, _vRefresh, _pixelClock,_mac;
		/// <summary>
		/// The service LAN values are set in the constructor and change only through their
		/// properties. No command case reads or writes them, and ResetDefaults leaves them
		/// untouched.
		/// </summary>
		private string _serviceLanIP,_serviceLanSubnet,_serviceLanGateway,_serviceLanDNS,_serviceLanMac;
		/// <summary>
		/// These start null because the constructor does not assign them; the first ResetDefaults
		/// call, made by Connect, replaces each null with the "-" placeholder, and later resets
		/// keep whatever text they hold by then.
		/// </summary>
		private string _atmosAltitude,_atmosPressure,_fanSpeedInfo;		//Version 2.x
		/// <summary>
		/// Day strings are stored without the "0x" prefix after a set command and with it after a
		/// query or a reset default; time strings are stored as sent, except that "0:0" becomes
		/// "00:00". _date and _time are filled from the local clock by the first reset that finds
		/// them null.
		/// </summary>
		private string _date,_time,_schedule1OnDay,_schedule1OnTime,_schedule1OffDay,_schedule1OffTime,_schedule2OnDay,_schedule2OnTime,_schedule2OffDay,_schedule2OffTime;	//Version 2.x
		/// <summary>
		/// ResetDefaults gives _acVoltage the "-" placeholder and each fan group its own fixed
		/// placeholder text, but only while the field is still null, so values from packets survive
		/// later resets.
		/// </summary>
		private string _acVoltage,_fanSpeed1_3,_fanSpeed4_6,_fanSpeed7_9,_fanSpeed10_12,_fanSpeed13_15,_fanSpeed16_18;		//Version 2.x
		//Keystone
		private Point _4cornerUL, _4cornerUR, _4cornerLL, _4cornerLR;

		/// <summary>
		/// ResetDefaults always sets this to 1; afterwards only a LaserStatus data packet changes
		/// it, because the LaserStatus property has no setter.
		/// </summary>
		private int _laserStatus;
		/// <summary>
		/// Stored and echoed as a plain int; no range is applied when a SynchOffset3D value is set
		/// or queried.
		/// </summary>
		private int _3dSynchOffset;
		/// <summary>
		/// The picture adjustment ints are stored exactly as received. The host does no clamping,
		/// so a value outside any real range is kept and returned on the next query of the same
		/// command.
		/// </summary>
		private int _brightness, _contrast, _hue, _saturation, _sharpness, _redLift, _greenLift, _blueLift, _redGain, _greenGain, _blueGain;
		/// <summary>
		/// _laserPower starts at 28 in the constructor, but ResetDefaults, run on every Connect,
		/// replaces it with the LaserPower table default, so the constructor value is only seen
		/// before a connection.
		/// </summary>
		private int _horzKeystone, _vertKeystone, _horzPinBarrel, _vertPinBarrel, _rotation, _vgaPhase, _gamma, _laserPower;
		/// <summary>
		/// The bounds fields get their values both here and again in the constructor and are
		/// published through properties; the DigitalPan and DigitalScan handlers store whatever
		/// value they receive. The BLU colour fields also move by one on the
		/// EdgeBlendBLUAllIncrement and EdgeBlendBLUAllDecrement commands.
		/// </summary>
		private int _edgeBlendT, _edgeBlendB, _edgeBlendL, _edgeBlendR, _edgeBlendBluT, _edgeBlendBluB, _edgeBlendBluL, _edgeBlendBluR, _edgeBlendBluRed, _edgeBlendBluGreen, _edgeBlendBluBlue, _blankingT, _blankingB, _blankingL, _blankingR, _vgaTracking, _vgaSyncLevel, _virtualComPort, _digitalZoom, _digitalZoomPan, _digitalZoomPanBoundsLow=-320, _digitalZoomPanBoundsHigh=320, _digitalZoomScan, _digitalZoomScanBoundsLow=-200, _digitalZoomScanBoundsHigh=200;
		/// <summary>
		/// _irCode is restored both by the ResetIRCode command and by ResetDefaults; _totalHours
		/// and _errorCode are readings stored and echoed like settings and reset from their table
		/// entries.
		/// </summary>
		private int _irCode, _totalHours, _errorCode;
		private int _tiltDegree,_portraitDegree,_laserPowerInfo;
		/// <summary>
		/// These readings have read-only properties, so apart from the command path only
		/// ResetDefaults changes them, each from its own table entry.
		/// </summary>
		private int _powerInTemp,_radiatorInTemp,_dmdTemp,_laserBank1Temp,_laserBank2Temp,_waterPumpSpeed; //Version 2.x
		/// <summary>
		/// The 21 HSG values are reset together by the HSGReset command and by ResetDefaults, each
		/// from the table entry of its own command, so both resets give the same result.
		/// </summary>
		private int _hsgHueRed,_hsgHueGreen,_hsgHueBlue,_hsgHueCyan,_hsgHueMagenta,_hsgHueYellow,_hsgSaturationRed,_hsgSaturationGreen,_hsgSaturationBlue,_hsgSaturationCyan,_hsgSaturationMagenta,_hsgSaturationYellow,_hsgGainRed,_hsgGainGreen,_hsgGainBlue,_hsgGainCyan,_hsgGainMagenta,_hsgGainYellow,_hsgWhiteBalanceRed,_hsgWhiteBalanceGreen,_hsgWhiteBalanceBlue;
		/// <summary>
		/// _timeZone is an int echoed as sent. The arc fields belong to the warp group and are
		/// reset by WarpReset as well as by ResetDefaults.
		/// </summary>
		private int _timeZone,_arcTop,_arcBottom,_arcLeft,_arcRight;
		/// <summary>
		/// These are cleared by WarpReset together with the keystone, pin barrel, rotation and
		/// corner values, and also by ResetDefaults.
		/// </summary>
		private int _keystoneRotation,_pinBarrelKeystoneH,_pinBarrelKeystoneV,_pinBarrelRotation;

		/// <summary>
		/// _power starts false here and again in the constructor. ResetDefaults never touches
		/// _power or _pictureMute, so a factory reset keeps the current power and mute state.
		/// </summary>
		private bool _edgeBlendStatus, _edgeBlendAlignPattern, _power=false, _pictureMute, _autoPowerOff, _autoPowerOn, _startupLogo, _autoSource, _lanDHCP, _irEnable;
		/// <summary>
		/// Boolean settings arrive through GetBoolValue and are replied as 1 for true and 0 for
		/// false through Convert.ToInt32.
		/// </summary>
		private bool _osdMessageBox, _lensLock, _freeze, _autoTestPattern, _dynamicBlack, _3dDlpLink, _pipMode, _lanAmxControl,_schedulePower,_constantBrightness,_instantStartup;
		/// <summary>
		/// Colour gamut tables: _mcgdData has 8 slots and _tcgd1Data 14, filled by the UserMCGD and
		/// UserTCGD commands in a fixed slot order; _tcgd2Data also has 14 slots, and no command
		/// writes it. Stored values are the wire values divided by P7_SCALE_FACTOR.
		/// </summary>
		private float[] _mcgdData, _tcgd1Data, _tcgd2Data;

		/// <summary>
		/// Divisor between the integer carried on the wire and the float kept in the gamut arrays.
		/// A packet value of 250 is stored as 0.25; a query multiplies by 1000, and the int cast
		/// drops any fractional part before the value is sent, giving 250 again.
		/// </summary>
		private const int P7_SCALE_FACTOR = 1000;
		/// <summary>
		/// Equals the length given to _mcgdData: an X and a Y for each of the G, R, B and W command
		/// names, in that order.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		/// <summary>
		/// Length of each TCGD array: an X and a Y for the G, R, B, W, M, Y and C command names in
		/// that order, fourteen slots. ResetDefaults uses it when it has to recreate a null TCGD
		/// array.
		/// </summary>
		private const int TCGD_TABLE_SIZE = 14;

		/// <summary>
		/// Constructor
		/// </summary>
		public ProjectorHost()
			: base()
		{
			// Starts empty rather than null, so the null check in ResetDefaults does not turn it
			// into "-". Connect later overwrites it with the text of the model ID.
			_modelName = string.Empty;
			// Initial value for both _softVersion and _swVersion1; a later software version
			// command changes only _swVersion1, so the two can part ways.
			_softVersion = "MD08-GD08-8B08-011D";
			_swVersion1 = "MD08-GD08-8B08-011D";
			// Reply text for SoftwareVersion2 until a command replaces it; ResetDefaults keeps it
			// because it is not null.
			_swVersion2 = "LED-9.04DLG";
			// Primary LAN defaults are set here once. ResetDefaults only fills LAN strings that
			// are null, so these survive every reset, and only the Lan commands or the LAN
			// properties change them.
			_lanIP = "192.168.0.100";
			_lanSubnet = "255.255.255.0";
			_lanGateway = "192.168.0.1";
			_lanDNS = "192.168.0.1";
			_lanMac = "00:18:23:00:00:00";
			// The service LAN values start out matching the primary ones but are stored separately
			// and have no command path.
			_serviceLanIP = "192.168.0.100";
			_serviceLanSubnet = "255.255.255.0";
			_serviceLanGateway = "0.0.0.0";
			_serviceLanDNS = "0.0.0.0";
			_serviceLanMac = "00:18:23:00:00:00";
			// Initial signal text; because it is not null, ResetDefaults keeps it instead of
			// writing "-".
			_signal = "Searching...";
			_laserPower = 28;

			// Repeats the field initializer, so the host always starts powered off; _pictureMute
			// keeps its default false, so it also starts unmuted.
			_power = false;
			// Pan bounds span -320 to 320 and scan bounds -200 to 200. They are exposed through
			// properties, and no reset or command changes them.
			_digitalZoomPanBoundsLow = -320;
			_digitalZoomPanBoundsHigh = 320;
			_digitalZoomScanBoundsLow = -200;
			_digitalZoomScanBoundsHigh = 200;
			// The arrays are created here so gamut commands can index them even before Connect.
			// ResetDefaults recreates them only when null, so stored gamut values survive a
			// factory reset.
			_mcgdData = new float[8];
			_tcgd1Data = new float[14];
			_tcgd2Data = new float[14];
		}

		/// <summary>
		/// Handles commands received from hardware
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
		{
			// First pass: only data packets reach this switch, and it copies the carried value
			// into the matching field. The reply switch below then runs for every command and
			// reads the now-current field, so a query without data just reads, and a set is
			// confirmed by echoing the value just stored.
			if (e.Command.IsDataPacket)
			{
				// Commands with no case here, such as resets, lens moves and queries, change
				// nothing in this pass even if they carry data; any effect they have happens in
				// the reply pass.
				switch (e.Command.Command)
				{
					// Shutter and PicMute are two names for the same mute state, so setting either
					// one changes what both of them report afterwards.
					case ProjectorCommand.Shutter:
					case ProjectorCommand.PicMute:
						this._pictureMute = e.Command.GetBoolValue();
						// The status update goes out after the field changes, so it carries the
						// new mute value together with the unchanged power state.
						UpdateProjectorStatus(this._power, this._pictureMute);
						break;
					case ProjectorCommand.Power:
						// Unlike the Power property, this path does not check whether the value
						// changed, so a repeated power packet still triggers a status update.
						this._power = e.Command.GetBoolValue();
						UpdateProjectorStatus(this._power, this._pictureMute);
						break;
					case ProjectorCommand.Input:
						// The integer is cast to the enum without a range check; C# lets an enum
						// hold any int, so an undefined input number is kept and echoed back on
						// the next Input query.
						this._input = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						this._testPattern = (TestPattern)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LensLock:
						this._lensLock = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LensType:
						this._lensType = (LensType)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorSpace:
						this._colorSpace = (ColorSpace)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorMode:
						this._colorMode = (ColorMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorMax:
						this._colorMax = (ColorMax)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedGain:
						this._redGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenGain:
						this._greenGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueGain:
						this._blueGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedLift:
						this._redLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenLift:
						this._greenLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueLift:
						this._blueLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoTestPattern:
						this._autoTestPattern = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.UserMCGDGX:
						// Example: a UserMCGDGX value of 375 is stored as 0.375 in slot 0, and the
						// reply pass multiplies by 1000 and answers 375. MCGD slots follow the
						// command order GX, GY, RX, RY, BX, BY, WX, WY, indexes 0 to 7.
						this._mcgdData[0] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDGY:
						this._mcgdData[1] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDRX:
						this._mcgdData[2] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDRY:
						this._mcgdData[3] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDBX:
						this._mcgdData[4] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDBY:
						this._mcgdData[5] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDWX:
						this._mcgdData[6] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDWY:
						this._mcgdData[7] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDGX:
						// TCGD slots run GX, GY, RX, RY, BX, BY, WX, WY, MX, MY, YX, YY, CX, CY,
						// indexes 0 to 13. Every TCGD command writes _tcgd1Data, never _tcgd2Data,
						// and uses the same divide by P7_SCALE_FACTOR.
						this._tcgd1Data[0] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDGY:
						this._tcgd1Data[1] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDRX:
						this._tcgd1Data[2] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDRY:
						this._tcgd1Data[3] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDBX:
						this._tcgd1Data[4] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDBY:
						this._tcgd1Data[5] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDWX:
						this._tcgd1Data[6] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDWY:
						this._tcgd1Data[7] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDMX:
						this._tcgd1Data[8] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDMY:
						this._tcgd1Data[9] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDYX:
						this._tcgd1Data[10] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDYY:
						this._tcgd1Data[11] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDCX:
						this._tcgd1Data[12] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDCY:
						this._tcgd1Data[13] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.HSGHueRed:
						// HSG values are plain ints, one field per colour and kind, stored as sent
						// with no range check and reset together by HSGReset.
						this._hsgHueRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueGreen:
						this._hsgHueGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueBlue:
						this._hsgHueBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueCyan:
						this._hsgHueCyan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueMagenta:
						this._hsgHueMagenta = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGHueYellow:
						this._hsgHueYellow = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationRed:
						this._hsgSaturationRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationGreen:
						this._hsgSaturationGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationBlue:
						this._hsgSaturationBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationCyan:
						this._hsgSaturationCyan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationMagenta:
						this._hsgSaturationMagenta = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGSaturationYellow:
						this._hsgSaturationYellow = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainRed:
						this._hsgGainRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainGreen:
						this._hsgGainGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainBlue:
						this._hsgGainBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainCyan:
						this._hsgGainCyan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainMagenta:
						this._hsgGainMagenta = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGGainYellow:
						this._hsgGainYellow = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGWhiteBalanceRed:
						this._hsgWhiteBalanceRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGWhiteBalanceGreen:
						this._hsgWhiteBalanceGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HSGWhiteBalanceBlue:
						this._hsgWhiteBalanceBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Brightness:
						this._brightness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						this._contrast = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						this._gamma = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						this._hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						this._saturation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Freeze:
						this._freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.PictureModeShort:
						// The command names used here are PictureModeShort and DynamicBlackShort,
						// while ResetDefaults takes the defaults for these fields from the
						// PictureMode and DynamicBlack table entries.
						this._pictureMode = (PictureMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DynamicBlackShort:
						this._dynamicBlack = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SmoothPicture:
						this._smoothPicture = (SmoothPicture)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserMode:
						// A laser mode change also sends a status update with the current power
						// and mute values, although neither of those changes here.
						this._laserMode = (LaserMode)e.Command.GetIntegerValue();
						UpdateProjectorStatus(this._power, this._pictureMute);
						break;
					case ProjectorCommand.LaserPower:
						this._laserPower = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserHours:
						// Laser hours are kept as a string. Connect sets "20" after its reset, and
						// this command can replace it with any text.
						this._laserHours = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LaserStatus:
						this._laserStatus = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ConstantBrightness:
						this._constantBrightness = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.InstantStartup:
						this._instantStartup = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Overscan:
						this._overScan = (Overscan)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AspectRatio:
						this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalZoom:
						this._digitalZoom = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalPan:
						// Digital zoom, pan and scan are stored as sent; the bounds fields are not
						// applied here, and ResetDigitalZoomLong restores all three from the
						// table.
						this._digitalZoomPan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalScan:
						this._digitalZoomScan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGATracking:
						this._vgaTracking = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGASyncLevel:
						this._vgaSyncLevel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						this._vgaPhase = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.WarpCustomMode:
						// The WarpCustomMode command stores into the WarpCustomMode2 field. The
						// WarpCustomMode property reads a different field, so it does not see this
						// value.
						this._warpCustomMode2 = (WarpCustomMode2)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ActiveWarp:
						this._activeWarp = (WarpMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HKeyStone:
						this._horzKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VKeyStone:
						this._vertKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HPinBarrel:
						this._horzPinBarrel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VPinBarrel:
						this._vertPinBarrel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULX:
						// Point is a struct, but _4cornerUL is a field, so setting X changes the
						// stored corner in place. The same assignment through the Corner4UL
						// property would not compile, because the getter returns a copy.
						this._4cornerUL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULY:
						this._4cornerUL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URX:
						this._4cornerUR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4URY:
						this._4cornerUR.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLX:
						this._4cornerLL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LLY:
						this._4cornerLL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRX:
						this._4cornerLR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4LRY:
						this._4cornerLR.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Rotation:
						this._rotation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcTop:
						this._arcTop = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcBottom:
						this._arcBottom = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcLeft:
						this._arcLeft = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcRight:
						this._arcRight = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.KeyStoneRotation:
						this._keystoneRotation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PinBarrelKeystoneH:
						this._pinBarrelKeystoneH = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PinBarrelKeystoneV:
						this._pinBarrelKeystoneV = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PinBarrelRotation:
						this._pinBarrelRotation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						this._3dFormat = (Format3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						this._3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Dominance3D:
						this._3dDominance = (Dominance3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						this._3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Mode24p3D:
						this._mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SyncRef3D:
						this._3dSyncRef = (EmitterOutControl3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DLPlink3D:
						this._3dDlpLink = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendStatus:
						// Edge blend values are stored as sent. The BLU colour fields can also
						// move by one through the all-increment and all-decrement commands handled
						// in the reply pass.
						this._edgeBlendStatus = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendAlignPattern:
						this._edgeBlendAlignPattern = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.EdgeBlendLeft:
						this._edgeBlendL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendTop:
						this._edgeBlendT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendRight:
						this._edgeBlendR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBottom:
						this._edgeBlendB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUTop:
						this._edgeBlendBluT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBottom:
						this._edgeBlendBluB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLULeft:
						this._edgeBlendBluL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLURight:
						this._edgeBlendBluR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLURed:
						this._edgeBlendBluRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUGreen:
						this._edgeBlendBluGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.EdgeBlendBLUBlue:
						this._edgeBlendBluBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
						this._sharpness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.NoiseReductionLevel:
						this._nrLevel = (NoiseReduction)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingTop:
						// Blanking edges are stored one at a time here; BlankingReset in the reply
						// pass restores all four together.
						this._blankingT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingBottom:
						this._blankingB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingLeft:
						this._blankingL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingRight:
						this._blankingR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Orientation:
						this._orientation = (Orientation)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.StartupLogo:
						this._startupLogo = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.BlankScreen:
						this._blankScreen = (BlankScreen)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger1:
						this._trigger1 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Trigger2:
						this._trigger2 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoSource:
						this._autoSource = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.CoolingCondition:
						this._coolingCondition = (CoolingCondition)e.Command.GetIntegerValue();
						break;

					case ProjectorCommand.ScreenSetting:
						this._screenSetting = (ScreenSetting)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HighAltitude:
						this._highAltitude = (Altitude)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.StandbyPower:
						this._standbyPower = (StandbyPower)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.StandbyPeriod:
						this._standbyPeriod = (StandbyPeriod)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDLanguage:
						this._osdLanguage = (OSDLanguage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDMenuPos:
						this._osdMenuPos = (OSDMenuPosition)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDTransparency:
						this._osdTransparency = (OSDTransparency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDTimer:
						this._osdTimer = (OSDTimer)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDMessageBox:
						this._osdMessageBox = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LanIP:
						// LAN strings replace the stored text exactly as sent. Unlike the schedule
						// day and time strings, no trimming or normalising is done.
						this._lanIP = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:
						this._lanSubnet = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanGateway:
						this._lanGateway = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDNS:
						this._lanDNS = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:
						this._lanDHCP = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.RecallMemory:
						// The recalled preset's number lands in _recallPreset, which the
						// RecallMemory query reports.
						this._recallPreset = (MemoryPreset)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LanAmxControl:
						this._lanAmxControl = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LanMac:
						this._lanMac = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SoftwareVersion:
					// Both command names share _swVersion1; _softVersion, which the SoftVersion
					// property reads, is not changed here.
					case ProjectorCommand.SoftVersion:
						this._swVersion1 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SoftwareVersion2:
						this._swVersion2 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ModelName:
						// A ModelName packet also changes the text returned by the ModelName
						// property, since both use _modelName; _modelID is not changed.
						this._modelName = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Serial:
						this._serialNo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ActiveSource:
						this._activeSource = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Signal:
						// Signal and timing readings are plain strings stored as sent; the host
						// never derives them from the input or from any other setting.
						this._signal = e.Command.GetStringValue();
						break;
					case ProjectorCommand.HRefresh:
						this._hRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.VRefresh:
						this._vRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.PixelClock:
						this._pixelClock = e.Command.GetStringValue();
						break;
					case ProjectorCommand.TotalHours:
						// Total hours arrive as an int, while laser hours arrive as a string, so
						// the two counters use different packet value types.
						this._totalHours = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ACVoltage:
						this._acVoltage = e.Command.GetStringValue();
						break;
					case ProjectorCommand.AtmosphereAltitude:
						this._atmosAltitude = e.Command.GetStringValue();
						break;
					case ProjectorCommand.AtmospherePressure:
						this._atmosPressure = e.Command.GetStringValue();
						break;
					case ProjectorCommand.TiltDegree:
						this._tiltDegree = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PortraitDegree:
						this._portraitDegree = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Tilt:
						this._tilt = (Tilt)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AltitudeInfo:
						this._altitudeInfo = (AltitudeInfo)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserPowerInfo:
						this._laserPowerInfo = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PowerInTemperature:
						this._powerInTemp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RadiatorInTemperature:
						this._radiatorInTemp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DmdTemperature:
						this._dmdTemp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserBank1Temperature:
						this._laserBank1Temp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserBank2Temperature:
						this._laserBank2Temp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FanSpeedInfo:
						this._fanSpeedInfo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.WaterPumpSpeed:
						this._waterPumpSpeed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.FanSpeed1_3:
						this._fanSpeed1_3 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.FanSpeed4_6:
						this._fanSpeed4_6 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.FanSpeed7_9:
						this._fanSpeed7_9 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.FanSpeed10_12:
						this._fanSpeed10_12 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.FanSpeed13_15:
						this._fanSpeed13_15 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.FanSpeed16_18:
						this._fanSpeed16_18 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ErrorStatus:
						// Error state and error code are independent fields: setting one does not
						// change the other, and ResetDefaults restores both from their table
						// entries.
						this._errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ErrorCode:
						this._errorCode = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.IREnable:
						this._irEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.IRCode:
						this._irCode = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipMode:
						this._pipMode = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.PipInput:
						this._pipInput = (PipInput)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PipPosition:
						this._pipPosition = (PipPosition)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoPowerOn:
						this._autoPowerOn = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AutoPowerOff:
						this._autoPowerOff = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SchedulePower:
						this._schedulePower = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Schedule1OnDay:
						{
							// Spaces are trimmed from both ends and every "0x" is removed, so "
							// 0x1A " is stored as "1A"; the prefix is added back the next time
							// this day is queried.
							string day = e.Command.GetStringValue();
							this._schedule1OnDay = day.Trim(new char[] {' '}).Replace("0x","");
						}
						break;
					case ProjectorCommand.Schedule1OnTime:
						{
							// Only spaces are trimmed, and the exact text "0:0" is widened to
							// "00:00"; any other form, such as "8:0", is kept exactly as sent.
							string time = e.Command.GetStringValue().Trim(new char[] {' '});
							this._schedule1OnTime = time.Equals("0:0")?"00:00":time;
						}
						break;
					case ProjectorCommand.Schedule1OffDay:
						{
							string day = e.Command.GetStringValue();
							this._schedule1OffDay = day.Trim(new char[] {' '}).Replace("0x","");
						}
						break;
					case ProjectorCommand.Schedule1OffTime:
						{
							string time = e.Command.GetStringValue().Trim(new char[] {' '});
							this._schedule1OffTime = time.Equals("0:0")?"00:00":time;
						}
						break;
					case ProjectorCommand.Schedule2OnDay:
						{	
							string day = e.Command.GetStringValue();
							this._schedule2OnDay = day.Trim(new char[] {' '}).Replace("0x","");
						}
						break;
					case ProjectorCommand.Schedule2OnTime:
						{
							string time = e.Command.GetStringValue().Trim(new char[] {' '});
							this._schedule2OnTime = time.Equals("0:0")?"00:00":time;
						}
						break;
					case ProjectorCommand.Schedule2OffDay:
						{
							string day = e.Command.GetStringValue();
							this._schedule2OffDay = day.Trim(new char[] {' '}).Replace("0x","");
						}
						break;
					case ProjectorCommand.Schedule2OffTime:
						{
							string time = e.Command.GetStringValue().Trim(new char[] {' '});
							this._schedule2OffTime = time.Equals("0:0")?"00:00":time;
						}
						break;
					case ProjectorCommand.Date:
						// Date and time are stored as sent, with no parsing or format check, so
						// the next query returns the same text.
						this._date = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Time:
						this._time = e.Command.GetStringValue();
						break;
					case ProjectorCommand.TimeZone:
						this._timeZone = e.Command.GetIntegerValue();
						break;
				}//end switch command
			}//if command is Data Packet

			// Reply pass: it runs for queries and sets alike, after any store above, so e.Response
			// always carries the value as it stands now. Every reply also carries _mac, which is
			// null until Connect has run.
			switch (e.Command.Command)
			{
				case ProjectorCommand.Input:
					// Enum values are sent as their underlying int, either by cast or through
					// Convert.ToInt32; both give the same number.
					e.Response = new DataPacket(e.Command.Command, (int)this._input,_mac);
					break;
				case ProjectorCommand.TestPattern:
					e.Response = new DataPacket(e.Command.Command, (int)this._testPattern,_mac);
					break;
				case ProjectorCommand.LensLock:
					// Convert.ToInt32 turns true into 1 and false into 0, so boolean settings are
					// always replied as one of those two numbers.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lensLock),_mac);
					break;
				case ProjectorCommand.LensType:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lensType),_mac);
					break;
				case ProjectorCommand.Brightness:
					e.Response = new DataPacket(e.Command.Command, this._brightness,_mac);
					break;
				case ProjectorCommand.Contrast:
					e.Response = new DataPacket(e.Command.Command, this._contrast,_mac);
					break;
				case ProjectorCommand.Gamma:
					e.Response = new DataPacket(e.Command.Command, this._gamma,_mac);
					break;
				case ProjectorCommand.Hue:
					e.Response = new DataPacket(e.Command.Command, this._hue,_mac);
					break;
				case ProjectorCommand.Saturation:
					e.Response = new DataPacket(e.Command.Command, this._saturation,_mac);
					break;
				case ProjectorCommand.Freeze:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._freeze),_mac);
					break;
				case ProjectorCommand.PictureModeShort:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._pictureMode),_mac);
					break;
				case ProjectorCommand.DynamicBlackShort:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._dynamicBlack),_mac);
					break;
				case ProjectorCommand.SmoothPicture:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._smoothPicture),_mac);
					break;
				case ProjectorCommand.ColorSpace:
					e.Response = new DataPacket(e.Command.Command, (int)this._colorSpace,_mac);
					break;
				case ProjectorCommand.ColorTemp:
					e.Response = new DataPacket(e.Command.Command, (int)this._colorTemp,_mac);
					break;
				case ProjectorCommand.ColorMode:
					e.Response = new DataPacket(e.Command.Command, (int)this._colorMode,_mac);
					break;
				case ProjectorCommand.ColorMax:
					e.Response = new DataPacket(e.Command.Command, (int)this._colorMax,_mac);
					break;
				case ProjectorCommand.RedLift:
					e.Response = new DataPacket(e.Command.Command, this._redLift,_mac);
					break;
				case ProjectorCommand.GreenLift:
					e.Response = new DataPacket(e.Command.Command, this._greenLift,_mac);
					break;
				case ProjectorCommand.BlueLift:
					e.Response = new DataPacket(e.Command.Command, this._blueLift,_mac);
					break;
				case ProjectorCommand.RedGain:
					e.Response = new DataPacket(e.Command.Command, this._redGain,_mac);
					break;
				case ProjectorCommand.GreenGain:
					e.Response = new DataPacket(e.Command.Command, this._greenGain,_mac);
					break;
				case ProjectorCommand.BlueGain:
					e.Response = new DataPacket(e.Command.Command, this._blueGain,_mac);
					break;
				case ProjectorCommand.AutoTestPattern:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoTestPattern),_mac);
					break;
				case ProjectorCommand.AspectRatio:
					e.Response = new DataPacket(e.Command.Command, (int)this._aspectRatio,_mac);
					break;
				case ProjectorCommand.Overscan:
					e.Response = new DataPacket(e.Command.Command, (int)this._overScan,_mac);
					break;
				case ProjectorCommand.DigitalZoom:
					e.Response = new DataPacket(e.Command.Command, this._digitalZoom,_mac);
					break;
				case ProjectorCommand.DigitalPan:
					e.Response = new DataPacket(e.Command.Command, this._digitalZoomPan,_mac);
					break;
				case ProjectorCommand.DigitalScan:
					e.Response = new DataPacket(e.Command.Command, this._digitalZoomScan,_mac);
					break;
				case ProjectorCommand.ResetDigitalZoomLong:
					// Zoom, pan and scan return to their table defaults together. The reply has
					// only the command and MAC, with no value.
					_digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
					_digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
					_digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.WarpReset:
					// WarpReset restores every geometry value this host keeps: custom mode 2,
					// active warp, keystone, rotation, pin barrel, arc, keystone rotation and pin
					// barrel keystone values, plus the four corners. _warpCustomMode and
					// _warpDB9Mode are not touched.
					this._warpCustomMode2 = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
					this._activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
					this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
					this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
					this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
					this._horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
					this._vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
					this._arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
					this._arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
					this._arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
					this._arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
					this._keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
					this._pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
					this._pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
					this._pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;
					// The corners have no table entry, so they return to Point.Empty, with X and Y
					// both 0.
					this._4cornerUL = Point.Empty;
					this._4cornerUR = Point.Empty;
					this._4cornerLL = Point.Empty;
					this._4cornerLR = Point.Empty;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.WarpCustomMode:
					e.Response = new DataPacket(e.Command.Command, (int)this._warpCustomMode2,_mac);
					break;
				case ProjectorCommand.ActiveWarp:
					e.Response = new DataPacket(e.Command.Command, (int)this._activeWarp,_mac);
					break;
				case ProjectorCommand.HKeyStone:
					e.Response = new DataPacket(e.Command.Command, this._horzKeystone,_mac);
					break;
				case ProjectorCommand.VKeyStone:
					e.Response = new DataPacket(e.Command.Command, this._vertKeystone,_mac);
					break;
				case ProjectorCommand.HPinBarrel:
					e.Response = new DataPacket(e.Command.Command, this._horzPinBarrel,_mac);
					break;
				case ProjectorCommand.VPinBarrel:
					e.Response = new DataPacket(e.Command.Command, this._vertPinBarrel,_mac);
					break;
				case ProjectorCommand.Corner4ULX:
					e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X,_mac);
					break;
				case ProjectorCommand.Corner4ULY:
					e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y,_mac);
					break;
				case ProjectorCommand.Corner4URX:
					e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X,_mac);
					break;
				case ProjectorCommand.Corner4URY:
					e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y,_mac);
					break;
				case ProjectorCommand.Corner4LLX:
					e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X,_mac);
					break;
				case ProjectorCommand.Corner4LLY:
					e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y,_mac);
					break;
				case ProjectorCommand.Corner4LRX:
					e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X,_mac);
					break;
				case ProjectorCommand.Corner4LRY:
					e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y,_mac);
					break;
				case ProjectorCommand.Rotation:
					e.Response = new DataPacket(e.Command.Command, this._rotation,_mac);
					break;
				case ProjectorCommand.ArcTop:
					e.Response = new DataPacket(e.Command.Command, this._arcTop,_mac);
					break;
				case ProjectorCommand.ArcBottom:
					e.Response = new DataPacket(e.Command.Command, this._arcBottom,_mac);
					break;
				case ProjectorCommand.ArcLeft:
					e.Response = new DataPacket(e.Command.Command, this._arcLeft,_mac);
					break;
				case ProjectorCommand.ArcRight:
					e.Response = new DataPacket(e.Command.Command, this._arcRight,_mac);
					break;
				case ProjectorCommand.KeyStoneRotation:
					e.Response = new DataPacket(e.Command.Command, this._keystoneRotation,_mac);
					break;
				case ProjectorCommand.PinBarrelKeystoneH:
					e.Response = new DataPacket(e.Command.Command, this._pinBarrelKeystoneH,_mac);
					break;
				case ProjectorCommand.PinBarrelKeystoneV:
					e.Response = new DataPacket(e.Command.Command, this._pinBarrelKeystoneV,_mac);
					break;
				case ProjectorCommand.PinBarrelRotation:
					e.Response = new DataPacket(e.Command.Command, this._pinBarrelRotation,_mac);
					break;
				case ProjectorCommand.Sharpness:
					e.Response = new DataPacket(e.Command.Command, this._sharpness,_mac);
					break;
				case ProjectorCommand.NoiseReductionLevel:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._nrLevel),_mac);
					break;
				case ProjectorCommand.ResetNoiseReduction:
					// Only the noise reduction level is reset; the reply has no value, so a caller
					// must query NoiseReductionLevel to see the new level.
					_nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.Format3D:
					e.Response = new DataPacket(e.Command.Command, (int)this._3dFormat,_mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (int)this._3dDarkTime,_mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset,_mac);
					break;
				case ProjectorCommand.Dominance3D:
					e.Response = new DataPacket(e.Command.Command, (int)this._3dDominance,_mac);
					break;
				case ProjectorCommand.Mode24p3D:
					e.Response = new DataPacket(e.Command.Command, (int)this._mode24p3D,_mac);
					break;
				case ProjectorCommand.SyncRef3D:
					e.Response = new DataPacket(e.Command.Command, (int)this._3dSyncRef,_mac);
					break;
				case ProjectorCommand.DLPlink3D:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._3dDlpLink),_mac);
					break;
				case ProjectorCommand.LaserMode:
					e.Response = new DataPacket(e.Command.Command, (int)this._laserMode,_mac);
					break;
				case ProjectorCommand.LaserPower:
					e.Response = new DataPacket(e.Command.Command, this._laserPower,_mac);
					break;
				case ProjectorCommand.LaserStatus:
					e.Response = new DataPacket(e.Command.Command, this._laserStatus,_mac);
					break;
				case ProjectorCommand.LaserHours:
					e.Response = new DataPacket(e.Command.Command, this._laserHours,_mac);
					break;
				case ProjectorCommand.ConstantBrightness:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._constantBrightness),_mac);
					break;
				case ProjectorCommand.InstantStartup:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._instantStartup),_mac);
					break;
				case ProjectorCommand.EdgeBlendReset:
					// The edge blend status and align pattern defaults are ints in the table and
					// become bools through Convert.ToBoolean, where any non-zero default means
					// true.
					this._edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
					this._edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);

					this._edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
					this._edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
					this._edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
					this._edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;

					this._edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
					this._edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
					this._edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
					this._edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
					this._edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
					this._edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
					this._edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.EdgeBlendStatus:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._edgeBlendStatus),_mac);
					break;
				case ProjectorCommand.EdgeBlendAlignPattern:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._edgeBlendAlignPattern),_mac);
					break;
				case ProjectorCommand.EdgeBlendLeft:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendL,_mac);
					break;
				case ProjectorCommand.EdgeBlendTop:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendT,_mac);
					break;
				case ProjectorCommand.EdgeBlendRight:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendR,_mac);
					break;
				case ProjectorCommand.EdgeBlendBottom:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendB,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLUTop:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLUBottom:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLULeft:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluL,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLURight:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluR,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLURed:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluRed,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLUGreen:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluGreen,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLUBlue:
					e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBlue,_mac);
					break;
				case ProjectorCommand.EdgeBlendBLUAllIncrement:
					// Each BLU colour moves by one with no bounds: red, green and blue at 50, 52
					// and 49 become 51, 53 and 50. The reply carries no value.
					this._edgeBlendBluRed++;
					this._edgeBlendBluGreen++;
					this._edgeBlendBluBlue++;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUAllDecrement:
					// The decrement has no lower limit, so repeated use keeps subtracting, even
					// below zero.
					this._edgeBlendBluRed--;
					this._edgeBlendBluGreen--;
					this._edgeBlendBluBlue--;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.Power:
					// Power and mute replies report only the stored flags; a Power or PicMute data
					// packet has already updated the field and sent a status update in the first
					// pass.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._power),_mac);
					break;
				case ProjectorCommand.Shutter:
				case ProjectorCommand.PicMute:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._pictureMute),_mac);
					break;
				case ProjectorCommand.VGATracking:
					e.Response = new DataPacket(e.Command.Command, this._vgaTracking,_mac);
					break;
				case ProjectorCommand.VGASyncLevel:
					e.Response = new DataPacket(e.Command.Command, this._vgaSyncLevel,_mac);
					break;
				case ProjectorCommand.VGAPhase:
					e.Response = new DataPacket(e.Command.Command, this._vgaPhase,_mac);
					break;
				case ProjectorCommand.BlankingReset:
					// All four blanking edges return to their table defaults at once, and the
					// reply carries no value.
					_blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
					_blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
					_blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
					_blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.BlankingTop:
					e.Response = new DataPacket(e.Command.Command, this._blankingT,_mac);
					break;
				case ProjectorCommand.BlankingBottom:
					e.Response = new DataPacket(e.Command.Command, this._blankingB,_mac);
					break;
				case ProjectorCommand.BlankingLeft:
					e.Response = new DataPacket(e.Command.Command, this._blankingL,_mac);
					break;
				case ProjectorCommand.BlankingRight:
					e.Response = new DataPacket(e.Command.Command, this._blankingR,_mac);
					break;
				case ProjectorCommand.FactoryReset:
					// FactoryReset uses ResetDefaults, so it restores every setting with a table
					// entry but keeps power, mute, the model identity, _mac and every string that
					// is already non-null, such as the LAN address.
					ResetDefaults();
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.Orientation:
					e.Response = new DataPacket(e.Command.Command, (int)this._orientation,_mac);
					break;
				case ProjectorCommand.StartupLogo:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._startupLogo),_mac);
					break;
				case ProjectorCommand.BlankScreen:
					e.Response = new DataPacket(e.Command.Command, (int)this._blankScreen,_mac);
					break;
				case ProjectorCommand.Trigger1:
					e.Response = new DataPacket(e.Command.Command, (int)this._trigger1,_mac);
					break;
				case ProjectorCommand.Trigger2:
					e.Response = new DataPacket(e.Command.Command, (int)this._trigger2,_mac);
					break;
				case ProjectorCommand.AutoSource:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoSource),_mac);
					break;
				case ProjectorCommand.CoolingCondition:
					e.Response = new DataPacket(e.Command.Command, (int)this._coolingCondition,_mac);
					break;
				case ProjectorCommand.ScreenSetting:
					e.Response = new DataPacket(e.Command.Command, (int)this._screenSetting,_mac);
					break;
				case ProjectorCommand.HighAltitude:
					e.Response = new DataPacket(e.Command.Command, (int)this._highAltitude,_mac);
					break;
				case ProjectorCommand.StandbyPower:
					// Standby values go through Convert.ToInt32 on the enum, which gives the same
					// number as the plain casts used for other enums.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._standbyPower),_mac);
					break;
				case ProjectorCommand.StandbyPeriod:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._standbyPeriod),_mac);
					break;
				case ProjectorCommand.OSDLanguage:
					e.Response = new DataPacket(e.Command.Command, (int)this._osdLanguage,_mac);
					break;
				case ProjectorCommand.OSDMenuPos:
					e.Response = new DataPacket(e.Command.Command, (int)this._osdMenuPos,_mac);
					break;
				case ProjectorCommand.OSDTransparency:
					e.Response = new DataPacket(e.Command.Command, (int)this._osdTransparency,_mac);
					break;
				case ProjectorCommand.OSDTimer:
					e.Response = new DataPacket(e.Command.Command, (int)this._osdTimer,_mac);
					break;
				case ProjectorCommand.OSDMessageBox:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._osdMessageBox),_mac);
					break;
				case ProjectorCommand.LanDHCP:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lanDHCP),_mac);
					break;
				case ProjectorCommand.LanIP:
					e.Response = new DataPacket(e.Command.Command, this._lanIP,_mac);
					break;
				case ProjectorCommand.LanSubnet:
					e.Response = new DataPacket(e.Command.Command, this._lanSubnet,_mac);
					break;
				case ProjectorCommand.LanGateway:
					e.Response = new DataPacket(e.Command.Command, this._lanGateway,_mac);
					break;
				case ProjectorCommand.LanDNS:
					e.Response = new DataPacket(e.Command.Command, this._lanDNS,_mac);
					break;
				case ProjectorCommand.RecallMemory:
					// Its value comes from the last RecallMemory packet or from the reset default.
					e.Response = new DataPacket(e.Command.Command, (int)this._recallPreset,_mac);
					break;
				case ProjectorCommand.LanAmxControl:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lanAmxControl),_mac);
					break;
				case ProjectorCommand.LanMac:
					e.Response = new DataPacket(e.Command.Command, this._lanMac,_mac);
					break;
				case ProjectorCommand.SoftwareVersion:
				case ProjectorCommand.SoftVersion:
					e.Response = new DataPacket(e.Command.Command, this._swVersion1,_mac);
					break;
				case ProjectorCommand.SoftwareVersion2:
					e.Response = new DataPacket(e.Command.Command, this._swVersion2,_mac);
					break;
				case ProjectorCommand.ModelName:
					e.Response = new DataPacket(e.Command.Command, this._modelName,_mac);
					break;
				case ProjectorCommand.Serial:
					e.Response = new DataPacket(e.Command.Command, this._serialNo,_mac);
					break;
				case ProjectorCommand.ActiveSource:
					e.Response = new DataPacket(e.Command.Command, (int)this._activeSource,_mac);
					break;
				case ProjectorCommand.Signal:
					e.Response = new DataPacket(e.Command.Command, this._signal,_mac);
					break;
				case ProjectorCommand.HRefresh:
					e.Response = new DataPacket(e.Command.Command, this._hRefresh,_mac);
					break;
				case ProjectorCommand.VRefresh:
					e.Response = new DataPacket(e.Command.Command, this._vRefresh,_mac);
					break;
				case ProjectorCommand.PixelClock:
					e.Response = new DataPacket(e.Command.Command, this._pixelClock,_mac);
					break;
				case ProjectorCommand.TotalHours:
					e.Response = new DataPacket(e.Command.Command, this._totalHours,_mac);
					break;
				case ProjectorCommand.ACVoltage:
					e.Response = new DataPacket(e.Command.Command, this._acVoltage,_mac);
					break;
				case ProjectorCommand.AtmosphereAltitude:
					e.Response = new DataPacket(e.Command.Command, this._atmosAltitude,_mac);
					break;
				case ProjectorCommand.AtmospherePressure:
					e.Response = new DataPacket(e.Command.Command, this._atmosPressure,_mac);
					break;
				case ProjectorCommand.TiltDegree:
					e.Response = new DataPacket(e.Command.Command, this._tiltDegree,_mac);
					break;
				case ProjectorCommand.PortraitDegree:
					e.Response = new DataPacket(e.Command.Command, this._portraitDegree,_mac);
					break;
				case ProjectorCommand.Tilt:
					e.Response = new DataPacket(e.Command.Command, (int)this._tilt,_mac);
					break;
				case ProjectorCommand.AltitudeInfo:
					e.Response = new DataPacket(e.Command.Command, (int)this._altitudeInfo,_mac);
					break;
				case ProjectorCommand.LaserPowerInfo:
					e.Response = new DataPacket(e.Command.Command, this._laserPowerInfo,_mac);
					break;
				case ProjectorCommand.PowerInTemperature:
					e.Response = new DataPacket(e.Command.Command, this._powerInTemp,_mac);
					break;
				case ProjectorCommand.RadiatorInTemperature:
					e.Response = new DataPacket(e.Command.Command, this._radiatorInTemp,_mac);
					break;
				case ProjectorCommand.DmdTemperature:
					e.Response = new DataPacket(e.Command.Command, this._dmdTemp,_mac);
					break;
				case ProjectorCommand.LaserBank1Temperature:
					e.Response = new DataPacket(e.Command.Command, this._laserBank1Temp,_mac);
					break;
				case ProjectorCommand.LaserBank2Temperature:
					e.Response = new DataPacket(e.Command.Command, this._laserBank2Temp,_mac);
					break;
				case ProjectorCommand.FanSpeedInfo:
					e.Response = new DataPacket(e.Command.Command, this._fanSpeedInfo,_mac);
					break;
				case ProjectorCommand.WaterPumpSpeed:
					e.Response = new DataPacket(e.Command.Command, this._waterPumpSpeed,_mac);
					break;
				case ProjectorCommand.FanSpeed1_3:
					e.Response = new DataPacket(e.Command.Command, this._fanSpeed1_3,_mac);
					break;
				case ProjectorCommand.FanSpeed4_6:
					e.Response = new DataPacket(e.Command.Command, this._fanSpeed4_6,_mac);
					break;
				case ProjectorCommand.FanSpeed7_9:
					e.Response = new DataPacket(e.Command.Command, this._fanSpeed7_9,_mac);
					break;
				case ProjectorCommand.FanSpeed10_12:
					e.Response = new DataPacket(e.Command.Command, this._fanSpeed10_12,_mac);
					break;
				case ProjectorCommand.FanSpeed13_15:
					e.Response = new DataPacket(e.Command.Command, this._fanSpeed13_15,_mac);
					break;
				case ProjectorCommand.FanSpeed16_18:
					e.Response = new DataPacket(e.Command.Command, this._fanSpeed16_18,_mac);
					break;
				case ProjectorCommand.ErrorStatus:
					e.Response = new DataPacket(e.Command.Command, (int)this._errorStatus,_mac);
					break;
				case ProjectorCommand.ErrorCode:
					e.Response = new DataPacket(e.Command.Command, this._errorCode,_mac);
					break;
				case ProjectorCommand.UserMCGDGX:
					// Float back to wire integer: the slot value times 1000, cast to int, which
					// drops any fraction. With 0.375 stored, the reply is 375.
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[0] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserMCGDGY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[1] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserMCGDRX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[2] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserMCGDRY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[3] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserMCGDBX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[4] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserMCGDBY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[5] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserMCGDWX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[6] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserMCGDWY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[7] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDGX:
					// TCGD replies read _tcgd1Data only, in the same slot order the store pass
					// used.
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[0] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDGY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[1] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDRX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[2] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDRY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[3] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDBX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[4] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDBY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[5] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDWX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[6] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDWY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[7] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDMX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[8] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDMY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[9] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDYX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[10] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDYY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[11] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDCX:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[12] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.UserTCGDCY:
					e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[13] * P7_SCALE_FACTOR),_mac);
					break;
				case ProjectorCommand.HSGHueRed:
					e.Response = new DataPacket(e.Command.Command, this._hsgHueRed,_mac);
					break;
				case ProjectorCommand.HSGHueGreen:
					e.Response = new DataPacket(e.Command.Command, this._hsgHueGreen,_mac);
					break;
				case ProjectorCommand.HSGHueBlue:
					e.Response = new DataPacket(e.Command.Command, this._hsgHueBlue,_mac);
					break;
				case ProjectorCommand.HSGHueCyan:
					e.Response = new DataPacket(e.Command.Command, this._hsgHueCyan,_mac);
					break;
				case ProjectorCommand.HSGHueMagenta:
					e.Response = new DataPacket(e.Command.Command, this._hsgHueMagenta,_mac);
					break;
				case ProjectorCommand.HSGHueYellow:
					e.Response = new DataPacket(e.Command.Command, this._hsgHueYellow,_mac);
					break;
				case ProjectorCommand.HSGSaturationRed:
					e.Response = new DataPacket(e.Command.Command, this._hsgSaturationRed,_mac);
					break;
				case ProjectorCommand.HSGSaturationGreen:
					e.Response = new DataPacket(e.Command.Command, this._hsgSaturationGreen,_mac);
					break;
				case ProjectorCommand.HSGSaturationBlue:
					e.Response = new DataPacket(e.Command.Command, this._hsgSaturationBlue,_mac);
					break;
				case ProjectorCommand.HSGSaturationCyan:
					e.Response = new DataPacket(e.Command.Command, this._hsgSaturationCyan,_mac);
					break;
				case ProjectorCommand.HSGSaturationMagenta:
					e.Response = new DataPacket(e.Command.Command, this._hsgSaturationMagenta,_mac);
					break;
				case ProjectorCommand.HSGSaturationYellow:
					e.Response = new DataPacket(e.Command.Command, this._hsgSaturationYellow,_mac);
					break;
				case ProjectorCommand.HSGGainRed:
					e.Response = new DataPacket(e.Command.Command, this._hsgGainRed,_mac);
					break;
				case ProjectorCommand.HSGGainGreen:
					e.Response = new DataPacket(e.Command.Command, this._hsgGainGreen,_mac);
					break;
				case ProjectorCommand.HSGGainBlue:
					e.Response = new DataPacket(e.Command.Command, this._hsgGainBlue,_mac);
					break;
				case ProjectorCommand.HSGGainCyan:
					e.Response = new DataPacket(e.Command.Command, this._hsgGainCyan,_mac);
					break;
				case ProjectorCommand.HSGGainMagenta:
					e.Response = new DataPacket(e.Command.Command, this._hsgGainMagenta,_mac);
					break;
				case ProjectorCommand.HSGGainYellow:
					e.Response = new DataPacket(e.Command.Command, this._hsgGainYellow,_mac);
					break;
				case ProjectorCommand.HSGWhiteBalanceRed:
					e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceRed,_mac);
					break;
				case ProjectorCommand.HSGWhiteBalanceGreen:
					e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceGreen,_mac);
					break;
				case ProjectorCommand.HSGWhiteBalanceBlue:
					e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceBlue,_mac);
					break;
				case ProjectorCommand.HSGReset:
					// HSGReset and ResetDefaults assign the same 21 fields from the same table
					// entries, so both resets leave the HSG values identical.
					this._hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
					this._hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
					this._hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
					this._hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
					this._hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
					this._hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
					this._hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
					this._hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
					this._hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
					this._hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
					this._hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
					this._hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
					this._hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
					this._hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
					this._hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
					this._hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
					this._hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
					this._hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
					this._hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
					this._hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
					this._hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.IREnable:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._irEnable),_mac);
					break;
				case ProjectorCommand.IRCode:
					// _irCode is already an int, so Convert.ToInt32 returns it unchanged.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._irCode),_mac);
					break;
				case ProjectorCommand.ResetIRCode:
					// Only the IR code is reset; the IR enable flag keeps its current value.
					_irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.PipMode:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._pipMode),_mac);
					break;
				case ProjectorCommand.PipInput:
					e.Response = new DataPacket(e.Command.Command, (int)this._pipInput,_mac);
					break;
				case ProjectorCommand.PipPosition:
					e.Response = new DataPacket(e.Command.Command, (int)this._pipPosition,_mac);
					break;
				case ProjectorCommand.AutoPowerOn:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoPowerOn),_mac);
					break;
				case ProjectorCommand.AutoPowerOff:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoPowerOff),_mac);
					break;
				case ProjectorCommand.SchedulePower:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._schedulePower),_mac);
					break;
				case ProjectorCommand.Schedule1OnDay:
					// A day value stored by a set lacks the prefix, so the query adds "0x" and
					// writes it back to the field: "1A" becomes "0x1A". Later queries find the
					// prefix and leave it, and the property then returns the prefixed form.
					if (!this._schedule1OnDay.Contains("0x"))
					{
						this._schedule1OnDay = "0x" + this._schedule1OnDay;
					}
					e.Response = new DataPacket(e.Command.Command, this._schedule1OnDay,_mac);
					break;
				case ProjectorCommand.Schedule1OnTime:
					// Time replies send the stored string unchanged. After a reset that is "8:0",
					// not "08:00", because only "0:0" is widened, and only on set.
					e.Response = new DataPacket(e.Command.Command, this._schedule1OnTime,_mac);
					break;
				case ProjectorCommand.Schedule1OffDay:
					if (!this._schedule1OffDay.Contains("0x"))
					{
						this._schedule1OffDay = "0x" + this._schedule1OffDay;
					}
					e.Response = new DataPacket(e.Command.Command, this._schedule1OffDay,_mac);
					break;
				case ProjectorCommand.Schedule1OffTime:
					e.Response = new DataPacket(e.Command.Command, this._schedule1OffTime,_mac);
					break;
				case ProjectorCommand.Schedule2OnDay:
					if (!this._schedule2OnDay.Contains("0x"))
					{
						this._schedule2OnDay = "0x" + this._schedule2OnDay;
					}
					e.Response = new DataPacket(e.Command.Command, this._schedule2OnDay,_mac);
					break;
				case ProjectorCommand.Schedule2OnTime:
					e.Response = new DataPacket(e.Command.Command, this._schedule2OnTime,_mac);
					break;
				case ProjectorCommand.Schedule2OffDay:
					if (!this._schedule2OffDay.Contains("0x"))
					{
						this._schedule2OffDay = "0x" + this._schedule2OffDay;
					}
					e.Response = new DataPacket(e.Command.Command, this._schedule2OffDay,_mac);
					break;
				case ProjectorCommand.Schedule2OffTime:
					e.Response = new DataPacket(e.Command.Command, this._schedule2OffTime,_mac);
					break;
				case ProjectorCommand.Date:
					e.Response = new DataPacket(e.Command.Command, this._date,_mac);
					break;
				case ProjectorCommand.Time:
					e.Response = new DataPacket(e.Command.Command, this._time,_mac);
					break;
				case ProjectorCommand.TimeZone:
					e.Response = new DataPacket(e.Command.Command, this._timeZone,_mac);
					break;
				case ProjectorCommand.LanStandby:
				case ProjectorCommand.WarpDB9Mode:
				case ProjectorCommand.WarpChipSelect:
					// These three are answered with a constant 0 whatever was sent; no field backs
					// the reply, even though WarpDB9Mode has a property of its own.
					e.Response = new DataPacket(e.Command.Command, 0,_mac);
					break;
				case ProjectorCommand.ZoomIn:
				case ProjectorCommand.ZoomOut:
				case ProjectorCommand.FocusNear:
				case ProjectorCommand.FocusFar:
				case ProjectorCommand.LensUp:
				case ProjectorCommand.LensDown:
				case ProjectorCommand.LensLeft:
				case ProjectorCommand.LensRight:
				case ProjectorCommand.LensStop:
				case ProjectorCommand.LensCenter:
				case ProjectorCommand.CalibrateZoom:
				case ProjectorCommand.CalibrateFocus:
				case ProjectorCommand.LensSaveShort:
				case ProjectorCommand.LensRecallShort:
				case ProjectorCommand.LensClear:
				case ProjectorCommand.AutoVGA:
				case ProjectorCommand.PipSwap:
				case ProjectorCommand.Resync:
				case ProjectorCommand.SaveMemory:
				case ProjectorCommand.UserP7Reset:
					// Lens, calibration, sync and other action commands are acknowledged with no
					// value and change no state here.
					e.Response = new DataPacket(e.Command.Command,_mac);
					break;
				case ProjectorCommand.UserData:
					// UserData is echoed back with the value it carried, and nothing is stored.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value,_mac);
					break;
				default:
					// Any command with no reply case gets the text "Unknown command" and is marked
					// Invalid, so a new store case needs a matching reply case here or the caller
					// sees an error.
					e.Response = new DataPacket(e.Command.Command, "Unknown command",_mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
			}//end switch command
			// The base handler runs last, after e.Response has been set, so it always receives the
			// finished reply.
			base.OnCommandReceived(sender, e);
		}
		/// <summary>
		/// Connects to the projector
		/// </summary>
		/// <param name="projectorInfo">Information about projector</param>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			// The base connect runs first and IsConnected is checked afterwards; only a successful
			// connection loads defaults and identity.
			base.Connect(projectorInfo);
			if (this.IsConnected)
			{
				// Every connect starts from table defaults, and then the identity fields are taken
				// from projectorInfo, so reconnecting discards earlier settings that have table
				// entries.
				ResetDefaults();
				// From here on every reply carries this MAC instead of null.
				this._mac = projectorInfo.MAC;
				// The model name reply becomes the text form of the model ID enum, replacing the
				// empty or "-" value.
				this._modelName = projectorInfo.ModelID.ToString();
				this._modelID = projectorInfo.ModelID;
				this._serialNo = projectorInfo.SerialNo;
				// Laser hours are "20" after each connect; on the first connect ResetDefaults has
				// just set "-", which this replaces.
				this._laserHours = "20";
				// Announces the current power and mute state. On the first connect that is off and
				// unmuted, since ResetDefaults changes neither flag.
				UpdateProjectorStatus(this._power, this._pictureMute);

			}
			// Returns IsConnected, so a failed base connect reports false.
			return this.IsConnected;
		}
		/// <summary>
		/// Resets all settings to defaults
		/// </summary>
		public void ResetDefaults()
		{
			// ResetDefaults has two kinds of step: settings with a ProjectorParameters entry are
			// always overwritten with that entry's Default, and text or array fields get a value
			// only when they are null. Laser status and the four corners have no table entry and
			// get fixed values.
			this._laserStatus = 1;
			this._4cornerUL = Point.Empty;
			this._4cornerUR = Point.Empty;
			this._4cornerLL = Point.Empty;
			this._4cornerLR = Point.Empty;

			// Enum fields are cast from the table's integer default; bool fields further down go
			// through Convert.ToBoolean, where 0 means false.
			this._3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
			this._3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
			this._3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
			this._3dSyncRef = (EmitterOutControl3D)ProjectorParameters.Parameters[ProjectorCommand.SyncRef3D].Default;
			this._testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
			this._colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
			this._colorMode = (ColorMode)ProjectorParameters.Parameters[ProjectorCommand.ColorMode].Default;
			this._colorMax = (ColorMax)ProjectorParameters.Parameters[ProjectorCommand.ColorMax].Default;
			this._aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
			this._orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
			this._overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
			this._input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
			this._laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
			this._3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
			this._brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
			this._contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
			this._gamma = ProjectorParameters.Parameters[ProjectorCommand.Gamma].Default;
			this._hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
			this._saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
			this._sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
			this._redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
			this._greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
			this._blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
			this._redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
			this._greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
			this._blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;
			this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
			this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
			this._horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
			this._vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
			this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
			this._vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
			this._laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
			this._edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
			this._edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
			this._edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
			this._edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
			this._edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
			this._edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
			this._edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
			this._edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
			this._vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
			this._vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
			this._colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;
			this._edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
			this._edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
			this._edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
			this._edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
			this._edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
			this._highAltitude = (Altitude)ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default;
			this._autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
			this._autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
			this._startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
			this._blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
			this._trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
			this._trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
			this._autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
			this._irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
			this._irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
			this._lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
			// The preset default comes from the RecallMemory entry, and it lands in the same field
			// that RecallMemory packets write.
			this._recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
			this._activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;
			this._osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
			this._osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
			this._osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
			this._osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
			this._osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);
			this._lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
			this._freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
			this._autoTestPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoTestPattern].Default);
			this._digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
			this._digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
			this._digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
			this._activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
			this._coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;
			this._lensType = (LensType)ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
			// Picture mode and dynamic black take their defaults from the PictureMode and
			// DynamicBlack entries, although their commands are PictureModeShort and
			// DynamicBlackShort.
			this._pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
			this._dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
			this._nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;
			this._3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
			this._screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;
			this._pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
			this._pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
			this._pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
			this._lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
			this._totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
			this._errorStatus = (ErrorStatus)ProjectorParameters.Parameters[ProjectorCommand.ErrorStatus].Default;
			this._errorCode = ProjectorParameters.Parameters[ProjectorCommand.ErrorCode].Default;
			this._tiltDegree = ProjectorParameters.Parameters[ProjectorCommand.TiltDegree].Default;
			this._portraitDegree = ProjectorParameters.Parameters[ProjectorCommand.PortraitDegree].Default;
			this._tilt = (Tilt)ProjectorParameters.Parameters[ProjectorCommand.Tilt].Default;
			this._altitudeInfo = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorCommand.AltitudeInfo].Default;
			this._laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
			this._powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
			this._radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.RadiatorInTemperature].Default;
			this._dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DmdTemperature].Default;
			this._laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank1Temperature].Default;
			this._laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank2Temperature].Default;
			this._waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WaterPumpSpeed].Default;
			this._hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
			this._hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
			this._hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
			this._hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
			this._hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
			this._hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
			this._hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
			this._hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
			this._hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
			this._hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
			this._hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
			this._hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
			this._hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
			this._hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
			this._hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
			this._hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
			this._hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
			this._hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
			this._hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
			this._hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
			this._hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;
			this._timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
			this._schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);
			this._arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			this._arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			this._arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			this._arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			this._smoothPicture = (SmoothPicture)ProjectorParameters.Parameters[ProjectorCommand.SmoothPicture].Default;
			this._constantBrightness = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.ConstantBrightness].Default);
			this._instantStartup = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.InstantStartup].Default);
			this._standbyPower = (StandbyPower)ProjectorParameters.Parameters[ProjectorCommand.StandbyPower].Default;
			this._standbyPeriod = (StandbyPeriod)ProjectorParameters.Parameters[ProjectorCommand.StandbyPeriod].Default;
			this._keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
			this._pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
			this._pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
			this._pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;
			
			// From here on only null fields are filled, so any string already set, by the
			// constructor or by a command, survives the reset: after a LanIP command the new
			// address stays through FactoryReset.
			string blank = "-";
			if (this._signal == null)
			{
				this._signal = blank;
			}
			if (this._hRefresh == null)
			{
				this._hRefresh = blank;
			}
			if (this._vRefresh == null)
			{
				this._vRefresh = blank;
			}
			if (this._pixelClock == null)
			{
				this._pixelClock = blank;
			}
			if (this._lanIP == null)
			{
				this._lanIP = blank;
			}
			if (this._lanSubnet == null)
			{
				this._lanSubnet = blank;
			}
			if (this._lanGateway == null)
			{
				this._lanGateway = blank;
			}
			if (this._lanDNS == null)
			{
				this._lanDNS = blank;
			}
			if (this._swVersion1 == null)
			{
				this._swVersion1 = blank;
			}
			if (this._swVersion2 == null)
			{
				this._swVersion2 = blank;
			}
			if (this._modelName == null)
			{
				this._modelName = blank;
			}
			if (this._serialNo == null)
			{
				this._serialNo = blank;
			}
			if (this._laserHours == null)
			{
				this._laserHours = blank;
			}
			if (this._atmosAltitude == null)
			{
				this._atmosAltitude = blank;
			}
			if (this._atmosPressure == null)
			{
				this._atmosPressure = blank;
			}
			if (this._fanSpeedInfo == null)
			{
				this._fanSpeedInfo = blank;
			}
			if (this._date == null)
			{
				// Date and time come from the local clock only on the first reset that finds them
				// null, as a four-digit year, month and day separated by slashes and as 24-hour
				// hours and minutes. Later resets keep the stored text.
				this._date = DateTime.Now.ToString("yyyy'/'MM'/'dd");
			}
			if (this._time == null)
			{
				this._time = DateTime.Now.ToString("HH:mm");
			}
			if (this._schedule1OnDay == null)
			{
				// Schedule days default to "0x00" with the prefix already attached, so the first
				// query returns them unchanged. Times default to "8:0" for on and "18:0" for off,
				// in that unpadded form.
				this._schedule1OnDay = "0x00";
			}
			if (this._schedule1OnTime == null)
			{
				this._schedule1OnTime = "8:0";
			}
			if (this._schedule1OffDay == null)
			{
				this._schedule1OffDay = "0x00";
			}
			if (this._schedule1OffTime == null)
			{
				this._schedule1OffTime = "18:0";
			}
			if (this._schedule2OnDay == null)
			{
				this._schedule2OnDay = "0x00";
			}
			if (this._schedule2OnTime == null)
			{
				this._schedule2OnTime = "8:0";
			}
			if (this._schedule2OffDay == null)
			{
				this._schedule2OffDay = "0x00";
			}
			if (this._schedule2OffTime == null)
			{
				this._schedule2OffTime = "18:0";
			}
			if (this._acVoltage == null)
			{
				this._acVoltage = blank;
			}
			if (this._fanSpeed1_3 == null)
			{
				// Each fan group field gets its own fixed placeholder text, and only while it is
				// null.
				this._fanSpeed1_3 = "1601 / 1602 / 1603";
			}
			if (this._fanSpeed4_6 == null)
			{
				this._fanSpeed4_6 = "1604 / 1605 / 1606";
			}
			if (this._fanSpeed7_9 == null)
			{
				this._fanSpeed7_9 = "1607 / 1608 / 1609";
			}
			if (this._fanSpeed10_12 == null)
			{
				this._fanSpeed10_12 = "1610 / 1611 / 1612";
			}
			if (this._fanSpeed13_15 == null)
			{
				this._fanSpeed13_15 = "1613 / 1614 / 1615";
			}
			if (this._fanSpeed16_18 == null)
			{
				this._fanSpeed16_18 = "1616 / 1617 / 1618";
			}
			if (this._mcgdData == null)
			{
				// Arrays already made by the constructor are kept with their contents, so a reset
				// does not clear gamut values; a null array is recreated full of zeros. _mcgdData
				// uses the literal 8, the same value as MCGD_TABLE_SIZE.
				this._mcgdData = new float[8];
			}
			if (this._tcgd1Data == null)
			{
				this._tcgd1Data = new float[TCGD_TABLE_SIZE];
			}
			if (this._tcgd2Data == null)
			{
				this._tcgd2Data = new float[TCGD_TABLE_SIZE];
			}
		}
		#region IProjector
		/// <summary>Gets a Boolean value indicating whether the projector is stereoscopic or not</summary>
		public override bool Is3DProjector
		{
			get
			{
				// Reports false whatever the 3D fields hold; the 3D settings are still stored and
				// answered through their commands and properties.
				return false;
			}
		}
		/// <summary>Gets the model name of the projector</summary>
		public override String ModelName
		{
			get
			{
				// Empty until Connect, then the model ID text unless a ModelName packet changes
				// it.
				return _modelName;
			}
		}
        /// <summary>Gets Model ID</summary>
        public override ModelType ModelID
        {
            get
            {
                return _modelID;
            }
        }
        /// <summary>Gets the serial number of the projector</summary>
        public override String SerialNo
		{
			get
			{
				return this._serialNo;
			}
		}
		/// <summary>Gets or sets the state indicating whether the picture is muted or not</summary>
		public override bool Shutter
		{
			get
			{
				return this._pictureMute;
			}
			set
			{
				// The setter acts only on a real change: setting the current value sends no status
				// update, while the command path sends one every time.
				if (value != this._pictureMute)
				{
					this._pictureMute = value;
					UpdateProjectorStatus(this._power, this._pictureMute);
				}
			}
		}
		/// <summary>Gets or sets the state indicating whether projector lamp is on or not</summary>
		public override bool Power
		{
			get
			{
				return this._power;
			}
			set
			{
				// Same change check as Shutter; switching power passes the current mute state
				// along with the new power value.
				if (value != this._power)
				{
					this._power = value;
					UpdateProjectorStatus(this._power, this._pictureMute);
				}
			}
		}
		#endregion
		
		#region Laser Projector
		/// <summary>
		/// Setting LaserMode here sends no status update, unlike the LaserMode command, which
		/// always sends one.
		/// </summary>
		public LaserMode LaserMode
		{
			get
			{
				return this._laserMode;
			}
			set
			{
				this._laserMode = value;
			}
		}
		/// <summary>
		/// Read-only: only a LaserStatus packet or ResetDefaults, which writes 1, changes it.
		/// </summary>
		public int LaserStatus
		{
			get
			{
				return this._laserStatus;
			}
		}
		public int LaserPower
		{
			get
			{
				return this._laserPower;
			}
			set
			{
				this._laserPower = value;
			}
		}
		/// <summary>
		/// Read-only here; the value comes from Connect, from a LaserHours packet, or from the "-"
		/// placeholder.
		/// </summary>
		public string LaserHours
		{
			get
			{
				return this._laserHours;
			}
		}
        #endregion

        #region 3D options
        /// <summary>Gets or sets left and right eye view offset</summary>
        public int SynchOffset3D
        {
            get
            {
                return _3dSynchOffset;
            }
            set
            {
                // The 3D properties write the same fields as the 3D commands, so a value set here
                // is what the next matching query replies.
                _3dSynchOffset = value;
            }
        }
        /// <summary>Gets or sets eye preference in 3D mode</summary>
        public Dominance3D Dominance3D
        {
            get
            {
                return _3dDominance;
            }
            set
            {
                _3dDominance = value;
            }
        }
        /// <summary>Gets or sets format of sync in 3D processing</summary>
        public Format3D Format3D
        {
            get
            {
                return _3dFormat;
            }
            set
            {
                _3dFormat = value;
            }
        }
        /// <summary>Gets or sets dark time in 3D mode</summary>
        public DarkTime3D DarkTime3D
        {
            get
            {
                return _3dDarkTime;
            }
            set
            {
                _3dDarkTime = value;
            }
        }
        /// <summary>Gets or sets 3D synchronization reference</summary>
        public EmitterOutControl3D SyncRef3D
        {
            get
            {
                return _3dSyncRef;
            }
            set
            {
                _3dSyncRef = value;
            }
        }
        /// <summary>Gets or sets a value indicating whether to activate DLP link synchronization</summary>
        public bool DLPLink3D
        {
            get
            {
                return _3dDlpLink;
            }
            set
            {
                _3dDlpLink = value;
            }
        }
        #endregion

        #region Shared options
        /// <summary>Gets or sets active input source</summary>
        public Input Input
        {
            get
            {
                // Returns _input, the value the Input command sets; ActiveSource reports a
                // separate field.
                return _input;
            }
            set
            {
                _input = value;
            }
        }
        /// <summary>Gets or sets test pattern</summary>
        public TestPattern TestPattern
        {
            get
            {
                return _testPattern;
            }
            set
            {
                _testPattern = value;
            }
        }
        /// <summary>Gets or sets color temperature</summary>
        public ColorTemp ColorTemp
        {
            get
            {
                return _colorTemp;
            }
            set
            {
                _colorTemp = value;
            }
        }
        #endregion
        #region IGamutParams

        /// <summary>Returns the number of gamut tables</summary>
        public int TcgdCount
        {
            get
            {
                // Fixed at 1, matching the fact that commands fill only the first TCGD array,
                // although Tcgd2Data is exposed too.
                return 1;
            }
        }

        /// <summary>Gets Most Colors Gamut Data</summary>
        public float[] McgdData
        {
            get
            {
                // Returns the live array, not a copy, so a caller writing into it changes what the
                // next UserMCGD query reports.
                return _mcgdData;
            }
        }

        /// <summary>Gets Two Colors Gamut Data</summary>
        public float[] Tcgd1Data
        {
            get
            {
                // Also the live array; the UserTCGD queries read from it, so changes made through
                // it show up in their replies.
                return _tcgd1Data;

            }
        }

        /// <summary>Gets Two Colors Gamut Data</summary>
        public float[] Tcgd2Data
        {
            get
            {
                // The second table holds 14 zeros from the constructor, and no command writes it.
                return _tcgd2Data;

            }
        }

        #endregion

        #region EVision Specific
        /// <summary>Gets or sets color mode</summary>
        public ColorMode ColorMode
        {
            get
            {
                return _colorMode;
            }
            set
            {
                _colorMode = value;
            }
        }
        /// <summary>Gets or sets color max</summary>
        public ColorMax ColorMax
        {
            get
            {
                return _colorMax;
            }
            set
            {
                _colorMax = value;
            }
        }
        /// <summary>Gets or sets aspect ratio</summary>
        public AspectRatio AspectRatio
        {
            get
            {
                return _aspectRatio;
            }
            set
            {
                _aspectRatio = value;
            }
        }
        /// <summary>Gets or sets orientation</summary>
        public Orientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                _orientation = value;
            }
        }

        /// <summary>Gets the model type</summary>
        public ModelType ModelType
        {
            get
            {
                // Same field as ModelID; both stay at the enum's zero value until Connect.
                return _modelID;
            }
        }
        /// <summary>Gets or sets corner 4 Upper Left position.</summary>
        public Point Corner4UL
        {
            get
            {
                // Point is a struct, so the getter returns a copy; changing X on the result does
                // not move the stored corner, and a whole Point must be assigned.
                return _4cornerUL;
            }
            set
            {
                _4cornerUL = value;
            }
        }
        /// <summary>Gets or sets corner 4 Upper Right position.</summary>
        public Point Corner4UR
        {
            get
            {
                return _4cornerUR;
            }
            set
            {
                _4cornerUR = value;
            }
        }
        /// <summary>Gets or sets corner 4 Lower Left position.</summary>
        public Point Corner4LL
        {
            get
            {
                return _4cornerLL;
            }
            set
            {
                _4cornerLL = value;
            }
        }
        /// <summary>Gets or sets corner 4 Lower Right position.</summary>
        public Point Corner4LR
        {
            get
            {
                return _4cornerLR;
            }
            set
            {
                _4cornerLR = value;
            }
        }

        /// <summary>
        /// Picture properties like this one read and write the same field as the matching command,
        /// with no range check; a value set here is what the next Brightness query reports.
        /// </summary>
        public int Brightness
        {
            get
            {
                return _brightness;
            }
            set
            {
                _brightness = value;
            }
        }
        public int Contrast
        {
            get
            {
                return this._contrast;
            }
            set
            {
                this._contrast = value;
            }
        }
        public int Gamma
        {
            get
            {
                return this._gamma;
            }
            set
            {
                this._gamma = value;
            }
        }
        public int Hue
        {
            get
            {
                return this._hue;
            }
            set
            {
                this._hue = value;
            }
        }
        public int Saturation
        {
            get
            {
                return this._saturation;
            }
            set
            {
                this._saturation = value;
            }
        }
        public int Sharpness
        {
            get
            {
                return this._sharpness;
            }
            set
            {
                this._sharpness = value;
            }
        }
        public int RedLift
        {
            get
            {
                return this._redLift;
            }
            set
            {
                this._redLift = value;
            }
        }
        public int GreenLift
        {
            get
            {
                return this._greenLift;
            }
            set
            {
                this._greenLift = value;
            }
        }
        public int BlueLift
        {
            get
            {
                return this._blueLift;
            }
            set
            {
                this._blueLift = value;
            }
        }
        public int RedGain
        {
            get
            {
                return this._redGain;
            }
            set
            {
                this._redGain = value;
            }
        }
        public int GreenGain
        {
            get
            {
                return this._greenGain;
            }
            set
            {
                this._greenGain = value;
            }
        }
        public int BlueGain
        {
            get
            {
                return this._blueGain;
            }
            set
            {
                this._blueGain = value;
            }
        }
        /// <summary>
        /// Keystone, pin barrel and rotation values set here are cleared by WarpReset as well as by
        /// ResetDefaults.
        /// </summary>
        public int HorzKeystone
        {
            get
            {
                return this._horzKeystone;
            }
            set
            {
                this._horzKeystone = value;
            }
        }
        public int VertKeystone
        {
            get
            {
                return this._vertKeystone;
            }
            set
            {
                this._vertKeystone = value;
            }
        }
        public int HorzPinBarrel
        {
            get
            {
                return this._horzPinBarrel;
            }
            set
            {
                this._horzPinBarrel = value;
            }
        }
        public int VertPinBarrel
        {
            get
            {
                return this._vertPinBarrel;
            }
            set
            {
                this._vertPinBarrel = value;
            }
        }
        public int Rotation
        {
            get
            {
                return this._rotation;
            }
            set
            {
                this._rotation = value;
            }
        }
        /// <summary>
        /// Reads _softVersion, which is set only in the constructor; the SoftwareVersion and
        /// SoftVersion command replies come from _swVersion1 instead, so this value stays fixed
        /// even when they change.
        /// </summary>
        public string SoftVersion
        {
            get
            {
                return this._softVersion;
            }
        }
        /// <summary>
        /// The edge blend properties share fields with the EdgeBlend commands; EdgeBlendReset and
        /// ResetDefaults restore them from the table.
        /// </summary>
        public int EdgeBlendTop
        {
            get
            {
                return this._edgeBlendT;
            }
            set
            {
                this._edgeBlendT = value;
            }
        }
        public int EdgeBlendBottom
        {
            get
            {
                return this._edgeBlendB;
            }
            set
            {
                this._edgeBlendB = value;
            }
        }
        public int EdgeBlendLeft
        {
            get
            {
                return this._edgeBlendL;
            }
            set
            {
                this._edgeBlendL = value;
            }
        }
        public int EdgeBlendRight
        {
            get
            {
                return this._edgeBlendR;
            }
            set
            {
                this._edgeBlendR = value;
            }
        }
        public int EdgeBlendBluTop
        {
            get
            {
                return this._edgeBlendBluT;
            }
            set
            {
                this._edgeBlendBluT = value;
            }
        }
        public int EdgeBlendBluBottom
        {
            get
            {
                return this._edgeBlendBluB;
            }
            set
            {
                this._edgeBlendBluB = value;
            }
        }
        public int EdgeBlendBluLeft
        {
            get
            {
                return this._edgeBlendBluL;
            }
            set
            {
                this._edgeBlendBluL = value;
            }
        }
        public int EdgeBlendBluRight
        {
            get
            {
                return this._edgeBlendBluR;
            }
            set
            {
                this._edgeBlendBluR = value;
            }
        }
        /// <summary>
        /// The BLU colour fields also change by one on the all-increment and all-decrement
        /// commands, with no bounds.
        /// </summary>
        public int EdgeBlendBluRed
        {
            get
            {
                return this._edgeBlendBluRed;
            }
            set
            {
                this._edgeBlendBluRed = value;
            }
        }
        public int EdgeBlendBluBlue
        {
            get
            {
                return this._edgeBlendBluBlue;
            }
            set
            {
                this._edgeBlendBluBlue = value;
            }
        }
        public int EdgeBlendBluGreen
        {
            get
            {
                return this._edgeBlendBluGreen;
            }
            set
            {
                this._edgeBlendBluGreen = value;
            }
        }
        public Overscan OverScan
        {
            get
            {
                return this._overScan;
            }
            set
            {
                this._overScan = value;
            }
        }
        public int VGAPhase
        {
            get
            {
                return this._vgaPhase;
            }
            set
            {
                this._vgaPhase = value;
            }
        }
        /// <summary>
        /// The blanking edges set here are reset together by the BlankingReset command.
        /// </summary>
        public int BlankingTop
        {
            get
            {
                return this._blankingT;
            }
            set
            {
                this._blankingT = value;
            }
        }
        public int BlankingBottom
        {
            get
            {
                return this._blankingB;
            }
            set
            {
                this._blankingB = value;
            }
        }
        public int BlankingLeft
        {
            get
            {
                return this._blankingL;
            }
            set
            {
                this._blankingL = value;
            }
        }
        public int BlankingRight
        {
            get
            {
                return this._blankingR;
            }
            set
            {
                this._blankingR = value;
            }
        }
        public int VGATracking
        {
            get
            {
                return this._vgaTracking;
            }
            set
            {
                this._vgaTracking = value;
            }
        }
        public int VGASyncLevel
        {
            get
            {
                return this._vgaSyncLevel;
            }
            set
            {
                this._vgaSyncLevel = value;
            }
        }
        public ColorSpace ColorSpace
        {
            get
            {
                return this._colorSpace;
            }
            set
            {
                this._colorSpace = value;
            }
        }
        public bool EdgeBlendStatus
        {
            get
            {
                return this._edgeBlendStatus;
            }
            set
            {
                this._edgeBlendStatus = value;
            }
        }
        public bool EdgeBlendAlignPattern
        {
            get
            {
                return this._edgeBlendAlignPattern;
            }
            set
            {
                this._edgeBlendAlignPattern = value;
            }
        }
        /// <summary>
        /// No reset assigns this field, so a value set here lasts until a Mode24p3D command or this
        /// setter changes it.
        /// </summary>
        public Display24P3DMode Mode24p3D
        {
            get
            {
                return this._mode24p3D;
            }
            set
            {
                this._mode24p3D = value;
            }
        }
        public Altitude HighAltitude
        {
            get
            {
                return this._highAltitude;
            }
            set
            {
                this._highAltitude = value;
            }
        }
        public bool AutoPowerOn
        {
            get
            {
                return this._autoPowerOn;
            }
            set
            {
                this._autoPowerOn = value;
            }
        }
        public bool AutoPowerOff
        {
            get
            {
                return this._autoPowerOff;
            }
            set
            {
                this._autoPowerOff = value;
            }
        }

        public bool StartupLogo
        {
            get
            {
                return this._startupLogo;
            }
            set
            {
                this._startupLogo = value;
            }
        }
        public BlankScreen BlankScreen
        {
            get
            {
                return this._blankScreen;
            }
            set
            {
                this._blankScreen = value;
            }
        }
        public Trigger Trigger1
        {
            get
            {
                return this._trigger1;
            }
            set
            {
                this._trigger1 = value;
            }
        }
        public Trigger Trigger2
        {
            get
            {
                return this._trigger2;
            }
            set
            {
                this._trigger2 = value;
            }
        }
        public bool AutoSource
        {
            get
            {
                return this._autoSource;
            }
            set
            {
                this._autoSource = value;
            }
        }

        public bool IREnable
        {
            get
            {
                return this._irEnable;
            }
            set
            {
                this._irEnable = value;
            }
        }
        public int IRCode
        {
            get
            {
                return this._irCode;
            }
            set
            {
                this._irCode = value;
            }
        }
        /// <summary>
        /// Independent of the WarpCustomMode command, which works on WarpCustomMode2; WarpReset
        /// does not change this field either.
        /// </summary>
        public WarpCustomMode WarpCustomMode
        {
            get
            {
                return this._warpCustomMode;
            }
            set
            {
                this._warpCustomMode = value;
            }
        }
        public WarpCustomMode2 WarpCustomMode2
        {
            get
            {
                return this._warpCustomMode2;
            }
            set
            {
                this._warpCustomMode2 = value;
            }
        }
        /// <summary>
        /// The WarpDB9Mode command does not consult this value and always answers 0.
        /// </summary>
        public WarpDB9Mode WarpDB9Mode
        {
            get
            {
                return this._warpDB9Mode;
            }
            set
            {
                this._warpDB9Mode = value;
            }
        }
        /// <summary>
        /// Only this property touches _virtualComPort; it starts at 0, and no reset changes it.
        /// </summary>
        public int VirtualComPort
        {
            get
            {
                return this._virtualComPort;
            }
            set
            {
                this._virtualComPort = value;
            }
        }
        public OSDLanguage OSDLanguage
        {
            get
            {
                return this._osdLanguage;
            }
            set
            {
                this._osdLanguage = value;
            }
        }
        public OSDMenuPosition OSDMenuPos
        {
            get
            {
                return this._osdMenuPos;
            }
            set
            {
                this._osdMenuPos = value;
            }
        }
        public OSDTransparency OSDTransparency
        {
            get
            {
                return this._osdTransparency;
            }
            set
            {
                this._osdTransparency = value;
            }
        }
        public OSDTimer OSDTimer
        {
            get
            {
                return this._osdTimer;
            }
            set
            {
                this._osdTimer = value;
            }
        }
        public bool OSDMessageBox
        {
            get
            {
                return this._osdMessageBox;
            }
            set
            {
                this._osdMessageBox = value;
            }
        }
        public bool LanDHCP
        {
            get
            {
                return this._lanDHCP;
            }
            set
            {
                this._lanDHCP = value;
            }
        }
        /// <summary>
        /// LAN text set here is not checked for format and survives resets, because ResetDefaults
        /// only fills null LAN fields.
        /// </summary>
        public string LanIP
        {
            get
            {
                return this._lanIP;
            }
            set
            {
                this._lanIP = value;
            }
        }
        public string LanSubnet
        {
            get
            {
                return this._lanSubnet;
            }
            set
            {
                this._lanSubnet = value;
            }
        }
        public string LanGateway
        {
            get
            {
                return this._lanGateway;
            }
            set
            {
                this._lanGateway = value;
            }
        }
        public string LanDNS
        {
            get
            {
                return this._lanDNS;
            }
            set
            {
                this._lanDNS = value;
            }
        }
        /// <summary>
        /// The same field that a RecallMemory packet writes and a RecallMemory query reports.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get
            {
                return this._recallPreset;
            }
            set
            {
                this._recallPreset = value;
            }
        }
        /// <summary>
        /// Write-only; the value is kept in _savePreset, separate from the field the SaveMemory
        /// command writes.
        /// </summary>
        public MemoryPreset SavePreset
        {
            set
            {
                this._savePreset = value;
            }
        }
        /// <summary>
        /// Read-only; only an ActiveSource packet or ResetDefaults changes it.
        /// </summary>
        public Input ActiveSource
        {
            get
            {
                return this._activeSource;
            }
        }
        /// <summary>
        /// The signal and timing texts are read-only here and hold the constructor's or the reset's
        /// placeholder until a packet sets them.
        /// </summary>
        public string Signal
        {
            get
            {
                return this._signal;
            }
        }
        public string HRefresh
        {
            get
            {
                return this._hRefresh;
            }
        }
        public string VRefresh
        {
            get
            {
                return this._vRefresh;
            }
        }
        public string PixelClock
        {
            get
            {
                return this._pixelClock;
            }
        }
        public bool LensLock
        {
            get
            {
                return this._lensLock;
            }
            set
            {
                this._lensLock = value;
            }
        }
        public bool Freeze
        {
            get
            {
                return this._freeze;
            }
            set
            {
                this._freeze = value;
            }
        }
        public bool AutoTestPattern
        {
            get
            {
                return this._autoTestPattern;
            }
            set
            {
                this._autoTestPattern = value;
            }
        }
        public int DigitalZoom
        {
            get
            {
                return this._digitalZoom;
            }
            set
            {
                this._digitalZoom = value;
            }
        }
        public int DigitalZoomPan
        {
            get
            {
                return this._digitalZoomPan;
            }
            set
            {
                this._digitalZoomPan = value;
            }
        }
        public int DigitalZoomScan
        {
            get
            {
                return this._digitalZoomScan;
            }
            set
            {
                this._digitalZoomScan = value;
            }
        }
        public WarpMode ActiveWarp
        {
            get
            {
                return this._activeWarp;
            }
            set
            {
                this._activeWarp = value;
            }
        }
        public CoolingCondition CoolingCondition
        {
            get
            {
                return this._coolingCondition;
            }
            set
            {
                this._coolingCondition = value;
            }
        }
        public LensType LensType
        {
            get
            {
                return this._lensType;
            }
            set
            {
                this._lensType = value;
            }
        }
        public PictureMode PictureMode
        {
            get
            {
                return this._pictureMode;
            }
            set
            {
                this._pictureMode = value;
            }
        }
        public bool DynamicBlack
        {
            get
            {
                return this._dynamicBlack;
            }
            set
            {
                this._dynamicBlack = value;
            }
        }
        public NoiseReduction NoiseReductionLevel
        {
            get
            {
                return this._nrLevel;
            }
            set
            {
                this._nrLevel = value;
            }
        }
        public ScreenSetting ScreenSetting
        {
            get
            {
                return this._screenSetting;
            }
            set
            {
                this._screenSetting = value;
            }
        }
        public bool PipMode
        {
            get
            {
                return this._pipMode;
            }
            set
            {
                this._pipMode = value;
            }
        }
        public PipInput PipInput
        {
            get
            {
                return this._pipInput;
            }
            set
            {
                this._pipInput = value;
            }
        }
        public PipPosition PipPosition
        {
            get
            {
                return this._pipPosition;
            }
            set
            {
                this._pipPosition = value;
            }
        }
        public bool LanAmxControl
        {
            get
            {
                return this._lanAmxControl;
            }
            set
            {
                this._lanAmxControl = value;
            }
        }
        /// <summary>
        /// Set in the constructor and by LanMac packets; it is separate from _mac, the connection
        /// MAC sent with every reply.
        /// </summary>
        public string LanMac
        {
            get
            {
                return this._lanMac;
            }
            set
            {
                this._lanMac = value;
            }
        }
		/// <summary>
		/// The service LAN properties are the only way to change these fields after construction.
		/// </summary>
		public string ServiceLanIP
		{
			get
			{
				return this._serviceLanIP;
			}
			set
			{
				this._serviceLanIP = value;
			}
		}
		public string ServiceLanSubnet
		{
			get
			{
				return this._serviceLanSubnet;
			}
			set
			{
				this._serviceLanSubnet = value;
			}
		}
		public string ServiceLanGateway
		{
			get
			{
				return this._serviceLanGateway;
			}
			set
			{
				this._serviceLanGateway = value;
			}
		}
		public string ServiceLanDNS
		{
			get
			{
				return this._serviceLanDNS;
			}
			set
			{
				this._serviceLanDNS = value;
			}
		}
		public string ServiceLanMac
		{
			get
			{
				return this._serviceLanMac;
			}
			set
			{
				this._serviceLanMac = value;
			}
		}
		public string ACVoltage
		{
			get
			{
				return this._acVoltage;
			}
			set
			{
				this._acVoltage = value;
			}
		}
		public string AtmosAltitude
		{
			get
			{
				return this._atmosAltitude;
			}
			set
			{
				this._atmosAltitude = value;
			}
		}
		public string AtmosPressure
		{
			get
			{
				return this._atmosPressure;
			}
			set
			{
				this._atmosPressure = value;
			}
		}

		/// <summary>
		/// Total hours are reset to their table default by ResetDefaults, unlike laser hours, which
		/// Connect sets as text.
		/// </summary>
		public int TotalHours
		{
			get
			{
				return this._totalHours;
			}
			set
			{
				this._totalHours = value;
			}
		}
		public ErrorStatus ErrorStatus
		{
			get
			{
				return this._errorStatus;
			}
			set
			{
				this._errorStatus = value;
			}
		}
        public int ErrorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        public int TiltDegree
		{
			get
			{
				return this._tiltDegree;
			}
			set
			{
				this._tiltDegree = value;
			}
		}
		public int PortraitDegree
		{
			get
			{
				return this._portraitDegree;
			}
			set
			{
				this._portraitDegree = value;
			}
		}
		public Tilt Tilt
		{
			get
			{
				return this._tilt;
			}
			set
			{
				this._tilt = value;
			}
		}
		public AltitudeInfo AltitudeInfo
		{
			get
			{
				return this._altitudeInfo;
			}
			set
			{
				this._altitudeInfo = value;
			}
		}
		public int LaserPowerInfo
		{
			get
			{
				return this._laserPowerInfo;
			}
			set
			{
				this._laserPowerInfo = value;
			}
		}
		/// <summary>
		/// The temperature and pump properties have no setter; packets and ResetDefaults are the
		/// only writers.
		/// </summary>
		public int PowerInTemp
		{
			get
			{
				return this._powerInTemp;
			}
		}
		public int RadiatorInTemp
		{
			get
			{
				return this._radiatorInTemp;
			}
		}
		public int DMDTemp
		{
			get
			{
				return this._dmdTemp;
			}
		}
		public int LaserBank1Temp
		{
			get
			{
				return this._laserBank1Temp;
			}
		}
		public int LaserBank2Temp
		{
			get
			{
				return this._laserBank2Temp;
			}
		}
		public int WaterPumpSpeed
		{
			get
			{
				return this._waterPumpSpeed;
			}
		}
		/// <summary>
		/// Fan speed summary text: "-" after the first reset, until a FanSpeedInfo packet replaces
		/// it.
		/// </summary>
		public string FanSpeedInfo
		{
			get
			{
				return this._fanSpeedInfo;
			}
		}
		/// <summary>
		/// The HSG properties read and write the same fields as the HSG commands; HSGReset restores
		/// all 21 together.
		/// </summary>
		public int HSGHueRed
		{
			get
			{
				return this._hsgHueRed;
			}
			set
			{
				this._hsgHueRed = value;
			}
		}
		public int HSGHueGreen
		{
			get
			{
				return this._hsgHueGreen;
			}
			set
			{
				this._hsgHueGreen = value;
			}
		}
		public int HSGHueBlue
		{
			get
			{
				return this._hsgHueBlue;
			}
			set
			{
				this._hsgHueBlue = value;
			}
		}
		public int HSGHueCyan
		{
			get
			{
				return this._hsgHueCyan;
			}
			set
			{
				this._hsgHueCyan = value;
			}
		}
		public int HSGHueMagenta
		{
			get
			{
				return this._hsgHueMagenta;
			}
			set
			{
				this._hsgHueMagenta = value;
			}
		}
		public int HSGHueYellow
		{
			get
			{
				return this._hsgHueYellow;
			}
			set
			{
				this._hsgHueYellow = value;
			}
		}
		public int HSGSaturationRed
		{
			get
			{
				return this._hsgSaturationRed;
			}
			set
			{
				this._hsgSaturationRed = value;
			}
		}
		public int HSGSaturationGreen
		{
			get
			{
				return this._hsgSaturationGreen;
			}
			set
			{
				this._hsgSaturationGreen = value;
			}
		}
		public int HSGSaturationBlue
		{
			get
			{
				return this._hsgSaturationBlue;
			}
			set
			{
				this._hsgSaturationBlue = value;
			}
		}
		public int HSGSaturationCyan
		{
			get
			{
				return this._hsgSaturationCyan;
			}
			set
			{
				this._hsgSaturationCyan = value;
			}
		}
		public int HSGSaturationMagenta
		{
			get
			{
				return this._hsgSaturationMagenta;
			}
			set
			{
				this._hsgSaturationMagenta = value;
			}
		}
		public int HSGSaturationYellow
		{
			get
			{
				return this._hsgSaturationYellow;
			}
			set
			{
				this._hsgSaturationYellow = value;
			}
		}
		public int HSGGainRed
		{
			get
			{
				return this._hsgGainRed;
			}
			set
			{
				this._hsgGainRed = value;
			}
		}
		public int HSGGainGreen
		{
			get
			{
				return this._hsgGainGreen;
			}
			set
			{
				this._hsgGainGreen = value;
			}
		}
		public int HSGGainBlue
		{
			get
			{
				return this._hsgGainBlue;
			}
			set
			{
				this._hsgGainBlue = value;
			}
		}
		public int HSGGainCyan
		{
			get
			{
				return this._hsgGainCyan;
			}
			set
			{
				this._hsgGainCyan = value;
			}
		}
		public int HSGGainMagenta
		{
			get
			{
				return this._hsgGainMagenta;
			}
			set
			{
				this._hsgGainMagenta = value;
			}
		}
		public int HSGGainYellow
		{
			get
			{
				return this._hsgGainYellow;
			}
			set
			{
				this._hsgGainYellow = value;
			}
		}
		public int HSGWhiteBalanceRed
		{
			get
			{
				return this._hsgWhiteBalanceRed;
			}
			set
			{
				this._hsgWhiteBalanceRed = value;
			}
		}
		public int HSGWhiteBalanceGreen
		{
			get
			{
				return this._hsgWhiteBalanceGreen;
			}
			set
			{
				this._hsgWhiteBalanceGreen = value;
			}
		}
		public int HSGWhiteBalanceBlue
		{
			get
			{
				return this._hsgWhiteBalanceBlue;
			}
			set
			{
				this._hsgWhiteBalanceBlue = value;
			}
		}
		/// <summary>
		/// The pan and scan bounds change only through these properties; DigitalPan and DigitalScan
		/// packets are stored without reference to them.
		/// </summary>
		public int DigitalZoomPanBoundsLow
		{
			get
			{
				return this._digitalZoomPanBoundsLow;
			}
			set
			{
				this._digitalZoomPanBoundsLow = value;
			}
		}
		public int DigitalZoomPanBoundsHigh
		{
			get
			{
				return this._digitalZoomPanBoundsHigh;
			}
			set
			{
				this._digitalZoomPanBoundsHigh = value;
			}
		}
		public int DigitalZoomScanBoundsLow
		{
			get
			{
				return this._digitalZoomScanBoundsLow;
			}
			set
			{
				this._digitalZoomScanBoundsLow = value;
			}
		}
		/// <summary>
		/// Reads and writes _digitalZoomScanBoundsHigh, default 200, the counterpart of
		/// DigitalZoomScanBoundsLow.
		/// </summary>
		public int DigitalZoomScanBounds
		{
			get
			{
				return this._digitalZoomScanBoundsHigh;
			}
			set
			{
				this._digitalZoomScanBoundsHigh = value;
			}
		}
		/// <summary>
		/// Date text from the local clock at the first reset, or from the last Date packet or set;
		/// no format is enforced.
		/// </summary>
		public string Date
		{
			get
			{
				return this._date;
			}
			set
			{
				this._date = value;
			}
		}
		public string Time
		{
			get
			{
				return this._time;
			}
			set
			{
				this._time = value;
			}
		}
		public int TimeZone
		{
			get
			{
				return this._timeZone;
			}
			set
			{
				this._timeZone = value;
			}
		}
		public bool SchedulePower
		{
			get
			{
				return this._schedulePower;
			}
			set
			{
				this._schedulePower = value;
			}
		}
		/// <summary>
		/// Returns the stored day text, which lacks the "0x" prefix right after a Schedule1OnDay
		/// packet and has it after a query or a reset, so callers comparing text must allow both
		/// forms.
		/// </summary>
		public string Schedule1OnDay
		{
			get
			{
				return this._schedule1OnDay;
			}
			set
			{
				this._schedule1OnDay = value;
			}
		}
		/// <summary>
		/// Time text is stored unpadded except for "0:0", which set commands widen to "00:00";
		/// values assigned here are kept exactly as given.
		/// </summary>
		public string Schedule1OnTime
		{
			get
			{
				return this._schedule1OnTime;
			}
			set
			{
				this._schedule1OnTime = value;
			}
		}
		public string Schedule1OffDay
		{
			get
			{
				return this._schedule1OffDay;
			}
			set
			{
				this._schedule1OffDay = value;
			}
		}
		public string Schedule1OffTime
		{
			get
			{
				return this._schedule1OffTime;
			}
			set
			{
				this._schedule1OffTime = value;
			}
		}
		public string Schedule2OnDay
		{
			get
			{
				return this._schedule2OnDay;
			}
			set
			{
				this._schedule2OnDay = value;
			}
		}
		public string Schedule2OnTime
		{
			get
			{
				return this._schedule2OnTime;
			}
			set
			{
				this._schedule2OnTime = value;
			}
		}
		public string Schedule2OffDay
		{
			get
			{
				return this._schedule2OffDay;
			}
			set
			{
				this._schedule2OffDay = value;
			}
		}
		public string Schedule2OffTime
		{
			get
			{
				return this._schedule2OffTime;
			}
			set
			{
				this._schedule2OffTime = value;
			}
		}

		/// <summary>
		/// The arc values are part of the warp group that WarpReset clears.
		/// </summary>
		public int ArcTop
		{
			get
			{
				return this._arcTop;
			}
			set
			{
				this._arcTop = value;
			}
		}
		public int ArcBottom
		{
			get
			{
				return this._arcBottom;
			}
			set
			{
				this._arcBottom = value;
			}
		}
		public int ArcLeft
		{
			get
			{
				return this._arcLeft;
			}
			set
			{
				this._arcLeft = value;
			}
		}
		public int ArcRight
		{
			get
			{
				return this._arcRight;
			}
			set
			{
				this._arcRight = value;
			}
		}

		public SmoothPicture SmoothPicture
		{
			get
			{
				return this._smoothPicture;
			}
			set
			{
				this._smoothPicture = value;
			}
		}
		public bool ConstantBrightness
		{
			get
			{
				return this._constantBrightness;
			}
			set
			{
				this._constantBrightness = value;
			}
		}
		public bool InstantStartup
		{
			get
			{
				return this._instantStartup;
			}
			set
			{
				this._instantStartup = value;
			}
		}
		public StandbyPower StandbyPower
		{
			get
			{
				return this._standbyPower;
			}
			set
			{
				this._standbyPower = value;
			}
		}
		public StandbyPeriod StandbyPeriod
		{
			get
			{
				return this._standbyPeriod;
			}
			set
			{
				this._standbyPeriod = value;
			}
		}

		/// <summary>
		/// Each fan group text starts as its fixed placeholder after the first reset and then holds
		/// whatever the last packet or setter gave.
		/// </summary>
		public string FanSpeed1_3
		{
			get
			{
				return this._fanSpeed1_3;
			}
			set
			{
				this._fanSpeed1_3 = value;
			}
		}

		public string FanSpeed4_6
		{
			get
			{
				return this._fanSpeed4_6;
			}
			set
			{
				this._fanSpeed4_6 = value;
			}
		}

		public string FanSpeed7_9
		{
			get
			{
				return this._fanSpeed7_9;
			}
			set
			{
				this._fanSpeed7_9 = value;
			}
		}

		public string FanSpeed10_12
		{
			get
			{
				return this._fanSpeed10_12;
			}
			set
			{
				this._fanSpeed10_12 = value;
			}
		}

		public string FanSpeed13_15
		{
			get
			{
				return this._fanSpeed13_15;
			}
			set
			{
				this._fanSpeed13_15 = value;
			}
		}

		public string FanSpeed16_18
		{
			get
			{
				return this._fanSpeed16_18;
			}
			set
			{
				this._fanSpeed16_18 = value;
			}
		}

		/// <summary>
		/// These keystone and pin barrel rotation values are cleared by WarpReset along with the
		/// other geometry fields.
		/// </summary>
		public int KeystoneRotation
		{
			get
			{
				return this._keystoneRotation;
			}
			set
			{
				this._keystoneRotation = value;
			}
		}
		public int PinBarrelKeystoneH
		{
			get
			{
				return this._pinBarrelKeystoneH;
			}
			set
			{
				this._pinBarrelKeystoneH = value;
			}
		}
		public int PinBarrelKeystoneV
		{
			get
			{
				return this._pinBarrelKeystoneV;
			}
			set
			{
				this._pinBarrelKeystoneV = value;
			}
		}
		public int PinBarrelRotation
		{
			get
			{
				return this._pinBarrelRotation;
			}
			set
			{
				this._pinBarrelRotation = value;
			}
		}

		#region IEdgeBlendData Members

		/// <summary>
		/// Both accessors throw NotSupportedException, as do the other start and gamma members
		/// below, so callers working through IEdgeBlendData must avoid them on this host; the
		/// supported edge blend values are the EdgeBlendTop-style properties above.
		/// </summary>
		public int EdgeBlendTopStart
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
                throw new NotSupportedException();
            }
		}

		public int EdgeBlendBottomStart
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public int EdgeBlendLeftStart
		{
			get
			{
                throw new NotSupportedException();
            }
			set
			{
                throw new NotSupportedException();
            }
		}

		public int EdgeBlendRightStart
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// EdgeBlendBluAll throws too; changing all three BLU colours at once goes through the
		/// EdgeBlendBLUAllIncrement and EdgeBlendBLUAllDecrement commands instead.
		/// </summary>
		public int EdgeBlendBluAll
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public int EdgeBlendGammaAdjust
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
                throw new NotSupportedException();
            }
		}

		public int EdgeBlendBluGammaAdjust
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
                throw new NotSupportedException();
            }
		}

        /// <summary>
        /// Reading the parameter table throws as well, so this host offers no per-command edge
        /// blend table here; its defaults come from ProjectorParameters instead.
        /// </summary>
        public Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get 
            { 
                throw new NotSupportedException(); 
            }
        }

		#endregion
		#endregion


	}
    #endregion
}
