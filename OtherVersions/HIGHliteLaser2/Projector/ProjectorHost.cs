/*
 * Emulates a projector's control protocol by keeping every setting in private fields and answering
 * each incoming command with a reply packet that carries the current value. OnCommandReceived
 * works in two passes: for data packets it first writes the new value into the matching field,
 * then for every command it builds e.Response from the stored state, so a set is always answered
 * with the value it just wrote. Reset commands, FactoryResetAll and Connect reload fields from the
 * ProjectorParameters default table. Power, picture mute and laser mode changes are passed to the
 * host through UpdateProjectorStatus. The public properties expose the same fields to the rest of
 * the program and to IGamutData consumers.
 */
using System;
using System.Drawing;

using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using Input = DRATEREX.Tools.InputHL;
using TestPattern = DRATEREX.Tools.TestPattern1;
using LanMode = DRATEREX.Tools.NetworkMode;
using EmitterOutControl3D = DRATEREX.Tools.SyncRef3D;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    public enum Display24P3DMode { M96HZ, M144HZ }

    /// <summary>
    /// Sealed emulator host that derives its connection and event plumbing from
    /// Projector.ProjectorHost and adds the gamut tables for IGamutData. All settings live in this
    /// instance's fields, and the command handler, the reset methods and the properties read and
    /// write those same fields. No locking is used, so the fields are shared without
    /// synchronisation between the command path and property callers.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
    {
        #region Constants

        /// <summary>
        /// Fixed-point divisor for the gamut table commands: an incoming value is divided by 1000
        /// before it is stored as a float, and the reply multiplies it by 1000 again. For example,
        /// a sent value of 1500 is stored as 1.5f and read back as (int)(1.5f * 1000) = 1500.
        /// Changing this constant changes both directions at once, so stored tables and replies
        /// stay consistent.
        /// </summary>
        private const int P7_SCALE_FACTOR = 1000;
        /// <summary>
        /// Length of _mcgdData; the eight TcgdMcgd0..3 Set0/Set1 commands write to indices 0
        /// through 7, so shrinking this below 8 would make those cases throw
        /// IndexOutOfRangeException.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of _tcgd1Data and _tcgd2Data; the handler uses indices 0-7 for the red commands,
        /// 8-11 for green and 12-13 for blue, so the highest index written is 13 and the size must
        /// stay at least 14.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        
        #endregion // Constants

        #region Private field members
        
        /// <summary>
        /// Model identifier copied from ProjectorInformation in Connect; both ModelID and ModelType
        /// return it, and until Connect succeeds it holds the enum's default value.
        /// </summary>
        private ModelType _modelID;
        private Dominance3D _3dDominance;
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
        private Display24P3DMode _mode24p3D;
        private BlankScreen _blankScreen;
        /// <summary>
        /// Written by the MemoryPreset command and by RecallPreset's setter, and read back by the
        /// RecallPreset query, so a preset chosen with one command is reported through the other.
        /// </summary>
        private MemoryPreset _recallPreset;
        /// <summary>
        /// Only ever assigned, through the set-only SavePreset property.
        /// </summary>
        private MemoryPreset _savePreset;
        private Trigger _trigger1;
        private Trigger _trigger2;
        /// <summary>
        /// Source reported by the ActiveInput query; kept separately from _input, so changing Input
        /// does not change what ActiveInput reports.
        /// </summary>
        private Input _activeSource;
		/// <summary>
		/// Source chosen through the Input command or property; reset from the Input default by
		/// ResetDefaults.
		/// </summary>
		private Input _input;
		private LaserMode _laserMode;
        private WarpCustomMode _warpCustomMode;
        private WarpDB9Mode _warpDB9Mode;
        private OSDLanguage _osdLanguage;
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        private WarpMode _activeWarp;
        private Altitude _highAltitude;
        private NoiseReduction _nrTemporal;
        private NoiseReduction _nrBlock;
        private NoiseReduction _nrMosquito;
        private NoiseReduction _nrHorz;
        private NoiseReduction _nrVert;        
        private ScreenSetting _screenSetting;
        private PipInput _pipInput;
        private PipPosition _pipPosition;        
        private LanMode _lanMode;
        private ErrorStatus _errorStatus;
        private AltitudeInfo _altitudeInfo;
        
        /// <summary>
        /// Set once in the constructor and exposed only through SoftVersion; no command reads or
        /// writes it.
        /// </summary>
        private string _softVersion;
        /// <summary>
        /// Reply value for both SoftwareVersion1 and SoftwareVersion2; a write through either
        /// command overwrites this one field, so the two queries always agree.
        /// </summary>
        private string _swVersion1;
        /// <summary>
        /// Reply value for SoftwareVersion3, kept apart from _swVersion1.
        /// </summary>
        private string _swVersion2;
        private string _modelName;
        private string _serialNo;
        /// <summary>
        /// Held as text rather than a number because the LaserHours3 command sets and returns it as
        /// a string; Connect seeds it with "20".
        /// </summary>
        private string _laserHours;
        private string _lanIP;
        private string _lanSubnet;
        private string _lanGateway;
        private string _lanDNS;
        private string _lanMac;
        /// <summary>
        /// Starts as "Searching..." from the constructor; ResetDefaults only fills it with "-" when
        /// it is null, so the constructor text survives a reset until a CurrentInfoSignal write
        /// replaces it.
        /// </summary>
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        /// <summary>
        /// Passed as the last argument of every DataPacket built in the handler, tying each reply
        /// to this emulated unit. It stays null until Connect copies projectorInfo.MAC into it, so
        /// replies built before a connection carry a null value here.
        /// </summary>
        private string _mac;
        private string _serviceLanIP;
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;
        private string _atmosAltitude;
        private string _atmosPressure;
        private string _fanSpeedInfo;
        private string _date;
        private string _time;
        /// <summary>
        /// Schedule day masks are stored as bare text after the handler strips spaces and every
        /// "0x"; the matching query puts "0x" back in front and writes that form into the field
        /// before replying.
        /// </summary>
        private string _schedule1OnDay;
        /// <summary>
        /// Schedule times are stored as text; an incoming "0:0" becomes "00:00" while any other
        /// text, for example "8:5", is kept as sent.
        /// </summary>
        private string _schedule1OnTime;
        private string _schedule1OffDay;
        private string _schedule1OffTime;
        private string _schedule2OnDay;
        private string _schedule2OnTime;
        private string _schedule2OffDay;
        private string _schedule2OffTime;
        private string _acVoltage;
        
        /// <summary>
        /// System.Drawing.Point values for the four-corner warp. Because these are fields, the
        /// handler can assign .X or .Y directly; through the Corner4xx properties the whole Point
        /// must be replaced, since the getter returns a copy of the struct.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        
        /// <summary>
        /// Reported by LaserStatus; only ResetDefaults assigns it outside the LaserStatus command,
        /// setting it to 0x01.
        /// </summary>
        private int _laserStatus;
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
		private int _horzPinBarrel;
		private int _vertPinBarrel;
		private int _rotation;
		private int _vgaPhase;
		private int _gamma;
		private int _laserPower;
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
        private int _virtualComPort;
        private int _digitalZoom;
        private int _digitalZoomPan;
        /// <summary>
        /// Lower and upper limits for digital zoom pan and scan. The constructor gives them
        /// symmetric values, DigitalZoomReset reloads them from the parameter table, and
        /// ResetDefaults leaves all four untouched.
        /// </summary>
        private int _digitalZoomPanBoundsLow;
        private int _digitalZoomPanBoundsHigh;
        private int _digitalZoomScan;
        private int _digitalZoomScanBoundsLow;
        private int _digitalZoomScanBoundsHigh;
        private int _irCode;
        private int _totalHours;
        private int _errorCode;
        private int _laserPowerInfo;
        private int _powerInTemp;
        private int _dmdTemp;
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
        private int _timeZone;

        /// <summary>
        /// Every bool below is sent in replies as 1 for true and 0 for false through
        /// Convert.ToInt32, and written from GetBoolValue on a data packet.
        /// </summary>
        private bool _edgeBlendStatus;
		private bool _edgeBlendAlignPattern;
		/// <summary>
		/// Power state shared by the PowerMode command, the Power property and
		/// UpdateProjectorStatus; ResetDefaults does not touch it, so a factory reset keeps the
		/// current power state.
		/// </summary>
		private bool _power;
        /// <summary>
        /// Picture mute, exposed as Shutter; like _power it survives ResetDefaults and is passed to
        /// UpdateProjectorStatus together with _power.
        /// </summary>
        private bool _pictureMute;
        private bool _autoPowerOff;
        private bool _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;
        private bool _lanDHCP;
        private bool _irEnable;
        private bool _osdMessageBox;
        private bool _lensLock;
        private bool _freeze;
        private bool _dynamicBlack;
        private bool _pipMode;
        private bool _lanAmxControl;
        private bool _lanPower;
        private bool _schedulePower;

        /// <summary>
        /// Gamut tables in unscaled float form (value / P7_SCALE_FACTOR). They are allocated in the
        /// constructor and re-created by ResetDefaults only if null, so a reset keeps their current
        /// contents.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;		
        #endregion // Private field members

        #region Public properties

        /// <summary>
        /// Always reports DPIChips as the warp processor, whatever model Connect was given.
        /// </summary>
        public WarpProcessor Processor
        {
            get { return WarpProcessor.DPIChips; }
        }

        /// <summary>
        /// Always reports Serial as the warp connection type; it does not reflect how the host is
        /// actually reached.
        /// </summary>
        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.Serial; }                
        }

        /// <summary>
        /// Fixed to false, so callers never see overlay support from this host.
        /// </summary>
        public  bool SupportsOverlay
        {
            get { return false; }
        }
        #endregion // Public properties

        #region Constructors / Finalizers

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProjectorHost() : base()
        {
            // The constructor seeds fields that ResetDefaults does not set: version strings, LAN
            // and service LAN settings, the signal text and the zoom bounds. _modelName starts
            // empty rather than null, so ResetDefaults will not replace it with "-" and it stays
            // empty until Connect fills it.
            _modelName = String.Empty;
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
            // Service LAN gateway and DNS start as all-zero text while the main LAN entries start
            // with real-looking values; the two groups are separate fields and commands only
            // change the main LAN group.
            _serviceLanGateway = "0.0.0.0";
            _serviceLanDNS = "0.0.0.0";
            _serviceLanMac = "00:18:23:00:00:00";

            // Shown by CurrentInfoSignal until a data packet for that command replaces it.
            _signal = "Searching...";
            // Only the value before Connect: ResetDefaults, called from Connect, overwrites it
            // with the LaserPower default from the parameter table.
            _laserPower = 28;
            _power = false;
            // Pan spans -320..320 and scan -200..200 at construction, so the bounds queries
            // initially answer "-320 / 320" and "-200 / 200".
            _digitalZoomPanBoundsLow = -320;
            _digitalZoomPanBoundsHigh = 320;
            _digitalZoomScanBoundsLow = -200;
            _digitalZoomScanBoundsHigh = 200;

            // Allocating the arrays here means the gamut cases in OnCommandReceived can index them
            // even before Connect or ResetDefaults has run.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];			
        }
        #endregion // Constructors / Finalizers

        #region Event Handlers

        /// <summary>
        /// Handles one incoming command in two steps: for data packets the first switch stores the
        /// sent value; the second switch then runs for every command and sets e.Response from the
        /// stored fields, applying resets, increments or plain acknowledgements where the command
        /// has no value. Unknown commands get an error packet. The base handler is called last,
        /// after e.Response has been filled, so anything it does sees the finished reply.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only handle data packets
            if (e.Command.IsDataPacket)
            {
                // Each case converts the packet value with GetIntegerValue, GetBoolValue,
                // GetFloatValue or GetStringValue and stores it. Enum casts from int are not
                // checked by C#, so an out-of-range number is stored as it is and echoed back
                // unchanged by the query case. Commands with no case here change nothing.
                switch (e.Command.Command)
                {
                    // Picture mute and power both call UpdateProjectorStatus with the pair of
                    // current values, so the host always receives the full state, not just the
                    // flag that changed.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    // Unlike the Power property setter, this path calls UpdateProjectorStatus even
                    // when the new value equals the old one.
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Input:
                        // Writes only _input; _activeSource, reported by ActiveInput, is not
                        // changed by this command.
                        _input = (Input)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LensLock:
                        _lensLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ColorSpace:
                        _colorSpace = (ColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemperature:
                        _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorMode:
                        _colorMode = (ColorMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorMax:
                        _colorMax = (ColorMax)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain:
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
                    // Mcgd values arrive scaled by P7_SCALE_FACTOR: a sent 250 becomes 0.25f. The
                    // float cast happens before the division, so the division is done in float
                    // arithmetic.
                    case ProjectorCommand.UserMCGDGX:
                        _mcgdData[0] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDGY:
                        _mcgdData[1] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    // The command name's first number picks a pair of slots and Set0/Set1 picks
                    // the slot within the pair: TcgdMcgd1Set0 goes to index 2 because pair 1
                    // starts at 1 * 2.
                    case ProjectorCommand.UserMCGDRX:
                        _mcgdData[2] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRY:
                        _mcgdData[3] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBX:
                        _mcgdData[4] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBY:
                        _mcgdData[5] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWX:
                        _mcgdData[6] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWY:
                        _mcgdData[7] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    // _tcgd1Data layout: red pairs 0-3 fill indices 0-7, green pairs 0-1 fill
                    // 8-11, blue pair 0 fills 12-13, each pair in Set0, Set1 order; the query
                    // cases read the same indices.
                    case ProjectorCommand.UserTCGDGX:
                        _tcgd1Data[0] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDGY:
                        _tcgd1Data[1] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRX:
                        _tcgd1Data[2] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRY:
                        _tcgd1Data[3] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBX:
                        _tcgd1Data[4] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBY:
                        _tcgd1Data[5] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWX:
                        _tcgd1Data[6] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWY:
                        _tcgd1Data[7] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    // Green starts at index 8, right after the four red pairs, so TcgdGreen1Set1
                    // lands at 8 + 1 * 2 + 1 = 11.
                    case ProjectorCommand.UserTCGDMX:
                        _tcgd1Data[8] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMY:
                        _tcgd1Data[9] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYX:
                        _tcgd1Data[10] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYY:
                        _tcgd1Data[11] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    // Blue has a single pair, filling the last two slots of the 14-entry table.
                    case ProjectorCommand.UserTCGDCX:
                        _tcgd1Data[12] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCY:
                        _tcgd1Data[13] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    // Hue, saturation, gain and white-balance values for the six colour axes are
                    // stored as sent, with no range check; ResetHsg and ResetDefaults put them
                    // back to their table defaults.
                    case ProjectorCommand.HSGHueRed:
                        _hsgHueRed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueGreen:
                        _hsgHueGreen = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueBlue:
                        _hsgHueBlue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueCyan:
                        _hsgHueCyan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueMagenta:
                        _hsgHueMagenta = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGHueYellow:
                        _hsgHueYellow = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationRed:
                        _hsgSaturationRed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationGreen:
                        _hsgSaturationGreen = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationBlue:
                        _hsgSaturationBlue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationCyan:
                        _hsgSaturationCyan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationMagenta:
                        _hsgSaturationMagenta = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGSaturationYellow:
                        _hsgSaturationYellow = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainRed:
                        _hsgGainRed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainGreen:
                        _hsgGainGreen = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainBlue:
                        _hsgGainBlue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainCyan:
                        _hsgGainCyan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainMagenta:
                        _hsgGainMagenta = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGGainYellow:
                        _hsgGainYellow = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGWhiteBalanceRed:
                        _hsgWhiteBalanceRed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGWhiteBalanceGreen:
                        _hsgWhiteBalanceGreen = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HSGWhiteBalanceBlue:
                        _hsgWhiteBalanceBlue = e.Command.GetIntegerValue();
                        break;
                    // Picture adjustments are stored without clamping; whatever integer the packet
                    // holds is what the query returns.
                    case ProjectorCommand.Brightness:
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
                    // Freeze and dynamic black are stored as booleans and reported as 0 or 1.
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DynamicBlack:
                        _dynamicBlack = e.Command.GetBoolValue();
                        break;
                    // Changing laser mode also calls UpdateProjectorStatus, passing the unchanged
                    // power and mute values so the host can refresh its status view; the LaserMode
                    // property setter does not do this.
                    case ProjectorCommand.LaserMode:
                        _laserMode = (LaserMode)e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.LaserPower:
                        _laserPower = e.Command.GetIntegerValue();
                        break;
                    // Laser hours are kept as text exactly as sent, including any spaces.
                    case ProjectorCommand.LaserHours:
                        _laserHours = e.Command.GetStringValue();
                        break;
                    // LaserStatus is writable here even though the public LaserStatus property has
                    // only a getter.
                    case ProjectorCommand.LaserStatus:
                        _laserStatus = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
			        // Zoom level, pan and scan are plain integers; no check against the pan or
			        // scan bounds is made when they are set.
			        case ProjectorCommand.DigitalZoom:
                        _digitalZoom = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.DigitalZoomPan:
                        _digitalZoomPan = e.Command.GetIntegerValue();
                        break;
                    // Low and high each receive the value returned by a separate GetIntegerValue
                    // call on the same packet; the query reply joins them as "low / high".
                    case ProjectorCommand.DigitalPanBounds:
                        _digitalZoomPanBoundsLow = e.Command.GetIntegerValue();
                        _digitalZoomPanBoundsHigh = e.Command.GetIntegerValue();
                        break;
				    case ProjectorCommand.DigitalZoomScan:
                        _digitalZoomScan = e.Command.GetIntegerValue();
				        break;
			        // Scan bounds follow the same pattern as pan bounds: two GetIntegerValue
			        // calls, one for each end.
			        case ProjectorCommand.DigitalScanBounds:
                        _digitalZoomScanBoundsLow = e.Command.GetIntegerValue();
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
                    // Image position values are stored as sent; only ResetDefaults puts them back,
                    // since ResetAllAdjusts leaves them alone.
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue();
			            break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
			            break;
				    // The active warp mode is reset by both ResetAllAdjusts and ResetDefaults.
				    case ProjectorCommand.ActiveWarp:
                        _activeWarp = (WarpMode)e.Command.GetIntegerValue();
			            break;
                    // Keystone, pin/barrel and rotation form the geometry group that
                    // ResetAllAdjusts restores together with the four corners.
                    case ProjectorCommand.HorzKeystone:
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
                    // Each corner is updated one coordinate at a time; writing X leaves Y as it
                    // was, because the field's Point struct is changed in place.
                    case ProjectorCommand.Corner4ULX:
                        _4cornerUL.X = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Corner4ULY:
                        _4cornerUL.Y = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Corner4URX:
                        _4cornerUR.X = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Corner4URY:
                        _4cornerUR.Y = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Corner4LLX:
                        _4cornerLL.X = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Corner4LLY:
                        _4cornerLL.Y = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Corner4LRX:
                        _4cornerLR.X = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Corner4LRY:
                        _4cornerLR.Y = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Rotation:
                        _rotation = e.Command.GetIntegerValue();
				        break;
                    // The 3D commands map onto fields named differently: EmitterControl3D sets
                    // _3dDarkTime, Invert3DLR sets _3dDominance and EmitterOutControl3D sets
                    // _3dSyncRef; the reply cases use the same pairing.
                    case ProjectorCommand.Format3D:
                        _3dFormat = (Format3D)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Mode24p3D:
                        _mode24p3D = (Display24P3DMode)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.SyncRef3D:
                        _3dSyncRef = (EmitterOutControl3D)e.Command.GetIntegerValue();
				        break;
			        // Edge-blend enable and alignment pattern are booleans; EdgeBlendReset and
			        // ResetDefaults convert their integer defaults with Convert.ToBoolean.
			        case ProjectorCommand.EdgeBlendStatus:
				        _edgeBlendStatus = e.Command.GetBoolValue();
				        break;
			        case ProjectorCommand.EdgeBlendAlignPattern:
				        _edgeBlendAlignPattern = e.Command.GetBoolValue();                        
				        break;
			        // Blend commands map onto fields whose names differ: ColorAllBlend writes
			        // _edgeBlendL, LeftBlend writes _edgeBlendT, RightBlend writes _edgeBlendR and
			        // BottomBlend writes _edgeBlendB. The query cases and EdgeBlendReset use the
			        // same pairing, so a set and its following query agree; changing one side
			        // alone would break that.
			        case ProjectorCommand.EdgeBlendLeft:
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
			        // The four colour blend commands fill the "Blu" fields: ColorRedBlend to T,
			        // ColorGreenBlend to B, ColorBlueBlend to L and ColorAllBlack to R, matched
			        // again in the reply cases.
			        case ProjectorCommand.EdgeBlendBLUTop:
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
				    // These three brightness values are also what EdgeBlendIncrement and
				    // EdgeBlendDecrement change by one.
				    case ProjectorCommand.EdgeBlendBLURed:
                        _edgeBlendBluRed = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.EdgeBlendBLUGreen:
                        _edgeBlendBluGreen = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.EdgeBlendBLUBlue:
                        _edgeBlendBluBlue = e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
				        break;
                    // Noise-reduction levels are enums cast from the sent integer; ResetDatabase
                    // and ResetDefaults restore all five.
                    case ProjectorCommand.TemporalNoiseReduction:
                        _nrTemporal = (NoiseReduction)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.BlockNoiseReduction:
                        _nrBlock = (NoiseReduction)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.MosquitoNoiseReduction:
                        _nrMosquito = (NoiseReduction)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.HorizontalNoiseReduction:
                        _nrHorz = (NoiseReduction)e.Command.GetIntegerValue();
				        break;
                    case ProjectorCommand.VerticalNoiseReduction:
                        _nrVert = (NoiseReduction)e.Command.GetIntegerValue();
				        break;
			        // Top, Bottom, Left and Right set the blanking margins that the Reset command
			        // restores.
			        case ProjectorCommand.BlankingTop:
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
                        _orientation = (Orientation)e.Command.GetIntegerValue();
			            break;
                    case ProjectorCommand.StartupLogo:
                        _startupLogo = e.Command.GetBoolValue();
			            break;
                    // ShutterMode writes _blankScreen, which is separate from the picture mute
                    // that the Shutter property exposes, so the two never affect each other.
                    case ProjectorCommand.BlankScreen:
                        _blankScreen = (BlankScreen)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Trigger1:
                        _trigger1 = (Trigger)e.Command.GetIntegerValue();
			            break;
                    case ProjectorCommand.Trigger2:
                        _trigger2 = (Trigger)e.Command.GetIntegerValue();
			            break;
                    case ProjectorCommand.AutoSource:
                        _autoSource = e.Command.GetBoolValue();
			            break;
                    // Mode3D stores into _screenSetting, which the Mode3D query and the
                    // ScreenSetting property read.
                    case ProjectorCommand.ScreenSetting:
                        _screenSetting = (ScreenSetting)e.Command.GetIntegerValue();
			            break;
                    case ProjectorCommand.HighAltitude:
                        _highAltitude = (Altitude)e.Command.GetIntegerValue();
			            break;
				    // IR enable and IR code are independent; IrCodeReset restores only the code.
				    case ProjectorCommand.IREnable:
                        _irEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.IRCode:
                        _irCode = e.Command.GetIntegerValue();
                        break;
                    // OSD settings are enums cast from the integer value; the message box flag is
                    // a boolean.
                    case ProjectorCommand.OSDLanguage:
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
                    // LAN address fields are stored as whatever text arrives, with no format
                    // check; the Net* privacy commands further down never read them.
                    case ProjectorCommand.LanMode:
                        _lanMode = (LanMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanIP:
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
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    // A write here updates _recallPreset, which the RecallPreset query then
                    // reports; the reply to MemoryPreset itself is only an acknowledgement with no
                    // value.
                    case ProjectorCommand.MemoryPreset:
                        _recallPreset = (MemoryPreset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanAmxControl:
                        _lanAmxControl = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LanPower:
                        _lanPower = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LanMac:
                        _lanMac = e.Command.GetStringValue();
                        break;
                    // Both commands write the same field, so the last write through either one is
                    // what both queries return.
                    case ProjectorCommand.SoftwareVersion1:
                    case ProjectorCommand.SoftwareVersion2:
                        _swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion3:
                        _swVersion2 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SerialNumber:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    // Sets the source reported by ActiveInput; it is independent of the Input
                    // command.
                    case ProjectorCommand.ActiveSource:
                        _activeSource = (Input)e.Command.GetIntegerValue();
                        break;
                    // Signal and timing information is stored as text, so values such as refresh
                    // rates keep whatever units or formatting the sender used.
                    case ProjectorCommand.Signal:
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
                    // This command feeds _totalHours, an integer, while LaserHours3 keeps a
                    // separate text value.
                    case ProjectorCommand.TotalHours:
                        _totalHours = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ACVoltage:
                        _acVoltage = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.AtmosphereAltitude:
                        _atmosAltitude = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.AtmospherePressure:
                        _atmosPressure = e.Command.GetStringValue();
                        break;
                    // AltitudeInfo is an enum and laser power, power-condition temperature and DMD
                    // temperature are integers; the fan speed and atmosphere readings are strings.
                    case ProjectorCommand.AltitudeInfo:
                        _altitudeInfo = (AltitudeInfo)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserPowerInfo:
                        _laserPowerInfo = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PowerInTemperature:
                        _powerInTemp = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DmdTemperature:
                        _dmdTemp = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FanSpeedInfo:
                        _fanSpeedInfo = e.Command.GetStringValue();
                        break;
                    // Error status and code are stored as sent so a tester can inject error states
                    // and read them back.
                    case ProjectorCommand.ErrorStatus:
                        _errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorCode:
                        _errorCode = e.Command.GetIntegerValue();
                        break;
			        // Picture-in-picture mode, input and position are independent fields with
			        // table defaults.
			        case ProjectorCommand.PipMode:
                        _pipMode = e.Command.GetBoolValue();
				        break;
			        case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Command.GetIntegerValue();
				        break;
			        case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
				        break;
				    case ProjectorCommand.AutoPowerOn:
                        _autoPowerOn = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.AutoPowerOff:
                        _autoPowerOff = e.Command.GetBoolValue();
                        break;
                    // The schedule enable flag is separate from the two schedules' day and time
                    // strings.
                    case ProjectorCommand.SchedulePower:
                        _schedulePower = e.Command.GetBoolValue();
                        break;
                    // Spaces are trimmed from both ends and every "0x" is removed, so " 0xAB " is
                    // stored as "AB". The Schedule1ActiveDays query adds the prefix back.
                    case ProjectorCommand.Schedule1OnDay:
                        string sched1adTxt = e.Command.GetStringValue();
                        _schedule1OnDay = sched1adTxt.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    // Trimming comes first, so " 0:0 " also becomes "00:00"; other times such as
                    // "8:0" are stored unchanged, with no zero padding.
                    case ProjectorCommand.Schedule1OnTime:
                        string sched1atTxt = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OnTime = sched1atTxt.Equals("0:0") ? "00:00" : sched1atTxt;
                        break;
                    // Same stripping as for the activation days: spaces trimmed, every "0x"
                    // removed.
                    case ProjectorCommand.Schedule1OffDay:
                        string sched1ddTxt = e.Command.GetStringValue();
                        _schedule1OffDay = sched1ddTxt.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    // Same "0:0" to "00:00" rule as the activation time.
                    case ProjectorCommand.Schedule1OffTime:
                        string sched1dtTxt = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OffTime = sched1dtTxt.Equals("0:0") ? "00:00" : sched1dtTxt;
                        break;
                    // Schedule 2 repeats schedule 1's handling with its own four fields.
                    case ProjectorCommand.Schedule2OnDay:
                        string sched2adTxt = e.Command.GetStringValue();
                        _schedule2OnDay = sched2adTxt.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OnTime:
                        string sched2atTxt = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule2OnTime = sched2atTxt.Equals("0:0") ? "00:00" : sched2atTxt;
                        break;
                    case ProjectorCommand.Schedule2OffDay:
                        string sched2ddTxt = e.Command.GetStringValue();
                        _schedule2OffDay = sched2ddTxt.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OffTime:
                        string sched2dtTxt = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule2OffTime = sched2dtTxt.Equals("0:0") ? "00:00" : sched2dtTxt;
                        break;
                    // Date and time are kept as received; ResetDefaults only fills them from the
                    // clock when they are null.
                    case ProjectorCommand.Date:
                        _date = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Time:
                        _time = e.Command.GetStringValue();
                        break;
                    // Time zone is a plain integer with a table default.
                    case ProjectorCommand.TimeZone:
                        _timeZone = e.Command.GetIntegerValue();
                        break;
                }
            }

            // Note that the current command may or may not be the one that was last received.
            // We still want to respond go the command.
            switch (e.Command.Command)
            {
                #region Input - Video

                // The reply for a query carries the stored value; for a set it carries the value
                // just written in the first switch, because both switches key on the same command.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.LensLock:
                    // Convert.ToInt32 on a bool gives 1 for true and 0 for false, the form used
                    // for every boolean reply.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensLock), _mac);
			        break;
                #endregion // Input - Video

                #region Input - Video - Adjust - Picture

                case ProjectorCommand.Brightness:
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
                case ProjectorCommand.DynamicBlack:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
				    break;

                #endregion // Input - Video - Adjust - Picture

                #region Input - Video - Adjust - Color

                // Enum fields are cast back to int for the reply, so the number sent earlier comes
                // back unchanged even if it matches no named member.
                case ProjectorCommand.ColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorSpace, _mac);
                    break;
                case ProjectorCommand.ColorTemperature:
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
                #endregion // Input - Video - Adjust - Color

                #region Input - Video - Screen - Aspect Ratio

                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;
                    
                #endregion // Input - Video - Screen - Aspect Ratio

                #region Input - Video - Screen - Digital Zoom
                
                case ProjectorCommand.DigitalZoom:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoom, _mac);
                    break;
                case ProjectorCommand.DigitalZoomPan:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomPan, _mac);
                    break;
                case ProjectorCommand.DigitalPanBounds:
                    // The bounds reply is one string of the form "low / high", for example "-320 /
                    // 320" with the constructor values.
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomPanBoundsLow.ToString() + " / " + _digitalZoomPanBoundsHigh.ToString(), _mac);
                    break;
                case ProjectorCommand.DigitalZoomScan:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomScan, _mac);
                    break;
                case ProjectorCommand.DigitalScanBounds:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomScanBoundsLow.ToString() + " / " + _digitalZoomScanBoundsHigh.ToString(), _mac);
                    break;
                // Resets zoom level, pan and scan to their defaults and reloads the bounds. Pan
                // low takes the negated DigitalZoomPanBounds default, so a default of 320 would
                // give -320 / 320; both scan bounds take the DigitalZoomScanBounds default
                // unchanged. The reply is an acknowledgement without a value.
                case ProjectorCommand.DigitalZoomReset:
                    _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
                    _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
                    _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
                    _digitalZoomPanBoundsLow = -ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
                    _digitalZoomPanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
                    _digitalZoomScanBoundsLow = ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
                    _digitalZoomScanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
                    // A DataPacket built with only the command and MAC is the acknowledgement form
                    // used by every reset and step command.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Restores warp mode, keystone, rotation, pin/barrel and all four corners; image
                // position and blanking are not touched.
                case ProjectorCommand.WarpReset:
                    _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                    _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
                    _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
                    _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
                    _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
                    _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
                    // Point.Empty is (0, 0), so every corner offset goes back to zero.
                    _4cornerUL = Point.Empty;
                    _4cornerUR = Point.Empty;
                    _4cornerLL = Point.Empty;
                    _4cornerLR = Point.Empty;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                #endregion // Input - Video - Screen - Digital Zoom

                #region Input - Video - Screen - 3D
                
                // 3D replies read the same fields the first switch writes: format, dark time, sync
                // offset, dominance, 24p mode and emitter output.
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
                #endregion // Input - Video - Screen - 3D
                
                #region Input - Video - Screen - Warping
                
                case ProjectorCommand.ActiveWarp:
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
                // Each corner query returns a single coordinate, matching how the corners are set
                // one coordinate per command.
                case ProjectorCommand.Corner4ULX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
                    break;
                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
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
                #endregion // Input - Video - Screen - Warping

                #region Input - Video - Screen - Noise Reduction

                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    break;
                case ProjectorCommand.TemporalNoiseReduction:
                    // Convert.ToInt32 on the NoiseReduction enum returns its underlying number,
                    // the same as the (int) cast used for the other enums.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrTemporal), _mac);
                    break;
                case ProjectorCommand.BlockNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrBlock), _mac);
                    break;
                case ProjectorCommand.MosquitoNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrMosquito), _mac);
                    break;
                case ProjectorCommand.HorizontalNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrHorz), _mac);
                    break;
                case ProjectorCommand.VerticalNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrVert), _mac);
                    break;
                // Despite its command name, this reset restores only the five noise-reduction
                // levels and leaves all other settings as they are.
                case ProjectorCommand.ResetNoiseReduction:                    
                    _nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default;
                    _nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default;
                    _nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default;
                    _nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default;
                    _nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                #endregion // Input - Video - Screen - Noise Reduction

                #region Input - Video - Screen - Position

                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    break;
                #endregion // Input - Video - Screen - Position

                #region Settings - Laser

                // Laser mode is reported from the field, which the first switch or the LaserMode
                // property may have changed.
                case ProjectorCommand.LaserMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_laserMode, _mac);							
                    break;
			    case ProjectorCommand.LaserPower:
                    e.Response = new DataPacket(e.Command.Command, _laserPower, _mac);							
                    break;
			    case ProjectorCommand.LaserStatus:
                    e.Response = new DataPacket(e.Command.Command, _laserStatus, _mac);							
                    break;
			    // Returns the laser hours text, which Connect seeds with "20" unless a write has
			    // replaced it since.
			    case ProjectorCommand.LaserHours:
                    e.Response = new DataPacket(e.Command.Command, _laserHours, _mac);							
                    break;
                #endregion // Settings - Laser

                #region Input - Video - Screen - Edge Blending

                // Restores edge-blend enable, alignment pattern, the four blend widths, the four
                // colour blend values and the three brightness values. The fields follow the same
                // command-to-field pairing as the set cases.
                case ProjectorCommand.EdgeBlendReset:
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
                    // Edge-blend flags are answered as 0 or 1.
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
                // Adds one to all three blend brightness values at once with no upper limit; a red
                // of 5 becomes 6. The reply is only an acknowledgement, so the new values must be
                // queried separately.
                case ProjectorCommand.EdgeBlendBLUAllIncrement:
                    _edgeBlendBluRed++;
                    _edgeBlendBluGreen++;
                    _edgeBlendBluBlue++;
                    e.Response = new DataPacket(e.Command.Command, _mac);
			        break;
                // Subtracts one from all three brightness values with no lower limit, so repeated
                // decrements can go below zero, for example 0 to -1.
                case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    _edgeBlendBluRed--;
                    _edgeBlendBluGreen--;
                    _edgeBlendBluBlue--;
                    e.Response = new DataPacket(e.Command.Command, _mac);
			        break;
                #endregion // Input - Video - Screen - Edge Blending

                #region Input - Video - Projection - Status

                // Reports the power flag, which the PowerMode command, the Power property and
                // Connect's status push all share.
                case ProjectorCommand.Power:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
                    break;

                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMute), _mac);
                    break;
                #endregion // Input - Video - Projection - Status

                #region Input - Video - VGA Input

                // VGA tracking, sync level and phase are returned as stored; ResetDefaults
                // restores all three.
                case ProjectorCommand.VGATracking:
                    e.Response = new DataPacket(e.Command.Command, _vgaTracking, _mac);
                    break;
                case ProjectorCommand.VGASyncLevel:
                    e.Response = new DataPacket(e.Command.Command, _vgaSyncLevel, _mac);							
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);							
                    break;
                
                #endregion // Input - Video - VGA Input
                
                #region Input - Video - Other

                // Reset restores only the four blanking margins and answers with an
                // acknowledgement.
                case ProjectorCommand.Reset:			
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

                // Runs ResetDefaults, which reloads table defaults for most settings but keeps
                // power, picture mute, MAC, zoom bounds and any string field that is already
                // non-null, then acknowledges.
                case ProjectorCommand.FactoryReset:
                    ResetDefaults();
                    e.Response = new DataPacket(e.Command.Command, _mac);							
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);							
                    break;
                case ProjectorCommand.StartupLogo:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_startupLogo), _mac);							
                    break;
                // Answers with the blank-screen mode, not the picture mute flag.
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
                case ProjectorCommand.ScreenSetting:
                    e.Response = new DataPacket(e.Command.Command, (int)_screenSetting, _mac);							
                    break;
                case ProjectorCommand.HighAltitude:
                    e.Response = new DataPacket(e.Command.Command, (int)_highAltitude, _mac);							
                    break;
                    
                #endregion // Input - Video - Other

                #region Network - LAN

                // The LAN region also answers the OSD settings, all as integers or 0/1.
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
                    e.Response = new DataPacket(e.Command.Command, (int)_lanMode, _mac);							
			        break;
			    case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanDHCP), _mac);							
			        break;
			    // LAN address replies send the stored text as it was set, starting from the
			    // constructor values.
			    case ProjectorCommand.LanIP:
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
			    // Reads the preset stored by the MemoryPreset command, which itself only
			    // acknowledges.
			    case ProjectorCommand.RecallPreset:
                    e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, _mac);							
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
			        
                #endregion // Network - LAN

                #region Status - Information

                // Both version commands answer from _swVersion1.
                case ProjectorCommand.SoftwareVersion1:
                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);							
			        break;
			    case ProjectorCommand.SoftwareVersion3:
                    e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);							
			        break;
			    case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);							
			        break;
			    case ProjectorCommand.SerialNumber:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);							
			        break;
			    // Reports _activeSource, which the Input command does not change.
			    case ProjectorCommand.ActiveSource:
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
			    // Returns _totalHours as an integer, separate from the LaserHours3 text.
			    case ProjectorCommand.TotalHours:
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
			    case ProjectorCommand.AltitudeInfo:
                    e.Response = new DataPacket(e.Command.Command, (int)_altitudeInfo, _mac);							
			        break;
			    case ProjectorCommand.LaserPowerInfo:
                    e.Response = new DataPacket(e.Command.Command, _laserPowerInfo, _mac);							
			        break;
			    case ProjectorCommand.PowerInTemperature:
                    e.Response = new DataPacket(e.Command.Command, _powerInTemp, _mac);							
			        break;
			    case ProjectorCommand.DmdTemperature:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);							
			        break;
			    case ProjectorCommand.FanSpeedInfo:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeedInfo, _mac);							
			        break;
			    // Error status and code come straight from fields a tester can set through the
			    // first switch or the properties.
			    case ProjectorCommand.ErrorStatus:
                    e.Response = new DataPacket(e.Command.Command, (int)_errorStatus, _mac);							
			        break;
			    case ProjectorCommand.ErrorCode:
                    e.Response = new DataPacket(e.Command.Command, _errorCode, _mac);							
			        break;

                #endregion // Status - Information

                #region Settings - Picture - Color Decoders

			    // Scaling back multiplies by P7_SCALE_FACTOR and casts to int, which truncates
			    // toward zero instead of rounding: a stored 0.25f replies 250, and a stored -1.5f
			    // replies -1500.
			    case ProjectorCommand.UserMCGDGX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[0]*P7_SCALE_FACTOR), _mac);
				    break;
			    case ProjectorCommand.UserMCGDGY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[1]*P7_SCALE_FACTOR), _mac);
				    break;
			    case ProjectorCommand.UserMCGDRX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[2]*P7_SCALE_FACTOR), _mac);
				    break;
			    case ProjectorCommand.UserMCGDRY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[3]*P7_SCALE_FACTOR), _mac);
				    break;
			    case ProjectorCommand.UserMCGDBX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[4]*P7_SCALE_FACTOR), _mac);
				    break;
			    case ProjectorCommand.UserMCGDBY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[5]*P7_SCALE_FACTOR), _mac);
				    break;
			    case ProjectorCommand.UserMCGDWX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[6]*P7_SCALE_FACTOR), _mac);
				    break;
			    case ProjectorCommand.UserMCGDWY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[7]*P7_SCALE_FACTOR), _mac);
				    break;
		        // Red, green and blue replies read the same _tcgd1Data indices the set cases
		        // write, so each command answers its own slot.
		        case ProjectorCommand.UserTCGDGX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[0]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDGY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[1]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDRX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[2]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDRY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[3]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDBX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[4]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDBY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[5]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDWX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[6]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDWY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[7]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDMX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[8]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDMY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[9]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDYX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[10]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDYY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[11]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDCX:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[12]*P7_SCALE_FACTOR), _mac);
				    break;
		        case ProjectorCommand.UserTCGDCY:
				    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[13]*P7_SCALE_FACTOR), _mac);
				    break;

                // HSG replies return the stored integers with no scaling, unlike the gamut tables
                // above.
                case ProjectorCommand.HSGHueRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueRed, _mac);
                    break;
                case ProjectorCommand.HSGHueGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueGreen, _mac);
                    break;
                case ProjectorCommand.HSGHueBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueBlue, _mac);
                    break;
                case ProjectorCommand.HSGHueCyan:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueCyan, _mac);
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueMagenta, _mac);
                    break;
                case ProjectorCommand.HSGHueYellow:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueYellow, _mac);
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationRed, _mac);
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationGreen, _mac);
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationBlue, _mac);
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationCyan, _mac);
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationMagenta, _mac);
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationYellow, _mac);
                    break;
                case ProjectorCommand.HSGGainRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainRed, _mac);
                    break;
                case ProjectorCommand.HSGGainGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainGreen, _mac);
                    break;
                case ProjectorCommand.HSGGainBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainBlue, _mac);
                    break;
                case ProjectorCommand.HSGGainCyan:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainCyan, _mac);
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainMagenta, _mac);
                    break;
                case ProjectorCommand.HSGGainYellow:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainYellow, _mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceRed, _mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceGreen, _mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceBlue, _mac);
                    break;
                // Restores all twenty-one hue, saturation, gain and white-balance values from the
                // table, then acknowledges; other colour settings stay as they are.
                case ProjectorCommand.HSGReset:
                    _hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedHue].Default;
                    _hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenHue].Default;
                    _hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueHue].Default;
                    _hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanHue].Default;
                    _hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaHue].Default;
                    _hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowHue].Default;
                    _hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedSaturation].Default;
                    _hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenSaturation].Default;
                    _hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueSaturation].Default;
                    _hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanSaturation].Default;
                    _hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaSaturation].Default;
                    _hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowSaturation].Default;
                    _hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedGain].Default;
                    _hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenGain].Default;
                    _hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueGain].Default;
                    _hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanGain].Default;
                    _hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaGain].Default;
                    _hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowGain].Default;
                    _hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceRed].Default;
                    _hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceGreen].Default;
                    _hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceBlue].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                #endregion // Settings - Picture - Color Decoders

                #region Settings - IR Settings

                case ProjectorCommand.IREnable:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), _mac);
                    break;
                case ProjectorCommand.IRCode:
                    // _irCode is already an int, so Convert.ToInt32 returns it unchanged.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irCode), _mac);
                    break;
                // Restores only the IR code; the IR enable flag keeps its value.
                case ProjectorCommand.ResetIRCode:
                    _irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                #endregion // Settings - IR Settings

                #region Settings - PIP Settings

                // PIP replies send mode as 0/1 and input and position as enum numbers.
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pipMode), _mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    break;
                
                #endregion // Settings - PIP Settings

                #region Settings - Power Settings
                
                // Power-related flags are answered as 0 or 1.
                case ProjectorCommand.AutoPowerOn:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOn), _mac);
                    break;
                case ProjectorCommand.AutoPowerOff:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOff), _mac);
                    break;
                case ProjectorCommand.SchedulePower:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_schedulePower), _mac);
                    break;
                // Puts "0x" back in front of the stored day mask before replying and writes that
                // form back into the field, so "AB" is sent and kept as "0xAB" until the next
                // write strips it. Contains needs a non-null field; ResetDefaults gives it "0x00"
                // when it was null.
                case ProjectorCommand.Schedule1OnDay:
                    if (!_schedule1OnDay.Contains("0x")) 
                        _schedule1OnDay = "0x" + _schedule1OnDay;
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnDay, _mac);
                    break;
                // Sends the time as stored: "00:00" after a "0:0" write, or the ResetDefaults text
                // "8:0" if never written.
                case ProjectorCommand.Schedule1OnTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnTime, _mac);
                    break;
                // Same prefix restoring as the activation days, applied to the deactivation mask.
                case ProjectorCommand.Schedule1OffDay:
                    if (!_schedule1OffDay.Contains("0x")) 
                        _schedule1OffDay = "0x" + _schedule1OffDay;
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffDay, _mac);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffTime, _mac);
                    break;
                // Schedule 2 replies repeat schedule 1's prefix handling on their own fields.
                case ProjectorCommand.Schedule2OnDay:
                    if (!_schedule2OnDay.Contains("0x"))
                        _schedule2OnDay = "0x" + _schedule2OnDay;
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnDay, _mac);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnTime, _mac);
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    if (!_schedule2OffDay.Contains("0x"))
                        _schedule2OffDay = "0x" + _schedule2OffDay;
                    e.Response = new DataPacket(e.Command.Command, _schedule2OffDay, _mac);
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule2OffTime, _mac);
                    break;
                // Date and time are sent as stored text, by default in the yyyy/MM/dd and HH:mm
                // formats ResetDefaults uses.
                case ProjectorCommand.Date:
                    e.Response = new DataPacket(e.Command.Command, _date, _mac);
                    break;
                case ProjectorCommand.Time:
                    e.Response = new DataPacket(e.Command.Command, _time, _mac);
                    break;
                case ProjectorCommand.TimeZone:
                    e.Response = new DataPacket(e.Command.Command, _timeZone, _mac);
                    break;
                #endregion // Settings - Power Settings

                #region Privacy - Network

