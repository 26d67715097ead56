/*
 * Simulates the remote-controlled side of a projector. When an incoming command carries data, the
 * matching in-memory setting is updated first. A reply packet is then built from the stored
 * setting, so a set command echoes the new value and a query returns the current one. The settings
 * live in private fields, and the public properties expose them directly to the host application
 * with no range checks. Connect must succeed before replies carry the unit's MAC, model and
 * serial, and it also reseeds most settings from the shared parameter defaults through
 * ResetDefaults. Power and picture-mute changes, whether from a property or a command, are pushed
 * to the base class through UpdateProjectorStatus.
 */
#region Using

using System;
using System.Drawing;
using System.Drawing.Design;

using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Shared;

#endregion Using

namespace DRATEREX.Projector.EVision68003D {
	/// <summary>
	/// Keeps one field per projector setting and routes all command traffic through the
	/// OnCommandReceived override. Control returns to the base class handler only after this
	/// override has filled in e.Response.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost {

		#region Private Fields (108) 

		/// <summary>
		/// 3D settings written by the SYS_3D_* commands. Each is replied as its integer value
		/// through an int cast.
		/// </summary>
		private Dominance3D _3dDominance;
		private DRATEREX.Projector.EVision68003D.Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private TestPattern _testPattern;
		private ColorTemp _colorTemp;
		private AspectRatio _aspectRatio;
		private Orientation _orientation;
		private Overscan _overScan;
		private PictureMode _pictureMode;
		private ColorSpace _colorSpace;
		private ColorGamut _colorGamut;
		private Display24P3DMode _mode24p3D;
		private BlankScreen _blankScreen;
		private MemoryPreset _recallPreset;
		private MemoryPreset _savePreset;
		private Trigger _trigger1;
		private Trigger _trigger2;
		/// <summary>
		/// Written only from incoming SYS_INPUT_SELECTED data and by ResetDefaults, and reported on
		/// that same command; it is independent of _input.
		/// </summary>
		private DRATEREX.Projector.EVision68003D.Input _activeSource;
		/// <summary>
		/// The source chosen through SYS_INPUT_SELECT or the Input property; changing it never
		/// updates _activeSource.
		/// </summary>
		private DRATEREX.Projector.EVision68003D.Input _input;
		private LampMode _lampMode;
		private LampStage _lamp1Status;
		private LampStage _lamp2Status;
		/// <summary>
		/// Copied from the connection information in Connect; no command changes it.
		/// </summary>
		private ModelType _modelID;
		private WarpCustomMode _warpCustomMode;
		private WarpDB9Mode _warpDB9Mode;
		private LampPowerMode _powerMode;

		/// <summary>
		/// Seeded in the constructor and overwritten by SYS_SW_VERSION and SYS_SW_VERSION2 data.
		/// ResetDefaults keeps these values, because it only replaces strings that are null.
		/// </summary>
		private string _swVersion1;
		private string _swVersion2;
		private string _modelName;
		private string _serialNo;
		/// <summary>
		/// Lamp hours are kept as text: Connect sets both to "20", and commands may replace them
		/// with any string.
		/// </summary>
		private string _lamp1Hours;
		private string _lamp2Hours;
		private string _netIP;
		private string _netSubnet;
		private string _netGateway;
		private string _netDNS;
		/// <summary>
		/// Signal, refresh and pixel-clock values are text reported verbatim. Apart from the
		/// constructor's initial signal text, they change only through incoming data, and
		/// ResetDefaults turns nulls into empty strings.
		/// </summary>
		private string _signal;
		private string _hRefresh;
		private string _vRefresh;
		private string _pixelClock;

		/// <summary>
		/// Corner offsets for four-corner correction, stored as Point structs so the
		/// SYS_CORRECTION_POINTnX/Y commands can set each axis separately. Point.Empty, which is
		/// (0,0), is the reset state.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;

		private int _3dSynchOffset;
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
		private int _pinBarrel;
		private int _rotation;
		private int _vgaPhase;
		private int _gamma;
		/// <summary>
		/// Starts at 20 from the constructor and is replaced by the shared LampPower default when
		/// Connect runs ResetDefaults.
		/// </summary>
		private int _lampPower;

		private int _edgeBlendT;
		private int _edgeBlendB;
		private int _edgeBlendL;
		private int _edgeBlendR;
		/// <summary>
		/// Edge-blend black levels. The four side values are independent, while a combined value
		/// arriving by command also overwrites the three colour values.
		/// </summary>
		private int _edgeBlendBluT;
		private int _edgeBlendBluB;
		private int _edgeBlendBluL;
		private int _edgeBlendBluR;
		private int _edgeBlendBluAll;
		private int _edgeBlendBluRed;
		private int _edgeBlendBluGreen;
		private int _edgeBlendBluBlue;

		/// <summary>
		/// Edge-blend pattern flags; both are replied as 0 or 1.
		/// </summary>
		private bool _edgeBlendStatus;
		private bool _edgeBlendAlignPattern;

		/// <summary>
		/// Of all the fields, only _power and _pictureMute have their changes forwarded to the base
		/// class through UpdateProjectorStatus.
		/// </summary>
		private bool _power;
		private bool _pictureMute;
		private bool _dynamicBlack;
		private bool _adaptiveContrast;
		private bool _dlpLink3D;
		private bool _autoPowerOff;
		private bool _autoPowerOn;
		private bool _startupLogo;
		private bool _autoSource;
		private bool _netDHCP;
		private bool _highAltitude;
		private bool _irEnable;

		/// <summary>
		/// Assigned only in Connect and passed into every reply packet; until then it holds null.
		/// </summary>
		private string _mac;

		/// <summary>
		/// Blanking margins. The blanking factory-reset command restores all four from the shared
		/// defaults, while ResetDefaults leaves them as they are.
		/// </summary>
		private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
		private int _noiseReduction;
		private int _vgaTracking;
		private int _vgaSyncLevel;

		/// <summary>
		/// Reachable only through the VirtualComPort property; no command reads or writes it.
		/// </summary>
		private int _virtualComPort;

		#endregion Private Fields 

		#region Public Properties (143) 

		public bool WarpEnabled {
			get {
				return true;
			}
			set { }
		}

		/// <summary>
		/// Fixed warp capabilities: the processor, the DB9 connection type and overlay support are
		/// constants, independent of any command.
		/// </summary>
		public WarpProcessor Processor {
			get {
				return WarpProcessor.Milo;
			}
		}

		public WarpConnectionType ConnectionType {
			get {
				return WarpConnectionType.DB9;
			}
		}

		public bool SupportsOverlay {
			get {
				return true;
			}
		}

		#region Override Properties

		public override bool Is3DProjector {
			get {
				return false;
			}
		}

