/*
 * Keeps an in-memory copy of every setting the projector exposes and answers control commands
 * against it, so control software can be exercised without hardware. Each incoming command passes
 * through OnCommandReceived in two steps: a packet that carries a value first writes it into the
 * matching field, then a second switch builds the reply from that field. A set is therefore echoed
 * back with the value just stored, and a plain get reads the field unchanged. Reset commands
 * restore groups of fields from the shared ProjectorParameters default table, and Connect calls
 * ResetDefaults before it fills in the identity values from the connection info. Power, shutter
 * and laser-mode changes are published through UpdateProjectorStatus, and the same fields can also
 * be read and written through plain properties that bypass the command path.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
	/// <summary>
	/// ProjectorHost simulation class for the MVision Laser 18K simulation module.
	/// </summary>
	public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IEdgeBlendData
	{
		/// <summary>
		/// Set only in Connect from the connection info and never by a command; both ModelID and
		/// ModelType return this same value.
		/// </summary>
		private ModelType _modelID;
		/// <summary>
		/// The 3D settings below are stored and echoed like any other value even though
		/// Is3DProjector reports false; nothing in this class checks one against the other.
		/// </summary>
		private Dominance3D _3dDominance;
		private Format3D _3dFormat;
		private DarkTime3D _3dDarkTime;
		private EmitterOutControl3D _3dSyncRef;
		/// <summary>
		/// Enum-typed fields start at the enum's zero value after construction and take their real
		/// starting value when ResetDefaults casts the table default into them.
		/// </summary>
		private TestPattern _testPattern;
		private ColorTemp _colorTemp;
		private ColorMode _colorMode;
		private ColorMax _colorMax;
		private AspectRatio _aspectRatio;
		private Orientation _orientation;
		private Overscan _overScan;
		private ColorSpace _colorSpace;
        /// <summary>
        /// Changed by the Mode24p3D command and property, but ResetDefaults has no entry for it, so
        /// it keeps its value across a factory reset.
        /// </summary>
        private Display24P3DMode _mode24p3D;
		private BlankScreen _blankScreen;
		/// <summary>
		/// Reported by the RecallMemory command; ResetDefaults restores it from the RecallMemory
		/// table default.
		/// </summary>
		private MemoryPreset _recallPreset;
		private MemoryPreset _savePreset;
		private Trigger _trigger1;
        private Trigger _trigger2;
		/// <summary>
		/// Two separate inputs: _input is what the Input command sets and reports, while
		/// _activeSource is a separate value with its own command, so changing the input doesn't
		/// change the reported active source.
		/// </summary>
		private Input _activeSource;
		private Input _input;
		private LaserMode _laserMode;
        /// <summary>
        /// Reported by the WarpCustomMode command, but no command case stores into it; only its
        /// property changes it, and ResetDefaults leaves it alone.
        /// </summary>
        private int _warpCustomMode;
        /// <summary>
        /// Backs only the WarpDB9Mode property; the WarpDB9Mode command always replies with a fixed
        /// 0 rather than this value.
        /// </summary>
        private WarpDB9Mode _warpDB9Mode;
		private OSDLanguage _osdLanguage;
		private OSDMenuPosition _osdMenuPos;
		private OSDTransparency _osdTransparency;
		private OSDTimer _osdTimer;
        /// <summary>
        /// Current geometry mode; restored from the table by both WarpReset and ResetDefaults.
        /// </summary>
        private WarpMode _activeWarp;
        private Altitude _highAltitude;
        private CoolingCondition _coolingCondition;
        /// <summary>
        /// Set by the LensType command and property; ResetDefaults has no entry for it, so a
        /// factory reset leaves the lens type as it was.
        /// </summary>
        private LensType _lensType;
        private PictureMode _pictureMode;
        private NoiseReduction _nr;
        private ScreenSetting _screenSetting;
		private PipInput _pipInput;
        private PipPosition _pipPosition;
		private NetworkMode _networkMode;
        private ErrorStatus _errorStatus;
        private AltitudeInfo _altitudeInfo;
        private Tilt _tilt;
		private StandbyMode _standbyMode;
        /// <summary>
        /// Enum fields are written from the wire by a plain cast, which in C# performs no range
        /// check, so an undefined number is stored and later reported back exactly as received.
        /// </summary>
        private ImageLatency _imageLatency;

		/// <summary>
		/// Returned by the SoftVersion property; it is set once in the constructor and no command
		/// updates it, because the version commands write _swVersion1 instead, so the two can
		/// differ after a version set.
		/// </summary>
		private string _softVersion;
		private string _swVersion1;
		private string _swVersion2;
		/// <summary>
		/// Starts empty in the constructor so the null fill in ResetDefaults skips it; Connect then
		/// overwrites it with the text of the model ID.
		/// </summary>
		private string _modelName;
		private string _serialNo;
		/// <summary>
		/// Held as text, not a number; Connect sets it to 20 after the reset, and the LaserHours
		/// command can replace it with any string.
		/// </summary>
		private string _laserHours;
		private string _lanIP;
		private string _lanSubnet;
		private string _lanGateway;
		private string _lanDNS;
		private string _lanMac;
		/// <summary>
		/// Starts as Searching... from the constructor, so ResetDefaults' null fill leaves it
		/// alone; only the Signal command changes it.
		/// </summary>
		private string _signal;
		/// <summary>
		/// Input timing values are plain strings, set only through their commands and shown as -
		/// after the first reset.
		/// </summary>
		private string _hRefresh;
		private string _vRefresh;
		private string _pixelClock;
		/// <summary>
		/// Passed as the last argument of every reply DataPacket; it is assigned only in Connect,
		/// so it stays null until a connection has been made.
		/// </summary>
		private string _mac;
		/// <summary>
		/// The service LAN values have no command cases at all; they are seeded in the constructor
		/// and changed only through their properties.
		/// </summary>
		private string _serviceLanIP;
		private string _serviceLanSubnet;
		private string _serviceLanGateway;
		private string _serviceLanDNS;
		private string _serviceLanMac;
		/// <summary>
		/// Atmosphere readings are stored as strings and reported verbatim; the reset fills them
		/// with - only while they are still null.
		/// </summary>
		private string _atmosAltitude;
		private string _atmosPressure;
        private string _fanSpeedInfo;
        /// <summary>
        /// Calendar date and time strings; ResetDefaults seeds them from the local clock once, and
        /// a Date or Time set replaces them with whatever text arrives.
        /// </summary>
        private string _date;
        private string _time;
        /// <summary>
        /// Schedule day masks are kept without their 0x prefix right after a set and with it after
        /// a get or reset; the schedule times hold the hour:minute text as sent, except that 0:0
        /// becomes 00:00.
        /// </summary>
        private string _schedule1OnDay;
        private string _schedule1OnTime;
        private string _schedule1OffDay;
        private string _schedule1OffTime;
        private string _schedule2OnDay;
        private string _schedule2OnTime;
        private string _schedule2OffDay;
        private string _schedule2OffTime;
        /// <summary>
        /// Supply voltage is kept as text and returned exactly as stored by both the command and
        /// the property.
        /// </summary>
        private string _acVoltage;

		/// <summary>
		/// Four corner-correction points, each adjusted one axis at a time by its own X or Y
		/// command; all four return to (0,0) on WarpReset and ResetDefaults.
		/// </summary>
		private Point _4cornerUL;
		private Point _4cornerUR;
		private Point _4cornerLL;
		private Point _4cornerLR;

        /// <summary>
        /// Reported by the LaserStatus command; ResetDefaults forces it to 1 instead of taking a
        /// table default, and the only other writer is the LaserStatus set.
        /// </summary>
        private int _laserStatus;

        /// <summary>
        /// Signed offset stored and echoed as received; restored from the SynchOffset3D table
        /// default on reset.
        /// </summary>
        private int _3dSynchOffset;
        /// <summary>
        /// Picture adjustments are plain integers; the command path stores whatever number arrives,
        /// and ResetDefaults restores each from its own table entry.
        /// </summary>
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
		/// <summary>
		/// Keystone, pin-barrel and rotation values are reset by both WarpReset and ResetDefaults,
		/// always from the same table entries.
		/// </summary>
		private int _horzKeystone;
		private int _vertKeystone;
		private int _horzPinBarrel;
		private int _vertPinBarrel;
		private int _rotation;
		private int _vgaPhase;
		private int _gamma;
        private int _laserPower;
		/// <summary>
		/// Edge-blend widths for the four sides; EdgeBlendReset and ResetDefaults restore them from
		/// the table.
		/// </summary>
		private int _edgeBlendT;
		private int _edgeBlendB;
		private int _edgeBlendL;
		private int _edgeBlendR;
        /// <summary>
        /// Per-side black-level-uplift values, restored together with the widths by EdgeBlendReset.
        /// </summary>
        private int _edgeBlendBluT;
        private int _edgeBlendBluB;
        private int _edgeBlendBluL;
        private int _edgeBlendBluR;
        /// <summary>
        /// Per-colour uplift values; the all-increment and all-decrement commands move these three
        /// together by one step each.
        /// </summary>
        private int _edgeBlendBluRed;
        private int _edgeBlendBluGreen;
        private int _edgeBlendBluBlue;
        /// <summary>
        /// Blanking edges are restored only by the BlankingReset command; ResetDefaults has no
        /// entry for them, so a factory reset keeps the current blanking.
        /// </summary>
        private int _blankingT;
		private int _blankingB;
		private int _blankingL;
		private int _blankingR;
        private int _vgaTracking;
		private int _vgaSyncLevel;
		/// <summary>
		/// Backs the VirtualComPort property only; no command reads it, and ConnectionType reports
		/// VirtualSerial regardless of its value.
		/// </summary>
		private int _virtualComPort;
		private int _digitalZoom;
		private int _digitalZoomPan;
		/// <summary>
		/// The constructor seeds the pan range to -320 through 320 and the scan range to -200
		/// through 200; ResetDigitalZoomLong rebuilds both pairs from the table, while
		/// ResetDefaults leaves them untouched.
		/// </summary>
		private int _digitalZoomPanBoundsLow;
		private int _digitalZoomPanBoundsHigh;
		private int _digitalZoomScan;
		private int _digitalZoomScanBoundsLow;
		private int _digitalZoomScanBoundsHigh;
		/// <summary>
		/// Remote-control code; both ResetIRCode and ResetDefaults restore it from the IRCode table
		/// default.
		/// </summary>
		private int _irCode;
		/// <summary>
		/// Operating hours counter; only the TotalHours set and ResetDefaults change it, since this
		/// class never advances it over time.
		/// </summary>
		private int _totalHours;
		private int _errorCode;
        /// <summary>
        /// Tilt-sensor readings; held as plain integers and echoed back, restored from the table on
        /// reset.
        /// </summary>
        private int _tiltDegree;
        private int _portraitDegree;
        /// <summary>
        /// Laser supply reading, settable over the wire and restored on reset like the sensor
        /// values below.
        /// </summary>
        private int _laserPowerInfo;
        /// <summary>
        /// Temperature and pump readings are only ever changed by their set commands and by
        /// ResetDefaults; nothing in this class makes them move on its own.
        /// </summary>
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;
        private int _waterPumpSpeed;

        /// <summary>
        /// Twenty-one hue, saturation, gain and white-balance values, six colour axes for each of
        /// the first three and three channels for white balance; HSGReset and ResetDefaults restore
        /// all of them.
        /// </summary>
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
        /// Time-zone index held as an integer and echoed back unchanged.
        /// </summary>
        private int _timeZone;
        /// <summary>
        /// Arc corrections for each edge, restored together with the other geometry values by
        /// WarpReset.
        /// </summary>
        private int _arcTop;
        private int _arcBottom;
        private int _arcLeft;
        private int _arcRight;

        /// <summary>
        /// Flags are sent over the wire as 0 or 1 and restored on reset through Convert.ToBoolean,
        /// which maps a table default of 0 to false and any other number to true.
        /// </summary>
        private bool _edgeBlendStatus;
		private bool _edgeBlendAlignPattern;
		/// <summary>
		/// Together with _pictureMute this pair is passed to UpdateProjectorStatus whenever power,
		/// shutter or laser mode is set; ResetDefaults never touches either of them.
		/// </summary>
		private bool _power;
		private bool _pictureMute;
		private bool _autoPowerOff;
		private bool _autoPowerOn;
		private bool _startupLogo;
		private bool _autoSource;
        private bool _lanDHCP;
		private bool _irEnable;
		private bool _osdMessageBox;
        /// <summary>
        /// Lens lock flag; the lens action commands further down are acknowledged whether or not it
        /// is set.
        /// </summary>
        private bool _lensLock;
		private bool _freeze;
		private bool _autoTestPattern;
		private bool _dynamicBlack;
        private bool _3dDlpLink;
        /// <summary>
        /// Picture-in-picture flag, echoed as 0 or 1; its input and position are separate enum
        /// fields.
        /// </summary>
        private bool _pipMode;
		private bool _lanAmxControl;
        private bool _lanPower;
        /// <summary>
        /// Schedule master flag; the schedule day and time strings are stored and echoed whether or
        /// not it is on.
        /// </summary>
        private bool _schedulePower;
        private bool _constantBrightness;

        /// <summary>
        /// Eight-entry gamut table in the order green x, green y, red x, red y, blue x, blue y,
        /// white x, white y, matching the UserMCGD command cases; each entry holds the wire value
        /// divided by P7_SCALE_FACTOR.
        /// </summary>
        private float[] _mcgdData;
        /// <summary>
        /// Fourteen entries: the same green, red, blue and white x/y pairs as the MCGD table at
        /// indices 0 to 7, then magenta, yellow and cyan x/y at indices 8 to 13.
        /// </summary>
        private float[] _tcgd1Data;
        /// <summary>
        /// Sized like the first table and exposed as Tcgd2Data; the UserTCGD command cases index
        /// only _tcgd1Data, so commands never reach this one.
        /// </summary>
        private float[] _tcgd2Data;

		// Scale factor for the P7 color gamut data
        private const int P7_SCALE_FACTOR = 1000;
        /// <summary>
        /// Used by ResetDefaults when it has to allocate the MCGD table; the constructor allocates
        /// the same eight entries with a literal.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Number of TCGD entries: seven colour points, each with an x and a y.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Geometry processor used by the projector
        /// </summary>
        public WarpProcessor Processor
        {
            // Always reports the geometry processor as WarpProcessor.Geo, independent of any
            // stored setting.
            get
            {
                return WarpProcessor.Geo;
            }
        }

        /// <summary>
        /// Connection type used to reach the geometry processor
        /// </summary>
        public WarpConnectionType ConnectionType
        {
            // Always VirtualSerial; the stored _virtualComPort is not consulted here.
            get
            {
                return WarpConnectionType.VirtualSerial;
            }
        }

        /// <summary>
        /// Whether the geometry processor supports overlays
        /// </summary>
        public bool SupportsOverlay
        {
            // Always false, whatever geometry command has been received.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Seeds version strings, addresses and zoom bounds so that replies have text even before
        /// Connect runs; because ResetDefaults fills only strings that are still null, these seeded
        /// values also survive every later reset. All other settings stay at their type defaults
        /// (0, false or the enum's zero value) until ResetDefaults runs.
        /// </summary>
        public ProjectorHost()
        {
            // Guarantee attributes have values
            _modelName = string.Empty;
			// The SoftVersion property and the first software-version reply start from the same
			// text; they diverge once a SoftwareVersion or SoftVersion set arrives, because only
			// _swVersion1 is updated.
			_softVersion = "MD08-GD08-8B08-011D";
            _swVersion1 = "MD08-GD08-8B08-011D";
            _swVersion2 = "LED-9.04DLG";
			_lanIP = "192.168.0.100";
			_lanSubnet = "255.255.255.0";
			_lanGateway = "192.168.0.1";
			_lanDNS = "192.168.0.1";
			_lanMac = "00:18:23:00:00:00";
			_serviceLanIP = "192.168.0.100";
			_serviceLanSubnet = "255.255.255.0";
			_serviceLanGateway = "0.0.0.0";
			_serviceLanDNS = "0.0.0.0";
			_serviceLanMac = "00:18:23:00:00:00";
			// Non-null starting text, so the - placeholder that ResetDefaults supplies never
			// replaces it.
			_signal = "Searching...";
            // Temporary value only: Connect calls ResetDefaults, which overwrites it with the
            // LaserPower table default.
            _laserPower = 28;
			_power = false;
			// These pan and scan limits are what the DigitalPanBounds and DigitalScanBounds
			// replies report until a reset command rebuilds them from the table.
			_digitalZoomPanBoundsLow = -320;
			_digitalZoomPanBoundsHigh = 320;
			_digitalZoomScanBoundsLow = -200;
			_digitalZoomScanBoundsHigh = 200;
			// All three gamut tables start as zeros, so a gamut get before any set replies with 0.
			_mcgdData = new float[8];
			_tcgd1Data = new float[TCGD_TABLE_SIZE];
			_tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #region ProjectorHost Implementation
        /// <summary>
        /// Command processing method for the projector simulation
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event object</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
			// Command parameter update
	        if (e.Command.IsDataPacket)
	        {
				// Only packets that carry a value reach this switch; a plain query skips it and
				// goes straight to the reply switch below, which reads the unchanged field.
				// Commands not listed here fall through to the empty default and store nothing.
				switch (e.Command.Command)
				{
					case ProjectorCommand.Shutter:
						// Shutter, power and laser mode are the only sets that push the current
						// power and mute pair to UpdateProjectorStatus, so status listeners see
						// the change as soon as it is stored.
						_pictureMute = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute);
						break;
					case ProjectorCommand.Power:
						// The new power state is stored even if it equals the old one, and status
						// is published in either case, unlike the Power property setter, which
						// publishes only on a change.
						_power = e.Command.GetBoolValue();
						UpdateProjectorStatus(_power, _pictureMute);
						break;
					case ProjectorCommand.Input:
						// The integer is cast straight into the enum; a number outside the defined
						// values is still stored and will be echoed back by the reply below.
						_input = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.TestPattern:
						_testPattern = (TestPattern)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LensLock:
						// Boolean sets read the packet's value through GetBoolValue; the reply
						// turns the flag back into 0 or 1.
						_lensLock = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LensType:
						_lensType = (LensType)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorSpace:
						_colorSpace = (ColorSpace)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorTemp:
						_colorTemp = (ColorTemp)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorMode:
						_colorMode = (ColorMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ColorMax:
						_colorMax = (ColorMax)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedGain:
						// Colour gains and lifts are stored as raw integers with no scaling,
						// unlike the gamut coordinates further down.
						_redGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenGain:
						_greenGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueGain:
						_blueGain = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RedLift:
						_redLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.GreenLift:
						_greenLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlueLift:
						_blueLift = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoTestPattern:
						// Only the flag is kept; no pattern cycling is simulated, so _testPattern
						// stays whatever was last set.
						_autoTestPattern = e.Command.GetBoolValue();
						break;
                    case ProjectorCommand.UserMCGDGX:
                        // Stored as the wire value divided by P7_SCALE_FACTOR: a value of 313 is
                        // kept as about 0.313, and the reply path multiplies by 1000 again. Index
                        // 0 is green x; the eight MCGD cases fill indices 0 to 7 in green, red,
                        // blue, white order.
                        this._mcgdData[0] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDGY:
                        // Green y lands at index 1; each coordinate command writes exactly one
                        // slot, so a partial set leaves the other slots as they were.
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
                        // White point x and y occupy the last two slots, 6 and 7, of the
                        // eight-entry table.
                        this._mcgdData[6] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserMCGDWY:
                        this._mcgdData[7] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
						break;
					case ProjectorCommand.UserTCGDGX:
                        // TCGD cases fill _tcgd1Data only; indices 0 to 7 follow the MCGD order
                        // and use the same divide-by-1000 scaling.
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
                        // Magenta x and y take indices 8 and 9, yellow 10 and 11, cyan 12 and 13,
                        // so the command order here differs from the colour order in the summaries
                        // on the properties.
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
                        // HSG values are stored raw; HSGReset in the reply switch restores all
                        // twenty-one of them from the table at once.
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
                    // White-balance values cover only red, green and blue, so there are three of
                    // them instead of six.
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
						// Brightness through saturation are stored unchanged; any range the real
						// device enforces is not applied in this class.
						_brightness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Contrast:
						_contrast = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Gamma:
						_gamma = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Hue:
						_hue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Saturation:
						_saturation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Freeze:
						// Freeze only toggles a flag that is echoed back; no other stored value
						// depends on it.
						_freeze = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.PictureModeShort:
						_pictureMode = (PictureMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DynamicBlackShort:
						// Stored as a flag and replied as 0 or 1 through Convert.ToInt32.
						_dynamicBlack = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LaserMode:
						// Setting the laser mode also republishes the power and mute status even
						// though neither value changes here, so listeners are notified of a laser
						// mode change.
						_laserMode = (LaserMode)e.Command.GetIntegerValue();
						UpdateProjectorStatus(_power, _pictureMute);
						break;
                    case ProjectorCommand.LaserPower:
						// Stored as received; the reply reports this number back, and
						// ResetDefaults restores the LaserPower table default.
						_laserPower = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.LaserHours:
                        // Laser hours arrive as text and are kept as text, so whatever format the
                        // client sends is what later gets report.
                        _laserHours = e.Command.GetStringValue();
						break;
                    case ProjectorCommand.LaserStatus:
                        // This set is the only way to change the laser status over the wire; the
                        // LaserStatus property is read-only.
                        _laserStatus = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.ConstantBrightness:
                        _constantBrightness = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Overscan:
						_overScan = (Overscan)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AspectRatio:
						_aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalZoom:
						// Zoom, pan and scan positions are stored without comparing them against
						// the bounds fields below.
						_digitalZoom = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalZoomPan:
						_digitalZoomPan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalPanBounds:
						_digitalZoomPanBoundsLow = -e.Command.GetIntegerValue();   
						_digitalZoomPanBoundsHigh = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalZoomScan:
						_digitalZoomScan = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DigitalScanBounds:
						_digitalZoomScanBoundsLow = -e.Command.GetIntegerValue();   
						_digitalZoomScanBoundsHigh = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGATracking:
						_vgaTracking = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGASyncLevel:
						_vgaSyncLevel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VGAPhase:
						_vgaPhase = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.ActiveWarp:
                        // Stored as a cast enum; WarpReset and ResetDefaults both put it back to
                        // the ActiveWarp table default.
                        this._activeWarp = (WarpMode)e.Command.GetIntegerValue();
                        break;
					case ProjectorCommand.HorzKeystone:
						// Keystone and pin-barrel values are single signed integers per axis.
						_horzKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VertKeystone:
						_vertKeystone = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HorzPinBarrel:
						_horzPinBarrel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.VertPinBarrel:
						_vertPinBarrel = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULX:
						// Each corner axis arrives as a separate command and updates one
						// coordinate of the stored Point; Point is a struct, so the field itself
						// is modified in place through this access rather than a copy.
						this._4cornerUL.X = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Corner4ULY:
						// Y of the upper-left corner; a client must send both X and Y commands to
						// move a corner diagonally.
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
						// Rotation is kept as a plain integer and reset by WarpReset along with
						// keystone and pin-barrel.
						_rotation = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcTop:
						// Arc values for each edge are separate commands and are all reset
						// together by WarpReset.
						_arcTop = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcBottom:
						_arcBottom = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcLeft:
						_arcLeft = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ArcRight:
						_arcRight = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Format3D:
						// 3D settings are stored and echoed even though Is3DProjector reports
						// false.
						_3dFormat = (Format3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DarkTime3D:
						_3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SynchOffset3D:
						// The signed sync offset is written unchanged and reported back by the
						// SynchOffset3D reply.
						_3dSynchOffset = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Mode24p3D:
						_mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.SyncRef3D:
						_3dSyncRef = (EmitterOutControl3D)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DLPlink3D:
						_3dDlpLink = e.Command.GetBoolValue();
						break;
                    case ProjectorCommand.EdgeBlendStatus:
						// Edge-blend on/off flag; EdgeBlendReset restores it from the table
						// through Convert.ToBoolean.
						_edgeBlendStatus = e.Command.GetBoolValue();
						break;
                    case ProjectorCommand.EdgeBlendAlignPattern:
						_edgeBlendAlignPattern = e.Command.GetBoolValue();
						break;
                    case ProjectorCommand.EdgeBlendLeft:
						// Edge-blend widths arrive one side at a time and are stored independently
						// of each other.
						_edgeBlendL = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendTop:
						_edgeBlendT = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendRight:
						_edgeBlendR = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendBottom:
						_edgeBlendB = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendBLUTop:
						// Per-side uplift values are stored as received; EdgeBlendReset restores
						// all four from the table.
						_edgeBlendBluT = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
						_edgeBlendBluB = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendBLULeft:
						_edgeBlendBluL = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendBLURight:
						_edgeBlendBluR = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.EdgeBlendBLURed:
						// Per-colour uplift values can also be moved together by the all-increment
						// and all-decrement commands.
						_edgeBlendBluRed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUGreen:
                        _edgeBlendBluGreen = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBlue:
                        _edgeBlendBluBlue = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Sharpness:
                        // Sharpness is stored and echoed; ResetDefaults restores it from the
                        // table.
                        _sharpness = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.NoiseReduction:
                        // Noise reduction is an enum cast from the wire value, replied through
                        // Convert.ToInt32.
                        _nr = (NoiseReduction)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.BlankingTop:
                        // Blanking edges set here are cleared only by BlankingReset; FactoryReset
                        // leaves them as they are.
                        _blankingT = e.Command.GetIntegerValue();
                        break;
					case ProjectorCommand.BlankingBottom:
                        _blankingB = e.Command.GetIntegerValue();
                        break;
					case ProjectorCommand.BlankingLeft:
                        _blankingL = e.Command.GetIntegerValue();
                        break;
					case ProjectorCommand.BlankingRight:
                        _blankingR = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Orientation:
						// Mounting orientation is stored as an enum and echoed back as its number.
						_orientation = (Orientation)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.StartupLogo:
                        _startupLogo = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.BlankScreen:
						// Blank-screen choice is an enum cast from the wire value.
						_blankScreen = (BlankScreen)e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.Trigger1:
						// Each trigger output is an enum value stored independently of the other.
						_trigger1 = (Trigger)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Trigger2:
						_trigger2 = (Trigger)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoSource:
						_autoSource = e.Command.GetBoolValue();
						break;
                    case ProjectorCommand.CoolingCondition:
                        // Cooling condition and screen setting are enums, stored and echoed like
                        // the other picture options.
                        _coolingCondition = (CoolingCondition)e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.ScreenSetting:
                        _screenSetting = (ScreenSetting)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.HighAltitude:
						// Stored under _highAltitude; the separate AltitudeInfo command below
						// writes a different field.
						_highAltitude = (Altitude)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.StandbyMode:
						// Standby mode and latency are stored as enums but replied through
						// Convert.ToInt32, which gives the same number as the casts used
						// elsewhere.
						_standbyMode = (StandbyMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Latency:
                        _imageLatency = (ImageLatency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDLanguage:
						// OSD settings are enums stored from the wire and restored from the table
						// on reset.
						_osdLanguage = (OSDLanguage)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDMenuPos:
						_osdMenuPos = (OSDMenuPosition)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDTransparency:
						_osdTransparency = (OSDTransparency)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDTimer:
						_osdTimer = (OSDTimer)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.OSDMessageBox:
						_osdMessageBox = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LanMode:
						// Network mode is stored as an enum and echoed back as its number.
						_networkMode = (NetworkMode)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LanIP:
						// Address strings are stored as received, without any format check, and
						// reported back verbatim.
						_lanIP = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:
						_lanSubnet = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanGateway:
						_lanGateway = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDNS:
						_lanDNS = e.Command.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:
						// Turning DHCP on or off does not alter the stored address strings; they
						// are reported as last set.
						_lanDHCP = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SavePreset:
						_recallPreset = (MemoryPreset)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LanAmxControl:
						_lanAmxControl = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LanPower:
						_lanPower = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.LanMac:
						// The MAC text stored here is what the LanMac reply returns; it is
						// separate from _mac, which every reply carries.
						_lanMac = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SoftVersion:
					// Both version command codes share one field, so a set through either changes
					// what both report.
					case ProjectorCommand.SoftwareVersion:
						_swVersion1 = e.Command.GetStringValue();
						break;
                    case ProjectorCommand.SoftwareVersion2:
				            // Second software version string, stored and replied as plain text.
				            _swVersion2 = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ModelName:
                        // A ModelName set changes the reported name until the next Connect, which
                        // overwrites it from the connection info.
                        _modelName = e.Command.GetStringValue();
						break;
					case ProjectorCommand.SerialNumber:
						// Same for the serial number: a set holds until Connect replaces it with
						// the value from the connection info.
						_serialNo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.ActiveSource:
						// Sets the reported active source without touching _input.
						_activeSource = (Input)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.Signal:
						// Signal and timing values are plain text set by the client and echoed
						// back as is.
						_signal = e.Command.GetStringValue();
						break;
					case ProjectorCommand.HRefresh:
						_hRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.VRefresh:
						_vRefresh = e.Command.GetStringValue();
						break;
					case ProjectorCommand.PixelClock:
						_pixelClock = e.Command.GetStringValue();
						break;
					case ProjectorCommand.TotalHours:
						// Total hours is an integer, unlike laser hours, which is held as text.
						_totalHours = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ACVoltage:
						// Voltage, altitude and pressure are stored as the text received.
						_acVoltage = e.Command.GetStringValue();
						break;
					case ProjectorCommand.AtmosphereAltitude:
						_atmosAltitude = e.Command.GetStringValue();
						break;
					case ProjectorCommand.AtmospherePressure:
						_atmosPressure = e.Command.GetStringValue();
						break;
                    case ProjectorCommand.TiltDegree:
						// Tilt and portrait degrees are integers; the Tilt enum below is a
						// separate setting.
						_tiltDegree = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.PortraitDegree:
                        _portraitDegree = e.Command.GetIntegerValue();
						break;
			        case ProjectorCommand.Tilt:
                        _tilt = (Tilt)e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.AltitudeInfo:
						// Altitude detail is a separate enum field from the HighAltitude setting
						// above.
						_altitudeInfo = (AltitudeInfo)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserPowerInfo:
                        // Laser supply reading, stored as received and restored from the table on
                        // reset.
                        _laserPowerInfo = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.PowerInTemperature:
						// Temperature and pump values are only ever changed by these sets and by
						// ResetDefaults; the class never makes them change on its own.
						_powerInTemp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.RadiatorInTemperature:
						_radiatorInTemp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.DMDTemp:
						_dmdTemp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserBank1Temperature:
						_laserBank1Temp = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.LaserBank2Temperature:
						_laserBank2Temp = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.FanSpeedInfo:
						// Fan speed arrives as text and is kept as text.
						_fanSpeedInfo = e.Command.GetStringValue();
						break;
					case ProjectorCommand.WaterPumpSpeed:
						_waterPumpSpeed = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ErrorStatus:
						// Error status and error code are independent fields; setting one never
						// changes the other.
						_errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.ErrorCode:
						_errorCode = e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.IREnable:
                        _irEnable = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.IRCode:
						// Stored as received; ResetIRCode later restores the table default.
						_irCode = e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.PipMode:
                        // Picture-in-picture mode, input and position are stored as separate
                        // values.
                        _pipMode = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.PipInput:
						_pipInput = (PipInput)e.Command.GetIntegerValue();
						break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
						break;
					case ProjectorCommand.AutoPowerOn:
						// Auto power on and off are stored flags; nothing in this class acts on
						// them.
						_autoPowerOn = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.AutoPowerOff:
						_autoPowerOff = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.SchedulePower:
						// Master schedule flag; the day and time entries below are stored whether
						// or not it is on.
						_schedulePower = e.Command.GetBoolValue();
						break;
					case ProjectorCommand.Schedule1OnDay:
						// Spaces are trimmed from both ends and every 0x is removed, so " 0x15 "
						// is stored as 15; the reply path puts the prefix back.
						string str1OnDay = e.Command.GetStringValue();
						_schedule1OnDay = str1OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
						break;
					case ProjectorCommand.Schedule1OnTime:
						// Only spaces are trimmed; the exact text 0:0 becomes 00:00, and anything
						// else, such as 8:0, is kept as sent.
						string str1OnTime = e.Command.GetStringValue().Trim(new char[] {' '});
                        _schedule1OnTime = str1OnTime.Equals("0:0") ? "00:00" : str1OnTime;
						break;
					case ProjectorCommand.Schedule1OffDay:
						// Same normalisation for the first schedule's off day: spaces trimmed, 0x
						// removed.
						string str1OffDay = e.Command.GetStringValue();
						_schedule1OffDay = str1OffDay.Trim(new char[] { ' ' }).Replace("0x", "");
						break;
                    case ProjectorCommand.Schedule1OffTime:
						// Same time rule for the off time: only 0:0 is rewritten, to 00:00.
						string str1OffTime = e.Command.GetStringValue().Trim(new char[] {' '});
                        _schedule1OffTime = str1OffTime.Equals("0:0") ? "00:00" : str1OffTime;
						break;
                    case ProjectorCommand.Schedule2OnDay:
						// Second schedule's on day, normalised the same way as the first
						// schedule's.
						string str2OnDay = e.Command.GetStringValue();
						_schedule2OnDay = str2OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
						break;
					case ProjectorCommand.Schedule2OnTime:
						// Second schedule's on time, with 0:0 becoming 00:00.
						string str2OnTime = e.Command.GetStringValue().Trim(new char[] {' '});
                        _schedule2OnTime = str2OnTime.Equals("0:0") ? "00:00" : str2OnTime;
						break;
					case ProjectorCommand.Schedule2OffDay:
						// Second schedule's off day, prefix removed before storing.
						string str2OffDay = e.Command.GetStringValue();
						_schedule2OffDay = str2OffDay.Trim(new char[] { ' ' }).Replace("0x", "");
						break;
                    case ProjectorCommand.Schedule2OffTime:
						// Second schedule's off time, with the same 0:0 rewrite as the others.
						string str2OffTime = e.Command.GetStringValue().Trim(new char[] {' '});
                        _schedule2OffTime = str2OffTime.Equals("0:0") ? "00:00" : str2OffTime;
						break;
			        case ProjectorCommand.Date:
                        // Date and time are stored as the text sent; no check against the local
                        // clock is made.
                        _date = e.Command.GetStringValue();
						break;
					case ProjectorCommand.Time:
						_time = e.Command.GetStringValue();
						break;
					case ProjectorCommand.TimeZone:
						// Time-zone index stored as an integer.
						_timeZone = e.Command.GetIntegerValue();
						break;
					// Commands with no stored value, such as resets and lens actions, land here
					// and change nothing in this phase.
					default:
						break;
				}
	        }

            // Command Response
	        switch (e.Command.Command)
            {
                // SET/GET PJ SETTING
                case ProjectorCommand.Input:
					// Reply phase: every case below builds e.Response from the field as it stands
					// now, so after a set the client gets back the value just stored and for a get
					// the current one. Enum values are sent as their integer, booleans as 0 or 1,
					// and _mac goes with every reply.
					e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
					break;
                case ProjectorCommand.TestPattern:
					e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
					break;
                case ProjectorCommand.LensLock:
					// Convert.ToInt32 turns true into 1 and false into 0 for the reply.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensLock), _mac);
					break;
                case ProjectorCommand.LensType:
					// Convert.ToInt32 on an enum gives its underlying number, the same result the
					// (int) casts give elsewhere.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensType), _mac);
					break;
				case ProjectorCommand.Brightness:
					// Integer settings are replied without any conversion or scaling.
					e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
					break;
                case ProjectorCommand.Contrast:
					e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
					break;
                case ProjectorCommand.Gamma:
					e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
					break;
                case ProjectorCommand.Hue:
					e.Response = new DataPacket(e.Command.Command, _hue, _mac);
					break;
				case ProjectorCommand.Saturation:
					e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
					break;
				case ProjectorCommand.Freeze:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_freeze), _mac);
					break;
                case ProjectorCommand.PictureModeShort:
					// Picture mode is replied as its enum number.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMode), _mac);
					break;
				case ProjectorCommand.DynamicBlackShort:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
					break;
                case ProjectorCommand.ColorSpace:
					e.Response = new DataPacket(e.Command.Command, (int)_colorSpace, _mac);
					break;
				case ProjectorCommand.ColorTemp:
					e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
					break;
				case ProjectorCommand.ColorMode:
					e.Response = new DataPacket(e.Command.Command, (int)_colorMode, _mac);
					break;
				case ProjectorCommand.ColorMax:
					e.Response = new DataPacket(e.Command.Command, (int)_colorMax, _mac);
					break;
				case ProjectorCommand.RedLift:
					e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
					break;
				case ProjectorCommand.GreenLift:
					e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
					break;
				case ProjectorCommand.BlueLift:
					e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
					break;
				case ProjectorCommand.RedGain:
					e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
					break;
				case ProjectorCommand.GreenGain:
					e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
					break;
				case ProjectorCommand.BlueGain:
					e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
					break;
				case ProjectorCommand.AutoTestPattern:
					// The auto test pattern flag is sent as 0 or 1.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoTestPattern), _mac);
					break;
				case ProjectorCommand.AspectRatio:
					e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
					break;
				case ProjectorCommand.Overscan:
					e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
					break;
				case ProjectorCommand.DigitalZoom:
					e.Response = new DataPacket(e.Command.Command, _digitalZoom, _mac);
					break;
				case ProjectorCommand.DigitalZoomPan:
					e.Response = new DataPacket(e.Command.Command, _digitalZoomPan, _mac);
					break;
				case ProjectorCommand.DigitalPanBounds:
					// Replied as one text value joining the low and high bounds with " / ", for
					// example -320 / 320 with the constructor's values.
					e.Response = new DataPacket(e.Command.Command, _digitalZoomPanBoundsLow.ToString() + " / " + _digitalZoomPanBoundsHigh.ToString(), _mac);
					break;
				case ProjectorCommand.DigitalZoomScan:
					e.Response = new DataPacket(e.Command.Command, _digitalZoomScan, _mac);
					break;
				case ProjectorCommand.DigitalScanBounds:
					// Scan bounds use the same joined text, for example -200 / 200 from the
					// constructor.
					e.Response = new DataPacket(e.Command.Command, _digitalZoomScanBoundsLow.ToString() + " / " + _digitalZoomScanBoundsHigh.ToString(), _mac);
					break;
				case ProjectorCommand.ResetDigitalZoomLong:
					// Restores zoom, pan and scan from the default table, then rebuilds each
					// bounds pair as the negated default and the default itself, so a default of
					// 320 gives -320 and 320. The reply is an acknowledgement that carries no
					// value.
					_digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
					_digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoomPan].Default;
					_digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoomScan].Default;
					_digitalZoomPanBoundsLow = -ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
					_digitalZoomPanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
					_digitalZoomScanBoundsLow = -ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
					_digitalZoomScanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.WarpCustomMode:
					// Reports the stored value, which only the WarpCustomMode property can change.
					e.Response = new DataPacket(e.Command.Command, _warpCustomMode, _mac);
					break;
				case ProjectorCommand.WarpReset:
					// Restores warp mode, keystone, rotation, pin-barrel and arc values from the
					// table and puts all four corners back to (0,0); edge blend and blanking are
					// untouched.
					_activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
					_horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HorzKeystone].Default;
					_vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VertKeystone].Default;
					_rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
					_horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HorzPinBarrel].Default;
					_vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VertPinBarrel].Default;
					_arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
					_arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
					_arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
					_arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
					// Point.Empty sets both X and Y to zero for each corner.
					_4cornerUL = Point.Empty;
					_4cornerUR = Point.Empty;
					_4cornerLL = Point.Empty;
					_4cornerLR = Point.Empty;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
                case ProjectorCommand.ActiveWarp:
                    // Active warp mode is replied as its enum number.
                    e.Response = new DataPacket(e.Command.Command, (int)_activeWarp, _mac);
					break;
				case ProjectorCommand.HorzKeystone:
					e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
					break;
				case ProjectorCommand.VertKeystone:
					e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
					break;
				case ProjectorCommand.HorzPinBarrel:
					e.Response = new DataPacket(e.Command.Command, _horzPinBarrel, _mac);
					break;
				case ProjectorCommand.VertPinBarrel:
					e.Response = new DataPacket(e.Command.Command, _vertPinBarrel, _mac);
					break;
				case ProjectorCommand.Corner4ULX:
					// Each corner coordinate is replied as its own integer, one axis per command.
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
					break;
				case ProjectorCommand.Corner4ULY:
					e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y,_mac);
					break;
				case ProjectorCommand.Corner4URX:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
					break;
				case ProjectorCommand.Corner4URY:
					e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
					break;
				case ProjectorCommand.Corner4LLX:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
					break;
				case ProjectorCommand.Corner4LLY:
					e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
					break;
				case ProjectorCommand.Corner4LRX:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
					break;
				case ProjectorCommand.Corner4LRY:
					e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
					break;
				case ProjectorCommand.Rotation:
					e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
					break;
				case ProjectorCommand.ArcTop:
					e.Response = new DataPacket(e.Command.Command, _arcTop, _mac);
					break;
				case ProjectorCommand.ArcBottom:
					e.Response = new DataPacket(e.Command.Command, _arcBottom, _mac);
					break;
				case ProjectorCommand.ArcLeft:
					e.Response = new DataPacket(e.Command.Command, _arcLeft, _mac);
					break;
				case ProjectorCommand.ArcRight:
					e.Response = new DataPacket(e.Command.Command, _arcRight, _mac);
					break;
				case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
					break;
				case ProjectorCommand.NoiseReduction:
					// Noise reduction enum sent as a number through Convert.ToInt32.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nr), _mac);
					break;
				case ProjectorCommand.Format3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dFormat, _mac);
					break;
				case ProjectorCommand.DarkTime3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
					break;
				case ProjectorCommand.SynchOffset3D:
					e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
					break;
				case ProjectorCommand.Dominance3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dDominance, _mac);
					break;
				case ProjectorCommand.Mode24p3D:
					e.Response = new DataPacket(e.Command.Command, (int)_mode24p3D, _mac);
					break;
				case ProjectorCommand.SyncRef3D:
					e.Response = new DataPacket(e.Command.Command, (int)_3dSyncRef, _mac);
					break;
				case ProjectorCommand.DLPlink3D:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_3dDlpLink), _mac);
					break;
                case ProjectorCommand.LaserMode:
					// Laser mode is replied as its enum number.
					e.Response = new DataPacket(e.Command.Command, (int)_laserMode, _mac);
					break;
                case ProjectorCommand.LaserPower:
					e.Response = new DataPacket(e.Command.Command, _laserPower, _mac);
					break;
				case ProjectorCommand.LaserStatus:
					e.Response = new DataPacket(e.Command.Command, _laserStatus, _mac);
					break;
				case ProjectorCommand.LaserHours:
					// Laser hours go out as the stored text, for example 20 after Connect.
					e.Response = new DataPacket(e.Command.Command, _laserHours, _mac);
					break;
				case ProjectorCommand.ConstantBrightness:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_constantBrightness), _mac);
					break;
				case ProjectorCommand.EdgeBlendReset:
					// Restores the on/off flags through Convert.ToBoolean, where a table default
					// of 0 gives false and any other number gives true, then the four widths and
					// seven uplift values.
					_edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
					_edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
					_edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
					_edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
					_edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
					_edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
                    _edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
                    _edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
                    _edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
                    _edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
                    _edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
                    _edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
					_edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.EdgeBlendStatus:
					// Edge-blend flags are sent as 0 or 1.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendStatus), _mac);
					break;
				case ProjectorCommand.EdgeBlendAlignPattern:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendAlignPattern), _mac);
					break;
				case ProjectorCommand.EdgeBlendLeft:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
					break;
				case ProjectorCommand.EdgeBlendTop:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
					break;
				case ProjectorCommand.EdgeBlendRight:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
					break;
				case ProjectorCommand.EdgeBlendBottom:
					e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
					break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLULeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLURight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLURed:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluRed, _mac);
					break;
                case ProjectorCommand.EdgeBlendBLUGreen:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluGreen, _mac);
					break;
                case ProjectorCommand.EdgeBlendBLUBlue:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBlue, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUAllIncrement:
                    // All three colour uplift values move up by exactly one together, and the
                    // acknowledgement carries no value; a following get reads the new numbers.
                    // Example: 10, 12, 8 become 11, 13, 9.
                    _edgeBlendBluRed++;
                    _edgeBlendBluGreen++;
                    _edgeBlendBluBlue++;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    // The mirror step: each of the three values drops by one, so 11, 13, 9 return
                    // to 10, 12, 8; no limit is applied here.
                    _edgeBlendBluRed--;
                    _edgeBlendBluGreen--;
                    _edgeBlendBluBlue--;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.Power:
                    // Power is sent as 0 or 1.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
					break;
				case ProjectorCommand.Shutter:
					// Shutter, the picture mute state, is sent as 0 or 1.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMute), _mac);
					break;
                case ProjectorCommand.VGATracking:
					e.Response = new DataPacket(e.Command.Command, _vgaTracking, _mac);
					break;
				case ProjectorCommand.VGASyncLevel:
					e.Response = new DataPacket(e.Command.Command, _vgaSyncLevel, _mac);
					break;
				case ProjectorCommand.VGAPhase:
					e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
					break;
				case ProjectorCommand.BlankingReset:
					// Restores the four blanking edges from the table; this is the only command
					// that resets them.
					_blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
					_blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
					_blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
					_blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.BlankingTop:
					e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
					break;
				case ProjectorCommand.BlankingBottom:
					e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
					break;
				case ProjectorCommand.BlankingLeft:
					e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
					break;
				case ProjectorCommand.BlankingRight:
					e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
					break;
				case ProjectorCommand.FactoryReset:
                    // Runs the same ResetDefaults that Connect uses; power, shutter, blanking
                    // edges and pan/scan bounds are outside its list and keep their values.
                    ResetDefaults();
                    e.Response = new DataPacket(e.Command.Command, _mac);
					break;
                case ProjectorCommand.Orientation:
					// Orientation is replied as its enum number.
					e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
					break;
				case ProjectorCommand.StartupLogo:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_startupLogo), _mac);
					break;
				case ProjectorCommand.BlankScreen:
					e.Response = new DataPacket(e.Command.Command, (int)_blankScreen, _mac);
					break;
                case ProjectorCommand.Trigger1:
					e.Response = new DataPacket(e.Command.Command, (int)_trigger1, _mac);
					break;
				case ProjectorCommand.Trigger2:
					e.Response = new DataPacket(e.Command.Command, (int)_trigger2, _mac);
					break;
				case ProjectorCommand.AutoSource:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoSource), _mac);
					break;
                case ProjectorCommand.CoolingCondition:
					e.Response = new DataPacket(e.Command.Command, (int)_coolingCondition, _mac);
					break;
                case ProjectorCommand.ScreenSetting:
					e.Response = new DataPacket(e.Command.Command, (int)_screenSetting, _mac);
					break;
				case ProjectorCommand.HighAltitude:
					e.Response = new DataPacket(e.Command.Command, (int)_highAltitude, _mac);
					break;
				case ProjectorCommand.StandbyMode:
					// Standby mode sent through Convert.ToInt32, giving the enum's number.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_standbyMode), _mac);
					break;
				case ProjectorCommand.Latency:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_imageLatency), _mac);
					break;
				case ProjectorCommand.OSDLanguage:
					e.Response = new DataPacket(e.Command.Command, (int)_osdLanguage, _mac);
					break;
				case ProjectorCommand.OSDMenuPos:
					e.Response = new DataPacket(e.Command.Command, (int)_osdMenuPos, _mac);
					break;
				case ProjectorCommand.OSDTransparency:
					e.Response = new DataPacket(e.Command.Command, (int)_osdTransparency, _mac);
					break;
				case ProjectorCommand.OSDTimer:
					e.Response = new DataPacket(e.Command.Command, (int)_osdTimer, _mac);
					break;
				case ProjectorCommand.OSDMessageBox:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_osdMessageBox), _mac);
					break;
				case ProjectorCommand.LanMode:
					e.Response = new DataPacket(e.Command.Command, (int)_networkMode, _mac);
					break;
				case ProjectorCommand.LanDHCP:
					// DHCP flag sent as 0 or 1.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanDHCP), _mac);
					break;
				case ProjectorCommand.LanIP:
					// LAN address strings go back exactly as stored.
					e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
					break;
				case ProjectorCommand.LanSubnet:
					e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
					break;
				case ProjectorCommand.LanGateway:
					e.Response = new DataPacket(e.Command.Command, _lanGateway, _mac);
					break;
				case ProjectorCommand.LanDNS:
					e.Response = new DataPacket(e.Command.Command, _lanDNS, _mac);
					break;
				case ProjectorCommand.RecallPreset:
					// Replies with the stored recall preset number.
					e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, _mac);
					break;
				case ProjectorCommand.LanStandby:
					// Answered with a fixed 0; no field backs this command.
					e.Response = new DataPacket(e.Command.Command, 0, _mac);
					break;
				case ProjectorCommand.LanAmxControl:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanAmxControl), _mac);
					break;
				case ProjectorCommand.LanPower:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanPower), _mac);
					break;
				case ProjectorCommand.LanMac:
					e.Response = new DataPacket(e.Command.Command, _lanMac, _mac);
					break;
				case ProjectorCommand.SoftVersion:
				case ProjectorCommand.SoftwareVersion:
					// Both version command codes reply from the same field.
					e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
					break;
                case ProjectorCommand.SoftwareVersion2:
				        e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
					break;
			    case ProjectorCommand.ModelName:
			        // Model name text as set by Connect or the last ModelName set.
			        e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
			        break;
				case ProjectorCommand.SerialNumber:
					e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
					break;
				case ProjectorCommand.ActiveSource:
					// Active source is replied as its enum number.
					e.Response = new DataPacket(e.Command.Command, (int)_activeSource, _mac);
					break;
				case ProjectorCommand.Signal:
					e.Response = new DataPacket(e.Command.Command, _signal, _mac);
					break;
				case ProjectorCommand.HRefresh:
					e.Response = new DataPacket(e.Command.Command, _hRefresh, _mac);
					break;
				case ProjectorCommand.VRefresh:
					e.Response = new DataPacket(e.Command.Command, _vRefresh, _mac);
					break;
				case ProjectorCommand.PixelClock:
					e.Response = new DataPacket(e.Command.Command, _pixelClock, _mac);
					break;
				case ProjectorCommand.TotalHours:
					// Total hours go out as an integer.
					e.Response = new DataPacket(e.Command.Command, _totalHours, _mac);
					break;
				case ProjectorCommand.ACVoltage:
					e.Response = new DataPacket(e.Command.Command, _acVoltage, _mac);
					break;
				case ProjectorCommand.AtmosphereAltitude:
					e.Response = new DataPacket(e.Command.Command, _atmosAltitude, _mac);
					break;
				case ProjectorCommand.AtmospherePressure:
					e.Response = new DataPacket(e.Command.Command, _atmosPressure, _mac);
					break;
                case ProjectorCommand.TiltDegree:
					// Tilt degree replied as an integer.
					e.Response = new DataPacket(e.Command.Command, _tiltDegree, _mac);
					break;
                case ProjectorCommand.PortraitDegree:
                    e.Response = new DataPacket(e.Command.Command, _portraitDegree, _mac);
                    break;
				case ProjectorCommand.Tilt:
					// Tilt setting sent as its enum number.
					e.Response = new DataPacket(e.Command.Command, (int)_tilt, _mac);
					break;
				case ProjectorCommand.AltitudeInfo:
					e.Response = new DataPacket(e.Command.Command, (int)_altitudeInfo, _mac);
					break;
				case ProjectorCommand.LaserPowerInfo:
					e.Response = new DataPacket(e.Command.Command, _laserPowerInfo, _mac);
					break;
				case ProjectorCommand.PowerInTemperature:
					// Temperature readings are replied as plain integers.
					e.Response = new DataPacket(e.Command.Command, _powerInTemp, _mac);
					break;
				case ProjectorCommand.RadiatorInTemperature:
					e.Response = new DataPacket(e.Command.Command, _radiatorInTemp, _mac);
					break;
				case ProjectorCommand.DMDTemp:
					e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
					break;
				case ProjectorCommand.LaserBank1Temperature:
					e.Response = new DataPacket(e.Command.Command, _laserBank1Temp, _mac);
					break;
				case ProjectorCommand.LaserBank2Temperature:
					e.Response = new DataPacket(e.Command.Command, _laserBank2Temp, _mac);
					break;
				case ProjectorCommand.FanSpeedInfo:
					// Fan speed goes back as the stored text.
					e.Response = new DataPacket(e.Command.Command, _fanSpeedInfo, _mac);
					break;
                case ProjectorCommand.WaterPumpSpeed:
					e.Response = new DataPacket(e.Command.Command, _waterPumpSpeed, _mac);
					break;
				case ProjectorCommand.ErrorStatus:
					// Error status is replied as its enum number.
					e.Response = new DataPacket(e.Command.Command, (int)_errorStatus, _mac);
					break;
				case ProjectorCommand.ErrorCode:
					e.Response = new DataPacket(e.Command.Command, _errorCode, _mac);
					break;
                case ProjectorCommand.UserMCGDGX:
                    // Multiplied back by P7_SCALE_FACTOR and cast to int, which truncates toward
                    // zero: 0.313 gives 313, but a product that lands a hair under a whole number,
                    // say 312.9999, gives 312.
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[0] * P7_SCALE_FACTOR), _mac);
					break;
				case ProjectorCommand.UserMCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[1] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserMCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[2] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserMCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[3] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserMCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[4] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserMCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[5] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserMCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[6] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserMCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[7] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDGX:
                    // TCGD replies use the same multiply-and-truncate as the MCGD ones, reading
                    // from _tcgd1Data.
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[0] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[1] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[2] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[3] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[4] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[5] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[6] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[7] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDMX:
                    // Indices 8 and up hold magenta, yellow and cyan, matching the set cases
                    // above.
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[8] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDMY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[9] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDYX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[10] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDYY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[11] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDCX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[12] * P7_SCALE_FACTOR), _mac);
					break;
                case ProjectorCommand.UserTCGDCY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[13] * P7_SCALE_FACTOR), _mac);
					break;
				case ProjectorCommand.HSGHueRed:
                    // HSG values go back unscaled.
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueRed, _mac);
					break;
                case ProjectorCommand.HSGHueGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueGreen, _mac);
					break;
                case ProjectorCommand.HSGHueBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueBlue, _mac);
					break;
                case ProjectorCommand.HSGHueCyan:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueCyan, _mac);
					break;
                case ProjectorCommand.HSGHueMagenta:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueMagenta, _mac);
					break;
                case ProjectorCommand.HSGHueYellow:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueYellow, _mac);
					break;
                case ProjectorCommand.HSGSaturationRed:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationRed, _mac);
					break;
                case ProjectorCommand.HSGSaturationGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationGreen, _mac);
					break;
                case ProjectorCommand.HSGSaturationBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationBlue, _mac);
					break;
                case ProjectorCommand.HSGSaturationCyan:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationCyan, _mac);
					break;
                case ProjectorCommand.HSGSaturationMagenta:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationMagenta, _mac);
					break;
                case ProjectorCommand.HSGSaturationYellow:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationYellow, _mac);
					break;
                case ProjectorCommand.HSGGainRed:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainRed, _mac);
					break;
                case ProjectorCommand.HSGGainGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainGreen, _mac);
					break;
                case ProjectorCommand.HSGGainBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainBlue, _mac);
					break;
                case ProjectorCommand.HSGGainCyan:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainCyan, _mac);
					break;
                case ProjectorCommand.HSGGainMagenta:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainMagenta, _mac);
					break;
                case ProjectorCommand.HSGGainYellow:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainYellow, _mac);
					break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceRed, _mac);
					break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceGreen, _mac);
					break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceBlue, _mac);
					break;
				case ProjectorCommand.HSGReset:
                    // Restores all twenty-one HSG values from their table defaults and
                    // acknowledges without a value.
                    _hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.HSGHueRed].Default;
                    _hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGHueGreen].Default;
                    _hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGHueBlue].Default;
                    _hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGHueCyan].Default;
                    _hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGHueMagenta].Default;
                    _hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGHueYellow].Default;
                    _hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationRed].Default;
                    _hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationGreen].Default;
                    _hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationBlue].Default;
                    _hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationCyan].Default;
                    _hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationMagenta].Default;
                    _hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGSaturationYellow].Default;
                    _hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.HSGGainRed].Default;
                    _hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGGainGreen].Default;
                    _hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGGainBlue].Default;
                    _hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.HSGGainCyan].Default;
                    _hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.HSGGainMagenta].Default;
                    _hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.HSGGainYellow].Default;
                    _hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceRed].Default;
                    _hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceGreen].Default;
                    _hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.HSGWhiteBalanceBlue].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.IREnable:
					// IR enable flag sent as 0 or 1.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), _mac);
					break;
				case ProjectorCommand.IRCode:
					// The IR code is already an int, so Convert.ToInt32 returns it unchanged.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irCode), _mac);
					break;
				case ProjectorCommand.ResetIRCode:
					// Restores the IR code from the table and acknowledges without a value.
					_irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
                case ProjectorCommand.PipMode:
					// Picture-in-picture mode sent as 0 or 1.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pipMode), _mac);
					break;
				case ProjectorCommand.PipInput:
					e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
					break;
                case ProjectorCommand.PipPosition:
					e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
					break;
				case ProjectorCommand.WarpDB9Mode:
					// Always 0, independent of the _warpDB9Mode field.
					e.Response = new DataPacket(e.Command.Command, 0, _mac);
					break;
				case ProjectorCommand.WarpChipSelect:
					// Always 0; no stored value backs chip selection.
					e.Response = new DataPacket(e.Command.Command, 0, _mac);
					break;	
				case ProjectorCommand.AutoPowerOn:
					// Auto power flags are sent as 0 or 1.
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOn), _mac);
					break;
				case ProjectorCommand.AutoPowerOff:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOff), _mac);
					break;
				case ProjectorCommand.SchedulePower:
					e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_schedulePower), _mac);
					break;
				case ProjectorCommand.Schedule1OnDay:
					// Puts the 0x prefix back before replying and keeps it in the field, so 15 is
					// sent and stored as 0x15; the set path strips it again on the next write. The
					// ResetDefaults value 0x00 already has the prefix.
					if (!_schedule1OnDay.Contains("0x")) _schedule1OnDay = "0x" + _schedule1OnDay;
					e.Response = new DataPacket(e.Command.Command, _schedule1OnDay, _mac);
					break;
				case ProjectorCommand.Schedule1OnTime:
					// Time replies are the stored text, for example 8:0 after a reset, since the
					// 00:00 rewrite happens only on the set path.
					e.Response = new DataPacket(e.Command.Command, _schedule1OnTime, _mac);
					break;
				case ProjectorCommand.Schedule1OffDay:
					// Same prefix restore for the first schedule's off day.
					if (!_schedule1OffDay.Contains("0x")) _schedule1OffDay = "0x" + _schedule1OffDay;
					e.Response = new DataPacket(e.Command.Command, _schedule1OffDay, _mac);
					break;
				case ProjectorCommand.Schedule1OffTime:
					e.Response = new DataPacket(e.Command.Command, _schedule1OffTime, _mac);
					break;
                case ProjectorCommand.Schedule2OnDay:
					// Same prefix restore for the second schedule's on day.
					if (!_schedule2OnDay.Contains("0x")) _schedule2OnDay = "0x" + _schedule2OnDay;
					e.Response = new DataPacket(e.Command.Command, _schedule2OnDay, _mac);
					break;
				case ProjectorCommand.Schedule2OnTime:
					e.Response = new DataPacket(e.Command.Command, _schedule2OnTime, _mac);
					break;
				case ProjectorCommand.Schedule2OffDay:
					// Same prefix restore for the second schedule's off day.
					if (!_schedule2OffDay.Contains("0x")) _schedule2OffDay = "0x" + _schedule2OffDay;
					e.Response = new DataPacket(e.Command.Command, _schedule2OffDay, _mac);
					break;
				case ProjectorCommand.Schedule2OffTime:
					e.Response = new DataPacket(e.Command.Command, _schedule2OffTime, _mac);
					break;
				case ProjectorCommand.Date:
					// Date goes back as the stored text.
					e.Response = new DataPacket(e.Command.Command, _date, _mac);
					break;
				case ProjectorCommand.Time:
					e.Response = new DataPacket(e.Command.Command, _time, _mac);
					break;
				case ProjectorCommand.TimeZone:
					// Time zone is replied as its index number.
					e.Response = new DataPacket(e.Command.Command, _timeZone, _mac);
					break;
                // ACTIONS
                case ProjectorCommand.ZoomIn:
                // These actions only get an acknowledgement without a value; lens moves,
                // calibration, memory saves and resync change no stored state in this class.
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
                case ProjectorCommand.SavePreset:
                case ProjectorCommand.UserP7Reset:
					e.Response = new DataPacket(e.Command.Command, _mac);
					break;
				case ProjectorCommand.UserData:
					// Echoes the command's own value back unchanged.
					e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
					break;
				default:
					// Any command not handled above gets a reply whose text is Unknown command and
					// that is marked Invalid, so unsupported commands are reported rather than
					// dropped.
					e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
					e.Response.SetPacketError(DataPacket.PacketError.Invalid);
					break;
            }
            // Called after e.Response is set, so the base class sees the finished reply; the state
            // update above has also already happened.
            base.OnCommandReceived(sender, e);
        }

		/// <summary>
		/// Nested projector connection function
		/// </summary>
		/// <param name="projectorInfo">Projector information object</param>
		/// <returns>Connection return value</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
			// The base connection runs first; the local state is only rebuilt when IsConnected
			// reports success.
			base.Connect(projectorInfo);
			if (IsConnected)
			{
				// ResetDefaults comes before the identity fields because it fills null strings
				// with placeholder text; assigning MAC, model and serial afterwards keeps the real
				// values.
				ResetDefaults();
				// From here on every reply carries this MAC.
				_mac = projectorInfo.MAC;
				// The model name is the text of the model ID enum, replacing the empty string from
				// the constructor.
				_modelName = projectorInfo.ModelID.ToString();
				_modelID = projectorInfo.ModelID;
				_serialNo = projectorInfo.SerialNo;
				// Replaces the - placeholder that ResetDefaults left in the laser hours.
				_laserHours = "20";
				// Publishes the current power and mute pair once the connection is set up, so
				// listeners start from a known state.
				UpdateProjectorStatus(_power, _pictureMute);
			}
			return IsConnected;
		}
        #endregion ProjectorHost Implementation

        #region Public Methods
        /// <summary>
        /// Reset the projector settings to default values
        /// </summary>
		public void ResetDefaults()
        {
            // Global status variables
            _laserStatus = 1;

            // Geo-correction 
            _4cornerUL = Point.Empty;
            // Restores most settings from ProjectorParameters defaults, each looked up by its own
            // command key; fields outside this list, such as power, shutter, lens type, blanking
            // edges and zoom bounds, keep their current values. The corner points are cleared to
            // (0,0) and the laser status forced to 1 before the table pass.
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            #region Projector parameter settings
            // Default values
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
            // The laser mode is restored here without calling UpdateProjectorStatus.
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
            this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HorzKeystone].Default;
            this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VertKeystone].Default;
            this._horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HorzPinBarrel].Default;
            this._vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VertPinBarrel].Default;
            this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            this._vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            // Overwrites the 28 that the constructor set.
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
            // Edge-blend flags use Convert.ToBoolean, so a default of 0 gives off.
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
			// Restores the recall preset from the RecallMemory table entry.
			this._recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallPreset].Default;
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
            this._digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoomPan].Default;
            this._digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoomScan].Default;
            // Active warp is restored together with the other geometry values above.
            this._activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            this._coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;
            this._pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
            this._dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            this._nr = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReduction].Default;
            this._3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            this._screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;
			this._pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
			this._pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            this._pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
			this._networkMode = (NetworkMode)ProjectorParameters.Parameters[ProjectorCommand.LanMode].Default;
			this._lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            this._lanPower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanPower].Default);
            // Running hours go back to the table default, not to zero.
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
            this._dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DMDTemp].Default;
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
            // Time-zone index restored from the table.
            this._timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
            this._schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);
            this._arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            this._arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            this._arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            this._arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            this._constantBrightness = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.ConstantBrightness].Default);
            this._standbyMode = (StandbyMode)ProjectorParameters.Parameters[ProjectorCommand.StandbyMode].Default;
            this._imageLatency = (ImageLatency)ProjectorParameters.Parameters[ProjectorCommand.Latency].Default;
            #endregion

			// Text fields are filled only while still null, so a reset keeps any address, version
			// or name a client has set; on the first run it supplies - for fields the constructor
			// left empty.
			string na = "-";
			if (_signal == null) _signal = na;
			if (_hRefresh == null) _hRefresh = na;
			if (_vRefresh == null) _vRefresh = na;
			if (_pixelClock == null) _pixelClock = na;
			// The constructor already seeds the LAN strings, so these checks matter only if a null
			// was stored into them later.
			if (_lanIP == null) _lanIP = na;
			if (_lanSubnet == null) _lanSubnet = na;
			if (_lanGateway == null) _lanGateway = na;
			if (_lanDNS == null) _lanDNS = na;
			if (_lanMac == null) _lanMac = na;
			if (_swVersion1 == null) _swVersion1 = na;
            if (_swVersion2 == null) _swVersion2 = na;
			if (_modelName == null) _modelName = na;
			if (_serialNo == null) _serialNo = na;
			if (_laserHours == null) _laserHours = na;
			if (_atmosAltitude == null) _atmosAltitude = na;
			if (_atmosPressure == null) _atmosPressure = na;
            if (_fanSpeedInfo == null) _fanSpeedInfo = na;
            // Taken from the local clock only the first time, formatted as year/month/day with
            // slashes and 24-hour hours:minutes; later resets keep whatever date and time were
            // last set.
            if (_date == null) _date = DateTime.Now.ToString("yyyy'/'MM'/'dd");
            if (_time == null) _time = DateTime.Now.ToString("HH:mm");
            // Day masks start as 0x00 and times as 8:0 and 18:0; these are replied as stored,
            // since the 0:0 to 00:00 rewrite happens only on the set path.
            if (_schedule1OnDay == null) _schedule1OnDay = "0x00";
            if (_schedule1OnTime == null) _schedule1OnTime = "8:0";
            if (_schedule1OffDay == null) _schedule1OffDay = "0x00";
            if (_schedule1OffTime == null) _schedule1OffTime = "18:0";
            if (_schedule2OnDay == null) _schedule2OnDay = "0x00";
            if (_schedule2OnTime == null) _schedule2OnTime = "8:0";
            if (_schedule2OffDay == null) _schedule2OffDay = "0x00";
            if (_schedule2OffTime == null) _schedule2OffTime = "18:0";
            if (_acVoltage == null) _acVoltage = na;

            // The constructor already allocated these; the null checks allocate only when missing
            // and never clear existing values, so gamut data survives a factory reset.
            if (_mcgdData == null) this._mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null) this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) this._tcgd2Data = new float[TCGD_TABLE_SIZE];
		}
        #endregion Public Methods
        #region Public Properties
        // Projector Information properties
		/// <summary>
		/// Indicates whether the projector supports 3D
		/// </summary>
		public override bool Is3DProjector
		{
			get
			{
				// Always false, even though 3D settings are stored and replied.
				return false;
			}
		}

        /// <summary>
        /// Provides access to a 'friendly' name for the projector. This is generally
        /// anticipated to be the model name provided by the projector itself.
        /// </summary>
        public override string ModelName
		{
			get
			{
				// Returns the name set in Connect or by the last ModelName command.
				return _modelName;
			}
		}

		/// <summary>
		/// Provides the ability to query the model ID
		/// </summary>
		public override ModelType ModelID
		{
			get
			{
				// Same value as ModelType, set only in Connect.
				return _modelID;
			}
		}

        /// <summary>
        /// Provides access to the projector's serial number
        /// </summary>
        public override string SerialNo
        {
            get
            {
                // Serial from Connect or from the last Serial command.
                return this._serialNo;
            }
        }

		/// <summary>
		/// Set/Get shutter function for the projector
		/// </summary>
		public override bool Shutter
		{
			get
			{
				// Returns the picture mute state shared with the Shutter command.
				return _pictureMute;
			}
			set
			{
				// Status is pushed only when the value actually changes, so setting the same value
				// twice triggers one update.
				if (value != _pictureMute)
				{
					_pictureMute = value;
					UpdateProjectorStatus(_power, _pictureMute);
				}
			}
		}

		/// <summary>
		/// Set/Get power function for the projector
		/// </summary>
		public override bool Power
		{
			get
			{
				return this._power;
			}
			set
			{
                // Compared through the Power getter, which returns _power; like Shutter, status is
                // published only on a real change.
                if(value != this.Power)
                {
				    this._power = value;
				    this.UpdateProjectorStatus(this._power, this._pictureMute);
                }
			}
		}

		/// <summary>
		/// Set/Get laser mode function for the projector
		/// </summary>
		public LaserMode LaserMode
		{
			get
			{
				// Same field the LaserMode command writes.
				return this._laserMode;
			}
			set
			{
				// Unlike the LaserMode command, this setter stores the value without publishing
				// status.
				this._laserMode = value;
			}
        }

        /// <summary>
        /// Get Laser Status
        /// </summary>
        public int LaserStatus
        {
            // Read-only here; only the LaserStatus command and ResetDefaults change it.
            get { return this._laserStatus; }
        }

		/// <summary>
		/// Get/Set laser power function for the projector (0-100)
		/// </summary>
		public int LaserPower
		{
			get
			{
				return _laserPower;
			}
			set
			{
                // Stores the value as given; no range is applied in this class.
                this._laserPower = value;
			}
		}

		/// <summary>
		/// Get laser hours from the projector
		/// </summary>
		public string LaserHours
		{
			get
			{
				// Text value, 20 after Connect unless a LaserHours set replaced it.
				return _laserHours;
			}
		}

		/// <summary>
		/// Synchronization offset from IR signal from the LCD 3DTV
		/// </summary>
		public int SynchOffset3D
		{
			get
			{
				// Same field the SynchOffset3D command writes and replies with.
				return this._3dSynchOffset;
			}
			set
			{
				this._3dSynchOffset = value;
			}
		}

		/// <summary>
		/// Left or Right eye dominance for the shutter synchronization signal
		/// </summary>
		public Dominance3D Dominance3D
		{
			get
			{
				// 3D property writes bypass the command path, so they produce no reply; the next
				// get command reports the new value.
				return _3dDominance;
			}
			set
			{
				this._3dDominance = value;
			}
		}

		/// <summary>
		/// 3D format to use - side-by-side, top-and-bottom, frame packing,
		/// simulated frame sequential, or frame sequential
		/// </summary>
		public Format3D Format3D
		{
			get
			{
				return _3dFormat;
			}
			set
			{
				this._3dFormat = value;
			}
		}

		/// <summary>
		/// Fixed length or variable length to use - fixed is longer and lower quality
		/// variable is shorter and higher quality.
		/// </summary>
		public DarkTime3D DarkTime3D
		{
			get
			{
				return _3dDarkTime;
			}
			set
			{
				this._3dDarkTime = value;
			}
		}

        /// <summary>
		/// Timing signal type output from 3D Emitter OUT Control - Off, IS Timing, PreIS Timing
		/// </summary>
		public EmitterOutControl3D SyncRef3D
		{
			get
			{
				return _3dSyncRef;
			}
			set
			{
				this._3dSyncRef = value;
			}
		}

        /// <summary>
        /// DLP link ON/OFF for 3D
        /// </summary>
        public bool DLPLink3D
        {
            get
            {
                return this._3dDlpLink;
            }
            set
            {
                this._3dDlpLink = value;
            }
        }

		/// <summary>
		/// Provides the ability to change the input source
		/// </summary>
		public Input Input
		{
			get
			{
				// Reads and writes _input, not _activeSource.
				return _input;
			}
			set
			{
				this._input = value;
			}
		}

		/// <summary>
		/// Provides the ability to query test patterns available in the projector
		/// </summary>
		public TestPattern TestPattern
		{
			get
			{
				// Test pattern as last set by command or property.
				return this._testPattern;
			}
			set
			{
				this._testPattern = value;
			}
		}

		/// <summary>
		/// Set/Get colortemp for the projector
		/// </summary>
		public ColorTemp ColorTemp
		{
			get
			{
				return this._colorTemp;
			}
			set
			{
				this._colorTemp = value;
			}
		}

        /// <summary>
        /// Return the number of User gamut tables supported by the projector
        /// </summary>
        public int TcgdCount
        {
            // Always 1: only the first TCGD table is addressed by commands.
            get { return 1; }
        }

		/// <summary>
		/// User MCGD values for red, blue, green, and white in xy
		/// </summary>
		public float[] McgdData
		{
            // Returns the live array, not a copy, so writes into it change what later gamut get
            // commands report.
            get { return this._mcgdData; }
		}

        /// <summary>
		/// User TCGD values for red, blue, green, yellow, cyan, magenta and white in xy
		/// </summary>
		public float[] Tcgd1Data
		{
            // Also the live array; entries are the wire values divided by 1000.
            get { return this._tcgd1Data; }
		}

        /// <summary>
        /// User TCGD values for red, blue, green, yellow, cyan, magenta and white in xy
        /// </summary>
        public float[] Tcgd2Data
        {
            // Live array sized like the first table.
            get { return this._tcgd2Data; }
        }

		/// <summary>
		/// Set/Get the default color setting for the projector
		/// </summary>
		public ColorMode ColorMode
		{
			get
			{
				return this._colorMode;
			}
			set
			{
				this._colorMode = value;
			}
		}

		/// <summary>
		/// Set/Get the maximum color setting that can be applied to the projector
		/// </summary>
		public ColorMax ColorMax
		{
			get
			{
				return this._colorMax;
			}
			set
			{
				this._colorMax = value;
			}
		}

		/// <summary>
		/// Set/Get aspect ratio for the projector
		/// </summary>
		public AspectRatio AspectRatio
		{
			get
			{
				return this._aspectRatio;
			}
			set
			{
				this._aspectRatio = value;
			}
		}

		/// <summary>
		/// Set/Get top-bottom-left-right settings for projector mounting orientation
		/// </summary>
		public Orientation Orientation
		{
			get
			{
				return this._orientation;
			}
			set
			{
				this._orientation = value;
			}
		}

		/// <summary>
		/// Enum-based type of projector for the currently connected projector. This is Xml data based.
		/// </summary>
		public ModelType ModelType
		{
			get
			{
				// Same value as ModelID.
				return this._modelID;
			}
		}

        /// <summary>
        /// Returns the 4-Pt corner coordinate in the UL corner
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                // Point is a struct, so the getter hands out a copy: changing X on the returned
                // value doesn't affect the stored corner; assign a whole Point through the setter
                // instead.
                return this._4cornerUL;
            }
            set
            {
                this._4cornerUL = value;
            }
        }

        /// <summary>
        /// Returns the 4-Pt corner coordinate in the UR corner
        /// </summary>
        public Point Corner4UR
        {
            get
            {
                // Copy of the upper-right corner; the Corner4URX and Corner4URY commands edit the
                // field directly.
                return this._4cornerUR;
            }
            set
            {
                this._4cornerUR = value;
            }
        }

        /// <summary>
        /// Returns the 4-Pt corner coordinate in the LL corner
        /// </summary>
        public Point Corner4LL
        {
            get
            {
                // Copy of the lower-left corner, reset to (0,0) by WarpReset.
                return this._4cornerLL;
            }
            set
            {
                this._4cornerLL = value;
            }
        }

        /// <summary>
        /// Returns the 4-Pt corner coordinate in the LR corner
        /// </summary>
        public Point Corner4LR
        {
            get
            {
                // Copy of the lower-right corner, reset to (0,0) by WarpReset and ResetDefaults.
                return this._4cornerLR;
            }
            set
            {
                this._4cornerLR = value;
            }
        }
        #endregion Public Properties

		#region IPictureData Properties
        /// <summary>
        /// Provides access to the projector's brightness value
        /// </summary>
        public int Brightness
        {
            get
            {
                // Property writes skip the command path, so they produce no reply or status
                // update; the next get command reports the new value.
                return this._brightness;
            }
            set
            {
                this._brightness = value;
            }
        }

        /// <summary>
        /// Provides access to the projector's contrast value
        /// </summary>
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

        /// <summary>
        /// Provides access to the projector's gamma value
        /// </summary>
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

        /// <summary>
        /// Provides access to the projector's hue shift value
        /// </summary>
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

        /// <summary>
        /// Provides access to the projector's saturation property
        /// </summary>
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

        /// <summary>
        /// Provides access to the projector's sharpness value
        /// </summary>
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

		#region RGB Lift/Gain
		/// <summary>
		/// Provides access to the projector's red channel lift value
		/// </summary>
		public int RedLift
		{
			get
			{
				// Lift and gain properties share their fields with the matching commands.
				return _redLift;
			}
			set
			{
				this._redLift = value;
			}
		}

		/// <summary>
		/// Provides access to the projector's green channel lift value
		/// </summary>
		public int GreenLift
		{
			get
			{
				return _greenLift;
			}
			set
			{
				this._greenLift = value;
			}
		}

		/// <summary>
		/// Provides access to the projector's blue channel lift value
		/// </summary>
		public int BlueLift
		{
			get
			{
				return _blueLift;
			}
			set
			{
				this._blueLift = value;
			}
		}

		/// <summary>
		/// Provides access to the projector's red channel gain value
		/// </summary>
		public int RedGain
		{
			get
			{
				return _redGain;
			}
			set
			{
				this._redGain = value;
			}
		}

		/// <summary>
		/// Provides access to the projector's green channel gain value
		/// </summary>
		public int GreenGain
		{
			get
			{
				return _greenGain;
			}
			set
			{
				this._greenGain = value;
			}
		}

		/// <summary>
		/// Provides access to the projector's blue channel gain value
		/// </summary>
		public int BlueGain
		{
			get
			{
				return _blueGain;
			}
			set
			{
				this._blueGain = value;
			}
		}
		#endregion
        #endregion IPictureData Properties

        #region IKeystone Properties
        /// <summary>
        /// Provides access to the projector's horizontal keystone value
        /// </summary>
        public int HorzKeystone
        {
            get
            {
                // Keystone values shared with the HKeyStone and VKeyStone commands.
                return this._horzKeystone;
            }
            set
            {
                this._horzKeystone = value;
            }
        }

        /// <summary>
        /// Provides access to the projector's vertical keystone value
        /// </summary>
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
        #endregion IKeystone Properties
        #region IWarpHPinBarrelVPinBarrelRotationData Properties
        /// <summary>
        /// Provides access to the projector's horizontal pin barrel value
        /// </summary>
        public int HorzPinBarrel
        {
            get
            {
                // Pin-barrel values shared with their commands and reset by WarpReset.
                return this._horzPinBarrel;
            }
            set
            {
                this._horzPinBarrel = value;
            }
        }

        /// <summary>
        /// Provides access to the projector's vertical pin barrel value
        /// </summary>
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

        /// <summary>
        /// Provides access to the set rotation value
        /// </summary>
        public int Rotation
        {
            get
            {
                // Rotation shared with its command and reset by WarpReset.
                return this._rotation;
            }
            set
            {
                this._rotation = value;
            }
        }
        #endregion IWarpHPinBarrelVPinBarrelRotationData Properties

		#region IWarpFWVersionData Properties
		/// <summary>
		/// Provides the ability to query the SW/FW version of the projector
		/// </summary>
		public string SoftVersion
		{
			get
			{
				// Returns the constructor's version text; version set commands update a different
				// field.
				return _softVersion;
			}
		}
		#endregion IWarpFWVersionData Properties
		#region IEdgeBlendData Properties
		/// <summary>
		/// Edge blend top value
		/// </summary>
		public int EdgeBlendTop
		{
			get
			{
				// Edge-blend widths shared with the commands and reset by EdgeBlendReset.
				return this._edgeBlendT;
			}
			set
			{
				this._edgeBlendT = value;
			}
		}

		/// <summary>
		/// Edge blend bottom value
		/// </summary>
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

		/// <summary>
		/// Edge blend left value
		/// </summary>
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

		/// <summary>
		/// Edge blend right value
		/// </summary>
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

        /// <summary>
        /// Edge blend top BLU value
        /// </summary>
        public int EdgeBlendBluTop
        {
            get
            {
                // Uplift values shared with the commands and reset by EdgeBlendReset.
                return this._edgeBlendBluT;
            }
            set
            {
                this._edgeBlendBluT = value;
            }
        }

        /// <summary>
        /// Edge blend bottom BLU value
        /// </summary>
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

        /// <summary>
        /// Edge blend left BLU value
        /// </summary>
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

        /// <summary>
        /// Edge blend right BLU value
        /// </summary>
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
        /// Edge blend red BLU value
        /// </summary>
        public int EdgeBlendBluRed
        {
            get
            {
                // Also moved by the all-increment and all-decrement commands.
                return this._edgeBlendBluRed;
            }
            set
            {
                this._edgeBlendBluRed = value;
            }
        }

		/// <summary>
		/// Edge blend blue blu over all ajust
		/// </summary>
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

		/// <summary>
		/// Edge blend green blu over all ajust
		/// </summary>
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
		#endregion IEdgeBlendData Properties

		#region IScaleData Properties
		/// <summary>
		/// Overscan properties
		/// </summary>
		public Overscan OverScan
		{
			get
			{
				// Overscan enum shared with the Overscan command.
				return this._overScan;
			}
			set
			{
				this._overScan = value;
			}
		}

        /// <summary>
        /// Get/Set VGA Phase
        /// </summary>
        public int VGAPhase
        {
            get
            {
                // VGA phase shared with its command.
                return this._vgaPhase;
            }
            set
            {
                this._vgaPhase = value;
            }
        }
        #endregion IScaleData Properties

		#region IBlankingData (Overscan) Properties
        /// <summary>
		/// Overscan top edge
		/// </summary>
		public int BlankingTop
		{
			get
			{
				// Blanking edges shared with the commands; only BlankingReset restores them.
				return _blankingT;
			}
			set
			{
				this._blankingT = value;
			}
		}

		/// <summary>
		/// Overscan bottom edge
		/// </summary>
		public int BlankingBottom
		{
			get
			{
				return _blankingB;
			}
			set
			{
				this._blankingB = value;
			}
		}

		/// <summary>
		/// Overscan left edge
		/// </summary>
		public int BlankingLeft
		{
			get
			{
				return _blankingL;
			}
			set
			{
				this._blankingL = value;
			}
		}

		/// <summary>
		/// Overscan right edge
		/// </summary>
		public int BlankingRight
		{
			get
			{
				return _blankingR;
			}
			set
			{
				this._blankingR = value;
			}
		}

        /// <summary>
        /// Get/Set VGATracking
        /// </summary>
        public int VGATracking
        {
            get
            {
                // VGA tracking and sync level are shared with their commands.
                return this._vgaTracking;
            }
            set
            {
                this._vgaTracking = value;
            }
        }

        /// <summary>
        /// Get/Set VGA Sync Level
        /// </summary>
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
		#endregion IBlankingData (Overscan) Properties

        #region Model-Specific Settings
        /// <summary>
        /// Provides access to RGB/xvYCC colorspace selection
        /// </summary>
        public ColorSpace ColorSpace
        {
            get
            {
                // Colour space enum shared with its command.
                return this._colorSpace;
            }
            set
            {
                this._colorSpace = value;
            }
        }

		/// <summary>
		/// On/Off Operation of Soft Edge Blending
		/// </summary>
		public bool EdgeBlendStatus
		{
			get
			{
				// Edge-blend flag shared with its command.
				return this._edgeBlendStatus;
			}
			set
			{
				this._edgeBlendStatus = value;
			}
		}

		/// <summary>
		/// On/Off Operation of Alignment Pattern of the Soft Edge Blending
		/// </summary>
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
		/// Display mode of the 3D image that is input in the format of 2D24P only
		/// </summary>
        public Display24P3DMode Mode24p3D
        {
            get
            {
                // Not restored by ResetDefaults.
                return this._mode24p3D;
            }
            set
            {
                this._mode24p3D = value;
            }
        }

		/// <summary>
		/// On/Off operation of the cooling fan control by the altitude
		/// </summary>
		public Altitude HighAltitude
		{
			get
			{
				// High-altitude enum shared with the HighAltitude command.
				return this._highAltitude;
			}
			set
			{
				this._highAltitude = value;
			}
		}

		/// <summary>
		/// On/Off turn on the power automatically when the input signal is given
		/// </summary>
		public bool AutoPowerOn
		{
			get
			{
				// Auto power flags shared with their commands.
				return this._autoPowerOn;
			}
			set
			{
				this._autoPowerOn = value;
			}
		}

		/// <summary>
		/// On/Off turn off the power automatically when the input signal is cut off
		/// </summary>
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
		/// <summary>
		/// On/Off whether a logo is displayed when the power is ON
		/// </summary>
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

		/// <summary>
		/// Black/Blue/Logo properties of the blank display
		/// </summary>
		public BlankScreen BlankScreen
		{
			get
			{
				// Blank-screen enum shared with its command.
				return this._blankScreen;
			}
			set
			{
				this._blankScreen = value;
			}
		}

        /// <summary>
		/// 12V trigger #1 output ON/OFF
		/// </summary>
		public Trigger Trigger1
		{
			get
			{
				// Trigger outputs shared with their commands.
				return this._trigger1;
			}
			set
			{
				this._trigger1 = value;
			}
        }

        /// <summary>
        /// 12V trigger #2 output ON/OFF
        /// </summary>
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

		/// <summary>
		/// Enable/Disable Auto Source function
		/// </summary>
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

		/// <summary>
		/// On/Off operation of the remote controller
		/// </summary>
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

		/// <summary>
		/// Provides access to code of the remote controller
		/// </summary>
		public int IRCode
		{
			get
			{
				// IR code shared with the IRCode and ResetIRCode commands.
				return this._irCode;
			}
			set
			{
				this._irCode = value;
			}
		}

        /// <summary>
        /// for setting the warp custom mode properties
        /// </summary>
        public int WarpCustomMode
        {
            get
            {
                // The only writer of _warpCustomMode.
                return _warpCustomMode;
            }
            set
            {
                this._warpCustomMode = value;
            }
        }

        /// <summary>
        /// Property for setting the Geometry Processor mode
        /// </summary>
        public WarpDB9Mode WarpDB9Mode
        {
            get
            {
                // The only writer of _warpDB9Mode; the WarpDB9Mode command still replies 0.
                return _warpDB9Mode;
            }
            set
            {
                this._warpDB9Mode = value;
            }
        }

        /// <summary>
        /// Property for setting the virtual Com port
        /// </summary>
        public int VirtualComPort
        {
            get
            {
                // The only reader and writer of _virtualComPort.
                return _virtualComPort;
            }
            set
            {
                this._virtualComPort = value;
            }
        }

		/// <summary>
		/// OSD properties
		/// </summary>
		public OSDLanguage OSDLanguage
		{
			get
			{
				// OSD settings shared with their commands.
				return this._osdLanguage;
			}
			set
			{
				this._osdLanguage = value;
			}
		}

		/// <summary>
		/// Position of the menu of the OSD display
		/// </summary>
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

		/// <summary>
		/// Transparency rate of the menu of the OSD display
		/// </summary>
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

		/// <summary>
		/// On time properties for turning the OSD display off
		/// </summary>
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

		/// <summary>
		/// On/Off visibility properties of the message box of the OSD display
		/// </summary>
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

		/// <summary>
		/// On/Off setting properties whether to use DHCP
		/// </summary>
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
		/// IP address of the network configuration
		/// </summary>
		public string LanIP
		{
			get
			{
				// LAN address text shared with the LanIP command.
				return this._lanIP;
			}
			set
			{
				this._lanIP = value;
			}
		}

		/// <summary>
		/// Subnet mask of the network configuration
		/// </summary>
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

		/// <summary>
		/// Gateway IP address of the network configuration
		/// </summary>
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

		/// <summary>
		/// DNS IP address of the network configuration
		/// </summary>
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
		/// MAC Address of the network configuration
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
		/// Set the recall position of a picture memory
		/// </summary>
		public MemoryPreset RecallPreset
		{
			get
			{
				// Recall preset shared with the RecallMemory reply.
				return this._recallPreset;
			}
			set
			{
				this._recallPreset = value;
			}
		}

		/// <summary>
		/// Set properties the save location of memory
		/// </summary>
		public MemoryPreset SavePreset
		{
			set
			{
				this._savePreset = value;
			}
		}

		/// <summary>
		/// Return the Active Input Source for the projector
		/// </summary>
		public Input ActiveSource
		{
			get
			{
				// Read-only here; the ActiveSource command changes it.
				return _activeSource;
			}
		}

		/// <summary>
		/// Input signal of the currently active Source
		/// </summary>
		public string Signal
		{
			get
			{
				// Read-only; the Signal command changes it.
				return this._signal;
			}
		}

		/// <summary>
		/// The horizontal frequency of the input signal
		/// </summary>
		public string HRefresh
		{
			get
			{
				// Timing text, read-only here.
				return _hRefresh;
			}
		}

		/// <summary>
		/// The vertical frequency of the input signal
		/// </summary>
		public string VRefresh
		{
			get
			{
				return _vRefresh;
			}
		}

		/// <summary>
		/// Dot clock information of the currently active Source
		/// </summary>
		public string PixelClock
		{
			get
			{
				return _pixelClock;
			}
		}

        /// <summary>
        /// On/Off whether the lens controls are locked
        /// </summary>
        public bool LensLock
        {
            get
            {
                // Lens lock shared with its command.
                return this._lensLock;
            }
            set
            {
                this._lensLock = value;
            }
        }

		/// <summary>
		/// On/Off running the process of Freeze
		/// </summary>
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

		/// <summary>
		/// On/Off the operation of auto pattern function
		/// </summary>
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

		/// <summary>
		/// For setting the digital zoom most recently
		/// </summary>
		public int DigitalZoom
		{
			get
			{
				// Zoom values shared with their commands and reset by ResetDigitalZoomLong.
				return this._digitalZoom;
			}
			set
			{
				this._digitalZoom = value;
			}
		}

		/// <summary>
		/// For setting the move position of the image display area most recently
		/// </summary>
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

		/// <summary>
		/// For setting the cutting amount of displayed image most recently
		/// </summary>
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

		/// <summary>
		/// Active corner for 4-Corner adjustment electronic correct
		/// </summary>
        public WarpMode ActiveWarp
        {
            get
            {
                // Warp mode shared with the ActiveWarp command.
                return this._activeWarp;
            }
            set
            {
                this._activeWarp = value;
            }
        }

        /// <summary>
        /// Cooling condition - quiet or high
        /// </summary>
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

        /// <summary>
        /// Lens type
        /// </summary>
        public LensType LensType
        {
            get
            {
                // Lens type survives ResetDefaults.
                return this._lensType;
            }
            set
            {
                this._lensType = value;
            }
        }

        /// <summary>
        /// Provides the ability to read/write the active picture mode
        /// </summary>
        public PictureMode PictureMode
        {
            get
            {
                // Picture mode shared with the PictureModeShort command.
                return this._pictureMode;
            }
            set
            {
                this._pictureMode = value;
            }
        }

        /// <summary>
        /// Enables/Disables dynamic black
        /// </summary>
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

        /// <summary>
        /// Noise reduction
        /// </summary>
        public NoiseReduction NoiseReduction
        {
            get
            {
                // Noise reduction enum shared with its command.
                return this._nr;
            }
            set
            {
                this._nr = value;
            }
        }

        /// <summary>
        /// Screen setting - normal, lowgain 1, lowgain 2
        /// </summary>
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

        /// <summary>
        /// PiP mode
        /// </summary>
        public bool PipMode
        {
            get
            {
                // Picture-in-picture flag shared with its command.
                return this._pipMode;
            }
            set
            {
                this._pipMode = value;
            }
        }

        /// <summary>
        /// PiP input
        /// </summary>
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

        /// <summary>
        /// PiP position
        /// </summary>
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

        /// <summary>
        /// Network Mode
        /// </summary>
        public NetworkMode NetworkMode
        {
            get
            {
                // Network mode shared with its command.
                return this._networkMode;
            }
            set
            {
                this._networkMode = value;
            }
        }

        /// <summary>
        /// AMX control
        /// </summary>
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
		/// Wake On LAN
		/// </summary>
		public bool LanPower
		{
			get
			{
				return this._lanPower;
			}
			set
			{
				this._lanPower = value;
			}
        }
        
        /// <summary>
        /// Service LAN IP Address
        /// </summary>
        public string ServiceLanIP
        {
            get
            {
                // Service LAN values are reachable only through these properties.
                return this._serviceLanIP;
            }
            set
            {
                this._serviceLanIP = value;
            }
        }

        /// <summary>
        /// Service LAN IP Subnet Mask
        /// </summary>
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

        /// <summary>
        /// Service LAN Default Route
        /// </summary>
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

        /// <summary>
        /// Service LAN DNS Server IP Address
        /// </summary>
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

        /// <summary>
        /// Service LAN MAC Address
        /// </summary>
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

		/// <summary>
		/// Current supply power voltage inside the projector (0:AC100V 1:AC200V)
		/// </summary>
		public string ACVoltage
		{
			get
			{
				// Voltage text returned exactly as stored.
				return this._acVoltage;
			}
			set
			{
				this._acVoltage = value;
			}
		}

		/// <summary>
		/// Installation environment height properties above sea level
		/// </summary>
		public string AtmosAltitude
		{
			get
			{
				// Altitude text shared with the AtmosphereAltitude command.
				return this._atmosAltitude;
			}
			set
			{
				this._atmosAltitude = value;
			}
		}

		/// <summary>
		/// Atmospheric pressure environment of the installation in mmHg
		/// </summary>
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
		/// Total running time under the AC power supply
		/// </summary>
		public int TotalHours
		{
			get
			{
				// Total hours shared with the TotalHours command.
				return this._totalHours;
			}
			set
			{
				this._totalHours = value;
			}
		}

        /// <summary>
        /// Error status
        /// </summary>
        public ErrorStatus ErrorStatus
        {
            get
            {
                // Error status shared with its command.
                return this._errorStatus;
            }
            set
            {
                this._errorStatus = value;
            }
        }

        /// <summary>
        /// Error code
        /// </summary>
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

        /// <summary>
        /// Tilt sensor tilt degree value
        /// </summary>
        public int TiltDegree
        {
            get
            {
                // Tilt degree shared with its command.
                return this._tiltDegree;
            }
            set
            {
                this._tiltDegree = value;
            }
        }

        /// <summary>
        /// Tilt sensor portrait degree value
        /// </summary>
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

        /// <summary>
        /// Tilt sensor setting
        /// </summary>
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

        /// <summary>
        /// Altitude detail info
        /// </summary>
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

        /// <summary>
        /// Laser power supply value
        /// </summary>
        public int LaserPowerInfo
        {
            get
            {
                // Laser supply reading shared with its command.
                return this._laserPowerInfo;
            }
            set
            {
                this._laserPowerInfo = value;
            }
        }

        /// <summary>
        /// Intake air temperature of PowerSupply Unit
        /// </summary>
        public int PowerInTemp
        {
            get
            {
                // Read-only here; the PowerInTemperature command changes it.
                return this._powerInTemp;
            }
        }

        /// <summary>
        /// Radiator intake air temperature
        /// </summary>
        public int RadiatorInTemp
        {
            get
            {
                return this._radiatorInTemp;
            }
        }

        /// <summary>
        /// DMD temperature
        /// </summary>
        public int DMDTemp
        {
            get
            {
                // Read-only; set by its command and restored by ResetDefaults.
                return this._dmdTemp;
            }
        }

        /// <summary>
        /// Laser diode cooling temperature (Element 1)
        /// </summary>
        public int LaserBank1Temp
        {
            get
            {
                return this._laserBank1Temp;
            }
        }

        /// <summary>
        /// Laser diode cooling temperature (Element 2)
        /// </summary>
        public int LaserBank2Temp
        {
            get
            {
                return this._laserBank2Temp;
            }
        }

        /// <summary>
        /// Water pump speed
        /// </summary>
        public int WaterPumpSpeed
        {
            get
            {
                // Read-only; set by its command.
                return this._waterPumpSpeed;
            }
        }

        /// <summary>
        /// Estimated rotation speed of the cooling fan
        /// </summary>
        public string FanSpeedInfo
        {
            get
            {
                // Read-only text; set by its command.
                return this._fanSpeedInfo;
            }
        }

        /// <summary>
        /// For setting the hue adjustment value on the red axis
        /// </summary>
        public int HSGHueRed
        {
            get
            {
                // HSG values shared with their commands and reset by HSGReset.
                return this._hsgHueRed;
            }
            set
            {
                this._hsgHueRed = value;
            }
        }

        /// <summary>
        /// For setting the hue adjustment value on the green axis
        /// </summary>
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

        /// <summary>
        /// For setting the hue adjustment value on the blue axis
        /// </summary>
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

        /// <summary>
        /// For setting the hue adjustment value on the cyan axis
        /// </summary>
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

        /// <summary>
		/// For setting the hue adjustment value on the magenta axis
		/// </summary>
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

        /// <summary>
        /// For setting the hue adjustment value on the yellow axis
        /// </summary>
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

        /// <summary>
        /// For setting the saturation adjustment value on the red axis
        /// </summary>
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

        /// <summary>
		/// For setting the saturation adjustment value on the green axis
		/// </summary>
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

        /// <summary>
        /// For setting the saturation adjustment value on the blue axis
        /// </summary>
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

        /// <summary>
        /// For setting the saturation adjustment value on the cyan axis
        /// </summary>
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

        /// <summary>
        /// For converting the chroma adjustment value of the magenta axis
        /// </summary>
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

        /// <summary>
        /// For converting the chroma adjustment value of the yellow axis
        /// </summary>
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

        /// <summary>
		/// For setting the light amount adjustment value on the red axis
		/// </summary>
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

        /// <summary>
        /// For setting the light amount adjustment value on the green axis
        /// </summary>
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

        /// <summary>
        /// For setting the light amount adjustment value on the blue axis
        /// </summary>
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

        /// <summary>
        /// For setting the light amount adjustment value on the cyan axis
        /// </summary>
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

        /// <summary>
		/// For setting the light amount adjustment value on the magenta axis
		/// </summary>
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

        /// <summary>
		/// For setting the light amount adjustment value on the yellow axis
		/// </summary>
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

        /// <summary>
		/// For setting the light amount adjustment value of the red color to compose a white color
		/// </summary>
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

        /// <summary>
		/// For setting the light amount adjustment value of the green color to compose a white color
		/// </summary>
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

        /// <summary>
        /// For setting the light amount adjustment value of the blue color to compose a white color
        /// </summary>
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
		/// For setting low limit of the setting range for digital zoom pan adjustment
		/// </summary>
		public int DigitalZoomPanBoundsLow
		{
			get
			{
				// Bounds written here are reported by the bounds reply until a reset rebuilds
				// them.
				return _digitalZoomPanBoundsLow;
			}
			set
			{
				_digitalZoomPanBoundsLow = value;
			}
		}

		/// <summary>
		/// For setting high limit of the setting range for digital zoom pan adjustment
		/// </summary>
		public int DigitalZoomPanBoundsHigh
		{
			get
			{
				return _digitalZoomPanBoundsHigh;
			}
			set
			{
				_digitalZoomPanBoundsHigh = value;
			}
		}

		/// <summary>
		/// For setting low limit of the setting range for digital zoom scan adjustment
		/// </summary>
		public int DigitalZoomScanBoundsLow
		{
			get
			{
				return _digitalZoomScanBoundsLow;
			}
			set
			{
				_digitalZoomScanBoundsLow = value;
			}
		}

		/// <summary>
		/// For setting high limit of the setting range for digital zoom scan adjustment
		/// </summary>
		public int DigitalZoomScanBounds
		{
			get
			{
				// Returns the high scan bound.
				return _digitalZoomScanBoundsHigh;
			}
			set
			{
				_digitalZoomScanBoundsHigh = value;
			}
		}

		/// <summary>
		/// A 'friendly' way to read/write the Calendar date for Scheduling Power
		/// </summary>
		public string Date
		{
			get
			{
				// Date text shared with the Date command.
				return this._date;
			}
			set
			{
				this._date = value;
			}
		}

		/// <summary>
		/// A 'friendly' way to read/write the Calendar time for Scheduling Power
		/// </summary>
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

		/// <summary>
		/// Time Zone offset index for Calendar and Scheduling Power
		/// </summary>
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

		/// <summary>
		/// Scheduling Power on/off
		/// </summary>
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
		/// Scheduling Power 1 On Day
		/// </summary>
		public string Schedule1OnDay
		{
			get
			{
				// Returns the field as last stored: without 0x after a set command, with it after
				// a get command or reset.
				return this._schedule1OnDay;
			}
			set
			{
				this._schedule1OnDay = value;
			}
		}

		/// <summary>
		/// Scheduling Power 1 On Time
		/// </summary>
		public string Schedule1OnTime
		{
			get
			{
				// Time text, 00:00 if the client sent 0:0.
				return this._schedule1OnTime;
			}
			set
			{
				this._schedule1OnTime = value;
			}
		}

		/// <summary>
		/// Scheduling Power 1 Off Day
		/// </summary>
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

		/// <summary>
		/// Scheduling Power 1 Off Time
		/// </summary>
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

		/// <summary>
		/// Scheduling Power 2 On Day
		/// </summary>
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

		/// <summary>
		/// Scheduling Power 2 On Time
		/// </summary>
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

		/// <summary>
		/// Scheduling Power 2 Off Day
		/// </summary>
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

		/// <summary>
		/// Scheduling Power 2 Off Time
		/// </summary>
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
		/// Keystone Corner Correction ArcTop
		/// </summary>
		public int ArcTop
		{
			get
			{
				// Arc values shared with their commands and reset by WarpReset.
				return this._arcTop;
			}
			set
			{
				this._arcTop = value;
			}
		}

		/// <summary>
		/// Keystone Corner Correction ArcBottom
		/// </summary>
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

		/// <summary>
		/// Keystone Corner Correction ArcLeft
		/// </summary>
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

		/// <summary>
		/// Keystone Corner Correction ArcRight
		/// </summary>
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

		/// <summary>
		/// Provides access to the constant brightness control
		/// </summary>
		public bool ConstantBrightness
		{
			get
			{
				// Constant brightness flag shared with its command.
				return this._constantBrightness;
			}
			set
			{
				this._constantBrightness = value;
			}
		}

		/// <summary>
		/// Provides access to the standby mode
		/// </summary>
		public StandbyMode StandbyMode
		{
			get
			{
				// Standby mode shared with its command.
				return this._standbyMode;
			}
			set
			{
				this._standbyMode = value;
			}
		}

		/// <summary>
		/// The amount of time to delay image processing (in sync pass through mode)
		/// </summary>
		public ImageLatency ImageLatency
		{
			get
			{
				// Latency enum shared with the Latency command.
				return this._imageLatency;
			}
			set
			{
				this._imageLatency = value;
			}
		}
		#endregion Model-Specific Settings

        public int EdgeBlendTopStart { get; set; }
        public int EdgeBlendBottomStart { get; set; }
        public int EdgeBlendLeftStart { get; set; }
        public int EdgeBlendRightStart { get; set; }
        public int EdgeBlendBluAll { get; set; }
        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }

        public System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable
        {
            get { return ProjectorParameters.Parameters; }
        }
    }
}