#if false
			    // Suppress
                case ProjectorCommand.NetAddr:
                // These four queries always answer 0, whatever the stored LAN values or the value
                // sent.
                case ProjectorCommand.NetSubMask:
                case ProjectorCommand.NetworkGateway:
                case ProjectorCommand.LanDNS:
                    e.Response = new DataPacket(e.Command.Command, 0, _mac);							
                    break;
#endif

                #endregion // Privacy - Network

                #region Extra Network - To Avoid Error Response

#if false
                // These commands keep no state: they get an acknowledgement with no value so the
                // caller does not receive an error.
                case ProjectorCommand.DetectMode:
                case ProjectorCommand.NetAmxDdp:
                case ProjectorCommand.NetAmxBeacon:
                case ProjectorCommand.NetPjLink:
                case ProjectorCommand.NetPjLinkClass2:
                case ProjectorCommand.NetDHCPSuccess:
			    case ProjectorCommand.NetWBDuration:
			    case ProjectorCommand.NetMailNotice:
			    case ProjectorCommand.NetMailKeyLock:
			    case ProjectorCommand.NetMailLampWarn:
			    case ProjectorCommand.NetMailTempWarn:
			    case ProjectorCommand.NetMailAutoSrchOff:
			    case ProjectorCommand.NetMailClearFilter:
			    case ProjectorCommand.NetMailFilterRemain:
			    case ProjectorCommand.NetMailWarrningOccur:
			    case ProjectorCommand.NetMailAbnormality:
			    case ProjectorCommand.NetWarrningOccurStatus:
			    case ProjectorCommand.NetAbnormalityStatus:
			    case ProjectorCommand.NetSerialSpeed:
#endif
                // MemoryPreset is acknowledged here; its value was already stored in _recallPreset
                // by the first switch.
                case ProjectorCommand.MemoryPreset:
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
#if false
                // Sends back whatever value came with the command, so a query without a value gets
                // an empty echo and nothing is stored.
                case ProjectorCommand.NetMailServer:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
#endif

                #endregion // Extra Network - To Avoid Error Response

                #region Other - To Avoid Error Response

                // Any command with no case above gets a reply whose text says it is unknown and
                // whose error flag is set to Invalid.
                default:
				    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
				    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
                #endregion // Other - To Avoid Error Response
            }

            // Propagate the event
            base.OnCommandReceived(sender, e);
        }
        #endregion // Event Handlers

        #region Implement IProjectorData

		/// <summary>
		/// Connects through the base class and, only if IsConnected is then true, resets all
		/// settings and takes identity data from projectorInfo.
		/// </summary>
		public override bool Connect(ProjectorInformation projectorInfo)
		{
			// The return value of the base Connect is not used; IsConnected is read instead to
			// decide whether to set up state.
			base.Connect(projectorInfo);
            if (IsConnected)
            {
                // ResetDefaults runs before the identity fields are written, so its null fill
                // can't overwrite the model name or serial number taken from projectorInfo; it may
                // still fill _laserHours with "-", which the next lines replace.
                ResetDefaults();
                // From here on every reply carries this MAC.
                _mac = projectorInfo.MAC;
                // The model name reply is the ModelID enum member's name from ToString, not a
                // separate text from projectorInfo.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                _laserHours = "20";
                // Pushes the current power and mute state, which a reset does not change, so the
                // host sees the status right after connecting.
                UpdateProjectorStatus(_power, _pictureMute);
            }
            // Returns IsConnected, so a failed base connection reports false.
            return IsConnected;
        }

        /// <summary>
        /// Reloads most settings from the ProjectorParameters default table and fills any
        /// still-null string or array with a placeholder. Power, picture mute, MAC, model ID, LAN
        /// settings, zoom bounds, the gamut tables' contents and any non-null string are kept.
        /// Called from Connect and from FactoryResetAll.
        /// </summary>
        public void ResetDefaults()
        {
            // The laser status is set directly rather than from the table.
            _laserStatus = 0x01; // Default
            // Corners go back to (0, 0), the same as ResetAllAdjusts.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            // Each Default is an integer from the shared parameter table; enum fields cast it and
            // boolean fields pass it through Convert.ToBoolean, where any non-zero default becomes
            // true.
            _3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
            _3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
            _3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
            _3dSyncRef = (EmitterOutControl3D)ProjectorParameters.Parameters[ProjectorCommand.SyncRef3D].Default;
            
            _testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
            _colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemperature].Default;
            _colorMode = (ColorMode)ProjectorParameters.Parameters[ProjectorCommand.ColorMode].Default;
            _colorMax = (ColorMax)ProjectorParameters.Parameters[ProjectorCommand.ColorMax].Default;
            _aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
            _orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
            _overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
            _input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;            
            _laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
            
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SyncOffset3D].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _gamma = ProjectorParameters.Parameters[ProjectorCommand.Gamma].Default;
            _hue = ProjectorParameters.Parameters[ProjectorCommand.Hue].Default;
            _saturation = ProjectorParameters.Parameters[ProjectorCommand.Saturation].Default;
            _sharpness = ProjectorParameters.Parameters[ProjectorCommand.Sharpness].Default;
            _redLift = ProjectorParameters.Parameters[ProjectorCommand.RedLift].Default;
            _greenLift = ProjectorParameters.Parameters[ProjectorCommand.GreenLift].Default;
            _blueLift = ProjectorParameters.Parameters[ProjectorCommand.BlueLift].Default;
            _redGain = ProjectorParameters.Parameters[ProjectorCommand.RedGain].Default;
            _greenGain = ProjectorParameters.Parameters[ProjectorCommand.GreenGain].Default;
            _blueGain = ProjectorParameters.Parameters[ProjectorCommand.BlueGain].Default;		
            _horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
            _vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
            _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
            _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
            _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;		
            _laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
            // The blend fields take defaults in the same command-to-field pairing used by the
            // handler and EdgeBlendReset.
            _edgeBlendT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendTop].Default;
            _edgeBlendB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBottom].Default;
            _edgeBlendL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendLeft].Default;
            _edgeBlendR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendRight].Default;
            _edgeBlendBluT = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUTop].Default;
            _edgeBlendBluL = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLULeft].Default;
            _edgeBlendBluR = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURight].Default;
            _edgeBlendBluB = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBottom].Default;
		    _vgaTracking = ProjectorParameters.Parameters[ProjectorCommand.VGATracking].Default;
            _vgaSyncLevel = ProjectorParameters.Parameters[ProjectorCommand.VGASyncLevel].Default;
            _colorSpace = (ColorSpace)ProjectorParameters.Parameters[ProjectorCommand.ColorSpace].Default;            
            // Convert.ToBoolean on an integer yields false only for 0, so a default of 2 would
            // still mean enabled.
            _edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            _edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
            _edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
            _edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
            _edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
            _highAltitude = (Altitude)ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default;            
            _autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
            _autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
            _startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
            _blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;            
            _trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
            _trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
            _autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
            _irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
            _irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;            
            _lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.NetworkDhcp].Default);            
            // The preset default lands in _recallPreset, the field that the RecallPreset query
            // reports.
            _recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallPreset].Default;
            _activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;            
            _osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
            _osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
            _osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
            _osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
            _osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);
            _lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            _freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
            // Zoom level, pan and scan are reset, but their bounds keep whatever values they had.
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;			
            _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            _dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            _nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default;
            _nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default;
            _nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default;
            _nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default;
            _nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default;
            _screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;            
		   	_pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            _pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            _pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
		    _lanMode = (LanMode)ProjectorParameters.Parameters[ProjectorCommand.NetworkControl].Default;
		    _lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
		    _lanPower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanPower].Default);
            // Total hours, error state and sensor readings are reset to table defaults, clearing
            // any values injected through commands.
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
		    _errorStatus = (ErrorStatus)ProjectorParameters.Parameters[ProjectorCommand.ErrorStatus].Default;
            _errorCode = ProjectorParameters.Parameters[ProjectorCommand.ErrorCode].Default;            
		    _altitudeInfo = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorCommand.AltitudeInfo].Default;
            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DMDTemp].Default;
            _hsgHueRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedHue].Default;
            _hsgHueGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenHue].Default;
            _hsgHueBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueHue].Default;
            _hsgHueCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanHue].Default;
            _hsgHueMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaHue].Default;
            _hsgHueYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowHue].Default;
            _hsgSaturationRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedSaturation].Default;
            _hsgSaturationGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenSaturation].Default;
            _hsgSaturationBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueSaturation].Default;
            _hsgSaturationCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanSaturation].Default;
            _hsgSaturationMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaSaturation].Default;
            _hsgSaturationYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowSaturation].Default;
            _hsgGainRed = ProjectorParameters.Parameters[ProjectorCommand.ColorRedGain].Default;
            _hsgGainGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorGreenGain].Default;
            _hsgGainBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorBlueGain].Default;
            _hsgGainCyan = ProjectorParameters.Parameters[ProjectorCommand.ColorCyanGain].Default;
            _hsgGainMagenta = ProjectorParameters.Parameters[ProjectorCommand.ColorMagentaGain].Default;
            _hsgGainYellow = ProjectorParameters.Parameters[ProjectorCommand.ColorYellowGain].Default;
            _hsgWhiteBalanceRed = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceRed].Default;
            _hsgWhiteBalanceGreen = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceGreen].Default;
            _hsgWhiteBalanceBlue = ProjectorParameters.Parameters[ProjectorCommand.ColorWhiteBalanceBlue].Default;
            // The time zone and schedule enable flag are reset, but the schedule day and time
            // strings are filled only when null.
            _timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
            _schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);

            // Placeholder for string fields that have never been set; only null fields take it, so
            // a value set by the constructor or a command survives every reset.
            string signal = "-";
            if (_signal == null) _signal = signal;
            if (_hRefresh == null) _hRefresh = signal;
            if (_vRefresh == null) _vRefresh = signal;
            if (_pixelClock == null) _pixelClock = signal;
            if (_lanIP == null) _lanIP = signal;
            if (_lanSubnet == null) _lanSubnet = signal;
            if (_lanGateway == null) _lanGateway = signal;
            if (_lanDNS == null) _lanDNS = signal;
            if (_swVersion1 == null) _swVersion1 = signal;
            if (_swVersion2 == null) _swVersion2 = signal;
            if (_modelName == null) _modelName = signal;
            if (_serialNo == null) _serialNo = signal;
            if (_laserHours == null) _laserHours = signal;
            if (_atmosAltitude == null) _atmosAltitude = signal;
            if (_atmosPressure == null) _atmosPressure = signal;
            if (_fanSpeedInfo == null) _fanSpeedInfo = signal;
            // Fills date and time from the local clock at the moment of the reset, once;
            // afterwards they stay fixed text and do not follow the clock.
            if (_date == null) _date = DateTime.Now.ToString("yyyy/MM/dd");
            if (_time == null) _time = DateTime.Now.ToString("HH:mm");
            // Day masks start with the "0x" prefix, the form the query cases produce; times start
            // as "8:0" and "18:0", without zero padding.
            if (_schedule1OnDay == null) _schedule1OnDay = "0x00";
            if (_schedule1OnTime == null) _schedule1OnTime = "8:0";
            if (_schedule1OffDay == null) _schedule1OffDay = "0x00";
            if (_schedule1OffTime == null) _schedule1OffTime = "18:0";
            if (_schedule2OnDay == null) _schedule2OnDay = "0x00";
            if (_schedule2OnTime == null) _schedule2OnTime = "8:0";
            if (_schedule2OffDay == null) _schedule2OffDay = "0x00";
            if (_schedule2OffTime == null) _schedule2OffTime = "18:0";
            if (_acVoltage == null) _acVoltage = signal;  
            // Arrays are re-created only if null, so a reset keeps previously written gamut
            // values.
            if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #region Fields

        #region Read-only fields

        /// <summary>
        /// Always reports false even though the host stores and answers 3D settings.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }


        /// <summary>
        /// Returns the model text, empty before Connect because the constructor sets an empty
        /// string.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }

        /// <summary>
        /// Returns the model set by Connect; ModelType returns the same field.
        /// </summary>
        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        public override string SerialNo
        {
            get { return _serialNo; }
        }
        #endregion // Read-only fields

        #region Read-write fields

        /// <summary>
        /// The setter calls UpdateProjectorStatus only when the value really changes, so setting
        /// the current value sends nothing, unlike the PictureMute command, which always reports.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set 
            {
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute);
                }
            }
        }

        /// <summary>
        /// Same change-only rule as Shutter: UpdateProjectorStatus runs only when the power state
        /// flips.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set 
            {
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute);
                }
            }
        }

        /// <summary>
        /// Setting the mode here does not call UpdateProjectorStatus, while the LaserMode command
        /// does.
        /// </summary>
        public LaserMode LaserMode
        {
            get { return _laserMode; }
            set { _laserMode = value; }
        }
                        

        /// <summary>
        /// Read-only here; the LaserStatus command and ResetDefaults are the only writers.
        /// </summary>
        public int LaserStatus
        {
            get { return _laserStatus; }
        }
		
		public int LaserPower
		{
		    get { return _laserPower; }
		    set { _laserPower = value; }
		}
		
        /// <summary>
        /// Read-only; changed by the LaserHours3 command or Connect.
        /// </summary>
        public String LaserHours
        {			
            get { return _laserHours; }		    			        
        }
		
		/// <summary>
		/// Adjust3DDelay reads and writes the same field.
		/// </summary>
		public int SynchOffset3D
		{
		    get { return _3dSynchOffset; }
		    set { _3dSynchOffset = value; }
		}
		
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        public EmitterOutControl3D SyncRef3D
        {
            get { return _3dSyncRef; }
            set { _3dSyncRef = value; }
        }

        public Input Input
        {
            get { return _input; }
            set { _input = value; }
        }

        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Always 1, telling IGamutData consumers that one Tcgd table applies, the one the handler
        /// fills through _tcgd1Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the live array, not a copy: a caller changing an element changes what the Tcgd
        /// query replies report.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Same live array the TcgdRed/Green/Blue commands write, with the index layout described
        /// in the handler.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        public ColorMode ColorMode
        {
            get { return _colorMode; }
            set { _colorMode = value; }
        }

        public ColorMax ColorMax
        {
            get { return _colorMax; }
            set { _colorMax = value; }
        }

        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Same value as ModelID.
        /// </summary>
        public ModelType ModelType
        {
            get { return _modelID; }	        
        }

        /// <summary>
        /// The getter returns a copy of the Point struct, so to move one coordinate a caller must
        /// read, change and assign back the whole Point.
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

        /// <summary>
        /// Setters here store without range checks, just like the command path; the next query
        /// replies with whatever was set.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public int Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }
        
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }
        
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        public int HorzPinBarrel
        {
            get { return _horzPinBarrel; }
            set { _horzPinBarrel = value; }
        }

        public int VertPinBarrel
        {
            get { return _vertPinBarrel; }
            set { _vertPinBarrel = value; }
        }

        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        /// <summary>
        /// Read-only; returns the constructor text, which neither resets nor commands change.
        /// </summary>
        public string SoftVersion
        {
            get { return _softVersion; }
        }

        /// <summary>
        /// Reads _edgeBlendT, which the LeftBlend command writes and answers.
        /// </summary>
        public int EdgeBlendTop 
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Reads _edgeBlendB, the field behind the BottomBlend command.
        /// </summary>
        public int EdgeBlendBottom
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Reads _edgeBlendL, which the ColorAllBlend command writes.
        /// </summary>
        public int EdgeBlendLeft
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Reads _edgeBlendR, the field behind the RightBlend command.
        /// </summary>
        public int EdgeBlendRight
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }
        /// <summary>
        /// Reads _edgeBlendBluT, the field behind the ColorRedBlend command.
        /// </summary>
        public int EdgeBlendBluTop
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Reads _edgeBlendBluB, the field behind the ColorGreenBlend command.
        /// </summary>
        public int EdgeBlendBluBottom
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Reads _edgeBlendBluL, the field behind the ColorBlueBlend command.
        /// </summary>
        public int EdgeBlendBluLeft
        {
            get { return _edgeBlendBluL; }
            set { _edgeBlendBluL = value; }
        }

        /// <summary>
        /// Reads _edgeBlendBluR, the field behind the ColorAllBlack command.
        /// </summary>
        public int EdgeBlendBluRight
        {
            get { return _edgeBlendBluR; }
            set { _edgeBlendBluR = value; }
        }

        /// <summary>
        /// The three blend brightness properties share the fields that EdgeBlendIncrement and
        /// EdgeBlendDecrement step by one.
        /// </summary>
        public int EdgeBlendBluRed
        {
            get { return _edgeBlendBluRed; }
            set { _edgeBlendBluRed = value; }
        }

        public int EdgeBlendBluBlue
        {
            get { return _edgeBlendBluBlue; }
            set { _edgeBlendBluBlue = value; }
        }

        public int EdgeBlendBluGreen
        {
            get { return _edgeBlendBluGreen; }
            set { _edgeBlendBluGreen = value; }
        }

        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Blanking margins, restored by the Reset command and by ResetDefaults.
        /// </summary>
        public int BlankingTop
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        public int BlankingBottom
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        public int BlankingLeft
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        public int BlankingRight
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

       public int VGATracking
        {
            get { return _vgaTracking; }
            set { _vgaTracking = value; }
        }

        public int VGASyncLevel
        {
            get { return _vgaSyncLevel; }
            set { _vgaSyncLevel = value; }
        }

        public ColorSpace ColorSpace
        {
            get { return _colorSpace; }
            set { _colorSpace = value; }
        }

        public bool EdgeBlendStatus
	    {
	        get { return _edgeBlendStatus; }
	        set { _edgeBlendStatus = value; }
	    }

		public bool EdgeBlendAlignPattern
		{
	        get { return _edgeBlendAlignPattern; }
	        set { _edgeBlendAlignPattern = value; }
	    }

        public Display24P3DMode Mode24p3D
        {
            get { return _mode24p3D; }
            set { _mode24p3D = value; }
        }

        public Altitude HighAltitude
        {
            get { return _highAltitude; }
            set { _highAltitude = value; }
        }

        public bool AutoPowerOn
        {
            get { return _autoPowerOn; }
            set { _autoPowerOn = value; }
        }

        public bool AutoPowerOff
        {
            get { return _autoPowerOff; }
            set { _autoPowerOff = value; }
        }

        public bool StartupLogo
        {
            get { return _startupLogo; }
            set { _startupLogo = value; }
        }

        /// <summary>
        /// Backs the ShutterMode command; separate from the Shutter property, which is picture
        /// mute.
        /// </summary>
        public BlankScreen BlankScreen
        {
            get { return _blankScreen; }
            set { _blankScreen = value; }
        }

        public Trigger Trigger1
        {
            get { return _trigger1; }
            set { _trigger1 = value; }
        }

        public Trigger Trigger2
        {
            get { return _trigger2; }
            set { _trigger2 = value; }
        }

        public bool AutoSource
        {
            get { return _autoSource; }
            set { _autoSource = value; }
        }

        public bool IREnable
        {
            get { return _irEnable; }
            set { _irEnable = value; }
        }

        /// <summary>
        /// Restored by both IrCodeReset and ResetDefaults.
        /// </summary>
        public int IRCode
        {
            get { return _irCode; }
            set { _irCode = value; }
        }

        public WarpCustomMode WarpCustomMode
        {
            get { return _warpCustomMode; }
            set { _warpCustomMode = value; }
        }

        public WarpDB9Mode WarpDB9Mode
        {
            get { return _warpDB9Mode; }
            set { _warpDB9Mode = value; }
        }

        public int VirtualComPort
        {
            get { return _virtualComPort; }
            set { _virtualComPort = value; }
        }

        public OSDLanguage OSDLanguage
        {
            get { return _osdLanguage; }
            set { _osdLanguage = value; }
        }

        public OSDMenuPosition OSDMenuPos
        {
            get { return _osdMenuPos; }
            set { _osdMenuPos = value; }
        }

        public OSDTransparency OSDTransparency
        {
            get { return _osdTransparency; }
            set { _osdTransparency = value; }
        }

        public OSDTimer OSDTimer
        {
            get { return _osdTimer; }
            set { _osdTimer = value; }
        }

        public bool OSDMessageBox
        {
            get { return _osdMessageBox; }
            set { _osdMessageBox = value; }
        }

        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Main LAN settings, changeable by commands; the Net* queries still answer 0 whatever
        /// these hold.
        /// </summary>
        public string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public string LanGateway
        {
            get { return _lanGateway; }
            set { _lanGateway = value; }
        }

        public string LanDNS
        {
            get { return _lanDNS; }
            set { _lanDNS = value; }
        }

        /// <summary>
        /// Same field the MemoryPreset command writes and the RecallPreset query reads.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get { return _recallPreset; }
            set { _recallPreset = value; }
        }

        public MemoryPreset SavePreset
        {
            set { _savePreset = value; }
        }

        /// <summary>
        /// Read-only here; only the ActiveInput command or ResetDefaults changes it.
        /// </summary>
        public Input ActiveSource
        {
            get { return _activeSource; }
        }

        /// <summary>
        /// Read-only; changes only through the CurrentInfoSignal command.
        /// </summary>
        public string Signal
        {
            get { return _signal; }
        }

        public string HRefresh
        {
            get { return _hRefresh; }
        }

        public string VRefresh
        {
            get { return _vRefresh; }
        }

        public string PixelClock
        {
            get { return _pixelClock; }
        }

        public bool LensLock
        {
            get { return _lensLock; }
            set { _lensLock = value; }
        }

        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        public int DigitalZoom
        {
            get { return _digitalZoom; }
            set { _digitalZoom = value; }
        }

        public int DigitalZoomPan
        {
            get { return _digitalZoomPan; }
            set { _digitalZoomPan = value; }
        }

        public int DigitalZoomScan
        {
            get { return _digitalZoomScan; }
            set { _digitalZoomScan = value; }
        }

        public WarpMode ActiveWarp
        {
            get { return _activeWarp; }
            set { _activeWarp = value; }
        }

        public bool DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }

        public NoiseReduction TemporalNoiseReduction
        {
            get { return _nrTemporal; }
            set { _nrTemporal = value; }
        }

        public NoiseReduction BlockNoiseReduction
        {
            get { return _nrBlock; }
            set { _nrBlock = value; }
        }

        public NoiseReduction MosquitoNoiseReduction
        {
            get { return _nrMosquito; }
            set { _nrMosquito = value; }
        }

        public NoiseReduction HorizontalNoiseReduction
        {
            get { return _nrHorz; }
            set { _nrHorz = value; }
        }

        public NoiseReduction VerticalNoiseReduction
        {
            get { return _nrVert; }
            set { _nrVert = value; }
        }

        public ScreenSetting ScreenSetting
        {
            get { return _screenSetting; }
            set { _screenSetting = value; }
        }

        public bool PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        public LanMode LanMode
        {
            get { return _lanMode; }
            set { _lanMode = value; }
        }

        public bool LanAmxControl
        {
            get { return _lanAmxControl; }
            set { _lanAmxControl = value; }
        }

        public bool LanPower
        {
            get { return _lanPower; }
            set { _lanPower = value; }
        }

        /// <summary>
        /// Stored LAN MAC text for the LanMac command; it is not the _mac value attached to every
        /// reply.
        /// </summary>
        public string LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        /// <summary>
        /// Service LAN fields are changed only through these properties; no command reads or writes
        /// them.
        /// </summary>
        public string ServiceLanIP
        {
            get { return _serviceLanIP; }
            set { _serviceLanIP = value; }
        }

        public string ServiceLanSubnet
        {
            get { return _serviceLanSubnet; }
            set { _serviceLanSubnet = value; }
        }

        public string ServiceLanGateway
        {
            get { return _serviceLanGateway; }
            set { _serviceLanGateway = value; }
        }

        public string ServiceLanDNS
        {
            get { return _serviceLanDNS; }
            set { _serviceLanDNS = value; }
        }

        public string ServiceLanMac
        {
            get { return _serviceLanMac; }
            set { _serviceLanMac = value; }
        }

        public string ACVoltage
        {
            get { return _acVoltage; }
            set { _acVoltage = value; }
        }

        public string AtmosAltitude
        {
            get { return _atmosAltitude; }
            set { _atmosAltitude = value; }
        }

        public string AtmosPressure
        {
            get { return _atmosPressure; }
            set { _atmosPressure = value; }
        }
        
        /// <summary>
        /// Backs the Hd2kInfoActualLampHours command.
        /// </summary>
        public int TotalHours
        {
            get { return _totalHours; }
            set { _totalHours = value; }
        }

        public ErrorStatus ErrorStatus
        {
            get { return _errorStatus; }
            set { _errorStatus = value; }
        }

        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public AltitudeInfo AltitudeInfo
        {
            get { return _altitudeInfo; }
            set { _altitudeInfo = value; }
        }

        public int LaserPowerInfo
        {
            get { return _laserPowerInfo; }
            set { _laserPowerInfo = value; }
        }

        /// <summary>
        /// Read-only; changed by the Hd2kInfoTempPowCond command or ResetDefaults.
        /// </summary>
        public int PowerInTemp
        {
            get { return _powerInTemp; }
        }

        /// <summary>
        /// Read-only; changed by the Hd2kInfoTempDmd command or ResetDefaults.
        /// </summary>
        public int DMDTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Read-only; stays "-" after ResetDefaults until a Hd2kInfoFanSpeed write.
        /// </summary>
        public string FanSpeedInfo
        {
            get { return _fanSpeedInfo; }
        }

        public int HSGHueRed
        {
            get { return _hsgHueRed; }
            set { _hsgHueRed = value; }
        }

        public int HSGHueGreen
        {
            get { return _hsgHueGreen; }
            set { _hsgHueGreen = value; }
        }

        public int HSGHueBlue
        {
            get { return _hsgHueBlue; }
            set { _hsgHueBlue = value; }
        }

        public int HSGHueCyan
        {
            get { return _hsgHueCyan; }
            set { _hsgHueCyan = value; }
        }

        public int HSGHueMagenta
        {
            get { return _hsgHueMagenta; }
            set { _hsgHueMagenta = value; }
        }

        public int HSGHueYellow
        {
            get { return _hsgHueYellow; }
            set { _hsgHueYellow = value; }
        }

        public int HSGSaturationRed
        {
            get { return _hsgSaturationRed; }
            set { _hsgSaturationRed = value; }
        }

        public int HSGSaturationGreen
        {
            get { return _hsgSaturationGreen; }
            set { _hsgSaturationGreen = value; }
        }

        public int HSGSaturationBlue
        {
            get { return _hsgSaturationBlue; }
            set { _hsgSaturationBlue = value; }
        }

        public int HSGSaturationCyan
        {
            get { return _hsgSaturationCyan; }
            set { _hsgSaturationCyan = value; }
        }

        public int HSGSaturationMagenta
        {
            get { return _hsgSaturationMagenta; }
            set { _hsgSaturationMagenta = value; }
        }

        public int HSGSaturationYellow
        {
            get { return _hsgSaturationYellow; }
            set { _hsgSaturationYellow = value; }
        }

        public int HSGGainRed
        {
            get { return _hsgGainRed; }
            set { _hsgGainRed = value; }
        }

        public int HSGGainGreen
        {
            get { return _hsgGainGreen; }
            set { _hsgGainGreen = value; }
        }

        public int HSGGainBlue
        {
            get { return _hsgGainBlue; }
            set { _hsgGainBlue = value; }
        }

        public int HSGGainCyan
        {
            get { return _hsgGainCyan; }
            set { _hsgGainCyan = value; }
        }

        public int HSGGainMagenta
        {
            get { return _hsgGainMagenta; }
            set { _hsgGainMagenta = value; }
        }

        public int HSGGainYellow
        {
            get { return _hsgGainYellow; }
            set { _hsgGainYellow = value; }
        }

        public int HSGWhiteBalanceRed
        {
            get { return _hsgWhiteBalanceRed; }
            set { _hsgWhiteBalanceRed = value; }
        }

        public int HSGWhiteBalanceGreen
        {
            get { return _hsgWhiteBalanceGreen; }
            set { _hsgWhiteBalanceGreen = value; }
        }

        public int HSGWhiteBalanceBlue
        {
            get { return _hsgWhiteBalanceBlue; }
            set { _hsgWhiteBalanceBlue = value; }
        }

        /// <summary>
        /// The bounds are not used to clamp pan or scan; they are only stored and reported.
        /// </summary>
        public int DigitalZoomPanBoundsLow
        {
            get { return _digitalZoomPanBoundsLow; }
            set { _digitalZoomPanBoundsLow = value; }
        }

        public int DigitalZoomPanBoundsHigh
        {
            get { return _digitalZoomPanBoundsHigh; }
            set { _digitalZoomPanBoundsHigh = value; }
        }

        public int DigitalZoomScanBoundsLow
        {
            get { return _digitalZoomScanBoundsLow; }
            set { _digitalZoomScanBoundsLow = value; }
        }

        /// <summary>
        /// Despite the shorter name, this property gets and sets the upper scan bound only.
        /// </summary>
        public int DigitalZoomScanBounds
        {
            get { return _digitalZoomScanBoundsHigh; }
            set { _digitalZoomScanBoundsHigh = value; }
        }

        /// <summary>
        /// Holds text, by default in yyyy/MM/dd form from ResetDefaults; assigning null here would
        /// be replaced only by the next ResetDefaults.
        /// </summary>
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        public int TimeZone
        {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        public bool SchedulePower
        {
            get { return _schedulePower; }
            set { _schedulePower = value; }
        }

        /// <summary>
        /// May hold the mask with or without "0x": writes through the command strip it, while the
        /// query and ResetDefaults defaults carry it.
        /// </summary>
        public string Schedule1OnDay
        {
            get { return _schedule1OnDay; }
            set { _schedule1OnDay = value; }
        }

        /// <summary>
        /// Holds the time text as last written; "0:0" arriving through the command becomes "00:00"
        /// before it reaches this field.
        /// </summary>
        public string Schedule1OnTime
        {
            get { return _schedule1OnTime; }
            set { _schedule1OnTime = value; }
        }

        public string Schedule1OffDay
        {
            get { return _schedule1OffDay; }
            set { _schedule1OffDay = value; }
        }

        public string Schedule1OffTime
        {
            get { return _schedule1OffTime; }
            set { _schedule1OffTime = value; }
        }

        public string Schedule2OnDay
        {
            get { return _schedule2OnDay; }
            set { _schedule2OnDay = value; }
        }

        public string Schedule2OnTime
        {
            get { return _schedule2OnTime; }
            set { _schedule2OnTime = value; }
        }

        public string Schedule2OffDay
        {
            get { return _schedule2OffDay; }
            set { _schedule2OffDay = value; }
        }

        public string Schedule2OffTime
        {
            get { return _schedule2OffTime; }
            set { _schedule2OffTime = value; }
        }
        #endregion // Read-write fields

        #endregion // Fields

        #endregion // Implement IProjectorData
    }
}