		/// <summary>
		/// Empty until Connect sets it to the text form of the connection's ModelID; SYS_MODEL_NAME
		/// data can later replace it.
		/// </summary>
		public override string ModelName {
			get {
				return _modelName;
			}
		}

		public override ModelType ModelID {
			get {
				return _modelID;
			}
		}

		/// <summary>
		/// Null until Connect or SYS_SERIAL_NUMBER data assigns it; a successful Connect overwrites
		/// any earlier value.
		/// </summary>
		public override string SerialNo {
			get {
				return _serialNo;
			}
		}

		/// <summary>
		/// Shutter maps onto picture mute. The setter notifies the base class only on an actual
		/// change, so assigning the current value sends nothing. For example, false followed by
		/// true triggers one UpdateProjectorStatus call, carrying the current power state.
		/// </summary>
		public override bool Shutter {
			get {
				return _pictureMute;
			}
			set {
				if (value != _pictureMute) {
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute);
				}
			}
		}

		/// <summary>
		/// Follows the same change-only rule as Shutter: setting Power to true while already on
		/// skips UpdateProjectorStatus, whereas a SYS_POWER data packet always calls it.
		/// </summary>
		public override bool Power {
			get {
				return _power;
			}
			set {
				if (value != _power) {
					_power = value;
					UpdateProjectorStatus(_power, _pictureMute);
				}
			}
		}

		#endregion Override Properties

		#region Lamp Properties

		/// <summary>
		/// A plain accessor with no status push; only the SYS_LIGHTSOURCE_MODE command path also
		/// calls UpdateProjectorStatus after changing the mode.
		/// </summary>
		public LampMode LampMode {
			get {
				return _lampMode;
			}
			set {
				_lampMode = value;
			}
		}

		/// <summary>
		/// Lamp stages are read-only here. They change through SYS_LAMP1_STATUS and
		/// SYS_LAMP2_STATUS data, and ResetDefaults sets both to Off.
		/// </summary>
		public LampStage Lamp1Stage {
			get {
				return _lamp1Status;
			}
		}

		public LampStage Lamp2Stage {
			get {
				return _lamp2Status;
			}
		}

		/// <summary>
		/// Stored as a raw integer; the SYS_LIGHTSOURCE_POWER command writes the same field.
		/// </summary>
		public int LampPower {
			get {
				return _lampPower;
			}
			set {
				_lampPower = value;
			}
		}

		/// <summary>
		/// One field is shared by the delayed-on and delayed-off commands, so both report whichever
		/// value arrived last.
		/// </summary>
		public LampPowerMode LampPowerMode {
			get {
				return _powerMode;
			}
			set {
				_powerMode = value;
			}
		}

		#endregion Lamp Properties

		#region Private Properties

		/// <summary>
		/// Read-only; the text comes from Connect or from SYS_ON_TIME_1 data.
		/// </summary>
		public string Lamp1Hours {
			get {
				return _lamp1Hours;
			}
		}

		public string Lamp2Hours {
			get {
				return _lamp2Hours;
			}
		}

		/// <summary>
		/// The 3D sync offset from SYS_3D_SYNC_CAL; ResetDefaults leaves it unchanged.
		/// </summary>
		public int SynchOffset3D {
			get {
				return _3dSynchOffset;
			}
			set {
				_3dSynchOffset = value;
			}
		}

		public Dominance3D Dominance3D {
			get {
				return _3dDominance;
			}
			set {
				_3dDominance = value;
			}
		}

		public DRATEREX.Projector.EVision68003D.Format3D Format3D {
			get {
				return _3dFormat;
			}
			set {
				_3dFormat = value;
			}
		}

		public DarkTime3D DarkTime3D {
			get {
				return _3dDarkTime;
			}
			set {
				_3dDarkTime = value;
			}
		}

		/// <summary>
		/// Selected source as an enum. A command's integer is cast without range checking, so an
		/// undefined number is stored and echoed back unchanged.
		/// </summary>
		public DRATEREX.Projector.EVision68003D.Input Input {
			get {
				return _input;
			}
			set {
				_input = value;
			}
		}

		public TestPattern TestPattern {
			get {
				return _testPattern;
			}
			set {
				_testPattern = value;
			}
		}

		public ColorTemp ColorTemp {
			get {
				return _colorTemp;
			}
			set {
				_colorTemp = value;
			}
		}

		public AspectRatio AspectRatio {
			get {
				return _aspectRatio;
			}
			set {
				_aspectRatio = value;
			}
		}

		public Orientation Orientation {
			get {
				return _orientation;
			}
			set {
				_orientation = value;
			}
		}

		/// <summary>
		/// Point is a struct, so reading Corner4UL returns a copy. To move one axis through the
		/// property, assign a whole new Point; the command handler instead edits the field's X or Y
		/// in place.
		/// </summary>
		public Point Corner4UL {
			get {
				return _4cornerUL;
			}
			set {
				_4cornerUL = value;
			}
		}

		public Point Corner4UR {
			get {
				return _4cornerUR;
			}
			set {
				_4cornerUR = value;
			}
		}

		public Point Corner4LL {
			get {
				return _4cornerLL;
			}
			set {
				_4cornerLL = value;
			}
		}

		public Point Corner4LR {
			get {
				return _4cornerLR;
			}
			set {
				_4cornerLR = value;
			}
		}

		/// <summary>
		/// The picture adjustments below are raw integers with no clamping; the setters and the
		/// command handler write the same fields.
		/// </summary>
		public int Brightness {
			get {
				return _brightness;
			}
			set {
				_brightness = value;
			}
		}

		public int Contrast {
			get {
				return _contrast;
			}
			set {
				_contrast = value;
			}
		}

		public int Gamma {
			get {
				return _gamma;
			}
			set {
				_gamma = value;
			}
		}

		public int Hue {
			get {
				return _hue;
			}
			set {
				_hue = value;
			}
		}

		public int Saturation {
			get {
				return _saturation;
			}
			set {
				_saturation = value;
			}
		}

		public int Sharpness {
			get {
				return _sharpness;
			}
			set {
				_sharpness = value;
			}
		}

		/// <summary>
		/// Lift and gain are independent per colour, and ResetDefaults restores all six from their
		/// shared defaults.
		/// </summary>
		public int RedLift {
			get {
				return _redLift;
			}
			set {
				_redLift = value;
			}
		}

		public int GreenLift {
			get {
				return _greenLift;
			}
			set {
				_greenLift = value;
			}
		}

		public int BlueLift {
			get {
				return _blueLift;
			}
			set {
				_blueLift = value;
			}
		}

		public int RedGain {
			get {
				return _redGain;
			}
			set {
				_redGain = value;
			}
		}

		public int GreenGain {
			get {
				return _greenGain;
			}
			set {
				_greenGain = value;
			}
		}

		public int BlueGain {
			get {
				return _blueGain;
			}
			set {
				_blueGain = value;
			}
		}

		/// <summary>
		/// Positions are replied on SYS_H_POSTION and SYS_V_POSITION; neither factory-reset command
		/// in this class touches them.
		/// </summary>
		public int HorzPosition {
			get {
				return _horzPosition;
			}
			set {
				_horzPosition = value;
			}
		}

		public int VertPosition {
			get {
				return _vertPosition;
			}
			set {
				_vertPosition = value;
			}
		}

		/// <summary>
		/// Keystone values are restored both by ResetDefaults and by the geometry factory-reset
		/// command.
		/// </summary>
		public int HorzKeystone {
			get {
				return _horzKeystone;
			}
			set {
				_horzKeystone = value;
			}
		}

		public int VertKeystone {
			get {
				return _vertKeystone;
			}
			set {
				_vertKeystone = value;
			}
		}

		public int PinBarrel {
			get {
				return _pinBarrel;
			}
			set {
				_pinBarrel = value;
			}
		}

		public int Rotation {
			get {
				return _rotation;
			}
			set {
				_rotation = value;
			}
		}

		/// <summary>
		/// Read-only; it starts with the constructor's text, which survives ResetDefaults.
		/// </summary>
		public string SoftwareVersion1 {
			get {
				return _swVersion1;
			}
		}

		public string SoftwareVersion2 {
			get {
				return _swVersion2;
			}
		}

		/// <summary>
		/// Edge-blend widths per side, each set and replied by its own SYS_EB_*_VALUE command.
		/// </summary>
		public int EdgeBlendTop {
			get {
				return _edgeBlendT;
			}
			set {
				_edgeBlendT = value;
			}
		}

		public int EdgeBlendBottom {
			get {
				return _edgeBlendB;
			}
			set {
				_edgeBlendB = value;
			}
		}

		public int EdgeBlendLeft {
			get {
				return _edgeBlendL;
			}
			set {
				_edgeBlendL = value;
			}
		}

		public int EdgeBlendRight {
			get {
				return _edgeBlendR;
			}
			set {
				_edgeBlendR = value;
			}
		}

		public int EdgeBlendBluTop {
			get {
				return _edgeBlendBluT;
			}
			set {
				_edgeBlendBluT = value;
			}
		}

		public int EdgeBlendBluBottom {
			get {
				return _edgeBlendBluB;
			}
			set {
				_edgeBlendBluB = value;
			}
		}

		public int EdgeBlendBluLeft {
			get {
				return _edgeBlendBluL;
			}
			set {
				_edgeBlendBluL = value;
			}
		}

		public int EdgeBlendBluRight {
			get {
				return _edgeBlendBluR;
			}
			set {
				_edgeBlendBluR = value;
			}
		}

		/// <summary>
		/// Setting this property stores only this field. The copy into the red, green and blue
		/// values happens only on the SYS_EB_BLACK_LEVEL_3 command path.
		/// </summary>
		public int EdgeBlendBluAll {
			get {
				return _edgeBlendBluAll;
			}
			set {
				_edgeBlendBluAll = value;
			}
		}

		/// <summary>
		/// The red black level is carried by the SYS_EB_BLACK_LEVEL_R_G_B command; green and blue
		/// have their own commands.
		/// </summary>
		public int EdgeBlendBluRed {
			get {
				return _edgeBlendBluRed;
			}
			set {
				_edgeBlendBluRed = value;
			}
		}

		public int EdgeBlendBluBlue {
			get {
				return _edgeBlendBluBlue;
			}
			set {
				_edgeBlendBluBlue = value;
			}
		}

		public int EdgeBlendBluGreen   {
			get {
				return _edgeBlendBluGreen;
			}
			set {
				_edgeBlendBluGreen = value;
			}
		}

		public Overscan OverScan {
			get {
				return _overScan;
			}
			set {
				_overScan = value;
			}
		}

		public int VGAPhase {
			get {
				return _vgaPhase;
			}
			set {
				_vgaPhase = value;
			}
		}

		public int BlankingTop {
			get {
				return _blankingT;
			}
			set {
				_blankingT = value;
			}
		}

		public int BlankingBottom {
			get {
				return _blankingB;
			}
			set {
				_blankingB = value;
			}
		}

		public int BlankingLeft {
			get {
				return _blankingL;
			}
			set {
				_blankingL = value;
			}
		}

		public int BlankingRight {
			get {
				return _blankingR;
			}
			set {
				_blankingR = value;
			}
		}

		/// <summary>
		/// Set and reported by the SYS_PROCESSING command.
		/// </summary>
		public PictureMode PictureMode {
			get {
				return _pictureMode;
			}
			set {
				_pictureMode = value;
			}
		}

		public bool DynamicBlack {
			get {
				return _dynamicBlack;
			}
			set {
				_dynamicBlack = value;
			}
		}

		public bool AdaptiveContrast {
			get {
				return _adaptiveContrast;
			}
			set {
				_adaptiveContrast = value;
			}
		}

		public int NoiseReduction {
			get {
				return _noiseReduction;
			}
			set {
				_noiseReduction = value;
			}
		}

		/// <summary>
		/// VGATracking maps to SYS_VGA_AUTO_TRACKING, and VGASyncLevel to SYS_VGA_AUTO_ADJUSTMENT.
		/// </summary>
		public int VGATracking {
			get {
				return _vgaTracking;
			}
			set {
				_vgaTracking = value;
			}
		}

		public int VGASyncLevel {
			get {
				return _vgaSyncLevel;
			}
			set {
				_vgaSyncLevel = value;
			}
		}

		public ColorSpace ColorSpace {
			get {
				return _colorSpace;
			}
			set {
				_colorSpace = value;
			}
		}

		public ColorGamut ColorGamut {
			get {
				return _colorGamut;
			}
			set {
				_colorGamut = value;
			}
		}

		/// <summary>
		/// Toggled by SYS_EB_SHOW_TEST_PATTERN.
		/// </summary>
		public bool EdgeBlendStatus {
			get {
				return _edgeBlendStatus;
			}
			set {
				_edgeBlendStatus = value;
			}
		}

		public bool EdgeBlendAlignPattern {
			get {
				return _edgeBlendAlignPattern;
			}
			set {
				_edgeBlendAlignPattern = value;
			}
		}

		/// <summary>
		/// This flag is set by the SYS_3D_FORMAT command, while the 3D format enum comes from
		/// SYS_3D_STYLE.
		/// </summary>
		public bool DLPLink3D {
			get {
				return _dlpLink3D;
			}
			set {
				_dlpLink3D = value;
			}
		}

		/// <summary>
		/// Set and reported by SYS_3D_L_AR_24HZ.
		/// </summary>
		public Display24P3DMode Mode24p3D {
			get {
				return _mode24p3D;
			}
			set {
				_mode24p3D = value;
			}
		}

		public bool HighAltitude {
			get {
				return _highAltitude;
			}
			set {
				_highAltitude = value;
			}
		}

		public bool AutoPowerOn {
			get {
				return _autoPowerOn;
			}
			set {
				_autoPowerOn = value;
			}
		}

		public bool AutoPowerOff {
			get {
				return _autoPowerOff;
			}
			set {
				_autoPowerOff = value;
			}
		}

		public bool StartupLogo {
			get {
				return _startupLogo;
			}
			set {
				_startupLogo = value;
			}
		}

		public BlankScreen BlankScreen {
			get {
				return _blankScreen;
			}
			set {
				_blankScreen = value;
			}
		}

		/// <summary>
		/// ResetDefaults restores Trigger1 from the shared defaults, while Trigger2 keeps its
		/// value.
		/// </summary>
		public Trigger Trigger1 {
			get {
				return _trigger1;
			}
			set {
				_trigger1 = value;
			}
		}

		public Trigger Trigger2 {
			get {
				return _trigger2;
			}
			set {
				_trigger2 = value;
			}
		}

		public bool AutoSource {
			get {
				return _autoSource;
			}
			set {
				_autoSource = value;
			}
		}

		public bool IREnable {
			get {
				return _irEnable;
			}
			set {
				_irEnable = value;
			}
		}

		/// <summary>
		/// The DHCP flag and the address strings are independent: turning DHCP on leaves LanIP and
		/// the other addresses as stored.
		/// </summary>
		public bool LanDHCP {
			get {
				return _netDHCP;
			}
			set {
				_netDHCP = value;
			}
		}

		/// <summary>
		/// Address strings are stored and echoed as given, with no format checks, and ResetDefaults
		/// keeps non-null values.
		/// </summary>
		public string LanIP {
			get {
				return _netIP;
			}
			set {
				_netIP = value;
			}
		}

		public string LanSubnet {
			get {
				return _netSubnet;
			}
			set {
				_netSubnet = value;
			}
		}

		public string LanGateway {
			get {
				return _netGateway;
			}
			set {
				_netGateway = value;
			}
		}

		public string LanDNS {
			get {
				return _netDNS;
			}
			set {
				_netDNS = value;
			}
		}

		/// <summary>
		/// Reported on SYS_RECALL_USER_SETTINGS but set only through this property.
		/// </summary>
		public MemoryPreset RecallPreset {
			get {
				return _recallPreset;
			}
			set {
				_recallPreset = value;
			}
		}

		public MemoryPreset SavePreset {
			set {
				_savePreset = value;
			}
		}

		/// <summary>
		/// A read-only view of the source reported by SYS_INPUT_SELECTED.
		/// </summary>
		public Input ActiveSource {
			get {
				return _activeSource;
			}
		}

		public string Signal {
			get {
				return _signal;
			}
		}

		public string HRefresh {
			get {
				return _hRefresh;
			}
		}

		public string VRefresh {
			get {
				return _vRefresh;
			}
		}

		public string PixelClock {
			get {
				return _pixelClock;
			}
		}

		/// <summary>
		/// Warp modes are held only for the host application; no command touches them.
		/// </summary>
		public WarpDB9Mode WarpDB9Mode {
			get {
				return _warpDB9Mode;
			}
			set {
				_warpDB9Mode = value;
			}
		}

		public WarpCustomMode WarpCustomMode {
			get {
				return _warpCustomMode;
			}
			set {
				_warpCustomMode = value;
			}
		}

		public int VirtualComPort {
			get {
				return _virtualComPort;
			}
			set {
				_virtualComPort = value;
			}
		}

		#endregion Private Properties

		#endregion Public Properties 

		#region Constructors

		/// <summary>
		/// Seeds the values a client can query before Connect. The other numeric and enum settings
		/// stay at zero until ResetDefaults runs.
		/// </summary>
		public ProjectorHost()
			:base() {
			// Empty rather than null, so ModelName returns text before Connect assigns the model.
			_modelName = String.Empty;
			_swVersion1 = "MD08-GD08-8B08-011D";
			_swVersion2 = "LE03-RD07-3C3C";
			_netIP = "192.168.0.100";
			_netSubnet = "255.255.255.0";
			// Non-null, so ResetDefaults keeps it, and SYS_INPUT_STATUS reports this text until a
			// data packet replaces it.
			_signal = "Searching";
			_lampPower = 20;
			_power = false;
		}

		#endregion Constructors

		#region Event Handlers

		/// <summary>
		/// Handles one command in two passes. The first switch stores the carried value when the
		/// command is a data packet. The second switch runs for every command and fills e.Response
		/// from the stored fields. The order matters: swapping the passes would make a set command
		/// echo the previous value. For example, SYS_BRIGHTNESS carrying 40 stores 40 and then
		/// replies 40, while the same command without data replies whatever is stored.
		/// </summary>
		protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e) {

			// Translate incoming message into internal parameters
			if(e.Command.IsDataPacket) {
				// Commands not listed here, such as the factory resets, change nothing in this
				// pass even when they carry data.
				switch(e.Command.Command) {
					case ProjectorCommand.SYS_PICTURE_MUTE:
						// Status is pushed every time, even when the value matches the current
						// one, unlike the Shutter and Power setters.
						_pictureMute = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute);
						break;

					case ProjectorCommand.SYS_POWER:
						_power = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute);
						break;

					#region Image Settings
					case ProjectorCommand.SYS_INPUT_SELECT:
						// Integers are cast to the enum without validation, here and in every enum
						// case below.
						_input = (DRATEREX.Projector.EVision68003D.Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_BUILTIN_PATTERN:
						_testPattern = (TestPattern)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_SPACE:
						_colorSpace = (ColorSpace)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_SPACE_GAMUT:
						_colorGamut = (ColorGamut)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_TEMPERATURE:
						_colorTemp = (ColorTemp)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_GAIN_RED:
						_redGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_GAIN_GREEN:
						_greenGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_GAIN_BLUE:
						_blueGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_LIFT_RED:
						_redLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_LIFT_GREEN:
						_greenLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_COLOR_LIFT_BLUE:
						_blueLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_PROCESSING:
						_pictureMode = (PictureMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_BRIGHTNESS:
						_brightness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CONTRAST:
						_contrast = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_GAMMA:
						_gamma = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_HUE:
						_hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_SATURATION:
						_saturation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_DYNAMIC_BLACK:
						_dynamicBlack = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_ADAPTIVE_CONTRAST:
						_adaptiveContrast = e.Command.GetBoolValue();
						break;
					#endregion

					#region Lamp Settings
					case ProjectorCommand.SYS_LIGHTSOURCE_MODE:
						_lampMode = (LampMode)e.Command.GetIntegerValue();
						// A lamp-mode change also refreshes the base class with the unchanged
						// power and mute state.
						UpdateProjectorStatus(_power, _pictureMute);
						break;
					case ProjectorCommand.SYS_LIGHTSOURCE_POWER:
						_lampPower = e.Command.GetIntegerValue();
						break;
					// Both delayed-power commands write the same field. For example, delayed-on
					// with 1 followed by delayed-off with 0 leaves both commands reporting 0.
					case ProjectorCommand.SYS_LAMP_POWER_DELAYED_ON:
					case ProjectorCommand.SYS_LAMP_POWER_DELAYED_OFF:
						_powerMode = (LampPowerMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_HIGH_ALTITUDE:
						_highAltitude = e.Command.GetBoolValue();
						break;
					// Lamp hours arrive as strings and are stored without parsing.
					case ProjectorCommand.SYS_ON_TIME_1:
						_lamp1Hours = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_ON_TIME_2:
						_lamp2Hours = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_LAMP1_STATUS:
						_lamp1Status = (LampStage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_LAMP2_STATUS:
						_lamp2Status = (LampStage)e.Command.GetIntegerValue();
						break;
					#endregion

					#region Aspect Ratio
					case ProjectorCommand.SYS_OVERSCAN:
						_overScan = (Overscan)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_OUTPUT_RESOLUTION:
						_aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
						break;
					#endregion

					#region VGA Settings
					case ProjectorCommand.SYS_VGA_AUTO_TRACKING:
						_vgaTracking = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_VGA_AUTO_ADJUSTMENT:
						_vgaSyncLevel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_VGA_PHASE:
						_vgaPhase = e.Command.GetIntegerValue();
						break;
					#endregion

					#region Image Geometry
					case ProjectorCommand.SYS_H_POSTION:
						_horzPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_V_POSITION:
						_vertPosition = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_H_KEYSTONE:
						_horzKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_V_KEYSTONE:
						_vertKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_CUSHION:
						_pinBarrel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_ROTATION:
						_rotation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT0X:
						// Writes the X member of the field directly. This compiles only because
						// _4cornerUL is a field, not a property returning a copy.
						_4cornerUL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT0Y:
						_4cornerUL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT1X:
						_4cornerUR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT1Y:
						_4cornerUR.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT2X:
						_4cornerLL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT2Y:
						_4cornerLL.Y = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT3X:
						_4cornerLR.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_CORRECTION_POINT3Y:
						_4cornerLR.Y = e.Command.GetIntegerValue();
						break;
					#endregion

					#region DLP-Link 3D
					case ProjectorCommand.SYS_3D_STYLE:
						// SYS_3D_STYLE sets the format enum, while SYS_3D_FORMAT below sets the
						// on/off flag.
						_3dFormat = (Format3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_3D_DARKTIME:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_3D_R_DOMINANCE:
						_3dDominance = (Dominance3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_3D_SYNC_CAL:
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_3D_FORMAT:
						_dlpLink3D = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_3D_L_AR_24HZ:
						_mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
						break;
					#endregion

					#region Edge Blend
					case ProjectorCommand.SYS_EB_SHOW_TEST_PATTERN:
						_edgeBlendStatus = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_EB_SHOW_ALIGN_PATTERN:
						_edgeBlendAlignPattern = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_EB_LEFT_VALUE:
						_edgeBlendL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_TOP_VALUE:
						_edgeBlendT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_RIGTH_VALUE:
						_edgeBlendR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_BOTTOMVALUE:
						_edgeBlendB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_T:
						_edgeBlendBluT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_B:
						_edgeBlendBluB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_L:
						_edgeBlendBluL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_R:
						_edgeBlendBluR = e.Command.GetIntegerValue();
						break;
					// The combined black level fans out to all three colour fields, and a later
					// per-colour command can then change one of them alone. For example, 12 here
					// sets all three; SYS_EB_BLACK_LEVEL_G with 5 then leaves red 12, green 5 and
					// blue 12, while the combined value still reports 12.
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_3:
						_edgeBlendBluAll = e.Command.GetIntegerValue();
						_edgeBlendBluRed = _edgeBlendBluAll;
						_edgeBlendBluGreen = _edgeBlendBluAll;
						_edgeBlendBluBlue = _edgeBlendBluAll;
						break;
					// This command carries the red channel only.
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_R_G_B:
						_edgeBlendBluRed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_G:
						_edgeBlendBluGreen = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_EB_BLACK_LEVEL_BLUE:
						_edgeBlendBluBlue = e.Command.GetIntegerValue();
						break;
					#endregion

					#region Noise Reduction
					case ProjectorCommand.SYS_DETAIL_SHADER:
						// SYS_DETAIL_SHADER maps to the sharpness field.
						_sharpness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_NOISE_REDUCTION:
						_noiseReduction = e.Command.GetIntegerValue();
						break;
					#endregion

					#region Blanking
					case ProjectorCommand.SYS_BLANKING_T:
						_blankingT = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_BLANKING_B:
						_blankingB = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_BLANKING_L:
						_blankingL = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_BLANKING_R:
						_blankingR = e.Command.GetIntegerValue();
						break;
					#endregion

					#region Setup
					case ProjectorCommand.SYS_ORIENTATION:
						_orientation = (Orientation)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_STARTUP_LOGO:
						_startupLogo = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_BLANK_SCREEN:
						_blankScreen = (BlankScreen)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_TRIGGER_1:
						_trigger1 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_TRIGGER_2:
						_trigger2 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_AUTO_POWER_ON:
						_autoPowerOn = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_AUTO_POWER_OFF:
						_autoPowerOff = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_AUTO_SOURCE:
						_autoSource = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_IR_ENABLE:
						_irEnable = e.Command.GetBoolValue();
						break;
					#endregion

					#region General
					case ProjectorCommand.SYS_LAN_IPADDRESS:
						// Network and identity strings from data packets replace the stored text
						// verbatim, including identity fields that Connect also sets.
						_netIP = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_LAN_SUBNET:
						_netSubnet = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_LAN_GATEWAY:
						_netGateway = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_LAN_DNS:
						_netDNS = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_LAN_DHCP:
						_netDHCP = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SYS_SW_VERSION:
						_swVersion1 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_SW_VERSION2:
						_swVersion2 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_MODEL_NAME:
						_modelName = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_SERIAL_NUMBER:
						_serialNo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_INPUT_SELECTED:
						// Only incoming data sets the reported source; selecting a source with
						// SYS_INPUT_SELECT does not.
						_activeSource = (DRATEREX.Projector.EVision68003D.Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SYS_INPUT_STATUS:
						_signal = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_INPUT_HREFRESH_RATE:
						_hRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_INPUT_VREFRESH_RATE:
						_vRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SYS_INPUT_PIXELCLOCK:
						_pixelClock = e.Command.GetStringValue();
						break;
					#endregion
				}
			}

			// Respond to Request
			switch(e.Command.Command) {
					#region Image Settings
				// Second pass: each reply repeats the command id, the current value and the stored
				// MAC. Enums go out as their integer value, and booleans as 1 or 0 through
				// Convert.ToInt32.
				case ProjectorCommand.SYS_INPUT_SELECT:
					e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
					break;
				case ProjectorCommand.SYS_BUILTIN_PATTERN:
					e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
					break;

				case ProjectorCommand.SYS_PROCESSING:
					e.Response = new DataPacket(e.Command.Command, (int)_pictureMode, _mac);
					break;
				case ProjectorCommand.SYS_BRIGHTNESS:
					e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
					break;
				case ProjectorCommand.SYS_CONTRAST:
					e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
					break;
				case ProjectorCommand.SYS_GAMMA:
					e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
					break;
				case ProjectorCommand.SYS_HUE:
					e.Response = new DataPacket(e.Command.Command, _hue, _mac);
					break;
				case ProjectorCommand.SYS_SATURATION:
					e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
					break;
				case ProjectorCommand.SYS_DYNAMIC_BLACK:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
					break;
				case ProjectorCommand.SYS_ADAPTIVE_CONTRAST:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_adaptiveContrast), _mac);
					break;

				case ProjectorCommand.SYS_COLOR_SPACE:
					e.Response = new DataPacket(e.Command.Command, (int)_colorSpace, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_SPACE_GAMUT:
					e.Response = new DataPacket(e.Command.Command, (int)_colorGamut, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_TEMPERATURE:
					e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_LIFT_RED:
					e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_LIFT_GREEN:
					e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_LIFT_BLUE:
					e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_GAIN_RED:
					e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_GAIN_GREEN:
					e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
					break;
				case ProjectorCommand.SYS_COLOR_GAIN_BLUE:
					e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
					break;
					#endregion

					#region Aspect Ratio
				case ProjectorCommand.SYS_OUTPUT_RESOLUTION:
					e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
					break;
				case ProjectorCommand.SYS_OVERSCAN:
					e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
					break;
					#endregion

					#region Image Geometry
				// Restores keystones, rotation and barrel correction from the shared defaults and
				// zeroes all four corners, leaving positions unchanged. The acknowledgement
				// carries no value.
				case ProjectorCommand.SYS_CORRECTION_RESET_FACTORY_DEFAULT:
					_horzKeystone = ProjectorParameters.Parameters[ProjectorParameter.HorzKeystone].Default;
					_vertKeystone = ProjectorParameters.Parameters[ProjectorParameter.VertKeystone].Default;
					_rotation = ProjectorParameters.Parameters[ProjectorParameter.Rotation].Default;
					_pinBarrel = ProjectorParameters.Parameters[ProjectorParameter.BarrelCorrection].Default;
					_4cornerUL = Point.Empty;
					_4cornerUR = Point.Empty;
					_4cornerLL = Point.Empty;
					_4cornerLR = Point.Empty;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.SYS_H_KEYSTONE:
					e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
					break;
				case ProjectorCommand.SYS_V_KEYSTONE:
					e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_CUSHION:
					e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT0X:
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT0Y:
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT1X:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT1Y:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT2X:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT2Y:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT3X:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
					break;
				case ProjectorCommand.SYS_CORRECTION_POINT3Y:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
					break;
				case ProjectorCommand.SYS_ROTATION:
					e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
					break;
					#endregion

					#region Noise Reduction
				case ProjectorCommand.SYS_DETAIL_SHADER:
					e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
					break;
				case ProjectorCommand.SYS_NOISE_REDUCTION:
					e.Response = new DataPacket(e.Command.Command, _noiseReduction, _mac);
					break;
					#endregion

					#region Image Position
				case ProjectorCommand.SYS_H_POSTION:
					e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
					break;
				case ProjectorCommand.SYS_V_POSITION:
					e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
					break;
					#endregion

					#region DLP-Link 3D
				case ProjectorCommand.SYS_3D_STYLE:
					e.Response = new DataPacket(e.Command.Command, (int)_3dFormat, _mac);
					break;
				case ProjectorCommand.SYS_3D_DARKTIME:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SYS_3D_SYNC_CAL:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.SYS_3D_R_DOMINANCE:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDominance, _mac);
					break;
				case ProjectorCommand.SYS_3D_FORMAT:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dlpLink3D), _mac);
					break;
				case ProjectorCommand.SYS_3D_L_AR_24HZ:
					e.Response = new DataPacket(e.Command.Command, (int)_mode24p3D, _mac);
					break;
					#endregion

					#region Lamp Settings
				case ProjectorCommand.SYS_LIGHTSOURCE_MODE:
					e.Response = new DataPacket(e.Command.Command, (int)_lampMode, _mac);
					break;
				case ProjectorCommand.SYS_LIGHTSOURCE_POWER:
					e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
					break;
				case ProjectorCommand.SYS_LAMP_POWER_DELAYED_ON:
				case ProjectorCommand.SYS_LAMP_POWER_DELAYED_OFF:
					e.Response = new DataPacket(e.Command.Command, (int)_powerMode, _mac);
					break;
				case ProjectorCommand.SYS_LAMP1_STATUS:
					e.Response = new DataPacket(e.Command.Command, (int)_lamp1Status, _mac);
					break;
				case ProjectorCommand.SYS_LAMP2_STATUS:
					e.Response = new DataPacket(e.Command.Command, (int)_lamp2Status, _mac);
					break;
				case ProjectorCommand.SYS_ON_TIME_1:
					e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
					break;
				case ProjectorCommand.SYS_ON_TIME_2:
					e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
					break;
				case ProjectorCommand.SYS_HIGH_ALTITUDE:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_highAltitude), _mac);
					break;
					#endregion

					#region Edge Blend
				// Restores every edge-blend field. The two flags are converted from integer
				// defaults, so any non-zero default becomes true.
				case ProjectorCommand.SYS_EB_RESET_FACTORY_DEFAULT:
					_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendStatus].Default);
					_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendAlignPattern].Default);
					_edgeBlendT = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendTop].Default;
					_edgeBlendB = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBottom].Default;
					_edgeBlendL = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendLeft].Default;
					_edgeBlendR = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendRight].Default;
					_edgeBlendBluT = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluTop].Default;
					_edgeBlendBluB = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluBottom].Default;
					_edgeBlendBluL = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluLeft].Default;
					_edgeBlendBluR = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluRight].Default;
					_edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluRed].Default;
					_edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluGreen].Default;
					_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluBlue].Default;
					// The combined value is restored on its own here, so it does not overwrite the
					// three colour defaults assigned just above.
					_edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorParameter.EdgeBlendBluAll].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.SYS_EB_SHOW_TEST_PATTERN:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendStatus), _mac);
					break;
				case ProjectorCommand.SYS_EB_SHOW_ALIGN_PATTERN:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac);
					break;
				case ProjectorCommand.SYS_EB_LEFT_VALUE:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
					break;
				case ProjectorCommand.SYS_EB_TOP_VALUE:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
					break;
				case ProjectorCommand.SYS_EB_RIGTH_VALUE:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
					break;
				case ProjectorCommand.SYS_EB_BOTTOMVALUE:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_T:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_B:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_L:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluL, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_R:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluR, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_R_G_B:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluRed, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_G:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluGreen, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_BLUE:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBlue, _mac);
					break;
				case ProjectorCommand.SYS_EB_BLACK_LEVEL_3:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendBluAll, _mac);
					break;
					#endregion

					#region Power
				case ProjectorCommand.SYS_POWER:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
					break;
				case ProjectorCommand.SYS_PICTURE_MUTE:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMute), _mac);
					break;
					#endregion

					#region VGA Settings
				case ProjectorCommand.SYS_VGA_AUTO_TRACKING:
					e.Response = new DataPacket(e.Command.Command, _vgaTracking, _mac);
					break;
				case ProjectorCommand.SYS_VGA_AUTO_ADJUSTMENT:
					e.Response = new DataPacket(e.Command.Command, _vgaSyncLevel, _mac);
					break;
				case ProjectorCommand.SYS_VGA_PHASE:
					e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
					break;
					#endregion

					#region Blanking
				// Restores only the four blanking margins.
				case ProjectorCommand.SYS_BLANKING_RESET_FACTORY_DEFAULT:
					_blankingT = ProjectorParameters.Parameters[ProjectorParameter.BlankingT].Default;
					_blankingB = ProjectorParameters.Parameters[ProjectorParameter.BlankingB].Default;
					_blankingL = ProjectorParameters.Parameters[ProjectorParameter.BlankingL].Default;
					_blankingR = ProjectorParameters.Parameters[ProjectorParameter.BlankingR].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.SYS_BLANKING_T:
					e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
					break;
				case ProjectorCommand.SYS_BLANKING_B:
					e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
					break;
				case ProjectorCommand.SYS_BLANKING_L:
					e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
					break;
				case ProjectorCommand.SYS_BLANKING_R:
					e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
					break;
					#endregion

					#region Reset
				// Delegates to ResetDefaults. That method leaves power, mute and non-null strings
				// as they are and sends no status update.
				case ProjectorCommand.SYS_RESET_FACTORY_DEFAULT:
					ResetDefaults();
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
					#endregion

					#region Setup
				case ProjectorCommand.SYS_ORIENTATION:
					e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
					break;
				case ProjectorCommand.SYS_AUTO_POWER_ON:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOn), _mac);
					break;
				case ProjectorCommand.SYS_AUTO_POWER_OFF:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOff), _mac);
					break;
				case ProjectorCommand.SYS_STARTUP_LOGO:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_startupLogo), _mac);
					break;
				case ProjectorCommand.SYS_BLANK_SCREEN:
					e.Response = new DataPacket(e.Command.Command, (int)_blankScreen, _mac);
					break;
				case ProjectorCommand.SYS_TRIGGER_1:
					e.Response = new DataPacket(e.Command.Command, (int)_trigger1, _mac);
					break;
				case ProjectorCommand.SYS_TRIGGER_2:
					e.Response = new DataPacket(e.Command.Command, (int)_trigger2, _mac);
					break;
				case ProjectorCommand.SYS_AUTO_SOURCE:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoSource), _mac);
					break;
				case ProjectorCommand.SYS_IR_ENABLE:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), _mac);
					break;
					#endregion

					#region Network
				case ProjectorCommand.SYS_LAN_DHCP:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_netDHCP), _mac);
					break;
				case ProjectorCommand.SYS_LAN_IPADDRESS:
					e.Response = new DataPacket(e.Command.Command, _netIP, _mac);
					break;
				case ProjectorCommand.SYS_LAN_SUBNET:
					e.Response = new DataPacket(e.Command.Command, _netSubnet, _mac);
					break;
				case ProjectorCommand.SYS_LAN_GATEWAY:
					e.Response = new DataPacket(e.Command.Command, _netGateway, _mac);
					break;
				case ProjectorCommand.SYS_LAN_DNS:
					e.Response = new DataPacket(e.Command.Command, _netDNS, _mac);
					break;
					#endregion

					#region Memory Presets
				case ProjectorCommand.SYS_RECALL_USER_SETTINGS:
					e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, _mac);
					break;
					#endregion

					#region General
				case ProjectorCommand.SYS_SW_VERSION:
					e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
					break;
				case ProjectorCommand.SYS_SW_VERSION2:
					e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
					break;
				case ProjectorCommand.SYS_MODEL_NAME:
					e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
					break;
				case ProjectorCommand.SYS_SERIAL_NUMBER:
					e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
					break;
				case ProjectorCommand.SYS_INPUT_SELECTED:
					e.Response = new DataPacket(e.Command.Command, (int)_activeSource, _mac);
					break;
				case ProjectorCommand.SYS_INPUT_STATUS:
					e.Response = new DataPacket(e.Command.Command, _signal, _mac);
					break;
				case ProjectorCommand.SYS_INPUT_HREFRESH_RATE:
					e.Response = new DataPacket(e.Command.Command, _hRefresh, _mac);
					break;
				case ProjectorCommand.SYS_INPUT_VREFRESH_RATE:
					e.Response = new DataPacket(e.Command.Command, _vRefresh, _mac);
					break;
				case ProjectorCommand.SYS_INPUT_PIXELCLOCK:
					e.Response = new DataPacket(e.Command.Command, _pixelClock, _mac);
					break;
					#endregion


				#region No response
				// These commands are answered with a packet that has no value, and no state is
				// stored for them.
				case ProjectorCommand.SYS_BUSY:
				case ProjectorCommand.SYS_TARGET_POWER:
				case ProjectorCommand.SYS_ERROR_CODE:
				case ProjectorCommand.SYS_DYNAMIC_IRIS:
				case ProjectorCommand.SYS_POWER_SAVING_CONSUMPTION:
				case ProjectorCommand.SYS_POWER_SAVING_COOLING:
				case ProjectorCommand.SYS_FILTER_COUNT:
				case ProjectorCommand.SYS_DISPLAY_MODE:
				case ProjectorCommand.SYS_DISPLAY_USER_DEFINED_MODE:
				case ProjectorCommand.SYS_CORRECTION_CORNER:
				case ProjectorCommand.SYS_AUTO_V_KEYSTONE:
				case ProjectorCommand.SYS_CORRECTION_MODE:
				case ProjectorCommand.SYS_STATUS:
				case ProjectorCommand.SYS_ACTIVE_ID:
				case ProjectorCommand.SYS_KMSERIAL:
				case ProjectorCommand.SYS_VGA_FREQUENCY:
				case ProjectorCommand.SYS_VGA_AUTO_SYNC:
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
					#endregion

					#region Resolution tester
				// Echoes the incoming value unchanged and stores nothing.
				case ProjectorCommand.SYS_DOUT:
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
					#endregion

				// Every command not listed in this switch gets an error packet carrying a text
				// message. A command added to the first pass therefore also needs a reply case
				// here.
				default:
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.ERR_UNKNOWN_COMMAND);
					break;
			}

			// Called last, so the base class receives e with Response already set.
			base.OnCommandReceived(sender, e);
		}

		#endregion Event Handlers

		/// <summary>
		/// Returns whether the base connection succeeded. Settings are reset and
		/// identity is copied from projectorInfo only when IsConnected is true; otherwise the MAC
		/// and identity stay as they were.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo) {
			base.Connect(projectorInfo);
			if(base.IsConnected) {
				ResetDefaults();
				// From here on, every reply carries this MAC.
				_mac = projectorInfo.MAC;
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
				// Lamp hours are reset to "20" on each successful connect, replacing any value
				// received earlier.
				_lamp1Hours = "20";
				_lamp2Hours = "20";
				// Pushes the current power and mute state, which ResetDefaults leaves untouched,
				// so a reconnect keeps the previous power state.
				UpdateProjectorStatus(_power, _pictureMute);
			}
			return base.IsConnected;
		}

		#region Miscellaneous Methods

		/// <summary>
		/// Restores a subset of settings from the shared ProjectorParameters defaults. Each integer
		/// default is cast to the field's enum or converted to bool, where non-zero means true.
		/// Only the fields assigned here change; gamma, hue, saturation, rotation, edge blend and
		/// blanking, for example, keep their values. Called by Connect and by the
		/// SYS_RESET_FACTORY_DEFAULT command.
		/// </summary>
		public void ResetDefaults() {
			// Lamp stages are forced to Off rather than read from the defaults table.
			_lamp1Status = LampStage.Off;
			_lamp2Status = LampStage.Off;
			_4cornerUL = Point.Empty;
			_4cornerUR = Point.Empty;
			_4cornerLL = Point.Empty;
			_4cornerLR = Point.Empty;
			// A default outside the enum's named values is stored as is, because the cast does not
			// check range.
			_3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorParameter.DLPLink3DDominance].Default;
			_3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorParameter.DlpLink3DFormat].Default;
			_testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorParameter.TestPattern].Default;
			_colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorParameter.ColorTemperature].Default;
			_aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorParameter.AspectRatio].Default;
			_orientation = (Orientation)ProjectorParameters.Parameters[ProjectorParameter.ProjectorOrientation].Default;
			_overScan = (Overscan)ProjectorParameters.Parameters[ProjectorParameter.OverScan].Default;
			_input = (DRATEREX.Projector.EVision68003D.Input)ProjectorParameters.Parameters[ProjectorParameter.Source].Default;
			_lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorParameter.LampMode].Default;

			_brightness = ProjectorParameters.Parameters[ProjectorParameter.Brightness].Default;
			_contrast = ProjectorParameters.Parameters[ProjectorParameter.Contrast].Default;
			_sharpness = ProjectorParameters.Parameters[ProjectorParameter.Detail].Default;
			_redLift = ProjectorParameters.Parameters[ProjectorParameter.RedLift].Default;
			_greenLift = ProjectorParameters.Parameters[ProjectorParameter.GreenLift].Default;
			_blueLift = ProjectorParameters.Parameters[ProjectorParameter.BlueLift].Default;
			_redGain = ProjectorParameters.Parameters[ProjectorParameter.RedGain].Default;
			_greenGain = ProjectorParameters.Parameters[ProjectorParameter.GreenGain].Default;
			_blueGain = ProjectorParameters.Parameters[ProjectorParameter.BlueGain].Default;
			_horzKeystone = ProjectorParameters.Parameters[ProjectorParameter.HorzKeystone].Default;
			_vertKeystone = ProjectorParameters.Parameters[ProjectorParameter.VertKeystone].Default;

			_lampPower = ProjectorParameters.Parameters[ProjectorParameter.LampPower].Default;
			_powerMode = (LampPowerMode)ProjectorParameters.Parameters[ProjectorParameter.LampPowerMode].Default;

			_pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorParameter.PictureMode].Default;
			_dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DynamicBlack].Default);
			_noiseReduction = ProjectorParameters.Parameters[ProjectorParameter.NoiseReduction].Default;
			_colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorParameter.ColorSpace].Default;
			_dlpLink3D = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.DlpLink3D].Default);
			_highAltitude = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.HiAlt].Default);
			_autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoOn].Default);
			_autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoOff].Default);
			_startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.StartupLogo].Default);
			_blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorParameter.BlankScreen].Default;
			_trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorParameter.Trigger1].Default;
			_autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.AutoSource].Default);

			_netDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorParameter.NetworkDHCP].Default);

			// The active source is reset from its own default entry, independently of _input.
			_activeSource = (DRATEREX.Projector.EVision68003D.Input)ProjectorParameters.Parameters[ProjectorParameter.ActiveSource].Default;
			// These strings are filled in only when null, never reset. A signal text received
			// earlier, or the constructor's initial text, survives this method, while a never-set
			// gateway becomes an empty string. Afterwards none of these fields is null.
			if(_signal == null) _signal = String.Empty;
			if(_hRefresh == null) _hRefresh = String.Empty;
			if(_vRefresh == null) _vRefresh = String.Empty;
			if(_pixelClock == null) _pixelClock = String.Empty;
			if(_netIP == null) _netIP = String.Empty;
			if(_netSubnet == null) _netSubnet = String.Empty;
			if(_netGateway == null) _netGateway = String.Empty;
			if(_netDNS == null) _netDNS = String.Empty;
			if(_swVersion1 == null) _swVersion1 = String.Empty;
			if(_swVersion2 == null) _swVersion2 = String.Empty;
			if(_modelName == null) _modelName = String.Empty;
			if(_serialNo == null) _serialNo = String.Empty;
			if(_lamp1Hours == null) _lamp1Hours = String.Empty;
			if(_lamp2Hours == null) _lamp2Hours = String.Empty;
		}

		#endregion Miscellaneous Methods
	}

}
