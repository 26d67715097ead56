/*
 * Keeps the full state of one laser projector in memory and converts it to and from the packets of
 * the shared projector base. CreateReadPackets builds read requests from the parameter table. Each
 * reply passes through OnCommandSent, which decodes it into the matching field. CreateWritePackets
 * encodes the current fields back into packets for the same parameters. Group-wide commands, the
 * warp and gamut interfaces and the public properties all read and write these same private
 * fields, so a change made through any of them reaches the projector only when a write packet for
 * that parameter is next built. Both constructors allocate the color tables before ResetDefaults,
 * which needs them.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.EVision8500
{
	/// <summary>
	/// Several interface members are implemented explicitly, so they are reachable only through an
	/// interface reference. They still read and write the same private fields as the public
	/// properties further down, so a group call and a UI edit can overwrite each other.
	/// </summary>
	public sealed class Projector : DRATEREX.Projector.Projector, IGroupProjector, IGEOWarpProjector, IWarpProjector, IGamutData, IDPWarpProjector
	{
		/// <summary>
		/// Only the information constructor assigns _modelType; the parameterless constructor
		/// leaves it at the enum's default value.
		/// </summary>
		private ModelType _modelType;
		private Dominance3D _3dDominance;
		/// <summary>
		/// _3dFormat also drives Is3DWarp: any value other than Format3D.Off reports a 3D warp. The
		/// group 3D switch writes only Auto or Off here.
		/// </summary>
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private EmitterOutControl3D _3dSyncRef;
		private TestPattern _testPattern;
		private ColorTemp _colorTemp;
		/// <summary>
		/// _colorMode chooses which of _colorTemp or _colorMax applies. The group color setters
		/// change the mode together with the value, so after a group call both fields point the
		/// same way.
		/// </summary>
		private ColorMode _colorMode;
		private ColorMax _colorMax;
		private AspectRatio _aspectRatio;
		private Orientation _orientation;
		private Overscan _overScan;
		private ColorSpace _colorSpace;
		private Input _input;
		private LaserMode _laserMode;
		private WarpCustomMode _warpCustomMode;
		private WarpDB9Mode _warpDB9Mode;
		private WarpChipSelect _warpChipSelect;
		/// <summary>
		/// _power and _lanPower together feed GetPowerStatus. _power is updated by Power replies
		/// and also by the status poll in GetStatusSettings, so whichever of the two arrives last
		/// is kept.
		/// </summary>
		private bool _power;
		private bool _pictureMute;
		/// <summary>
		/// _laserStatus has no public setter. ResetDefaults sets it to 0, and after that only a
		/// LaserStatus reply changes it.
		/// </summary>
		private int _laserStatus;
		private int _3dSynchOffset;
		private Display24P3DMode _mode24p3D;
		private int _brightness;
		private int _contrast;
		private int _hue;
		private int _saturation;
		private int _sharpness;
		private int _redLift;
		private int _greenLift;
		private int _blueLift;
		private int _redGain;
		private int _greenGain;
		private int _blueGain;
		private int _horzPosition;
		private int _vertPosition;
		private int _horzKeystone;
		private int _vertKeystone;
		private int _horzPinBarrel;
		private int _vertPinBarrel;
		private int _rotation;
		private int _vgaPhase;
		/// <summary>
		/// _gamma holds a list position, not a gamma value. The group mapping stores 0 for 1.8 up
		/// to 6 for 2.4, and this same integer is sent in writes and received in ColorGamma
		/// replies.
		/// </summary>
		private int _gamma;
		private int _laserPower;
		/// <summary>
		/// The four normal blend widths are sent to the projector and are also classified by
		/// GetEdgeBlendMode, where zero means that side is not blended.
		/// </summary>
		private int _edgeBlendT;
		private int _edgeBlendB;
		private int _edgeBlendL;
		private int _edgeBlendR;
		private int _edgeBlendBluT;
		private int _edgeBlendBluB;
		private int _edgeBlendBluL;
		private int _edgeBlendBluR;
		private int _edgeBlendBluRed;
		private int _edgeBlendBluGreen;
		private int _edgeBlendBluBlue;
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _vgaTracking;
		private int _vgaSyncLevel;
		private bool _edgeBlendStatus;
		private bool _edgeBlendAlignPattern;
		private bool _autoPowerOff;
		private bool _autoPowerOn;
		private bool _startupLogo;
		private BlankScreen _blankScreen;
		private Trigger _trigger1;
		private Trigger _trigger2;
		private bool _autoSource;
		private bool _irEnable;
		private int _irCode;
		private bool _lanStandby;
		private bool _osdMessageBox;
		private bool _warpEnabled;
		private bool _lanDHCP;
		private MemoryPreset _recallPreset;
		/// <summary>
		/// _savePreset is assigned only through the set-only SavePreset property. The Save write
		/// packet sends it, and no reply ever fills it.
		/// </summary>
		private MemoryPreset _savePreset;
		private OSDLanguage _osdLanguage;
		private OSDMenuPosition _osdMenuPos;
		private OSDTransparency _osdTransparency;
		private OSDTimer _osdTimer;
		/// <summary>
		/// These string fields start as null. ResetDefaults turns most of them into empty strings,
		/// but _activeSource, _lanMac, _mac and the service LAN fields are not in its list. They
		/// stay null until a reply, a setter or the constructor fills them.
		/// </summary>
		private string _softVersion;
		private string _modelName;
		private string _serialNo;
		private string _laserHours;
		private string _activeSource;
		/// <summary>
		/// Each corner point is reset to Point.Empty and then filled one coordinate at a time,
		/// because every X and Y arrives in its own reply and goes out in its own packet.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;
		private string _signal;
		private string _hRefresh;
		private string _vRefresh;
		private string _pixelClock;
		private string _lanIP;
		private string _lanSubnet;
		private string _lanGateway;
		private string _lanDNS;
		/// <summary>
		/// _mac is passed into every read and write packet as the target address. Only the
		/// information constructor assigns it, so a projector built without information passes null
		/// as that argument.
		/// </summary>
		private string _mac;
		/// <summary>
		/// _warpComPort has no default and is assigned only through IWarpProjector.ComPort.
		/// </summary>
		private string _warpComPort;
		private bool _lensLock;
		private bool _freeze;
		private bool _autoTestPattern;
		private int _digitalZoom;
		private int _digitalZoomPan;
		private int _digitalZoomScan;
		private WarpMode _activeWarp;
		private Altitude _highAltitude;
		private CoolingCondition _coolingCondition;
		private LensType _lensType;
		private PictureMode _pictureMode;
		private bool _dynamicBlack;
		private NoiseReduction _nrTemporal;
		private NoiseReduction _nrBlock;
		private NoiseReduction _nrMosquito;
		private NoiseReduction _nrHorz;
		private NoiseReduction _nrVert;
		private bool _3dDlpLink;
		private ScreenSetting _screenSetting;
		private bool _pipMode;
		private PipInput _pipInput;
		private PipPosition _pipPosition;
		private LanMode _lanMode;
		private bool _lanAmxControl;
		private bool _lanPower;
		private string _lanMac;
		private string _serviceLanIP;
		private string _serviceLanSubnet;
		private string _serviceLanGateway;
		private string _serviceLanDNS;
		private string _serviceLanMac;
		private string _acVoltage;
		private string _atmosAltitude;
		private string _atmosPressure;
		private int _totalHours;
		private ErrorStatus _errorStatus;
		/// <summary>
		/// The Preset category list drops the P7ErrorCode parameter even though replies still
		/// update this field.
		/// </summary>
		private int _errorCode;
		private int _tiltDegree;
		private int _portraitDegree;
		private Tilt _tilt;
		private AltitudeInfo _altitudeInfo;
		private int _laserPowerInfo;
		private int _powerInTemp;
		private int _radiatorInTemp;
		private int _dmdTemp;
		private int _laserBank1Temp;
		private int _laserBank2Temp;
		private int _waterPumpSpeed;
		private string _fanSpeedInfo;
		private int _hsgHueRed;
		private int _hsgHueGreen;
		private int _hsgHueBlue;
		private int _hsgHueCyan;
		private int _hsgHueMagenta;
		private int _hsgHueYellow;
		private int _hsgSaturationRed;
		private int _hsgSaturationGreen;
		private int _hsgSaturationBlue;
		private int _hsgSaturationCyan;
		private int _hsgSaturationMagenta;
		private int _hsgSaturationYellow;
		private int _hsgGainRed;
		private int _hsgGainGreen;
		private int _hsgGainBlue;
		private int _hsgGainCyan;
		private int _hsgGainMagenta;
		private int _hsgGainYellow;
		private int _hsgWhiteBalanceRed;
		private int _hsgWhiteBalanceGreen;
		private int _hsgWhiteBalanceBlue;
		/// <summary>
		/// The pan and scan bounds start at -320..320 and -200..200 in ResetDefaults. The
		/// DigitalZoomBounds replies replace them with parsed low and high values, and a reply that
		/// cannot be parsed sets both to 0.
		/// </summary>
		private int _digitalZoomPanBoundsLow;
		private int _digitalZoomPanBoundsHigh;
		private int _digitalZoomScanBoundsLow;
		private int _digitalZoomScanBoundsHigh;
		/// <summary>
		/// _date is stored colon-separated, with the three slash-separated parts of the projector's
		/// reply in reverse order. _time is stored as zero-padded h:m text.
		/// </summary>
		private string _date;
		private string _time;
		private int _timeZone;
		private bool _schedulePower;
		/// <summary>
		/// Schedule day fields hold binary mask text decoded from the projector's hex reply, such
		/// as 01111111. Schedule time fields hold zero-padded h:m text. The helper methods near the
		/// end convert both ways.
		/// </summary>
		private string _schedule1OnDay;
		private string _schedule1OnTime;
		private string _schedule1OffDay;
		private string _schedule1OffTime;
		private string _schedule2OnDay;
		private string _schedule2OnTime;
		private string _schedule2OffDay;
		private string _schedule2OffTime;

		// Parameters for 3D Color Management (P7)
		private float[] _mcgdData;
		/// <summary>
		/// Each TCGD table holds 14 values. Entries 0-7 are X/Y pairs for white, red, green and
		/// blue gain, and entries 8-13 are X/Y pairs for white, red and green lift. TcgdCount
		/// reports two such tables.
		/// </summary>
		private float[] _tcgd1Data;
		private float[] _tcgd2Data;
		/// <summary>
		/// Coordinates travel as integers scaled by 1000. A reply of 312 is stored as 0.312.
		/// CreateWritePackets multiplies back and rounds with Convert.ToInt32, so a stored 0.3125
		/// becomes 312.5 and is sent as 312, because exact halves round to even.
		/// </summary>
		private const float P7_SCALE_FACTOR = 1000.0f;
		/// <summary>
		/// The MCGD table has 8 entries: X/Y pairs for red gain, red lift, green gain and green
		/// lift, in that index order. The reply handler and the write builder both address entries
		/// by these positions.
		/// </summary>
		private const int MCGD_TABLE_SIZE = 8;
		private const int TCGD_TABLE_SIZE = 14;
		private const int UDP_DISCOVERY_PORT = 30718;
		private const int UDP_RESPONSE_PORT = 30717;
		private const int UDP_SEND_TIMEOUT = 5000;
		/// <summary>
		/// IWarpProjector.ConnectionPort returns this port, and ConnectionIP pairs it with the
		/// stored LAN IP.
		/// </summary>
		private const int WARP_IP_PORTNO = 8000;

		/// <summary>
		/// The three color tables are allocated before ResetDefaults because it zeroes them in
		/// place with Array.Clear, which throws on a null array. _mac, _serialNo and _modelType are
		/// left unassigned, and ResetDefaults turns only the null serial and model strings into
		/// empty text.
		/// </summary>
		public Projector()
		{
			this._mcgdData = new float[MCGD_TABLE_SIZE];
			this._tcgd1Data = new float[TCGD_TABLE_SIZE];
			this._tcgd2Data = new float[TCGD_TABLE_SIZE];
			this.ResetDefaults();
		}

		/// <summary>
		/// Identity is copied from the information object before ResetDefaults runs. ResetDefaults
		/// replaces only null strings, so the MAC, serial number and model name set here survive
		/// it. The model name starts as the text of the ModelID enum until a ModelName reply
		/// overwrites it.
		/// </summary>
		public Projector(ProjectorInformation information) : base(information)
		{
			_mac = information.MAC;
			_serialNo = information.SerialNo;
			_modelName = information.ModelID.ToString();
			_modelType = information.ModelID;
			this._mcgdData = new float[MCGD_TABLE_SIZE];
			this._tcgd1Data = new float[TCGD_TABLE_SIZE];
			this._tcgd2Data = new float[TCGD_TABLE_SIZE];
			this.ResetDefaults();
		}

		#region IGroupProjector
		/// <summary>
		/// Maps the group 3D switch onto the format field only: true selects Format3D.Auto and
		/// false selects Format3D.Off, which also flips Is3DWarp. Dominance, dark time and sync
		/// settings are left unchanged.
		/// </summary>
		void IGroupProjector.SetGroup3DEnable(bool enabled)
		{
			_3dFormat = enabled ? Format3D.Auto : Format3D.Off;
		}

		/// <summary>
		/// Translates a group test pattern into this model's TestPattern. Grid becomes
		/// ANSICheckBoard and the sweeps become the burst patterns. Group values without a case
		/// leave the stored pattern unchanged. Only the field changes here; the projector sees it
		/// when a TestPattern write packet is built.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black: _testPattern = TestPattern.Black; break;
				case GroupTestPattern.None: _testPattern = TestPattern.Off; break;
				case GroupTestPattern.White: _testPattern = TestPattern.White; break;
				case GroupTestPattern.VSweep: _testPattern = TestPattern.VBurst; break;
				case GroupTestPattern.HSweep: _testPattern = TestPattern.HBurst; break;
				case GroupTestPattern.ColorBars: _testPattern = TestPattern.ColorBar; break;
				case GroupTestPattern.Grid: _testPattern = TestPattern.ANSICheckBoard; break;
				case GroupTestPattern.Crosshatch: _testPattern = TestPattern.Crosshatch; break;
			}
		}

		/// <summary>
		/// The result depends only on the argument and never reads _testPattern. It is this model's
		/// integer code for the group pattern, or -1 for a value without a case.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
		{
			switch (parameter)
			{
				case GroupTestPattern.Black: return (int)TestPattern.Black;
				case GroupTestPattern.None: return (int)TestPattern.Off;
				case GroupTestPattern.White: return (int)TestPattern.White;
				case GroupTestPattern.VSweep: return (int)TestPattern.VBurst;
				case GroupTestPattern.HSweep: return (int)TestPattern.HBurst;
				case GroupTestPattern.ColorBars: return (int)TestPattern.ColorBar;
				case GroupTestPattern.Grid: return (int)TestPattern.ANSICheckBoard;
				case GroupTestPattern.Crosshatch: return (int)TestPattern.Crosshatch;
			}
			return -1;
		}

		/// <summary>
		/// Group SDIDual maps to Input.ThreeGSDI, and the other inputs map by name. Any other group
		/// input leaves _input as it was.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: _input = Input.HDMI1; break;
				case GroupInput.HDMI2: _input = Input.HDMI2; break;
				case GroupInput.HDBaseT: _input = Input.HDBaseT; break;
				case GroupInput.VGA: _input = Input.VGA; break;
				case GroupInput.Component: _input = Input.Component; break;
				case GroupInput.DVI: _input = Input.DVI; break;
				case GroupInput.SDIDual: _input = Input.ThreeGSDI; break;
				case GroupInput.DisplayPort: _input = Input.DisplayPort; break;
			}
		}

		/// <summary>
		/// This uses the same table as the setter but returns the Input code instead of storing it.
		/// The default branch returns -1 for group inputs without a case.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupInput parameter)
		{
			switch (parameter)
			{
				case GroupInput.HDMI1: return (int)Input.HDMI1;
				case GroupInput.HDMI2: return (int)Input.HDMI2;
				case GroupInput.HDBaseT: return (int)Input.HDBaseT;
				case GroupInput.VGA: return (int)Input.VGA;
				case GroupInput.Component: return (int)Input.Component;
				case GroupInput.DVI: return (int)Input.DVI;
				case GroupInput.SDIDual: return (int)Input.ThreeGSDI;
				case GroupInput.DisplayPort: return (int)Input.DisplayPort;
				default: return -1;
			}
		}

		/// <summary>
		/// FrontTable and RearTable map to the TableTop orientations, and the ceiling values map by
		/// name. Any other group orientation leaves _orientation unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.FrontTable: _orientation = Orientation.FrontTableTop; break;
				case GroupOrientation.FrontCeiling: _orientation = Orientation.FrontCeiling; break;
				case GroupOrientation.RearTable: _orientation = Orientation.RearTableTop; break;
				case GroupOrientation.RearCeiling: _orientation = Orientation.RearCeiling; break;
			}
		}

		/// <summary>
		/// Returns the Orientation code for the argument without looking at the stored orientation,
		/// or -1 for a value without a case.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
		{
			switch (parameter)
			{
				case GroupOrientation.FrontTable: return (int)Orientation.FrontTableTop;
				case GroupOrientation.RearTable: return (int)Orientation.RearTableTop;
				case GroupOrientation.FrontCeiling: return (int)Orientation.FrontCeiling;
				case GroupOrientation.RearCeiling: return (int)Orientation.RearCeiling;
			}
			return -1;
		}

		/// <summary>
		/// Gamma is stored as a 0-based position in the list 1.8, 1.9, 2.0, 2.1, 2.2, 2.35, 2.4.
		/// Gamma2_2 therefore stores 4 and Gamma2_4 stores 6, the same integer that ColorGamma
		/// packets carry.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.Gamma1_8: _gamma = 0; break;
				case GroupGamma.Gamma1_9: _gamma = 1; break;
				case GroupGamma.Gamma2_0: _gamma = 2; break;
				case GroupGamma.Gamma2_1: _gamma = 3; break;
				case GroupGamma.Gamma2_2: _gamma = 4; break;
				case GroupGamma.Gamma2_35: _gamma = 5; break;
				case GroupGamma.Gamma2_4: _gamma = 6; break;
			}
		}

		/// <summary>
		/// Returns the same 0..6 position that the setter would store, or -1 for other values,
		/// without reading _gamma.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamma parameter)
		{
			switch (parameter)
			{
				case GroupGamma.Gamma1_8: return 0;
				case GroupGamma.Gamma1_9: return 1;
				case GroupGamma.Gamma2_0: return 2;
				case GroupGamma.Gamma2_1: return 3;
				case GroupGamma.Gamma2_2: return 4;
				case GroupGamma.Gamma2_35: return 5;
				case GroupGamma.Gamma2_4: return 6;
			}
			return -1;
		}

		/// <summary>
		/// Every case writes two fields: it sets the mode to ColorTemperature and the temperature
		/// to the matching preset. For example, K6500 gives ColorTemperature with C6500K. Both
		/// P7ColorMode and P7ColorTemp must then be written for the projector to follow. Unlisted
		/// values change neither field.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.Native; break;
				case GroupColorTemp.K3200: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C3200K; break;
				case GroupColorTemp.K5400: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C5400K; break;
				case GroupColorTemp.K6500: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C6500K; break;
				case GroupColorTemp.K7500: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C7500K; break;
				case GroupColorTemp.K9300: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C9300K; break;
			}
		}

		/// <summary>
		/// Returns only the ColorTemp code for the argument. It does not report whether _colorMode
		/// currently selects temperature.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
		{
			switch (parameter)
			{
				case GroupColorTemp.Native: return (int)ColorTemp.Native;
				case GroupColorTemp.K3200: return (int)ColorTemp.C3200K;
				case GroupColorTemp.K5400: return (int)ColorTemp.C5400K;
				case GroupColorTemp.K6500: return (int)ColorTemp.C6500K;
				case GroupColorTemp.K7500: return (int)ColorTemp.C7500K;
				case GroupColorTemp.K9300: return (int)ColorTemp.C9300K;
			}
			return -1;
		}

		/// <summary>
		/// A gamut can touch three fields. Auto sets only _colorSpace and leaves the mode alone.
		/// Native and the Kelvin values select temperature mode with a preset. HDTV, SDTV, DCI and
		/// DCIP3 select ColorMax mode with HDTV, Peak, User1 and User2 respectively. Each touched
		/// field is a separate parameter and needs its own write.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.Auto: _colorSpace = ColorSpace.Auto; break;

				case GroupGamut.Native:	_colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.Native; break;
				case GroupGamut.HDTV:	_colorMode = ColorMode.ColorMax; _colorMax = ColorMax.HDTV; break;
				case GroupGamut.SDTV:	_colorMode = ColorMode.ColorMax; _colorMax = ColorMax.Peak; break;
				case GroupGamut.DCI:	_colorMode = ColorMode.ColorMax; _colorMax = ColorMax.User1; break;
				case GroupGamut.DCIP3:	_colorMode = ColorMode.ColorMax; _colorMax = ColorMax.User2; break;

				case GroupGamut.K3200: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C3200K; break;
				case GroupGamut.K5400: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C5400K; break;
				case GroupGamut.K6500: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C6500K; break;
				case GroupGamut.K7500: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C7500K; break;
				case GroupGamut.K9300: _colorMode = ColorMode.ColorTemperature; _colorTemp = ColorTemp.C9300K; break;
			}
		}

		/// <summary>
		/// Only the temperature-based gamuts have a code here. Auto and the ColorMax-based gamuts
		/// (HDTV, SDTV, DCI and DCIP3) return -1 even though the setter handles them, so this
		/// result cannot tell which ColorMax gamut is in use.
		/// </summary>
		int IGroupProjector.GetGroupParameter(GroupGamut parameter)
		{
			switch (parameter)
			{
				case GroupGamut.K3200:	return (int)ColorTemp.C3200K;
				case GroupGamut.K5400:	return (int)ColorTemp.C5400K;
				case GroupGamut.K6500:	return (int)ColorTemp.C6500K;
				case GroupGamut.K7500:	return (int)ColorTemp.C7500K;
				case GroupGamut.K9300:	return (int)ColorTemp.C9300K;
				case GroupGamut.Native:	return (int)ColorTemp.Native;
			}
			return -1;
		}

		/// <summary>
		/// SBS, TB and DualStack map to SideBySide, TopAndBottom and DualPipe. Every format listed
		/// here is non-Off, so any of them makes Is3DWarp true.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: _3dFormat = Format3D.Auto; break;
				case GroupFormat3D.SBS: _3dFormat = Format3D.SideBySide; break;
				case GroupFormat3D.TB: _3dFormat = Format3D.TopAndBottom; break;
				case GroupFormat3D.DualStack: _3dFormat = Format3D.DualPipe; break;
				case GroupFormat3D.FrameSequential: _3dFormat = Format3D.FrameSequential; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
		{
			switch (parameter)
			{
				case GroupFormat3D.Auto: return (int)Format3D.Auto;
				case GroupFormat3D.SBS: return (int)Format3D.SideBySide;
				case GroupFormat3D.TB: return (int)Format3D.TopAndBottom;
				case GroupFormat3D.DualStack: return (int)Format3D.DualPipe;
				case GroupFormat3D.FrameSequential: return (int)Format3D.FrameSequential;
			}
			return -1;
		}

		/// <summary>
		/// The 3D frame rate has no field in this driver. The setter ignores the value and the
		/// getter always returns -1.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
			// Not supported
		}

		int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
		{
			// Not supported
			return -1;
		}

		/// <summary>
		/// The three supported dark times copy across one-to-one. Other values leave _3dDarkTime
		/// unchanged.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650us: _3dDarkTime = DarkTime3D.t650us; break;
				case GroupDarkTime3D.t1300us: _3dDarkTime = DarkTime3D.t1300us; break;
				case GroupDarkTime3D.t1950us: _3dDarkTime = DarkTime3D.t1950us; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
		{
			switch (parameter)
			{
				case GroupDarkTime3D.t650us: return (int)DarkTime3D.t650us;
				case GroupDarkTime3D.t1300us: return (int)DarkTime3D.t1300us;
				case GroupDarkTime3D.t1950us: return (int)DarkTime3D.t1950us;
			}
			return -1;
		}

		/// <summary>
		/// Normal and Reverse map by name, and unknown values change nothing.
		/// </summary>
		void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Normal: _3dDominance = Dominance3D.Normal; break;
				case GroupDominance3D.Reverse: _3dDominance = Dominance3D.Reverse; break;
			}
		}

		int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
		{
			switch (parameter)
			{
				case GroupDominance3D.Normal: return (int)Dominance3D.Normal;
				case GroupDominance3D.Reverse: return (int)Dominance3D.Reverse;
			}
			return -1;
		}
		#endregion

		#region IDPWarpProjector / IGEOWarpProjector Implementation
		/// <summary>
		/// Two TCGD tables exist, exposed as Tcgd1Data and Tcgd2Data, each of length 14.
		/// </summary>
		public int TcgdCount { get { return 2; } }
		/// <summary>
		/// These properties return the live field arrays. Writing an element changes what the next
		/// MCGD or TCGD write packet sends, and a later reply overwrites that element in place.
		/// </summary>
		public float[] McgdData { get { return this._mcgdData; } }
		public float[] Tcgd1Data { get { return this._tcgd1Data; } }
		public float[] Tcgd2Data { get { return this._tcgd2Data; } }
		bool IWarpProjector.WarpEnabled { get { return _warpEnabled; } set { _warpEnabled = value; } }
		/// <summary>
		/// The warp connection is described by fixed values: the GE423 processor, a SerialUSB link
		/// and no overlay. Port 8000 is paired with the projector's stored LAN IP, which is empty
		/// until a LAN IP reply arrives.
		/// </summary>
		WarpProcessor IWarpProjector.Processor { get { return WarpProcessor.GE423; } }
		WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.SerialUSB; } }
		bool IWarpProjector.SupportsOverlay { get { return false; } }
		string IWarpProjector.ConnectionIP { get { return _lanIP; } }
		int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }
		/// <summary>
		/// ComPort round-trips through _warpComPort, so it returns null until a caller sets it.
		/// </summary>
		string IWarpProjector.ComPort { get { return _warpComPort; } set { _warpComPort = value; } }
		/// <summary>
		/// Is3DWarp derives from the 3D format rather than from a separate flag. Format3D.Off is
		/// the only value that reports false.
		/// </summary>
		public bool Is3DWarp { get { return _3dFormat != Format3D.Off; } }
		public WarpChipSelect WarpChipSelect { get { return _warpChipSelect; } set { _warpChipSelect = value; } }
		public WarpCustomMode WarpCustomMode { get { return _warpCustomMode; } set { _warpCustomMode = value; } }
		#endregion

		/// <summary>
		/// Applies each reply to the field its command names. Replies that are not data packets, or
		/// that are flagged as errors, change nothing, so a failed read never overwrites stored
		/// state. base.OnCommandSent runs afterwards on every path, so base-class handling sees the
		/// field already updated.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
		{
			if (e.Response.IsDataPacket && !e.Response.IsError)
			{
				// Commands without a case fall through untouched. Enum fields are cast straight
				// from the integer value with no range check, so an unknown code is stored as an
				// undeclared enum value and written back unchanged later.
				switch (e.Response.Command)
				{
					case ProjectorCommand.InputSelect: _input = (Input)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.TestPatternSelect: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.P7LensLock: _lensLock = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7LensType: _lensType = (LensType)e.Response.GetIntegerValue(); break;
					// Color space, temperature, mode and max each have their own reply. A reading
					// therefore updates them independently, and the pair set by a group call can
					// be changed by a later single reply.
					case ProjectorCommand.P7ColorSpace: _colorSpace = (ColorSpace)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7ColorTemp: _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7ColorMode: _colorMode = (ColorMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7ColorMax: _colorMax = (ColorMax)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.RedGain: _redGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenGain: _greenGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueGain: _blueGain = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.RedLift: _redLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.GreenLift: _greenLift = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.BlueLift: _blueLift = e.Response.GetIntegerValue(); break;

					case ProjectorCommand.P7AutoTP: _autoTestPattern = e.Response.GetBoolValue(); break;

					// P7 MCGD
					case ProjectorCommand.GSRedGainCoordX: _mcgdData[0] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					// Each coordinate arrives scaled by 1000 and is divided back, so a reply of
					// 640 stores 0.64 at its index. These index positions must stay in step with
					// the MCGD cases in CreateWritePackets, which read the same slots.
					case ProjectorCommand.GSRedGainCoordY: _mcgdData[1] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.GSRedLiftCoordX: _mcgdData[2] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.GSRedLiftCoordY: _mcgdData[3] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.GSGreenGainCoordX: _mcgdData[4] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.GSGreenGainCoordY: _mcgdData[5] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.GSGreenLiftCoordX: _mcgdData[6] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.GSGreenLiftCoordY: _mcgdData[7] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;

					// P7 TCGD 1
					case ProjectorCommand.P7Tcgd1WhiteGainCoordX: _tcgd1Data[0] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					// TCGD 1 uses gain pairs for white, red, green and blue at indices 0-7 and
					// lift pairs for white, red and green at 8-13. TCGD 2 below uses the identical
					// layout in its own array.
					case ProjectorCommand.P7Tcgd1WhiteGainCoordY: _tcgd1Data[1] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1RedGainCoordX: _tcgd1Data[2] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1RedGainCoordY: _tcgd1Data[3] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1GreenGainCoordX: _tcgd1Data[4] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1GreenGainCoordY: _tcgd1Data[5] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1BlueGainCoordX: _tcgd1Data[6] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1BlueGainCoordY: _tcgd1Data[7] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1WhiteLiftCoordX: _tcgd1Data[8] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1WhiteLiftCoordY: _tcgd1Data[9] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1RedLiftCoordX: _tcgd1Data[10] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1RedLiftCoordY: _tcgd1Data[11] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1GreenLiftCoordX: _tcgd1Data[12] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd1GreenLiftCoordY: _tcgd1Data[13] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;

					// P7 TCGD 2
					case ProjectorCommand.P7Tcgd2WhiteGainCoordX: _tcgd2Data[0] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2WhiteGainCoordY: _tcgd2Data[1] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2RedGainCoordX: _tcgd2Data[2] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2RedGainCoordY: _tcgd2Data[3] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2GreenGainCoordX: _tcgd2Data[4] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2GreenGainCoordY: _tcgd2Data[5] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2BlueGainCoordX: _tcgd2Data[6] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2BlueGainCoordY: _tcgd2Data[7] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2WhiteLiftCoordX: _tcgd2Data[8] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2WhiteLiftCoordY: _tcgd2Data[9] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2RedLiftCoordX: _tcgd2Data[10] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2RedLiftCoordY: _tcgd2Data[11] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2GreenLiftCoordX: _tcgd2Data[12] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;
					case ProjectorCommand.P7Tcgd2GreenLiftCoordY: _tcgd2Data[13] = (float)e.Response.GetFloatValue() / P7_SCALE_FACTOR; break;

					// P7 HSG
					case ProjectorCommand.P7HSGHueRed: _hsgHueRed = e.Response.GetIntegerValue(); break;
					// Hue, saturation and gain for six colors, plus three white balance values,
					// are stored as raw integers with no scaling, unlike the coordinate tables.
					case ProjectorCommand.P7HSGHueGreen: _hsgHueGreen = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGHueBlue: _hsgHueBlue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGHueCyan: _hsgHueCyan = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGHueMagenta: _hsgHueMagenta = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGHueYellow: _hsgHueYellow = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGSaturationRed: _hsgSaturationRed = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGSaturationGreen: _hsgSaturationGreen = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGSaturationBlue: _hsgSaturationBlue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGSaturationCyan: _hsgSaturationCyan = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGSaturationMagenta: _hsgSaturationMagenta = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGSaturationYellow: _hsgSaturationYellow = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGGainRed: _hsgGainRed = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGGainGreen: _hsgGainGreen = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGGainBlue: _hsgGainBlue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGGainCyan: _hsgGainCyan = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGGainMagenta: _hsgGainMagenta = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGGainYellow: _hsgGainYellow = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGWhiteBalanceRed: _hsgWhiteBalanceRed = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGWhiteBalanceGreen: _hsgWhiteBalanceGreen = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HSGWhiteBalanceBlue: _hsgWhiteBalanceBlue = e.Response.GetIntegerValue(); break;

					case ProjectorCommand.ColorBrightness: _brightness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorContrast: _contrast = e.Response.GetIntegerValue(); break;
					// Gamma replies carry the same 0..6 position that the group gamma setter
					// stores.
					case ProjectorCommand.ColorGamma: _gamma = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorHue: _hue = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.ColorSaturation: _saturation = e.Response.GetIntegerValue(); break;

					case ProjectorCommand.PictureFreeze: _freeze = e.Response.GetBoolValue(); break;

					case ProjectorCommand.PictureMode: _pictureMode = (PictureMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DynamicBlack: _dynamicBlack = e.Response.GetBoolValue(); break;

					// Laser hours arrive as text and are kept as text, while laser power and
					// status are integers.
					case ProjectorCommand.LaserMode: _laserMode = (LaserMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.LaserPower: _laserPower = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.LaserHours: _laserHours = e.Response.GetStringValue(); break;
					case ProjectorCommand.LaserStatus: _laserStatus = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.OverScan: _overScan = (Overscan)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.DigitalZoom: _digitalZoom = e.Response.GetIntegerValue(); break;
					// The DigitalZoomEnable reply is stored in _digitalZoomPan, and that field is
					// what the P7DigitalZoomPanEnable write sends back.
					case ProjectorCommand.DigitalZoomEnable: _digitalZoomPan = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DigitalZoomBoundsPan:
						// Bounds arrive as one text value that both helpers parse separately. For
						// -320/320 the high bound is 320 and the low is -320. Without a slash,
						// both bounds get the same number, and an unparsable value sets both to 0.
						_digitalZoomPanBoundsHigh = GetDigiBoundsHigh(e.Response.GetStringValue());
						_digitalZoomPanBoundsLow = GetDigiBoundsLow(e.Response.GetStringValue());
						break;
					case ProjectorCommand.DigitalZoomEnableScan: _digitalZoomScan = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.DigitalZoomBoundsScan:
						_digitalZoomScanBoundsHigh = GetDigiBoundsHigh(e.Response.GetStringValue());
						_digitalZoomScanBoundsLow = GetDigiBoundsLow(e.Response.GetStringValue());
						break;

					case ProjectorCommand.VGATracking: _vgaTracking = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGASyncLevel: _vgaSyncLevel = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.VGAPhase: _vgaPhase = e.Response.GetIntegerValue(); break;

					case ProjectorCommand.PositionHorizontal: _horzPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.PositionVertical: _vertPosition = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7WarpMode: _activeWarp = (WarpMode)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.KeystoneHorizontal: _horzKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.KeystoneVertical: _vertKeystone = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.KeystonePinCush: _horzPinBarrel = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.KeystonePinCushVer: _vertPinBarrel = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.KeystoneRotation: _rotation = e.Response.GetIntegerValue(); break;
					// Each corner coordinate has its own command, and only the named component of
					// the Point is replaced. X and Y can therefore arrive in any order without
					// losing the other component.
					case ProjectorCommand.Keystone4CurnerULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Keystone4CurnerULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Keystone4CurnerURX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Keystone4CurnerURY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Keystone4CurnerLLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Keystone4CurnerLLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Keystone4CurnerLRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Keystone4CurnerLRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;

					// 3D replies overwrite the same fields the group 3D mappings write, so the
					// later of a group call and a reply wins.
					case ProjectorCommand.P3DFormat: _3dFormat = (Format3D)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P3DDarkTime: _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P3DDominance: _3dDominance = (Dominance3D)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P3DSynchOffset: _3dSynchOffset = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7Display24P3D: _mode24p3D = (Display24P3DMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7EmitterOutControl: _3dSyncRef = (EmitterOutControl3D)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7SynchAuto: _3dDlpLink = e.Response.GetBoolValue(); break;

					// Normal blend widths from replies feed GetEdgeBlendMode directly. The
					// black-level values are stored separately and never affect that
					// classification.
					case ProjectorCommand.P7BlendEnable: _edgeBlendStatus = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7BlendTestPattern: _edgeBlendAlignPattern = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7BlendNormalLeft: _edgeBlendL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendNormalTop: _edgeBlendT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendNormalRight: _edgeBlendR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendNormalBottom: _edgeBlendB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendBlackTop: _edgeBlendBluT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendBlackBottom: _edgeBlendBluB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendBlackLeft: _edgeBlendBluL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendBlackRight: _edgeBlendBluR = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendBlackRed: _edgeBlendBluRed = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendBlackGreen: _edgeBlendBluGreen = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlendBlackBlue: _edgeBlendBluBlue = e.Response.GetIntegerValue(); break;

					case ProjectorCommand.P7Sharpness: _sharpness = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7TemporalNR: _nrTemporal = (NoiseReduction)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlockNR: _nrBlock = (NoiseReduction)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7MosquitoNR: _nrMosquito = (NoiseReduction)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7HorizontalNR: _nrHorz = (NoiseReduction)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7VerticalNR: _nrVert = (NoiseReduction)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.P7BlankingTop: _blankingT = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlankingBottom: _blankingB = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlankingLeft: _blankingL = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7BlankingRight: _blankingR = e.Response.GetIntegerValue(); break;

					// Recall replies fill _recallPreset; there is no reply case for the save
					// preset.
					case ProjectorCommand.P7Recall: _recallPreset = (MemoryPreset)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7OSDLanguage: _osdLanguage = (OSDLanguage)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7OSDPosition: _osdMenuPos = (OSDMenuPosition)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7OSDTransparency: _osdTransparency = (OSDTransparency)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7OSDTimer: _osdTimer = (OSDTimer)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7OSDMessageBox: _osdMessageBox = e.Response.GetBoolValue(); break;

					// Mount replies fill _orientation, the same field the group orientation
					// mapping writes.
					case ProjectorCommand.Mount: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.StartupLogo: _startupLogo = e.Response.GetBoolValue(); break;
					case ProjectorCommand.NoSignalBlank: _blankScreen = (BlankScreen)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Trigger1Link: _trigger1 = (Trigger)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.Trigger2Link: _trigger2 = (Trigger)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.SourceAuto: _autoSource = e.Response.GetBoolValue(); break;

					case ProjectorCommand.LanStandby: _lanStandby = e.Response.GetBoolValue(); break;
					// Warp custom mode and chip select arrive here and are also exposed through
					// the public warp properties. A reply therefore replaces whatever a caller set
					// before the next write.
					case ProjectorCommand.P7WarpCustomMode: _warpCustomMode = (WarpCustomMode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7WarpDB9Mode: _warpDB9Mode = (WarpDB9Mode)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7WarpChipSelect: _warpChipSelect = (WarpChipSelect)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.P7CoolingCondition: _coolingCondition = (CoolingCondition)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7ScreenSetting: _screenSetting = (ScreenSetting)e.Response.GetIntegerValue(); break;

					case ProjectorCommand.P7Altitude: _highAltitude = (Altitude)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7LanMode: _lanMode = (LanMode)e.Response.GetIntegerValue(); break;
					// LAN address fields are stored as the projector's text, and
					// CreateWritePackets sends the same strings back unchanged.
					case ProjectorCommand.P7LanIPAddress: _lanIP = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7LanGateway: _lanGateway = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7LanDNS: _lanDNS = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7LanAMX: _lanAmxControl = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7LanPowerOn: _lanPower = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7LanMAC: _lanMac = e.Response.GetStringValue(); break;

					case ProjectorCommand.AVMute: _pictureMute = e.Response.GetBoolValue(); break;
					// Power and AVMute replies update the same fields that GetStatusSettings fills
					// from status polls, so whichever arrives last is kept.
					case ProjectorCommand.Power: _power = e.Response.GetBoolValue(); break;

					// Both firmware commands store into one field, so SoftVersion shows whichever
					// of them answered last.
					case ProjectorCommand.QueryFirmware:
					case ProjectorCommand.FirmwareVersion:
						_softVersion = e.Response.GetStringValue();
						break;

					case ProjectorCommand.ModelName: _modelName = e.Response.GetStringValue(); break;
					case ProjectorCommand.SerialNo: _serialNo = e.Response.GetStringValue(); break;

					case ProjectorCommand.ActiveSignal: _activeSource = e.Response.GetStringValue(); break;
					case ProjectorCommand.Format: _signal = e.Response.GetStringValue(); break;
					case ProjectorCommand.H_Freq: _hRefresh = e.Response.GetStringValue(); break;
					case ProjectorCommand.V_Freq: _vRefresh = e.Response.GetStringValue(); break;
					case ProjectorCommand.PixelClock: _pixelClock = e.Response.GetStringValue(); break;

					// These readings are stored exactly as received, with no unit conversion:
					// hours and temperatures as integers, and voltage, atmosphere and fan data as
					// text.
					case ProjectorCommand.P7Hours: _totalHours = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7ACVoltage: _acVoltage = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7AtmosAltitude: _atmosAltitude = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7AtmosPressure: _atmosPressure = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7TiltDegree: _tiltDegree = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7PortraitDegree: _portraitDegree = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7Tilt: _tilt = (Tilt)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7Altitude2: _altitudeInfo = (AltitudeInfo)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7LaserPower: _laserPowerInfo = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7PowerInTemp: _powerInTemp = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7RadiatorInTemp: _radiatorInTemp = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7DMDTemp: _dmdTemp = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7LaserBank1Temp: _laserBank1Temp = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7LaserBank2Temp: _laserBank2Temp = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7WaterPumpSpeed: _waterPumpSpeed = e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7FanStatus: _fanSpeedInfo = e.Response.GetStringValue(); break;
					case ProjectorCommand.P7ErrorStatus:
						// An ErrorStatus other than Error clears _errorCode to 0, so a code from
						// an earlier fault does not outlive it. While the status is Error, the
						// previous code stays until a P7ErrorCode reply replaces it.
						_errorStatus = (ErrorStatus)e.Response.GetIntegerValue();
						if (_errorStatus != EVision8500.ErrorStatus.Error) _errorCode = 0;
						break;
					case ProjectorCommand.P7ErrorCode: _errorCode = e.Response.GetIntegerValue(); break;

					// IR receiver and code selection are stored as received; the code is a plain
					// integer.
					case ProjectorCommand.P7IRReceiver: _irEnable = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7IRCodeSelect: _irCode = e.Response.GetIntegerValue(); break;

					// PIP mode, input and position update separately, each from its own command.
					case ProjectorCommand.P7PipMode: _pipMode = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7PipInput: _pipInput = (PipInput)e.Response.GetIntegerValue(); break;
					case ProjectorCommand.P7PipPosition: _pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;

					// The auto power on and off flags come from the AC schedule enable commands,
					// not from the Power parameter.
					case ProjectorCommand.P7ScheduleAcOnEnable: _autoPowerOn = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7ScheduleAcOffEnable: _autoPowerOff = e.Response.GetBoolValue(); break;
					case ProjectorCommand.P7SchedulePowerEnable: _schedulePower = e.Response.GetBoolValue(); break;
					// Schedule replies are decoded through the helpers. When a helper returns null
					// after a parse failure, the ?? keeps the previous value instead of clearing
					// it. For a day reply of 0x7F the stored mask is 01111111.
					case ProjectorCommand.P7ScheduleDay1On: _schedule1OnDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule1OnDay; break;
					case ProjectorCommand.P7ScheduleTime1On: _schedule1OnTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule1OnTime; break;
					case ProjectorCommand.P7ScheduleDay1Off: _schedule1OffDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule1OffDay; break;
					case ProjectorCommand.P7ScheduleTime1Off: _schedule1OffTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule1OffTime; break;
					case ProjectorCommand.P7ScheduleDay2On: _schedule2OnDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule2OnDay; break;
					case ProjectorCommand.P7ScheduleTime2On: _schedule2OnTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule2OnTime; break;
					case ProjectorCommand.P7ScheduleDay2Off: _schedule2OffDay = ScheduleDaysPacketToData(e.Response.GetStringValue()) ?? _schedule2OffDay; break;
					case ProjectorCommand.P7ScheduleTime2Off: _schedule2OffTime = ScheduleTimePacketToData(e.Response.GetStringValue()) ?? _schedule2OffTime; break;

					// The date uses the same keep-on-failure pattern as the schedule fields, and
					// the time zone is stored as a raw integer.
					case ProjectorCommand.P7Date: _date = DatePacketToData(e.Response.GetStringValue()) ?? _date; break;
					case ProjectorCommand.P7Time: _time = ScheduleTimePacketToData(e.Response.GetStringValue()); break;
					case ProjectorCommand.P7TimeZone: _timeZone = e.Response.GetIntegerValue(); break;
				}
			}
			base.OnCommandSent(sender, e);
		}

		/// <summary>
		/// Restores every setting that has a table default, casting each Default to the field's
		/// enum or converting it to bool, where nonzero means true. Strings are filled with empty
		/// text only while they are still null, so known values survive. Fields not assigned here
		/// keep their current values, including _power, _pictureMute, _lanStandby, _mode24p3D, the
		/// blanking edges and the warp modes.
		/// </summary>
		public void ResetDefaults()
		{
			// Laser status and the corner points have no table default and are cleared directly.
			_laserStatus = 0;
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;

			// Each Default is an integer, since several are assigned straight to int fields below.
			// Enum fields therefore need a cast, and bool fields go through Convert.ToBoolean.
			_3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorParameter.Dominance3D].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorParameter.Format3D].Default;
			_3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorParameter.DarkTime3D].Default;
			_3dSyncRef = (EmitterOutControl3D)ProjectorParameters.Parameters[ProjectorParameter.P7EmitterOutControl].Default;
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorParameter.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorParameter.P7ColorTemp].Default;
			_colorMode = (ColorMode)ProjectorParameters.Parameters[ProjectorParameter.P7ColorMode].Default;
			_colorMax = (ColorMax)ProjectorParameters.Parameters[ProjectorParameter.P7ColorMax].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorParameter.AspectRatio].Default;
			_orientation = (Orientation)ProjectorParameters.Parameters[ProjectorParameter.Mount].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorParameter.OverScan].Default;
			_input = (Input)ProjectorParameters.Parameters[ProjectorParameter.Input].Default;
			_laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorParameter.LaserMode].Default;
			_3dSynchOffset = ProjectorParameters.Parameters[ProjectorParameter.P3DSynchOffset].Default;
			_brightness = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default;
			_gamma = ProjectorParameters.Parameters[ProjectorParameter.Gamma].Default;
			_hue = ProjectorParameters.Parameters[ProjectorParameter.Hue].Default;
			_saturation = ProjectorParameters.Parameters[ProjectorParameter.Saturation].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorParameter.P7Sharpness].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorParameter.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorParameter.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorParameter.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorParameter.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorParameter.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorParameter.BlueGain].Default;
			_horzPosition = ProjectorParameters.Parameters[ProjectorParameter.PositionHorizontal].Default;
			_vertPosition = ProjectorParameters.Parameters[ProjectorParameter.PositionVertical].Default;
			_horzKeystone = ProjectorParameters.Parameters[ProjectorParameter.KeystoneHorizontal].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorParameter.KeystoneVertical].Default;
			_horzPinBarrel = ProjectorParameters.Parameters[ProjectorParameter.KeystonePincushion].Default;
			_vertPinBarrel = ProjectorParameters.Parameters[ProjectorParameter.KeystonePinCushionVertical].Default;
			_rotation = ProjectorParameters.Parameters[ProjectorParameter.KeystoneRotation].Default;
			_vgaPhase = ProjectorParameters.Parameters[ProjectorParameter.VGAPhase].Default;
			_laserPower = ProjectorParameters.Parameters[ProjectorParameter.LaserPower].Default;
			_edgeBlendT = ProjectorParameters.Parameters[ProjectorParameter.P7BlendNormalTop].Default;
			_edgeBlendB = ProjectorParameters.Parameters[ProjectorParameter.P7BlendNormalBottom].Default;
			_edgeBlendL = ProjectorParameters.Parameters[ProjectorParameter.P7BlendNormalLeft].Default;
			_edgeBlendR = ProjectorParameters.Parameters[ProjectorParameter.P7BlendNormalRight].Default;
			_edgeBlendBluT = ProjectorParameters.Parameters[ProjectorParameter.P7BlendBlackTop].Default;
			_edgeBlendBluL = ProjectorParameters.Parameters[ProjectorParameter.P7BlendBlackLeft].Default;
			_edgeBlendBluR = ProjectorParameters.Parameters[ProjectorParameter.P7BlendBlackRight].Default;
			_edgeBlendBluB = ProjectorParameters.Parameters[ProjectorParameter.P7BlendBlackBottom].Default;
			_vgaTracking = ProjectorParameters.Parameters[ProjectorParameter.VGATracking].Default;
			_vgaSyncLevel = ProjectorParameters.Parameters[ProjectorParameter.VGASyncLevel].Default;
			_colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorParameter.P7ColorSpace].Default;
			// Convert.ToBoolean maps a Default of 0 to false and any other number to true.
			_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7BlendEnable].Default);
			_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7BlendTestPattern].Default);
			_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorParameter.P7BlendBlackRed].Default;
			_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorParameter.P7BlendBlackGreen].Default;
			_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorParameter.P7BlendBlackBlue].Default;
			_highAltitude = (Altitude)ProjectorParameters.Parameters[ProjectorParameter.P7Altitude].Default;
			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7ScheduleAcOnEnable].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7ScheduleAcOffEnable].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorParameter.SignalNoSignalBlank].Default;
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger1Link].Default;
			_trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger2Link].Default;
			_autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.SourceAuto].Default);
			_irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.IRReceiver].Default);
			_irCode = ProjectorParameters.Parameters[ProjectorParameter.IRCodeSelect].Default;
			_lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.LanDHCP].Default);
			_recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorParameter.Recall].Default;
			_osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorParameter.P7OSDLanguage].Default;
			_osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorParameter.P7OSDPosition].Default;
			_osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorParameter.P7OSDTransparency].Default;
			_osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorParameter.P7OSDTimer].Default;
			_osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7OSDMessageBox].Default);
			_lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7LensLock].Default);
			_freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.Freeze].Default);
			_autoTestPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7AutoTP].Default);
			_digitalZoom = ProjectorParameters.Parameters[ProjectorParameter.P7DigitalZoom].Default;
			_digitalZoomPan = ProjectorParameters.Parameters[ProjectorParameter.P7DigitalZoomPanEnable].Default;
			_digitalZoomScan = ProjectorParameters.Parameters[ProjectorParameter.P7DigitalZoomScanEnable].Default;
			_activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorParameter.P7WarpMode].Default;
			_coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorParameter.P7CoolingCondition].Default;
			_lensType = (LensType)ProjectorParameters.Parameters[ProjectorParameter.P7LensType].Default;
			_pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorParameter.PictureMode].Default;
			_dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DynamicBlack].Default);
			_nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.P7TemporalNR].Default;
			_nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.P7BlockNR].Default;
			_nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.P7MosquitoNR].Default;
			_nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.P7HorizontalNR].Default;
			_nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorParameter.P7VerticalNR].Default;
			_3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7SynchAuto].Default);
			_screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorParameter.P7ScreenSetting].Default;
			_pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.PIPMode].Default);
			_pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorParameter.PIPSub].Default;
			_pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorParameter.PIPPosition].Default;
			_lanMode = (LanMode)ProjectorParameters.Parameters[ProjectorParameter.P7LanMode].Default;
			_lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7LanAMX].Default);
			_lanPower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7LanPowerOn].Default);
			_totalHours = ProjectorParameters.Parameters[ProjectorParameter.P7Hours].Default;
			_errorStatus = (ErrorStatus)ProjectorParameters.Parameters[ProjectorParameter.P7ErrorStatus].Default;
			_errorCode = ProjectorParameters.Parameters[ProjectorParameter.P7ErrorCode].Default;
			_tiltDegree = ProjectorParameters.Parameters[ProjectorParameter.P7TiltDegree].Default;
			_portraitDegree = ProjectorParameters.Parameters[ProjectorParameter.P7PortraitDegree].Default;
			_tilt = (Tilt)ProjectorParameters.Parameters[ProjectorParameter.P7Tilt].Default;
			_altitudeInfo = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorParameter.P7Altitude2].Default;
			_laserPowerInfo = ProjectorParameters.Parameters[ProjectorParameter.P7LaserPower].Default;
			_powerInTemp = ProjectorParameters.Parameters[ProjectorParameter.P7PowerInTemp].Default;
			_radiatorInTemp = ProjectorParameters.Parameters[ProjectorParameter.P7RadiatorInTemp].Default;
			_dmdTemp = ProjectorParameters.Parameters[ProjectorParameter.P7DMDTemp].Default;
			_laserBank1Temp = ProjectorParameters.Parameters[ProjectorParameter.P7LaserBank1Temp].Default;
			_laserBank2Temp = ProjectorParameters.Parameters[ProjectorParameter.P7LaserBank2Temp].Default;
			_waterPumpSpeed = ProjectorParameters.Parameters[ProjectorParameter.P7WaterPumpSpeed].Default;
			_hsgHueRed = ProjectorParameters.Parameters[ProjectorParameter.P7HSGHueRed].Default;
			_hsgHueGreen = ProjectorParameters.Parameters[ProjectorParameter.P7HSGHueGreen].Default;
			_hsgHueBlue = ProjectorParameters.Parameters[ProjectorParameter.P7HSGHueBlue].Default;
			_hsgHueCyan = ProjectorParameters.Parameters[ProjectorParameter.P7HSGHueCyan].Default;
			_hsgHueMagenta = ProjectorParameters.Parameters[ProjectorParameter.P7HSGHueMagenta].Default;
			_hsgHueYellow = ProjectorParameters.Parameters[ProjectorParameter.P7HSGHueYellow].Default;
			_hsgSaturationRed = ProjectorParameters.Parameters[ProjectorParameter.P7HSGSaturationRed].Default;
			_hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorParameter.P7HSGSaturationGreen].Default;
			_hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorParameter.P7HSGSaturationBlue].Default;
			_hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorParameter.P7HSGSaturationCyan].Default;
			_hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorParameter.P7HSGSaturationMagenta].Default;
			_hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorParameter.P7HSGSaturationYellow].Default;
			_hsgGainRed = ProjectorParameters.Parameters[ProjectorParameter.P7HSGGainRed].Default;
			_hsgGainGreen = ProjectorParameters.Parameters[ProjectorParameter.P7HSGGainGreen].Default;
			_hsgGainBlue = ProjectorParameters.Parameters[ProjectorParameter.P7HSGGainBlue].Default;
			_hsgGainCyan = ProjectorParameters.Parameters[ProjectorParameter.P7HSGGainCyan].Default;
			_hsgGainMagenta = ProjectorParameters.Parameters[ProjectorParameter.P7HSGGainMagenta].Default;
			_hsgGainYellow = ProjectorParameters.Parameters[ProjectorParameter.P7HSGGainYellow].Default;
			_hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorParameter.P7HSGWhiteBalanceRed].Default;
			_hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorParameter.P7HSGWhiteBalanceGreen].Default;
			_hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorParameter.P7HSGWhiteBalanceBlue].Default;
			_timeZone = ProjectorParameters.Parameters[ProjectorParameter.P7TimeZone].Default;
			_schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.P7SchedulePowerEnable].Default);

			// Strings are only defaulted when null and are never overwritten. A reset therefore
			// keeps values already read from the projector or supplied by the information
			// constructor.
			if (_signal == null) _signal = string.Empty; if (_hRefresh == null) _hRefresh = string.Empty;
			if (_vRefresh == null) _vRefresh = string.Empty; if (_pixelClock == null) _pixelClock = string.Empty;
			if (_lanIP == null) _lanIP = string.Empty; if (_lanSubnet == null) _lanSubnet = string.Empty;
			if (_lanGateway == null) _lanGateway = string.Empty; if (_lanDNS == null) _lanDNS = string.Empty;
			if (_softVersion == null) _softVersion = string.Empty; if (_modelName == null) _modelName = string.Empty;
			if (_serialNo == null) _serialNo = string.Empty; if (_laserHours == null) _laserHours = string.Empty;
			if (_atmosAltitude == null) _atmosAltitude = string.Empty; if (_atmosPressure == null) _atmosPressure = string.Empty;
			if (_fanSpeedInfo == null) _fanSpeedInfo = string.Empty; if (_date == null) _date = string.Empty;
			if (_time == null) _time = string.Empty; if (_schedule1OnDay == null) _schedule1OnDay = string.Empty;
			if (_schedule1OnTime == null) _schedule1OnTime = string.Empty; if (_schedule1OffDay == null) _schedule1OffDay = string.Empty;
			if (_schedule1OffTime == null) _schedule1OffTime = string.Empty; if (_schedule2OnDay == null) _schedule2OnDay = string.Empty;
			if (_schedule2OnTime == null) _schedule2OnTime = string.Empty; if (_schedule2OffDay == null) _schedule2OffDay = string.Empty;
			if (_schedule2OffTime == null) _schedule2OffTime = string.Empty; if (_acVoltage == null) _acVoltage = string.Empty;

			// The color tables are zeroed in place while the arrays themselves are kept, so
			// references already handed out by McgdData and the TCGD properties stay attached to
			// live data.
			Array.Clear(_mcgdData, 0, _mcgdData.Length);
			Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
			Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);

			// The zoom bounds return to fixed ranges until bounds replies replace them.
			_digitalZoomPanBoundsLow = -320; _digitalZoomPanBoundsHigh = 320;
			_digitalZoomScanBoundsLow = -200; _digitalZoomScanBoundsHigh = 200;
		}

		/// <summary>
		/// Chooses the parameters shown for a category, partly overriding the shared table. The
		/// Power category lists input, blend enable and 3D format only while GetPowerStatus is
		/// true. When the projector is off, null is returned, so callers must accept a null list.
		/// Categories without a special case use the table's own grouping.
		/// </summary>
		public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category)
		{
			List<ProjectorParameter> parameters = null;
			if (category == ProjectorParameterCategory.Power) 
			{
				if (GetPowerStatus()) parameters = new List<ProjectorParameter> { ProjectorParameter.Input, ProjectorParameter.P7BlendEnable, ProjectorParameter.Format3D };
			}
			else if (category == ProjectorParameterCategory.Picture) parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.Picture);
			else if (category == ProjectorParameterCategory.Video) { parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.Picture); parameters.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.Video)); }
			else if (category == ProjectorParameterCategory.Sharpness) parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.Sharpness);
			else if (category == ProjectorParameterCategory.Preset)
			{
				// P7ErrorCode is removed from the Preset list, and Remove does nothing if it is
				// absent. Remove and AddRange change the list object that GetParameters returned.
				parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.Preset);
				parameters.Remove(ProjectorParameter.P7ErrorCode);
			}
			else if (category == ProjectorParameterCategory.Service) parameters = new List<ProjectorParameter> { ProjectorParameter.P7LensLock, ProjectorParameter.P7LensType };
			else if (category == ProjectorParameterCategory.Color)
			{
				// The Color category is the Color list followed by the Sharpness and ColorHSG
				// lists, so one request reads or writes all three groups in that order.
				parameters = ProjectorParameters.GetParameters(ProjectorParameterCategory.Color);
				parameters.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.Sharpness));
				parameters.AddRange(ProjectorParameters.GetParameters(ProjectorParameterCategory.ColorHSG));
			}
			else parameters = ProjectorParameters.GetParameters(category);
			// Service lists only lens lock and lens type, and Video is the Picture list followed
			// by the Video list. Only the Power branch can leave this null.
			return parameters;
		}

		public override List<ProjectorParameter> GetParameters(ParameterFlags flags)
		{
			// Selection by flags is passed to the shared parameter table unchanged.
			return ProjectorParameters.GetParameters(flags);
		}

		/// <summary>
		/// Builds one read request per parameter, in input order, skipping write-only parameters.
		/// Each packet carries only the command and the MAC. The reply later arrives through
		/// OnCommandSent, which stores it. An empty input gives an empty array.
		/// </summary>
		protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters)
		{
			var packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				var parameter = ProjectorParameters.Parameters[parameters[i]];

				if (!parameter.WriteOnly)
					packets.Add(new DataPacket(parameter.Command, _mac));
			}

			return packets.ToArray();
		}

		/// <summary>
		/// Builds one write packet per writable parameter from the current field value. Read-only
		/// parameters are skipped. A parameter with no case below leaves the packet null and is
		/// silently dropped, so a new parameter needs a case here as well as in OnCommandSent.
		/// </summary>
		protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters)
		{
			var packets = new List<DataPacket>();

			for (int i = 0; i < parameters.Length; i++)
			{
				var parameter = ProjectorParameters.Parameters[parameters[i]];

				if (!parameter.ReadOnly)
				{
					DataPacket packet = null;

					// Booleans go out as 1 or 0 through Convert.ToInt32, and enums go out as their
					// integer codes. Strings such as LAN addresses are sent exactly as stored.
					switch (parameters[i])
					{
						case ProjectorParameter.Input: packet = new DataPacket(parameter.Command, (int)_input, _mac); break;
						case ProjectorParameter.TestPattern: packet = new DataPacket(parameter.Command, (int)_testPattern, _mac); break;
						case ProjectorParameter.P7LensLock: packet = new DataPacket(parameter.Command, Convert.ToInt32(_lensLock), _mac); break;
						case ProjectorParameter.P7LensType: packet = new DataPacket(parameter.Command, Convert.ToInt32(_lensType), _mac); break;
						case ProjectorParameter.Brightness: packet = new DataPacket(parameter.Command, _brightness, _mac); break;
						case ProjectorParameter.Contrast: packet = new DataPacket(parameter.Command, _contrast, _mac); break;
						case ProjectorParameter.Gamma: packet = new DataPacket(parameter.Command, _gamma, _mac); break;
						case ProjectorParameter.Hue: packet = new DataPacket(parameter.Command, _hue, _mac); break;
						case ProjectorParameter.Saturation: packet = new DataPacket(parameter.Command, _saturation, _mac); break;
						case ProjectorParameter.Freeze: packet = new DataPacket(parameter.Command, Convert.ToInt32(_freeze), _mac); break;
						case ProjectorParameter.PictureMode: packet = new DataPacket(parameter.Command, Convert.ToInt32(_pictureMode), _mac); break;
						case ProjectorParameter.DynamicBlack: packet = new DataPacket(parameter.Command, Convert.ToInt32(_dynamicBlack), _mac); break;
						case ProjectorParameter.P7ColorSpace: packet = new DataPacket(parameter.Command, (int)_colorSpace, _mac); break;
						case ProjectorParameter.P7ColorTemp: packet = new DataPacket(parameter.Command, (int)_colorTemp, _mac); break;
						case ProjectorParameter.P7ColorMode: packet = new DataPacket(parameter.Command, (int)_colorMode, _mac); break;
						case ProjectorParameter.P7ColorMax: packet = new DataPacket(parameter.Command, (int)_colorMax, _mac); break;
						case ProjectorParameter.RedLift: packet = new DataPacket(parameter.Command, _redLift, _mac); break;
						case ProjectorParameter.GreenLift: packet = new DataPacket(parameter.Command, _greenLift, _mac); break;
						case ProjectorParameter.BlueLift: packet = new DataPacket(parameter.Command, _blueLift, _mac); break;
						case ProjectorParameter.RedGain: packet = new DataPacket(parameter.Command, _redGain, _mac); break;
						case ProjectorParameter.GreenGain: packet = new DataPacket(parameter.Command, _greenGain, _mac); break;
						case ProjectorParameter.BlueGain: packet = new DataPacket(parameter.Command, _blueGain, _mac); break;
						case ProjectorParameter.P7AutoTP: packet = new DataPacket(parameter.Command, Convert.ToInt32(_autoTestPattern), _mac); break;
						// Coordinates are scaled back by 1000 and rounded to the nearest integer,
						// the inverse of the reply handling. A stored 0.64 is sent as 640.
						case ProjectorParameter.P7MCGDRedGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[0] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7MCGDRedGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[1] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7MCGDRedLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[2] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7MCGDRedLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[3] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7MCGDGreenGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[4] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7MCGDGreenGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[5] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7MCGDGreenLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[6] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7MCGDGreenLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_mcgdData[7] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1WhiteGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[0] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1WhiteGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[1] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1RedGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[2] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1RedGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[3] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1GreenGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[4] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1GreenGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[5] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1BlueGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[6] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1BlueGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[7] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1WhiteLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[8] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1WhiteLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[9] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1RedLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[10] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1RedLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[11] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1GreenLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[12] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD1GreenLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd1Data[13] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2WhiteGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[0] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2WhiteGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[1] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2RedGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[2] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2RedGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[3] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2GreenGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[4] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2GreenGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[5] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2BlueGainX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[6] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2BlueGainY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[7] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2WhiteLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[8] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2WhiteLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[9] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2RedLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[10] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2RedLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[11] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2GreenLiftX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[12] * P7_SCALE_FACTOR), _mac); break;
						case ProjectorParameter.P7TCGD2GreenLiftY: packet = new DataPacket(parameter.Command, Convert.ToInt32(_tcgd2Data[13] * P7_SCALE_FACTOR), _mac); break;
						// HSG values are sent unscaled, matching how their replies are stored.
						case ProjectorParameter.P7HSGHueRed: packet = new DataPacket(parameter.Command, _hsgHueRed, _mac); break;
						case ProjectorParameter.P7HSGHueGreen: packet = new DataPacket(parameter.Command, _hsgHueGreen, _mac); break;
						case ProjectorParameter.P7HSGHueBlue: packet = new DataPacket(parameter.Command, _hsgHueBlue, _mac); break;
						case ProjectorParameter.P7HSGHueCyan: packet = new DataPacket(parameter.Command, _hsgHueCyan, _mac); break;
						case ProjectorParameter.P7HSGHueMagenta: packet = new DataPacket(parameter.Command, _hsgHueMagenta, _mac); break;
						case ProjectorParameter.P7HSGHueYellow: packet = new DataPacket(parameter.Command, _hsgHueYellow, _mac); break;
						case ProjectorParameter.P7HSGSaturationRed: packet = new DataPacket(parameter.Command, _hsgSaturationRed, _mac); break;
						case ProjectorParameter.P7HSGSaturationGreen: packet = new DataPacket(parameter.Command, _hsgSaturationGreen, _mac); break;
						case ProjectorParameter.P7HSGSaturationBlue: packet = new DataPacket(parameter.Command, _hsgSaturationBlue, _mac); break;
						case ProjectorParameter.P7HSGSaturationCyan: packet = new DataPacket(parameter.Command, _hsgSaturationCyan, _mac); break;
						case ProjectorParameter.P7HSGSaturationMagenta: packet = new DataPacket(parameter.Command, _hsgSaturationMagenta, _mac); break;
						case ProjectorParameter.P7HSGSaturationYellow: packet = new DataPacket(parameter.Command, _hsgSaturationYellow, _mac); break;
						case ProjectorParameter.P7HSGGainRed: packet = new DataPacket(parameter.Command, _hsgGainRed, _mac); break;
						case ProjectorParameter.P7HSGGainGreen: packet = new DataPacket(parameter.Command, _hsgGainGreen, _mac); break;
						case ProjectorParameter.P7HSGGainBlue: packet = new DataPacket(parameter.Command, _hsgGainBlue, _mac); break;
						case ProjectorParameter.P7HSGGainCyan: packet = new DataPacket(parameter.Command, _hsgGainCyan, _mac); break;
						case ProjectorParameter.P7HSGGainMagenta: packet = new DataPacket(parameter.Command, _hsgGainMagenta, _mac); break;
						case ProjectorParameter.P7HSGGainYellow: packet = new DataPacket(parameter.Command, _hsgGainYellow, _mac); break;
						case ProjectorParameter.P7HSGWhiteBalanceRed: packet = new DataPacket(parameter.Command, _hsgWhiteBalanceRed, _mac); break;
						case ProjectorParameter.P7HSGWhiteBalanceGreen: packet = new DataPacket(parameter.Command, _hsgWhiteBalanceGreen, _mac); break;
						case ProjectorParameter.P7HSGWhiteBalanceBlue: packet = new DataPacket(parameter.Command, _hsgWhiteBalanceBlue, _mac); break;
						case ProjectorParameter.AspectRatio: packet = new DataPacket(parameter.Command, (int)_aspectRatio, _mac); break;
						case ProjectorParameter.OverScan: packet = new DataPacket(parameter.Command, (int)_overScan, _mac); break;
						case ProjectorParameter.P7DigitalZoom: packet = new DataPacket(parameter.Command, _digitalZoom, _mac); break;
						case ProjectorParameter.P7DigitalZoomPanEnable: packet = new DataPacket(parameter.Command, _digitalZoomPan, _mac); break;
						case ProjectorParameter.P7DigitalZoomScanEnable: packet = new DataPacket(parameter.Command, _digitalZoomScan, _mac); break;
						case ProjectorParameter.P7WarpMode: packet = new DataPacket(parameter.Command, (int)_activeWarp, _mac); break;
						case ProjectorParameter.KeystoneHorizontal: packet = new DataPacket(parameter.Command, _horzKeystone, _mac); break;
						case ProjectorParameter.KeystoneVertical: packet = new DataPacket(parameter.Command, _vertKeystone, _mac); break;
						case ProjectorParameter.KeystonePincushion: packet = new DataPacket(parameter.Command, _horzPinBarrel, _mac); break;
						case ProjectorParameter.KeystonePinCushionVertical: packet = new DataPacket(parameter.Command, _vertPinBarrel, _mac); break;
						// Each corner coordinate is its own packet carrying one component of the
						// Point. Setting Corner4UL therefore needs both KeystoneULX and
						// KeystoneULY written.
						case ProjectorParameter.KeystoneULX: packet = new DataPacket(parameter.Command, _4cornerUL.X, _mac); break;
						case ProjectorParameter.KeystoneULY: packet = new DataPacket(parameter.Command, _4cornerUL.Y, _mac); break;
						case ProjectorParameter.KeystoneURX: packet = new DataPacket(parameter.Command, _4cornerUR.X, _mac); break;
						case ProjectorParameter.KeystoneURY: packet = new DataPacket(parameter.Command, _4cornerUR.Y, _mac); break;
						case ProjectorParameter.KeystoneLLX: packet = new DataPacket(parameter.Command, _4cornerLL.X, _mac); break;
						case ProjectorParameter.KeystoneLLY: packet = new DataPacket(parameter.Command, _4cornerLL.Y, _mac); break;
						case ProjectorParameter.KeystoneLRX: packet = new DataPacket(parameter.Command, _4cornerLR.X, _mac); break;
						case ProjectorParameter.KeystoneLRY: packet = new DataPacket(parameter.Command, _4cornerLR.Y, _mac); break;
						case ProjectorParameter.KeystoneRotation: packet = new DataPacket(parameter.Command, _rotation, _mac); break;
						case ProjectorParameter.P7Sharpness: packet = new DataPacket(parameter.Command, _sharpness, _mac); break;
						case ProjectorParameter.P7TemporalNR: packet = new DataPacket(parameter.Command, Convert.ToInt32(_nrTemporal), _mac); break;
						case ProjectorParameter.P7BlockNR: packet = new DataPacket(parameter.Command, Convert.ToInt32(_nrBlock), _mac); break;
						case ProjectorParameter.P7MosquitoNR: packet = new DataPacket(parameter.Command, Convert.ToInt32(_nrMosquito), _mac); break;
						case ProjectorParameter.P7HorizontalNR: packet = new DataPacket(parameter.Command, Convert.ToInt32(_nrHorz), _mac); break;
						case ProjectorParameter.P7VerticalNR: packet = new DataPacket(parameter.Command, Convert.ToInt32(_nrVert), _mac); break;
						case ProjectorParameter.PositionHorizontal: packet = new DataPacket(parameter.Command, _horzPosition, _mac); break;
						case ProjectorParameter.PositionVertical: packet = new DataPacket(parameter.Command, _vertPosition, _mac); break;
						// The 3D format write sends whatever the group switch or a reply last
						// stored, including Off.
						case ProjectorParameter.Format3D: packet = new DataPacket(parameter.Command, (int)_3dFormat, _mac); break;
						case ProjectorParameter.DarkTime3D: packet = new DataPacket(parameter.Command, (int)_3dDarkTime, _mac); break;
						case ProjectorParameter.P3DSynchOffset: packet = new DataPacket(parameter.Command, _3dSynchOffset, _mac); break;
						case ProjectorParameter.Dominance3D: packet = new DataPacket(parameter.Command, (int)_3dDominance, _mac); break;
						case ProjectorParameter.P7Display24P3D: packet = new DataPacket(parameter.Command, (int)_mode24p3D, _mac); break;
						case ProjectorParameter.P7EmitterOutControl: packet = new DataPacket(parameter.Command, (int)_3dSyncRef, _mac); break;
						case ProjectorParameter.P7SynchAuto: packet = new DataPacket(parameter.Command, Convert.ToInt32(_3dDlpLink), _mac); break;
						case ProjectorParameter.LaserMode: packet = new DataPacket(parameter.Command, (int)_laserMode, _mac); break;
						case ProjectorParameter.LaserPower: packet = new DataPacket(parameter.Command, _laserPower, _mac); break;
						case ProjectorParameter.P7BlendEnable: packet = new DataPacket(parameter.Command, Convert.ToInt32(_edgeBlendStatus), _mac); break;
						case ProjectorParameter.P7BlendTestPattern: packet = new DataPacket(parameter.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac); break;
						case ProjectorParameter.P7BlendNormalLeft: packet = new DataPacket(parameter.Command, _edgeBlendL, _mac); break;
						case ProjectorParameter.P7BlendNormalTop: packet = new DataPacket(parameter.Command, _edgeBlendT, _mac); break;
						case ProjectorParameter.P7BlendNormalRight: packet = new DataPacket(parameter.Command, _edgeBlendR, _mac); break;
						case ProjectorParameter.P7BlendNormalBottom: packet = new DataPacket(parameter.Command, _edgeBlendB, _mac); break;
						case ProjectorParameter.P7BlendBlackTop: packet = new DataPacket(parameter.Command, _edgeBlendBluT, _mac); break;
						case ProjectorParameter.P7BlendBlackBottom: packet = new DataPacket(parameter.Command, _edgeBlendBluB, _mac); break;
						case ProjectorParameter.P7BlendBlackLeft: packet = new DataPacket(parameter.Command, _edgeBlendBluL, _mac); break;
						case ProjectorParameter.P7BlendBlackRight: packet = new DataPacket(parameter.Command, _edgeBlendBluR, _mac); break;
						case ProjectorParameter.P7BlendBlackRed: packet = new DataPacket(parameter.Command, _edgeBlendBluRed, _mac); break;
						case ProjectorParameter.P7BlendBlackGreen: packet = new DataPacket(parameter.Command, _edgeBlendBluGreen, _mac); break;
						case ProjectorParameter.P7BlendBlackBlue: packet = new DataPacket(parameter.Command, _edgeBlendBluBlue, _mac); break;
						case ProjectorParameter.AVMute: packet = new DataPacket(parameter.Command, Convert.ToInt32(_pictureMute), _mac); break;
						// Power and AVMute writes send the stored flags as 1 or 0; changing the
						// property alone sends nothing.
						case ProjectorParameter.Power: packet = new DataPacket(parameter.Command, Convert.ToInt32(_power), _mac); break;
						case ProjectorParameter.VGATracking: packet = new DataPacket(parameter.Command, _vgaTracking, _mac); break;
						case ProjectorParameter.VGASyncLevel: packet = new DataPacket(parameter.Command, _vgaSyncLevel, _mac); break;
						case ProjectorParameter.VGAPhase: packet = new DataPacket(parameter.Command, _vgaPhase, _mac); break;
						case ProjectorParameter.P7BlankingTop: packet = new DataPacket(parameter.Command, _blankingT, _mac); break;
						case ProjectorParameter.P7BlankingBottom: packet = new DataPacket(parameter.Command, _blankingB, _mac); break;
						case ProjectorParameter.P7BlankingLeft: packet = new DataPacket(parameter.Command, _blankingL, _mac); break;
						case ProjectorParameter.P7BlankingRight: packet = new DataPacket(parameter.Command, _blankingR, _mac); break;
						case ProjectorParameter.Mount: packet = new DataPacket(parameter.Command, (int)_orientation, _mac); break;
						case ProjectorParameter.StartupLogo: packet = new DataPacket(parameter.Command, Convert.ToInt32(_startupLogo), _mac); break;
						case ProjectorParameter.SignalNoSignalBlank: packet = new DataPacket(parameter.Command, (int)_blankScreen, _mac); break;
						case ProjectorParameter.Trigger1Link: packet = new DataPacket(parameter.Command, (int)_trigger1, _mac); break;
						case ProjectorParameter.Trigger2Link: packet = new DataPacket(parameter.Command, (int)_trigger2, _mac); break;
						case ProjectorParameter.SourceAuto: packet = new DataPacket(parameter.Command, Convert.ToInt32(_autoSource), _mac); break;
						case ProjectorParameter.LanStandby: packet = new DataPacket(parameter.Command, Convert.ToInt32(_lanStandby), _mac); break;
						case ProjectorParameter.P7WarpCustomMode: packet = new DataPacket(parameter.Command, (int)_warpCustomMode, _mac); break;
						case ProjectorParameter.P7WarpDB9Mode: packet = new DataPacket(parameter.Command, (int)_warpDB9Mode, _mac); break;
						case ProjectorParameter.P7WarpChipSelect: packet = new DataPacket(parameter.Command, (int)_warpChipSelect, _mac); break;
						case ProjectorParameter.P7CoolingCondition: packet = new DataPacket(parameter.Command, (int)_coolingCondition, _mac); break;
						case ProjectorParameter.P7ScreenSetting: packet = new DataPacket(parameter.Command, (int)_screenSetting, _mac); break;
						case ProjectorParameter.P7Altitude: packet = new DataPacket(parameter.Command, (int)_highAltitude, _mac); break;
						// Recall sends the stored preset number. Save sends _savePreset, which
						// only the set-only SavePreset property assigns.
						case ProjectorParameter.Recall: packet = new DataPacket(parameter.Command, (int)_recallPreset, _mac); break;
						case ProjectorParameter.Save: packet = new DataPacket(parameter.Command, (int)_savePreset, _mac); break;
						case ProjectorParameter.P7OSDLanguage: packet = new DataPacket(parameter.Command, (int)_osdLanguage, _mac); break;
						case ProjectorParameter.P7OSDPosition: packet = new DataPacket(parameter.Command, (int)_osdMenuPos, _mac); break;
						case ProjectorParameter.P7OSDTransparency: packet = new DataPacket(parameter.Command, (int)_osdTransparency, _mac); break;
						case ProjectorParameter.P7OSDTimer: packet = new DataPacket(parameter.Command, (int)_osdTimer, _mac); break;
						case ProjectorParameter.P7OSDMessageBox: packet = new DataPacket(parameter.Command, Convert.ToInt32(_osdMessageBox), _mac); break;
						case ProjectorParameter.P7LanMode: packet = new DataPacket(parameter.Command, (int)_lanMode, _mac); break;
						case ProjectorParameter.LanDHCP: packet = new DataPacket(parameter.Command, Convert.ToInt32(_lanDHCP), _mac); break;
						// LAN address strings are passed through unchanged. If nothing has been
						// read yet, they are the empty strings set by ResetDefaults.
						case ProjectorParameter.P7LanIPAddress: packet = new DataPacket(parameter.Command, _lanIP, _mac); break;
						case ProjectorParameter.P7LanSubnet: packet = new DataPacket(parameter.Command, _lanSubnet, _mac); break;
						case ProjectorParameter.P7LanGateway: packet = new DataPacket(parameter.Command, _lanGateway, _mac); break;
						case ProjectorParameter.P7LanDNS: packet = new DataPacket(parameter.Command, _lanDNS, _mac); break;
						case ProjectorParameter.P7LanAMX: packet = new DataPacket(parameter.Command, Convert.ToInt32(_lanAmxControl), _mac); break;
						case ProjectorParameter.P7LanPowerOn: packet = new DataPacket(parameter.Command, Convert.ToInt32(_lanPower), _mac); break;
						// _lanMac is not defaulted by ResetDefaults, so it is null here until a
						// reply or setter supplies it.
						case ProjectorParameter.P7LanMAC: packet = new DataPacket(parameter.Command, _lanMac, _mac); break;
						case ProjectorParameter.P7IRReceiver: packet = new DataPacket(parameter.Command, Convert.ToInt32(_irEnable), _mac); break;
						case ProjectorParameter.P7IRCodeSelect: packet = new DataPacket(parameter.Command, Convert.ToInt32(_irCode), _mac); break;
						case ProjectorParameter.PIPMode: packet = new DataPacket(parameter.Command, Convert.ToInt32(_pipMode), _mac); break;
						case ProjectorParameter.PIPSub: packet = new DataPacket(parameter.Command, (int)_pipInput, _mac); break;
						case ProjectorParameter.PIPPosition: packet = new DataPacket(parameter.Command, (int)_pipPosition, _mac); break;
						case ProjectorParameter.P7ScheduleAcOnEnable: packet = new DataPacket(parameter.Command, Convert.ToInt32(_autoPowerOn), _mac); break;
						case ProjectorParameter.P7ScheduleAcOffEnable: packet = new DataPacket(parameter.Command, Convert.ToInt32(_autoPowerOff), _mac); break;
						case ProjectorParameter.P7SchedulePowerEnable: packet = new DataPacket(parameter.Command, Convert.ToInt32(_schedulePower), _mac); break;
						// Schedule days are re-encoded to hex, so a stored 01111111 becomes 0x7F.
						// Times drop their padding, so 09:05 becomes 9:5. Malformed text falls
						// back to 0x00 or 0:0, so one bad field does not stop the rest of the
						// batch.
						case ProjectorParameter.P7ScheduleDay1On: packet = new DataPacket(parameter.Command, ScheduleDaysDataToPacket(_schedule1OnDay), _mac); break;
						case ProjectorParameter.P7ScheduleTime1On: packet = new DataPacket(parameter.Command, ScheduleTimeDataToPacket(_schedule1OnTime), _mac); break;
						case ProjectorParameter.P7ScheduleDay1Off: packet = new DataPacket(parameter.Command, ScheduleDaysDataToPacket(_schedule1OffDay), _mac); break;
						case ProjectorParameter.P7ScheduleTime1Off: packet = new DataPacket(parameter.Command, ScheduleTimeDataToPacket(_schedule1OffTime), _mac); break;
						case ProjectorParameter.P7ScheduleDay2On: packet = new DataPacket(parameter.Command, ScheduleDaysDataToPacket(_schedule2OnDay), _mac); break;
						case ProjectorParameter.P7ScheduleTime2On: packet = new DataPacket(parameter.Command, ScheduleTimeDataToPacket(_schedule2OnTime), _mac); break;
						case ProjectorParameter.P7ScheduleDay2Off: packet = new DataPacket(parameter.Command, ScheduleDaysDataToPacket(_schedule2OffDay), _mac); break;
						case ProjectorParameter.P7ScheduleTime2Off: packet = new DataPacket(parameter.Command, ScheduleTimeDataToPacket(_schedule2OffTime), _mac); break;
						// The date is reordered back into the slash form, while _time is sent as
						// stored, with no conversion.
						case ProjectorParameter.P7Date: packet = new DataPacket(parameter.Command, DateDataToPacket(_date), _mac); break;
						case ProjectorParameter.P7Time: packet = new DataPacket(parameter.Command, _time, _mac); break;
						case ProjectorParameter.P7TimeZone: packet = new DataPacket(parameter.Command, _timeZone, _mac); break;
					}

					// Only cases that built a packet add to the result, so the array can be
					// shorter than the input.
					if (packet != null) packets.Add(packet);
				}
			}

			return packets.ToArray();
		}

		/// <summary>
		/// Saving is handed to a new ProjectorBackupFile for the given name, which receives this
		/// projector.
		/// </summary>
		public override void SaveSettings(string fileName)
		{
			var pbr = new ProjectorBackupFile(fileName);
			pbr.SaveSettings(this);
		}

		public override void RestoreSettings(string fileName)
		{
			// Restoring uses a new ProjectorBackupFile for the given name and hands it this
			// projector.
			var pbr = new ProjectorBackupFile(fileName);
			pbr.RestoreSettings(this);
		}

		/// <summary>
		/// Copies power and shutter from a status poll into the same fields that Power and AVMute
		/// replies update.
		/// </summary>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			_power = status.Power;
			_pictureMute = status.Shutter;
		}

		public WarpMode GetWarpMode()
		{
			// Returns the warp mode last read or set; it is the same value that ActiveWarp
			// exposes.
			return _activeWarp;
		}

		/// <summary>
		/// Classifies the four normal blend widths, where nonzero means that side blends. All zero
		/// is Off, and all four nonzero is FourSide. Exactly one side, or an opposite pair (top
		/// with bottom, or left with right), is BlackLevel. Everything else, an adjacent pair or
		/// three sides, is TwoSide. Top=10 with left=10 gives TwoSide, while top=10 with bottom=10
		/// gives BlackLevel.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode()
		{
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0) return EdgeBlendMode.Off;
			if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL != 0 && _edgeBlendR != 0) return EdgeBlendMode.FourSide;
			if (_edgeBlendT != 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR == 0) return EdgeBlendMode.BlackLevel;
			if (_edgeBlendT == 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0) return EdgeBlendMode.BlackLevel;
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR == 0) return EdgeBlendMode.BlackLevel;
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL == 0 && _edgeBlendR != 0) return EdgeBlendMode.BlackLevel;
			if (_edgeBlendT != 0 && _edgeBlendB != 0 && _edgeBlendL == 0 && _edgeBlendR == 0) return EdgeBlendMode.BlackLevel;
			if (_edgeBlendT == 0 && _edgeBlendB == 0 && _edgeBlendL != 0 && _edgeBlendR != 0) return EdgeBlendMode.BlackLevel;
			return EdgeBlendMode.TwoSide;
		}

		private string ScheduleDaysPacketToData(string days)
		{
			// Decodes a hex day mask into binary text. Spaces and 0x are stripped, so 0x 7F parses
			// as 127 and returns 01111111. PadLeft only widens, so a mask above 0xFF gives more
			// than eight digits. Null or non-hex input throws inside the try and returns null,
			// which callers treat as keep the old value.
			try { var value = Convert.ToInt64(days.Replace(" ", "").Replace("0x", ""), 16); return Convert.ToString(value, 2).PadLeft(8, '0'); } catch { return null; }
		}

		private string ScheduleTimePacketToData(string time)
		{
			// Pads each part of h:m to two digits, so 9:5 becomes 09:05. Text without exactly one
			// colon yields 0:0, and null input returns null through the catch.
			try { var s = time.Replace(" ", "").Split(':'); if (s.Length != 2) return "0:0"; return s[0].PadLeft(2, '0') + ":" + s[1].PadLeft(2, '0'); } catch { return null; }
		}

		private string DatePacketToData(string date)
		{
			// Turns the three slash-separated parts a/b/c into c:b:a, padding c and b to two
			// digits and a to four. Input with a different number of parts returns a fixed
			// fallback string. Null returns null, so the caller keeps the old date.
			try { var s = date.Replace(" ", "").Split('/'); if (s.Length != 3) return "2001/01/01"; return s[2].PadLeft(2, '0') + ":" + s[1].PadLeft(2, '0') + ":" + s[0].PadLeft(4, '0'); } catch { return null; }
		}

		private string ScheduleDaysDataToPacket(string days)
		{
			// Reverses ScheduleDaysPacketToData. The binary text is parsed in base 2 and written
			// as at least two hex digits with a 0x prefix, so 00000101 gives 0x05. Malformed text,
			// such as digits other than 0 and 1, sends 0x00.
			try { var value = string.Format("{0:X2}", Convert.ToUInt64(days, 2)); return "0x" + value; } catch { return "0x00"; }
		}

		private string ScheduleTimeDataToPacket(string time)
		{
			// Strips padding for the wire: 09:05 is parsed into 9 and 5 and sent as 9:5. A wrong
			// number of parts, or a part that is not a number within Int16, sends 0:0.
			try { var s = time.Replace(" ", "").Split(':'); if (s.Length != 2) return "0:0"; return Convert.ToInt16(s[0]).ToString() + ":" + Convert.ToInt16(s[1]).ToString(); } catch { return "0:0"; }
		}

		private string DateDataToPacket(string date)
		{
			// Reverses DatePacketToData. c:b:a is split on colons and sent as a/b/c, and the Int16
			// parse drops leading zeros, so a part 07 goes out as 7. Malformed input, or a part
			// outside the Int16 range, sends the fixed fallback string.
			try { var s = date.Replace(" ", "").Split(':'); if (s.Length != 3) return "2001/01/01"; return Convert.ToInt16(s[2]).ToString() + "/" + Convert.ToInt16(s[1]).ToString() + "/" + Convert.ToInt16(s[0]).ToString(); } catch { return "2001/01/01"; }
		}

		private int GetDigiBoundsHigh(string bounds)
		{
			// Returns the number after the slash, so -320/320 gives 320; Trim('/') removes the
			// slash that Substring keeps. Without a slash, the whole text is the value, and any
			// failure gives 0.
			try { if (bounds.Contains("/")) return Convert.ToInt32(bounds.Substring(bounds.IndexOf("/")).Trim('/').Trim()); return Convert.ToInt32(bounds.Trim()); } catch { return 0; }
		}

		private int GetDigiBoundsLow(string bounds)
		{
			// Returns the number before the slash, so -320/320 gives -320. Without a slash, it
			// returns the same single value as GetDigiBoundsHigh, so both bounds end up equal.
			try { if (bounds.Contains("/")) return Convert.ToInt32(bounds.Substring(0, bounds.IndexOf("/")).Trim()); return Convert.ToInt32(bounds.Trim()); } catch { return 0; }
		}

		// Props
		public bool GetPowerStatus() => Power || LanPower;
		/// <summary>
		/// MAC is read-only, so the address used in every packet can only come from the information
		/// constructor.
		/// </summary>
		public override string MAC { get { return _mac; } }
		/// <summary>
		/// Setting Power or Shutter changes only the stored flag, which the Power and AVMute write
		/// packets then send as 1 or 0. GetPowerStatus, which the Power category uses, also treats
		/// LanPower as on.
		/// </summary>
		public override bool Power { get { return _power; } set { _power = value; } }
		public override bool Shutter { get { return _pictureMute; } set { _pictureMute = value; } }
		/// <summary>
		/// The capability flags are constants: 3D and blanking are supported, and lamp compensation
		/// is not.
		/// </summary>
		public override bool Is3DProjector { get { return true; } }
		public override bool SupportsBlanking { get { return true; } }
		public override bool SupportsLampCompensation { get { return false; } }
		public LaserMode LaserMode { get { return _laserMode; } set { _laserMode = value; } }
		/// <summary>
		/// LampCount comes from the status of the projector information, not from any field kept
		/// here.
		/// </summary>
		public override int LampCount { get { return this.Information.Status.LampCount; } }
		/// <summary>
		/// LaserStatus, LaserHours, SoftVersion and the signal strings have only getters. They
		/// change through replies or ResetDefaults.
		/// </summary>
		public int LaserStatus { get { return _laserStatus; } }
		public int LaserPower { get { return _laserPower; } set { _laserPower = value; } }
		public string LaserHours { get { return _laserHours; } }
		public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
		public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
		public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
		public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }
		public EmitterOutControl3D SyncRef3D { get { return _3dSyncRef; } set { _3dSyncRef = value; } }
		public bool DLPLink3D { get { return _3dDlpLink; } set { _3dDlpLink = value; } }
		public Input Input { get { return _input; } set { _input = value; } }
		public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
		public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
		public ColorMode ColorMode { get { return _colorMode; } set { _colorMode = value; } }
		public ColorMax ColorMax { get { return _colorMax; } set { _colorMax = value; } }
		public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
		public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
		public override string ModelName { get { return _modelName; } }
		public override ModelType ModelType { get { return _modelType; } }
		public override string SerialNo { get { return _serialNo; } }
		/// <summary>
		/// The corner properties replace whole Points, but each component is still written as its
		/// own packet.
		/// </summary>
		public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
		public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
		public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
		public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
		public int Brightness { get { return _brightness; } set { _brightness = value; } }
		public int Contrast { get { return _contrast; } set { _contrast = value; } }
		public int Gamma { get { return _gamma; } set { _gamma = value; } }
		public int Hue { get { return _hue; } set { _hue = value; } }
		public int Saturation { get { return _saturation; } set { _saturation = value; } }
		public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }
		public int RedLift { get { return _redLift; } set { _redLift = value; } }
		public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }
		public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }
		public int RedGain { get { return _redGain; } set { _redGain = value; } }
		public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }
		public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }
		public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
		public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }
		public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
		public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
		public int HorzPinBarrel { get { return _horzPinBarrel; } set { _horzPinBarrel = value; } }
		public int VertPinBarrel { get { return _vertPinBarrel; } set { _vertPinBarrel = value; } }
		public int Rotation { get { return _rotation; } set { _rotation = value; } }
		public string SoftVersion { get { return _softVersion; } }
		/// <summary>
		/// The edge blend setters also change what GetEdgeBlendMode reports, even before anything
		/// is written.
		/// </summary>
		public int EdgeBlendTop { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
		public int EdgeBlendBottom { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
		public int EdgeBlendLeft { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
		public int EdgeBlendRight { get { return _edgeBlendR; } set { _edgeBlendR = value; } }
		public int EdgeBlendBluTop { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
		public int EdgeBlendBluBottom { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
		public int EdgeBlendBluLeft { get { return _edgeBlendBluL; } set { _edgeBlendBluL = value; } }
		public int EdgeBlendBluRight { get { return _edgeBlendBluR; } set { _edgeBlendBluR = value; } }
		public int EdgeBlendBluRed { get { return _edgeBlendBluRed; } set { _edgeBlendBluRed = value; } }
		public int EdgeBlendBluBlue { get { return _edgeBlendBluBlue; } set { _edgeBlendBluBlue = value; } }
		public int EdgeBlendBluGreen { get { return _edgeBlendBluGreen; } set { _edgeBlendBluGreen = value; } }
		public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
		public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }
		public int BlankingTop { get { return _blankingT; } set { _blankingT = value; } }
		public int BlankingBottom { get { return _blankingB; } set { _blankingB = value; } }
		public int BlankingLeft { get { return _blankingL; } set { _blankingL = value; } }
		public int BlankingRight { get { return _blankingR; } set { _blankingR = value; } }
		public int VGATracking { get { return _vgaTracking; } set { _vgaTracking = value; } }
		public int VGASyncLevel { get { return _vgaSyncLevel; } set { _vgaSyncLevel = value; } }
		public ColorSpace ColorSpace { get { return _colorSpace; } set { _colorSpace = value; } }
		public bool EdgeBlendStatus { get { return _edgeBlendStatus; } set { _edgeBlendStatus = value; } }
		public bool EdgeBlendAlignPattern { get { return _edgeBlendAlignPattern; } set { _edgeBlendAlignPattern = value; } }
		public Display24P3DMode Mode24p3D { get { return _mode24p3D; } set { _mode24p3D = value; } }
		public Altitude HighAltitude { get { return _highAltitude; } set { _highAltitude = value; } }
		public bool AutoPowerOn { get { return _autoPowerOn; } set { _autoPowerOn = value; } }
		public bool AutoPowerOff { get { return _autoPowerOff; } set { _autoPowerOff = value; } }
		public bool StartupLogo { get { return _startupLogo; } set { _startupLogo = value; } }
		public BlankScreen BlankScreen { get { return _blankScreen; } set { _blankScreen = value; } }
		public Trigger Trigger1 { get { return _trigger1; } set { _trigger1 = value; } }
		public Trigger Trigger2 { get { return _trigger2; } set { _trigger2 = value; } }
		public bool AutoSource { get { return _autoSource; } set { _autoSource = value; } }
		public bool IREnable { get { return _irEnable; } set { _irEnable = value; } }
		public int IRCode { get { return _irCode; } set { _irCode = value; } }
		public bool LanStandby { get { return _lanStandby; } set { _lanStandby = value; } }
		public WarpDB9Mode WarpDB9Mode { get { return _warpDB9Mode; } set { _warpDB9Mode = value; } }
		public OSDLanguage OSDLanguage { get { return _osdLanguage; } set { _osdLanguage = value; } }
		public OSDMenuPosition OSDMenuPos { get { return _osdMenuPos; } set { _osdMenuPos = value; } }
		public OSDTransparency OSDTransparency { get { return _osdTransparency; } set { _osdTransparency = value; } }
		public OSDTimer OSDTimer { get { return _osdTimer; } set { _osdTimer = value; } }
		public bool OSDMessageBox { get { return _osdMessageBox; } set { _osdMessageBox = value; } }
		/// <summary>
		/// LanDHCP, LanIP and LanSubnet override base members, so the base class sees this driver's
		/// stored values.
		/// </summary>
		public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }
		public override string LanIP { get { return _lanIP; } set { _lanIP = value; } }
		public override string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
		public string LanGateway { get { return _lanGateway; } set { _lanGateway = value; } }
		public string LanDNS { get { return _lanDNS; } set { _lanDNS = value; } }
		public MemoryPreset RecallPreset { get { return _recallPreset; } set { _recallPreset = value; } }
		/// <summary>
		/// SavePreset has no getter; its value is used only by the Save write packet.
		/// </summary>
		public MemoryPreset SavePreset { set { _savePreset = value; } }
		public string ActiveSource { get { return _activeSource; } }
		public string Signal { get { return _signal; } }
		public string HRefresh { get { return _hRefresh; } }
		public string VRefresh { get { return _vRefresh; } }
		public string PixelClock { get { return _pixelClock; } }
		public bool LensLock { get { return _lensLock; } set { _lensLock = value; } }
		public bool Freeze { get { return _freeze; } set { _freeze = value; } }
		public bool AutoTestPattern { get { return _autoTestPattern; } set { _autoTestPattern = value; } }
		public int DigitalZoom { get { return _digitalZoom; } set { _digitalZoom = value; } }
		public int DigitalZoomPan { get { return _digitalZoomPan; } set { _digitalZoomPan = value; } }
		public int DigitalZoomScan { get { return _digitalZoomScan; } set { _digitalZoomScan = value; } }
		public WarpMode ActiveWarp { get { return _activeWarp; } set { _activeWarp = value; } }
		public CoolingCondition CoolingCondition { get { return _coolingCondition; } set { _coolingCondition = value; } }
		public LensType LensType { get { return _lensType; } set { _lensType = value; } }
		public PictureMode PictureMode { get { return _pictureMode; } set { _pictureMode = value; } }
		public bool DynamicBlack { get { return _dynamicBlack; } set { _dynamicBlack = value; } }
		public NoiseReduction TemporalNoiseReduction { get { return _nrTemporal; } set { _nrTemporal = value; } }
		public NoiseReduction BlockNoiseReduction { get { return _nrBlock; } set { _nrBlock = value; } }
		public NoiseReduction MosquitoNoiseReduction { get { return _nrMosquito; } set { _nrMosquito = value; } }
		public NoiseReduction HorizontalNoiseReduction { get { return _nrHorz; } set { _nrHorz = value; } }
		public NoiseReduction VerticalNoiseReduction { get { return _nrVert; } set { _nrVert = value; } }
		public ScreenSetting ScreenSetting { get { return _screenSetting; } set { _screenSetting = value; } }
		public bool PipMode { get { return _pipMode; } set { _pipMode = value; } }
		public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
		public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
		public LanMode LanMode { get { return _lanMode; } set { _lanMode = value; } }
		public bool LanAmxControl { get { return _lanAmxControl; } set { _lanAmxControl = value; } }
		public bool LanPower { get { return _lanPower; } set { _lanPower = value; } }
		public string LanMac { get { return _lanMac; } set { _lanMac = value; } }
		public string ServiceLanIP { get { return _serviceLanIP; } set { _serviceLanIP = value; } }
		public string ServiceLanSubnet { get { return _serviceLanSubnet; } set { _serviceLanSubnet = value; } }
		public string ServiceLanGateway { get { return _serviceLanGateway; } set { _serviceLanGateway = value; } }
		public string ServiceLanDNS { get { return _serviceLanDNS; } set { _serviceLanDNS = value; } }
		public string ServiceLanMac { get { return _serviceLanMac; } set { _serviceLanMac = value; } }
		public string ACVoltage { get { return _acVoltage; } set { _acVoltage = value; } }
		public string AtmosAltitude { get { return _atmosAltitude; } set { _atmosAltitude = value; } }
		public string AtmosPressure { get { return _atmosPressure; } set { _atmosPressure = value; } }
		public int TotalHours { get { return _totalHours; } set { _totalHours = value; } }
		public ErrorStatus ErrorStatus { get { return _errorStatus; } set { _errorStatus = value; } }
		public int ErrorCode { get { return _errorCode; } set { _errorCode = value; } }
		public int TiltDegree { get { return _tiltDegree; } set { _tiltDegree = value; } }
		public int PortraitDegree { get { return _portraitDegree; } set { _portraitDegree = value; } }
		public Tilt Tilt { get { return _tilt; } set { _tilt = value; } }
		public AltitudeInfo AltitudeInfo { get { return _altitudeInfo; } set { _altitudeInfo = value; } }
		public int LaserPowerInfo { get { return _laserPowerInfo; } set { _laserPowerInfo = value; } }
		/// <summary>
		/// The temperature, pump and fan readings have only getters. They stay at their reset
		/// defaults until replies arrive.
		/// </summary>
		public int PowerInTemp { get { return _powerInTemp; } }
		public int RadiatorInTemp { get { return _radiatorInTemp; } }
		public int DMDTemp { get { return _dmdTemp; } }
		public int LaserBank1Temp { get { return _laserBank1Temp; } }
		public int LaserBank2Temp { get { return _laserBank2Temp; } }
		public int WaterPumpSpeed { get { return _waterPumpSpeed; } }
		public string FanSpeedInfo { get { return _fanSpeedInfo; } }
		public int HSGHueRed { get { return _hsgHueRed; } set { _hsgHueRed = value; } }
		public int HSGHueGreen { get { return _hsgHueGreen; } set { _hsgHueGreen = value; } }
		public int HSGHueBlue { get { return _hsgHueBlue; } set { _hsgHueBlue = value; } }
		public int HSGHueCyan { get { return _hsgHueCyan; } set { _hsgHueCyan = value; } }
		public int HSGHueMagenta { get { return _hsgHueMagenta; } set { _hsgHueMagenta = value; } }
		public int HSGHueYellow { get { return _hsgHueYellow; } set { _hsgHueYellow = value; } }
		public int HSGSaturationRed { get { return _hsgSaturationRed; } set { _hsgSaturationRed = value; } }
		public int HSGSaturationGreen { get { return _hsgSaturationGreen; } set { _hsgSaturationGreen = value; } }
		public int HSGSaturationBlue { get { return _hsgSaturationBlue; } set { _hsgSaturationBlue = value; } }
		public int HSGSaturationCyan { get { return _hsgSaturationCyan; } set { _hsgSaturationCyan = value; } }
		public int HSGSaturationMagenta { get { return _hsgSaturationMagenta; } set { _hsgSaturationMagenta = value; } }
		public int HSGSaturationYellow { get { return _hsgSaturationYellow; } set { _hsgSaturationYellow = value; } }
		public int HSGGainRed { get { return _hsgGainRed; } set { _hsgGainRed = value; } }
		public int HSGGainGreen { get { return _hsgGainGreen; } set { _hsgGainGreen = value; } }
		public int HSGGainBlue { get { return _hsgGainBlue; } set { _hsgGainBlue = value; } }
		public int HSGGainCyan { get { return _hsgGainCyan; } set { _hsgGainCyan = value; } }
		public int HSGGainMagenta { get { return _hsgGainMagenta; } set { _hsgGainMagenta = value; } }
		public int HSGGainYellow { get { return _hsgGainYellow; } set { _hsgGainYellow = value; } }
		public int HSGWhiteBalanceRed { get { return _hsgWhiteBalanceRed; } set { _hsgWhiteBalanceRed = value; } }
		public int HSGWhiteBalanceGreen { get { return _hsgWhiteBalanceGreen; } set { _hsgWhiteBalanceGreen = value; } }
		public int HSGWhiteBalanceBlue { get { return _hsgWhiteBalanceBlue; } set { _hsgWhiteBalanceBlue = value; } }
		/// <summary>
		/// The zoom bounds can be set directly, and the next DigitalZoomBounds reply overwrites
		/// them.
		/// </summary>
		public int DigitalZoomPanBoundsLow { get { return _digitalZoomPanBoundsLow; } set { _digitalZoomPanBoundsLow = value; } }
		public int DigitalZoomPanBoundsHigh { get { return _digitalZoomPanBoundsHigh; } set { _digitalZoomPanBoundsHigh = value; } }
		public int DigitalZoomScanBoundsLow { get { return _digitalZoomScanBoundsLow; } set { _digitalZoomScanBoundsLow = value; } }
		public int DigitalZoomScanBoundsHigh { get { return _digitalZoomScanBoundsHigh; } set { _digitalZoomScanBoundsHigh = value; } }
		/// <summary>
		/// Date and schedule strings use the stored forms produced by the conversion helpers:
		/// colon-separated date parts, h:m times and binary day masks. A setter given another form
		/// is sent through the same helpers, so malformed text goes out as their fallbacks.
		/// </summary>
		public string Date { get { return _date; } set { _date = value; } }
		public string Time { get { return _time; } set { _time = value; } }
		public int TimeZone { get { return _timeZone; } set { _timeZone = value; } }
		public bool SchedulePower { get { return _schedulePower; } set { _schedulePower = value; } }
		public string Schedule1OnDay { get { return _schedule1OnDay; } set { _schedule1OnDay = value; } }
		public string Schedule1OnTime { get { return _schedule1OnTime; } set { _schedule1OnTime = value; } }
		public string Schedule1OffDay { get { return _schedule1OffDay; } set { _schedule1OffDay = value; } }
		public string Schedule1OffTime { get { return _schedule1OffTime; } set { _schedule1OffTime = value; } }
		public string Schedule2OnDay { get { return _schedule2OnDay; } set { _schedule2OnDay = value; } }
		public string Schedule2OnTime { get { return _schedule2OnTime; } set { _schedule2OnTime = value; } }
		public string Schedule2OffDay { get { return _schedule2OffDay; } set { _schedule2OffDay = value; } }
		public string Schedule2OffTime { get { return _schedule2OffTime; } set { _schedule2OffTime = value; } }
		
		public int DPWarpType { get { return 1; } }
	}
}
