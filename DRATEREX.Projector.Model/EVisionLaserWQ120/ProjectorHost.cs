/*
 * Emulates a laser projector's command endpoint for testing control software. OnCommandReceived
 * handles each command in two passes: a data packet first has its value copied into the matching
 * private field, and then a reply packet is built from the fields as they now stand. A set is
 * therefore answered with the value just stored, and a query with the current one. Group reset
 * commands and FactoryReset copy integer defaults from the shared ProjectorParameters table back
 * into the fields, and Connect calls ResetDefaults before loading the identity taken from
 * ProjectorInformation. Power, picture mute and laser mode changes go through
 * UpdateProjectorStatus, and the public properties and IGamutData tables read and write the same
 * fields.
 */
using System;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
    /// <summary>
    /// Holds the whole simulated device state as private fields of one instance. Command handling,
    /// resets and the public properties all read and write these fields directly, and there is no
    /// locking in the shown code. A property setter and an incoming command therefore overwrite
    /// each other's value in whichever order they run. Through IGamutData the class also exposes
    /// the gamut tables kept in the P7 arrays.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
    {
        #region Private Members

        /// <summary>
        /// Set only in Connect from ProjectorInformation.ModelID. ModelID and ModelType both return
        /// it, and it stays at the enum's zero value until a connection succeeds.
        /// </summary>
        private ModelType _modelID;

        /// <summary>
        /// 3D settings, one field per 3D command. Enum values arrive as integers and are cast
        /// without a range check, so an out-of-range number such as 99 is stored and later sent
        /// back as 99.
        /// </summary>
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Plain integer with no bounds applied here, so a negative offset is kept and echoed
        /// unchanged.
        /// </summary>
        private int _3dSynchOffset;
        private EmitterOutControl3D _3dSyncRef;
        private bool _3dDlpLink;

        /// <summary>
        /// Enum picture settings; ResetDefaults restores each from its ProjectorParameters entry.
        /// </summary>
        private TestPattern _testPattern;
        private ColorTemp _colorTemp;
        private ColorMode _colorMode;
        private ColorMax _colorMax;

        /// <summary>
        /// Geometry enums, each mapped one-to-one to a command and restored by ResetDefaults.
        /// </summary>
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private Overscan _overScan;

        /// <summary>
        /// Picture adjustment integers stored exactly as received. No code here clamps them to a
        /// range, so the reply to a set always repeats the number sent, and ResetDefaults is the
        /// only path that puts a table default back.
        /// </summary>
        private int _brightness;
        private int _contrast;
        private int _gamma;
        private int _hue;
        private int _saturation;
        private int _sharpness;
        /// <summary>
        /// Per-channel lift and gain. Each has its own set case, query reply and property, and all
        /// six return to table defaults in ResetDefaults.
        /// </summary>
        private int _redLift;
        private int _greenLift;
        private int _blueLift;
        private int _redGain;
        private int _greenGain;
        private int _blueGain;

        /// <summary>
        /// Basic keystone, pin-barrel and rotation values. WarpReset and ResetDefaults both restore
        /// them from the same table entries, so after either reset a query returns the
        /// ProjectorParameters default.
        /// </summary>
        private int _horzKeystone;
        private int _vertKeystone;
        private int _horzPinBarrel;
        private int _vertPinBarrel;
        private int _rotation;

        /// <summary>
        /// Cast from the command integer and returned with an int cast, so the number round-trips
        /// unchanged even when it names no enum member.
        /// </summary>
        private ColorSpace _colorSpace;

        /// <summary>
        /// Unlike most settings, the 24p 3D mode is not touched by ResetDefaults; after
        /// FactoryReset or a reconnect it keeps its last value.
        /// </summary>
        private Display24P3DMode _mode24p3D;

        //EEdge Blending Variables
        private bool _edgeBlendStatus;
        /// <summary>
        /// Edge-blend on/off flags, kept as bools and sent back as 1 or 0 through Convert.ToInt32.
        /// </summary>
        private bool _edgeBlendAlignPattern;
        /// <summary>
        /// Edge-blend widths per side, restored together by EdgeBlendReset and by ResetDefaults.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// The Blu side values, set and queried one at a time and restored by EdgeBlendReset.
        /// </summary>
        private int _edgeBlendBluT;
        private int _edgeBlendBluB;
        private int _edgeBlendBluL;
        private int _edgeBlendBluR;
        /// <summary>
        /// The three Blu colour values. Besides their own commands, EdgeBlendBLUAllIncrement and
        /// EdgeBlendBLUAllDecrement shift all three together by one per command.
        /// </summary>
        private int _edgeBlendBluRed;
        private int _edgeBlendBluGreen;
        private int _edgeBlendBluBlue;

        //Blank Screen Variables
        private int _blankingT;
        /// <summary>
        /// Blanking per side; BlankingReset restores only these four fields and leaves _blankScreen
        /// alone.
        /// </summary>
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;


        /// <summary>
        /// Blank-screen state, separate from the four blanking sizes and reset only by
        /// ResetDefaults.
        /// </summary>
        private BlankScreen _blankScreen;
        /// <summary>
        /// Written by the RecallMemory data command and read by the RecallMemory query, so the
        /// number a client recalls is the one a recall query reports; ResetDefaults takes its default from
        /// the RecallMemory table entry.
        /// </summary>
        private MemoryPreset _recallPreset;
        private MemoryPreset _savePreset;

        /// <summary>
        /// External trigger states, each with a set case, a query reply and a default in
        /// ResetDefaults.
        /// </summary>
        private Trigger _trigger1;
        private Trigger _trigger2;

        //VGA System
        private int _vgaTracking;
        private int _vgaSyncLevel;
        private int _vgaPhase;

        /// <summary>
        /// _activeSource and _input are independent: the Input command never changes _activeSource,
        /// and the ActiveSource property is read-only while a data packet can still write it.
        /// </summary>
        private Input _activeSource;
        private Input _input;

        /// <summary>
        /// Laser mode; a set also calls UpdateProjectorStatus with the current power and mute
        /// flags.
        /// </summary>
        private LaserMode _laserMode;
        /// <summary>
        /// Forced to 1 at the start of every ResetDefaults rather than read from the parameter
        /// table; otherwise only the LaserStatus command changes it.
        /// </summary>
        private int _laserStatus;
        /// <summary>
        /// Starts at 28 in the constructor, but Connect runs ResetDefaults, which replaces it with
        /// the LaserPower table default.
        /// </summary>
        private int _laserPower;
        /// <summary>
        /// Kept as text, not a number. Connect sets it to "20" after ResetDefaults, and the
        /// LaserHours command can overwrite it with any string.
        /// </summary>
        private string _laserHours;
        private bool _constantBrightness;
        private bool _instantStartup;

        /// <summary>
        /// Three warp-mode fields. The WarpCustomMode command reads and writes _warpCustomMode2,
        /// while _warpCustomMode and _warpDB9Mode change only through their properties; the
        /// WarpDB9Mode command is answered with a fixed 0.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpCustomMode _warpCustomMode;
        private WarpCustomMode2 _warpCustomMode2;
        private DRATEREX.Projector.Warp.WarpDB9Mode _warpDB9Mode;
        /// <summary>
        /// OSD settings, all restored by ResetDefaults and answered as integers.
        /// </summary>
        private OSDLanguage _osdLanguage;
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        /// <summary>
        /// Active warp selection; WarpReset and ResetDefaults both return it to the ActiveWarp
        /// table default.
        /// </summary>
        private WarpMode _activeWarp;
        private Altitude _highAltitude;
        private CoolingCondition _coolingCondition;
        /// <summary>
        /// Remaining enum settings; each maps to one command and is cast from and to int without
        /// validation.
        /// </summary>
        private LensType _lensType;
        private PictureMode _pictureMode;
        private NoiseReduction _nrLevel;
        private ScreenSetting _screenSetting;
        private PipInput _pipInput;
        private PipPosition _pipPosition;
        /// <summary>
        /// Error fields are plain state here: they report whatever a data packet or property last
        /// stored, or the table default after a reset.
        /// </summary>
        private ErrorStatus _errorStatus;
        private AltitudeInfo _altitudeInfo;
        private Tilt _tilt;
        private SmoothPicture _smoothPicture;
        private StandbyPower _standbyPower;
        private StandbyPeriod _standbyPeriod;

        /// <summary>
        /// Version text. _softVersion backs only the SoftVersion property, while the
        /// SoftwareVersion and SoftVersion commands both use _swVersion1, so a command never
        /// changes what the property returns.
        /// </summary>
        private string _softVersion;
        private string _swVersion1;
        private string _swVersion2;

        /// <summary>
        /// Digital zoom, pan and scan, restored together by ResetDigitalZoomLong and by
        /// ResetDefaults.
        /// </summary>
        private int _digitalZoom;
        private int _digitalZoomPan;
        private int _digitalZoomScan;
        /// <summary>
        /// Pan bounds of -320 to 320 and scan bounds of -200 to 200, exposed through properties.
        /// The DigitalPan and DigitalScan commands store values without reading them, so a pan of
        /// 500 is kept as 500.
        /// </summary>
        private int _digitalZoomPanBoundsLow = -320;
        private int _digitalZoomPanBoundsHigh = 320;
        private int _digitalZoomScanBoundsLow = -200;
        private int _digitalZoomScanBoundsHigh = 200;

        // 4 Corner Warping
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// Starts as string.Empty, becomes the ModelID name in Connect, and can be replaced by a
        /// ModelName data packet.
        /// </summary>
        private string _modelName;

        //Advanced EVISION 
        private int _virtualComPort;

        /// <summary>
        /// Boolean switches, each answered as 1 or 0 and reset from the table in ResetDefaults.
        /// </summary>
        private bool _lensLock;
        /// <summary>
        /// IR code integer; ResetIRCode and ResetDefaults restore its table default.
        /// </summary>
        private int _irCode;
        private bool _irEnable;
        /// <summary>
        /// Copied from ProjectorInformation.SerialNo in Connect after ResetDefaults has already
        /// replaced a null with "-", so the connection's value is the one kept.
        /// </summary>
        private string _serialNo;
        private bool _freeze;
        private bool _darkTime;
        private bool _autoTestPattern;
        private bool _dynamicBlack;
        private bool _osdMessageBox;
        private bool _pipMode;

        //Warped only
        private int _arcTop;
        /// <summary>
        /// Arc and rotation warp values, restored by WarpReset and by ResetDefaults.
        /// </summary>
        private int _arcBottom;
        private int _arcLeft;
        private int _arcRight;
        private int _keystoneRotation;
        private int _pinBarrelKeystoneH;
        private int _pinBarrelKeystoneV;
        private int _pinBarrelRotation;

        //HSG 
        private int _hsgHueRed;
        /// <summary>
        /// Hue, saturation and gain for six colours plus three white-balance values, 21 integers in
        /// all; HSGReset and ResetDefaults restore every one from the table.
        /// </summary>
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

        //Network
        private bool _lanDHCP;
        /// <summary>
        /// Network settings are plain strings with no format check, so a LanIP set of any text is
        /// echoed back verbatim.
        /// </summary>
        private string _lanIP;
        private string _lanSubnet;
        private string _lanGateway;
        private string _lanDNS;
        private bool _lanAmxControl;
        private string _lanMac;
        /// <summary>
        /// The service LAN fields are set in the constructor and reached only through their
        /// properties.
        /// </summary>
        private string _serviceLanIP;
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;
        /// <summary>
        /// MAC passed as the last argument of every reply packet. It is assigned only in Connect
        /// from ProjectorInformation.MAC, so until then it holds null. It is separate from _lanMac,
        /// which the LanMac command reports.
        /// </summary>
        private string _mac;

        //Status
        private string _signal;
        /// <summary>
        /// Signal status strings; ResetDefaults turns any null into "-" so queries return text
        /// rather than null.
        /// </summary>
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;

        //Temperature Sensor
        private string _atmosAltitude;
        /// <summary>
        /// Atmosphere strings and temperature integers, reported as stored; the temperatures take
        /// table defaults in ResetDefaults.
        /// </summary>
        private string _atmosPressure;
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;

        //Fan Info
        private string _fanSpeedInfo;
        /// <summary>
        /// Fan summary text and pump speed integer, both writable by data packets and reported as
        /// stored.
        /// </summary>
        private int _waterPumpSpeed;

        //Time/Date
        private string _date;
        /// <summary>
        /// Date and time are text. ResetDefaults fills them from the local clock only while they
        /// are null, in year, month, day order and as 24-hour hours and minutes.
        /// </summary>
        private string _time;
        private int _timeZone;

        //Schedule
        private bool _schedulePower;
        /// <summary>
        /// Schedule power flag plus on/off day and time text for two schedules. Day and time
        /// strings change form between set and query; see the schedule cases in OnCommandReceived.
        /// </summary>
        private string _schedule1OnDay;
        private string _schedule1OnTime;
        private string _schedule1OffDay;
        private string _schedule1OffTime;
        private string _schedule2OnDay;
        private string _schedule2OnTime;
        private string _schedule2OffDay;
        private string _schedule2OffTime;

        //Projector Status
        private string _acVoltage;
        /// <summary>
        /// Status values: AC voltage is text, the others integers.
        /// </summary>
        private int _errorCode;
        private int _tiltDegree;
        private int _portraitDegree;
        private int _laserPowerInfo;

        //FanSpeed
        private string _fanSpeed1_3;
        /// <summary>
        /// Fan speed groups of three, kept as text.
        /// </summary>
        private string _fanSpeed4_6;
        private string _fanSpeed7_9;
        private string _fanSpeed10_12;
        private string _fanSpeed13_15;
        private string _fanSpeed16_18;

        //Power Management
        private bool _power;
        /// <summary>
        /// Power and picture mute are the two flags every status-changing path passes to
        /// UpdateProjectorStatus.
        /// </summary>
        private bool _pictureMute;
        private bool _autoPowerOff;
        private bool _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;

        //Maintenance
        private int _totalHours;

        //P7
        private float[] _mcgdData;
        /// <summary>
        /// Gamut tables stored as fractions: each command value is divided by P7_SCALE_FACTOR on
        /// set and multiplied back on query.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private const int P7_SCALE_FACTOR = 1000; // Sony Evision Thousand times, Projector Thousandths.
        /// <summary>
        /// One slot per X and Y command: four coordinate pairs give MCGD its 8 slots, and seven
        /// pairs give TCGD its 14.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        // Geo Warping
        public WarpProcessor Processor { get { return WarpProcessor.Geo; } }

        public WarpConnectionType ConnectionType { get { return WarpConnectionType.VirtualSerial; } }

        public bool SupportsOverlay { get { return false; } }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets start-up values that exist before any connection. Several are replaced when Connect
        /// runs ResetDefaults, but the string fields given non-null values here keep them, because
        /// ResetDefaults only fills strings that are still null.
        /// </summary>
        public ProjectorHost()
        {
            //Default Values
            _modelName = string.Empty;
            // Version strings returned by the version queries and the SoftVersion property;
            // ResetDefaults keeps them because they are not null.
            _softVersion = "MD08-GD08-8B08-011D";
            _swVersion1 = "MD08-GD08-8B08-011D";
            _swVersion2 = "LED-9.04DLG";
            // LAN defaults. Because they are non-null, FactoryReset and reconnects leave them at
            // whatever they last held rather than restoring these values.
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
            // Initial signal text, kept through ResetDefaults for the same reason.
            _signal = "Searching...";
            // Replaced by the LaserPower table default as soon as ResetDefaults runs.
            _laserPower = 28;
            // Power starts off; Connect reports this through UpdateProjectorStatus unless a set
            // has changed it first.
            _power = false;

            // These repeat the field initialisers, so the bounds hold the same limits either way.
            _digitalZoomPanBoundsLow = -320;
            _digitalZoomPanBoundsHigh = 320;
            _digitalZoomScanBoundsLow = -200;
            _digitalZoomScanBoundsHigh = 200;

            // Arrays are created at their fixed sizes, so the indexed writes in OnCommandReceived
            // (0 to 7 and 0 to 13) stay in range.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region OnCommandReceived

        /// <summary>
        /// Handles one command in two passes. The first switch runs only for data packets and
        /// copies the packet value into the matching field. The second switch always runs and
        /// builds e.Response from current state, so a set is answered with the value just stored.
        /// Reset and action commands exist only in the second pass. A command added to the first
        /// switch needs a matching case in the second, or its value is stored but the reply says
        /// unknown.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // A query carries no data, so it skips the update and is answered from the fields as
            // they stand.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    case ProjectorCommand.Shutter:      // This is same value.
                    // Both command codes drive the same _pictureMute flag, and every set refreshes
                    // the status with the current power and mute.
                    case ProjectorCommand.PicMute:
                        _pictureMute = e.Command.GetBoolValue();
                        // Called after storing the flag so the status sees the new value.
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    // A Power set always refreshes status, even when the value did not change,
                    // unlike the Power property, which skips unchanged values.
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Input:
                        // Enum casts take any integer without validation: 12 becomes (Input)12
                        // whether or not a member has that value, and the reply casts it back to
                        // 12.
                        _input = (Input)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LensLock:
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
                        _autoTestPattern = e.Command.GetBoolValue();
                        break;
                    // P7 Update Data (2016-06-01)
    
                    case ProjectorCommand.UserMCGDGX:
                        // Divide by the scale factor to store a fraction. Example: a packet value
                        // of 312.7 is stored as about 0.3127, and the query reply multiplies back
                        // and truncates to 312.
                        _mcgdData[0] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDGY:
                        _mcgdData[1] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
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
                    case ProjectorCommand.UserTCGDGX:
                        // TCGD values fill _tcgd1Data only; indexes 8 to 13 hold the three
                        // coordinate pairs that MCGD does not have.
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
                    case ProjectorCommand.UserTCGDCX:
                        _tcgd1Data[12] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCY:
                        _tcgd1Data[13] = (float)e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    //HSG
                    case ProjectorCommand.HSGHueRed:
                        // HSG values are stored as raw integers with no clamping, one command per
                        // field.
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
                    //Adjust
                    case ProjectorCommand.Brightness:
                        // Adjust values go straight into their fields; the reply switch echoes
                        // them.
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
                        // Boolean settings read through GetBoolValue and answered later as 1 or 0.
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DarkTime:
                        _darkTime = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.PictureModeShort:
                        _pictureMode = (PictureMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DynamicBlackShort:
                        _dynamicBlack = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SmoothPicture:
                        _smoothPicture = (SmoothPicture)e.Command.GetIntegerValue();
                        break;
                    //Laser
                    case ProjectorCommand.LaserMode:
                        // Changing the laser mode also refreshes projector status, passing power
                        // and mute rather than the mode itself.
                        _laserMode = (LaserMode)e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.LaserPower:
                        // Stored as sent; the next ResetDefaults replaces it with the table
                        // default.
                        _laserPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserHours:
                        // Laser hours are a string on both set and reply, so any text is accepted.
                        _laserHours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LaserStatus:
                        _laserStatus = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ConstantBrightness:
                        _constantBrightness = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InstantStartup:
                        _instantStartup = e.Command.GetBoolValue();
                        break;


                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalZoom:
                        // Zoom, pan and scan are stored unclamped; ResetDigitalZoomLong restores
                        // all three together.
                        _digitalZoom = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPan:
                        _digitalZoomPan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalScan:
                        _digitalZoomScan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGATracking:	// Serial only
                        _vgaTracking = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASyncLevel: // Serial only
                        _vgaSyncLevel = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpCustomMode:
                        // The WarpCustomMode command targets _warpCustomMode2, the same field its
                        // reply and WarpReset use.
                        _warpCustomMode2 = (WarpCustomMode2)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ActiveWarp:
                        _activeWarp = (WarpMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        // Keystone and pin-barrel sets store single integers; WarpReset later
                        // restores them from the table.
                        _horzKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPinBarrel:
                        _horzPinBarrel = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPinBarrel:
                        _vertPinBarrel = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULX:
                        // Setting one coordinate changes only that axis of the stored corner: a
                        // Corner4ULX of 15 applied to (0, 0) gives (15, 0).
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
                    //Warping4
                    case ProjectorCommand.ArcTop:
                        // Arc values belong to the warp group cleared by WarpReset.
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
                    case ProjectorCommand.KeyStoneRotation:
                        // Keystone-rotation and pin-barrel extras, also part of the WarpReset
                        // group.
                        _keystoneRotation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrelKeystoneH:
                        _pinBarrelKeystoneH = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrelKeystoneV:
                        _pinBarrelKeystoneV = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrelRotation:
                        _pinBarrelRotation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // 3D values cast to their enum types without range checks.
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
                    case ProjectorCommand.DLPlink3D:
                        _3dDlpLink = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.EdgeBlendStatus:
                        // Edge-blend fields; EdgeBlendReset restores all thirteen from the table.
                        _edgeBlendStatus = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.EdgeBlendAlignPattern:
                        _edgeBlendAlignPattern = e.Command.GetBoolValue();
                        break;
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
                    case ProjectorCommand.EdgeBlendBLURed:
                        // Setting one Blu colour directly is independent of the increment and
                        // decrement commands, which then step from this value.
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
                    case ProjectorCommand.NoiseReductionLevel:
                        _nrLevel = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        // Blanking sizes per side, cleared as a group by BlankingReset.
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

                    case ProjectorCommand.CoolingCondition:
                        // Environment and standby enums stored as cast.
                        _coolingCondition = (CoolingCondition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ScreenSetting:
                        _screenSetting = (ScreenSetting)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HighAltitude:
                        _highAltitude = (Altitude)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.StandbyPower:
                        _standbyPower = (StandbyPower)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.StandbyPeriod:
                        _standbyPeriod = (StandbyPeriod)e.Command.GetIntegerValue();
                        break;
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
                    case ProjectorCommand.LanIP:
                        // Network strings are stored verbatim; nothing checks the address form.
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
                        // The DHCP flag is stored beside the address strings and does not change
                        // them.
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.RecallMemory:
                        // The RecallMemory data value goes into _recallPreset, so a following
                        // RecallMemory query reports it.
                        _recallPreset = (MemoryPreset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanAmxControl:
                        _lanAmxControl = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LanMac:
                        // LanMac changes _lanMac only; replies still carry _mac from Connect.
                        _lanMac = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                    case ProjectorCommand.SoftVersion:		// For P6
                        // Both version command codes write _swVersion1; _softVersion behind the
                        // SoftVersion property stays as the constructor set it.
                        _swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion2:
                        _swVersion2 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName:
                        // A ModelName set replaces the name Connect derived from the model ID.
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ActiveSource:
                        // The ActiveSource property has no setter, so a data packet and
                        // ResetDefaults are the only writers.
                        _activeSource = (Input)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Signal:
                        // Signal and refresh texts replace the constructor's text or the "-" fill
                        // from ResetDefaults.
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
                        _totalHours = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ACVoltage:
                        _acVoltage = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.AtmosphereAltitude:
                        // Status and sensor fields accept data packets like any setting, so later
                        // queries return whatever was last sent.
                        _atmosAltitude = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.AtmospherePressure:
                        _atmosPressure = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.TiltDegree:
                        _tiltDegree = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PortraitDegree:
                        _portraitDegree = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Tilt:
                        _tilt = (Tilt)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AltitudeInfo:
                        _altitudeInfo = (AltitudeInfo)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserPowerInfo:
                        _laserPowerInfo = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PowerInTemperature:
                        _powerInTemp = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RadiatorInTemperature:
                        _radiatorInTemp = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DmdTemperature:
                        _dmdTemp = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserBank1Temperature:
                        _laserBank1Temp = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserBank2Temperature:
                        _laserBank2Temp = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FanSpeedInfo:
                        _fanSpeedInfo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.WaterPumpSpeed:
                        // Pump speed and the temperatures are integers; the fan readings above and
                        // below are text.
                        _waterPumpSpeed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FanSpeed1_3:
                        _fanSpeed1_3 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FanSpeed4_6:
                        _fanSpeed4_6 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FanSpeed7_9:
                        _fanSpeed7_9 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FanSpeed10_12:
                        _fanSpeed10_12 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FanSpeed13_15:
                        _fanSpeed13_15 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FanSpeed16_18:
                        _fanSpeed16_18 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ErrorStatus:
                        _errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorCode:
                        // Error code is a plain integer, independent of the ErrorStatus enum.
                        _errorCode = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.IREnable:
                        _irEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.IRCode:
                        _irCode = e.Command.GetIntegerValue();
                        break;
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
                    case ProjectorCommand.SchedulePower:
                        // The schedule power flag is independent of the day and time strings;
                        // setting it changes neither.
                        _schedulePower = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Schedule1OnDay:
                        // Day text is stored without spaces or the 0x prefix. Example: " 0x7F " is
                        // trimmed to "0x7F", then Replace removes every "0x" to give "7F"; the
                        // query case later adds the prefix back.
                        string schedule1OnDay = e.Command.GetStringValue();
                        _schedule1OnDay = schedule1OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule1OnTime:
                        // Times are trimmed, and exactly "0:0" becomes "00:00"; any other form,
                        // such as "8:5", is kept as sent.
                        string schedule1OnTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OnTime = schedule1OnTime.Equals("0:0") ? "00:00" : schedule1OnTime; // amx panel add
                        break;
                    case ProjectorCommand.Schedule1OffDay:
                        // Same trimming and prefix removal as the first schedule's on-day.
                        string schedule1OffDay = e.Command.GetStringValue();
                        _schedule1OffDay = schedule1OffDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule1OffTime:
                        string schedule1OffTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OffTime = schedule1OffTime.Equals("0:0") ? "00:00" : schedule1OffTime; // amx panel add
                        break;
                    case ProjectorCommand.Schedule2OnDay:
                        // The second schedule follows the same rules as the first.
                        string schedule2OnDay = e.Command.GetStringValue();
                        _schedule2OnDay = schedule2OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OnTime:
                        string schedule2OnTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule2OnTime = schedule2OnTime.Equals("0:0") ? "00:00" : schedule2OnTime; // amx panel add
                        break;
                    case ProjectorCommand.Schedule2OffDay:
                        string schedule2OffDay = e.Command.GetStringValue();
                        _schedule2OffDay = schedule2OffDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OffTime:
                        string schedule2OffTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule2OffTime = schedule2OffTime.Equals("0:0") ? "00:00" : schedule2OffTime; // amx panel add
                        break;
                    case ProjectorCommand.Date:
                        // Date, time and time zone are stored verbatim; nothing checks their
                        // format.
                        _date = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Time:
                        _time = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.TimeZone:
                        _timeZone = e.Command.GetIntegerValue();
                        break;
                }
            }

            // Reply pass: every branch sets e.Response, so the base handler always sees a packet.
            // Value replies pass the command code, the value and _mac; action and reset replies
            // pass only the code and _mac.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Enum fields go out as their underlying int.
                    e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.LensLock:
                    // Convert.ToInt32 turns a bool into 1 or 0; for enum fields it yields the
                    // underlying integer.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensLock), _mac);
                    break;
                case ProjectorCommand.LensType:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensType), _mac);
                    break;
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
                case ProjectorCommand.DarkTime:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_darkTime), _mac);
                    break;
                case ProjectorCommand.PictureModeShort:
                    // Picture mode is answered from the field the PictureModeShort set wrote;
                    // ResetDefaults does not change it.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMode), _mac);
                    break;
                case ProjectorCommand.DynamicBlackShort:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
                    break;
                case ProjectorCommand.SmoothPicture:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_smoothPicture), _mac);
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
                case ProjectorCommand.DigitalPan:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomPan, _mac);
                    break;
                case ProjectorCommand.DigitalScan:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomScan, _mac);
                    break;
                case ProjectorCommand.ResetDigitalZoomLong:		// For PLC
                    // Restores zoom, pan and scan from the table and acknowledges without a value;
                    // a later query returns the defaults.
                    _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
                    _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
                    _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.WarpReset:
                    // WarpReset clears the warp group: custom mode 2, active warp, keystone,
                    // rotation, pin-barrel, arcs and the four corners. _warpCustomMode and
                    // _warpDB9Mode are not part of it.
                    _warpCustomMode2 = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                    _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                    _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
                    _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
                    _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
                    _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
                    _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
                    _arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                    _arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                    _arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                    _arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
                    _keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
                    _pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
                    _pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
                    _pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;
                    // Point.Empty is (0, 0), matching the corners' state after ResetDefaults.
                    _4cornerUL = Point.Empty;
                    _4cornerUR = Point.Empty;
                    _4cornerLL = Point.Empty;
                    _4cornerLR = Point.Empty;
                    // Acknowledgement only; a client queries each warp value to see the defaults.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;

                case ProjectorCommand.WarpCustomMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_warpCustomMode2, _mac);
                    break;
                case ProjectorCommand.ActiveWarp:
                    e.Response = new DataPacket(e.Command.Command, (int)_activeWarp, _mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
                    break;
                case ProjectorCommand.HPinBarrel:
                    e.Response = new DataPacket(e.Command.Command, _horzPinBarrel, _mac);
                    break;
                case ProjectorCommand.VPinBarrel:
                    e.Response = new DataPacket(e.Command.Command, _vertPinBarrel, _mac);
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Corner replies send one coordinate each, so a full corner takes two queries.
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
                case ProjectorCommand.KeyStoneRotation:
                    e.Response = new DataPacket(e.Command.Command, _keystoneRotation, _mac);
                    break;
                case ProjectorCommand.PinBarrelKeystoneH:
                    e.Response = new DataPacket(e.Command.Command, _pinBarrelKeystoneH, _mac);
                    break;
                case ProjectorCommand.PinBarrelKeystoneV:
                    e.Response = new DataPacket(e.Command.Command, _pinBarrelKeystoneV, _mac);
                    break;
                case ProjectorCommand.PinBarrelRotation:
                    e.Response = new DataPacket(e.Command.Command, _pinBarrelRotation, _mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    break;
                case ProjectorCommand.NoiseReductionLevel:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrLevel), _mac);
                    break;
                case ProjectorCommand.ResetNoiseReduction:
                    // Only the noise-reduction level is reset; the reply carries no value.
                    _nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, (int)_laserMode, _mac);
                    break;
                case ProjectorCommand.LaserPower:
                    e.Response = new DataPacket(e.Command.Command, _laserPower, _mac);
                    break;
                case ProjectorCommand.LaserStatus:
                    e.Response = new DataPacket(e.Command.Command, _laserStatus, _mac);
                    break;
                case ProjectorCommand.LaserHours:
                    // String reply, unlike the integer laser values beside it.
                    e.Response = new DataPacket(e.Command.Command, _laserHours, _mac);
                    break;
                case ProjectorCommand.ConstantBrightness:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_constantBrightness), _mac);
                    break;
                case ProjectorCommand.InstantStartup:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_instantStartup), _mac);
                    break;
                case ProjectorCommand.EdgeBlendReset:
                    // Restores all thirteen edge-blend fields from the same table entries
                    // ResetDefaults uses; bools pass through Convert.ToBoolean, where any non-zero
                    // default means on.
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
                    // Edge-blend status and align pattern replies send 1 or 0.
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
                    // Shifts all three Blu colour values up by one together. Example: 10, 12, 14
                    // becomes 11, 13, 15. The reply is a bare acknowledgement.
                    ++_edgeBlendBluRed;
                    ++_edgeBlendBluGreen;
                    ++_edgeBlendBluBlue;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    // 최솟값 제한 없음.
                    --_edgeBlendBluRed;
                    // Each decrement lowers all three by one in the same way, and the reply again
                    // carries no value, so a client reads the new levels with the three separate
                    // queries.
                    --_edgeBlendBluGreen;
                    --_edgeBlendBluBlue;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;

                case ProjectorCommand.Power:
                    // Power reply sends 1 when on and 0 when off.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
                    break;
                case ProjectorCommand.Shutter:
                // Shutter and picture mute share one reply built from _pictureMute.
                case ProjectorCommand.PicMute:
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
                    // Restores the four side values and acknowledges; _blankScreen is left as it
                    // is.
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
                    // Reuses ResetDefaults, so it restores table defaults but leaves power, mute,
                    // _mac and any string field already holding text.
                    ResetDefaults();
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.Orientation:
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
                case ProjectorCommand.StandbyPower:
                    // Standby settings are enums, converted to their integers for the reply.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_standbyPower), _mac);
                    break;
                case ProjectorCommand.StandbyPeriod:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_standbyPeriod), _mac);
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
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanDHCP), _mac);
                    break;
                case ProjectorCommand.LanIP:
                    // Address strings go out exactly as last stored.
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
                case ProjectorCommand.RecallMemory:
                    // Answered from _recallPreset, which the RecallMemory data command writes.
                    e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, _mac);
                    break;
                case ProjectorCommand.LanAmxControl:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanAmxControl), _mac);
                    break;
                case ProjectorCommand.LanMac:
                    e.Response = new DataPacket(e.Command.Command, _lanMac, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.SoftVersion:	// For P6
                    // Both version codes answer with _swVersion1.
                    e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
                case ProjectorCommand.ActiveSource:
                    e.Response = new DataPacket(e.Command.Command, (int)_activeSource, _mac);
                    break;
                case ProjectorCommand.Signal:
                    // Text reply: "-" after ResetDefaults if never set, otherwise the last stored
                    // text.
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
                    e.Response = new DataPacket(e.Command.Command, _tiltDegree, _mac);
                    break;
                case ProjectorCommand.PortraitDegree:
                    e.Response = new DataPacket(e.Command.Command, _portraitDegree, _mac);
                    break;
                case ProjectorCommand.Tilt:
                    e.Response = new DataPacket(e.Command.Command, (int)_tilt, _mac);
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
                case ProjectorCommand.RadiatorInTemperature:
                    e.Response = new DataPacket(e.Command.Command, _radiatorInTemp, _mac);
                    break;
                case ProjectorCommand.DmdTemperature:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;
                case ProjectorCommand.LaserBank1Temperature:
                    e.Response = new DataPacket(e.Command.Command, _laserBank1Temp, _mac);
                    break;
                case ProjectorCommand.LaserBank2Temperature:
                    e.Response = new DataPacket(e.Command.Command, _laserBank2Temp, _mac);
                    break;
                case ProjectorCommand.FanSpeedInfo:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeedInfo, _mac);
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    e.Response = new DataPacket(e.Command.Command, _waterPumpSpeed, _mac);
                    break;
                case ProjectorCommand.FanSpeed1_3:
                    // Fan groups reply with the stored text, which ResetDefaults fills when null.
                    e.Response = new DataPacket(e.Command.Command, _fanSpeed1_3, _mac);
                    break;
                case ProjectorCommand.FanSpeed4_6:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeed4_6, _mac);
                    break;
                case ProjectorCommand.FanSpeed7_9:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeed7_9, _mac);
                    break;
                case ProjectorCommand.FanSpeed10_12:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeed10_12, _mac);
                    break;
                case ProjectorCommand.FanSpeed13_15:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeed13_15, _mac);
                    break;
                case ProjectorCommand.FanSpeed16_18:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeed16_18, _mac);
                    break;
                case ProjectorCommand.ErrorStatus:
                    e.Response = new DataPacket(e.Command.Command, (int)_errorStatus, _mac);
                    break;
                case ProjectorCommand.ErrorCode:
                    e.Response = new DataPacket(e.Command.Command, _errorCode, _mac);
                    break;
                //P7 AMX
                case ProjectorCommand.UserMCGDGX:
						// Multiply back by the scale factor and cast to int, which truncates
						// toward zero: a stored 0.3127 becomes 312.
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[0] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserMCGDGY:
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[1] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserMCGDRX:
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[2] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserMCGDRY:
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[3] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserMCGDBX:
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[4] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserMCGDBY:
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[5] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserMCGDWX:
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[6] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserMCGDWY:
						e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[7] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDGX:
						// TCGD replies read _tcgd1Data at the same index the set case wrote.
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[0] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDGY:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[1] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDRX:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[2] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDRY:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[3] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDBX:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[4] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDBY:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[5] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDWX:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[6] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDWY:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[7] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDMX:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[8] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDMY:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[9] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDYX:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[10] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDYY:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[11] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDCX:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[12] * P7_SCALE_FACTOR), _mac);
						break;
                case ProjectorCommand.UserTCGDCY:
						e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[13] * P7_SCALE_FACTOR), _mac);
						break;
                //HSG
                case ProjectorCommand.HSGHueRed:
                    // HSG replies return the stored integers unchanged.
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
                case ProjectorCommand.HSGReset:
                    // Restores all 21 HSG fields and acknowledges without a value.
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
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), _mac);
                    break;
                case ProjectorCommand.IRCode:
                    // The IR code is already an int, so Convert.ToInt32 returns it unchanged.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irCode), _mac);
                    break;
                case ProjectorCommand.ResetIRCode:
                    // Restores only the IR code; IR enable keeps its value.
                    _irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pipMode), _mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    break;
                case ProjectorCommand.AutoPowerOn:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOn), _mac);
                    break;
                case ProjectorCommand.AutoPowerOff:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOff), _mac);
                    break;
                case ProjectorCommand.SchedulePower:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_schedulePower), _mac);
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // 메시지가 Received 와 Sent 가 상이하므로 분기
                    if (!_schedule1OnDay.Contains("0x")) 
                    {
                        // Adds the 0x prefix for the reply and also stores it, so the field keeps
                        // the prefixed form until the next set strips it. Example: stored "7F" is
                        // answered as "0x7F", and a stripped empty day is answered as "0x"; a
                        // second query finds the prefix and sends it unchanged.
                        _schedule1OnDay = "0x" + _schedule1OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnDay, _mac);
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    // Times go out in the stored form, which may be "00:00" after the set-side
                    // check or "8:0" from ResetDefaults.
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnTime, _mac);
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    // 메시지가 Received 와 Sent 가 상이하므로 분기
                    if (!_schedule1OffDay.Contains("0x"))
                    {
                        // Same prefixing and storing as the on-day reply above.
                        _schedule1OffDay = "0x" + _schedule1OffDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffDay, _mac);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffTime, _mac);
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    // 메시지가 Received 와 Sent 가 상이하므로 분기
                    if (!_schedule2OnDay.Contains("0x"))
                    {
                        // Second-schedule day replies follow the same rule.
                        _schedule2OnDay = "0x" + _schedule2OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnDay, _mac);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnTime, _mac);
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    // 메시지가 Received 와 Sent 가 상이하므로 분기
                    if (!_schedule2OffDay.Contains("0x"))
                    {
                        _schedule2OffDay = "0x" + _schedule2OffDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule2OffDay, _mac);
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule2OffTime, _mac);
                    break;
                case ProjectorCommand.Date:
                    // Date and time text as stored; it does not move forward with the clock.
                    e.Response = new DataPacket(e.Command.Command, _date, _mac);
                    break;
                case ProjectorCommand.Time:
                    e.Response = new DataPacket(e.Command.Command, _time, _mac);
                    break;
                case ProjectorCommand.TimeZone:
                    e.Response = new DataPacket(e.Command.Command, _timeZone, _mac);
                    break;
                //GetReady Response
                case ProjectorCommand.LanStandby:
                case ProjectorCommand.WarpDB9Mode:
                case ProjectorCommand.WarpChipSelect:
                    // These three are always answered with 0; their data packets are not stored.
                    e.Response = new DataPacket(e.Command.Command, 0, _mac);
                    break;
                //CommandReady Response
                case ProjectorCommand.ZoomIn:
                // Lens, calibration, sync and memory actions have no state here; each gets a bare
                // acknowledgement.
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
                // Acknowledged like the others; the gamut arrays keep their values.
                case ProjectorCommand.UserP7Reset:
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
		        case ProjectorCommand.UserData:
                    // Echoes the incoming Value back unchanged.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                default:
                    // Any command not listed above, including one whose value the first switch
                    // stored, gets an "Unknown command" text reply marked Invalid.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // The base handler runs last, after e.Response has been set.
            base.OnCommandReceived(sender, e);
        }

        #endregion

        #region Connect

        /// <summary>
        /// Delegates to the base, then, if the base reports a connection, restores defaults and
        /// loads identity from projectorInfo. It returns the value of IsConnected after the base
        /// call.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            // State is reset and filled only when the base connection succeeded; otherwise the
            // fields keep their previous values.
            if (IsConnected)
            {
                // ResetDefaults must come first: it fills null strings with "-", and the
                // assignments below then overwrite the model name, serial number and laser hours
                // with the connection's values.
                ResetDefaults();

                // _mac is set here and nowhere else, so from now on every reply carries the MAC
                // from projectorInfo.
                _mac = projectorInfo.MAC;
                // The model name is the enum name of ModelID; a ModelName command can replace it
                // later.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Laser hours restart at "20" on every connect, replacing whatever an earlier
                // LaserHours set stored.
                _laserHours = "20";

                // Reports the state after reset; power and mute are whatever the last set left,
                // since ResetDefaults does not change them.
                UpdateProjectorStatus(_power, _pictureMute);
            }
            return IsConnected;
        }

        #endregion

        #region ResetDefaults

        /// <summary>
        /// Restores settings from the shared ProjectorParameters table, whose Default entries are
        /// integers cast to each field's type. Connect and FactoryReset call it. It does not touch
        /// power, mute, _mac, the 24p 3D mode, picture mode, dynamic black, smooth picture or the
        /// warp custom modes. String fields are only filled when null, so text that is already set
        /// survives.
        /// </summary>
        public void ResetDefaults()
        {
            //Reset non saved parameters to default
            _laserStatus = 1;
            
            //4 corner
            _4cornerUL = Point.Empty;
            // Corners go to (0, 0) directly rather than through the table.
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            // Enum fields are cast straight from the table integer.
            _3dDominance = (Dominance3D)ProjectorParameters.Parameters[ProjectorCommand.Dominance3D].Default;
            _3dFormat = (Format3D)ProjectorParameters.Parameters[ProjectorCommand.Format3D].Default;
            _3dDarkTime = (DarkTime3D)ProjectorParameters.Parameters[ProjectorCommand.DarkTime3D].Default;
            _3dSyncRef = (EmitterOutControl3D)ProjectorParameters.Parameters[ProjectorCommand.SyncRef3D].Default;
            _testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
            _colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
            _colorMode = (ColorMode)ProjectorParameters.Parameters[ProjectorCommand.ColorMode].Default;
            _colorMax = (ColorMax)ProjectorParameters.Parameters[ProjectorCommand.ColorMax].Default;
            _aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
            _orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
            _overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
            _input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
            _laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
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
            _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
            _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
            _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            // This overrides the constructor's 28.
            _laserPower = ProjectorParameters.Parameters[ProjectorCommand.LaserPower].Default;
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

            // Bool defaults pass through Convert.ToBoolean: a table default of 0 means false, any
            // other number true.
            _edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            _edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
            _edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
            _edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
            _edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;

            _highAltitude = (Altitude)ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default; ;
            _autoPowerOn = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOn].Default);
            _autoPowerOff = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoPowerOff].Default);
            _startupLogo = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.StartupLogo].Default);
            _blankScreen = (BlankScreen)ProjectorParameters.Parameters[ProjectorCommand.BlankScreen].Default;
            _trigger1 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger1].Default;
            _trigger2 = (Trigger)ProjectorParameters.Parameters[ProjectorCommand.Trigger2].Default;
            _autoSource = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoSource].Default);
            _irEnable = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.IREnable].Default);
            _irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
            _lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
            // The preset default comes from the RecallMemory entry, and the field is the same one
            // a RecallMemory data command sets.
            _recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
            _activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;
            _osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
            _osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
            _osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
            _osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
            _osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);
            _lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            _freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
            _darkTime = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DarkTime].Default);
            _autoTestPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoTestPattern].Default);
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
            _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            _coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;
            _lensType = (LensType)ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
            _nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;
            _3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            _screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;

            _pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            _pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            _pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
            _lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            // Status and sensor integers also return to table defaults, so a reset clears readings
            // a client preset by command.
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
            _errorStatus = (ErrorStatus)ProjectorParameters.Parameters[ProjectorCommand.ErrorStatus].Default;
            _errorCode = ProjectorParameters.Parameters[ProjectorCommand.ErrorCode].Default;
            _tiltDegree = ProjectorParameters.Parameters[ProjectorCommand.TiltDegree].Default;
            _portraitDegree = ProjectorParameters.Parameters[ProjectorCommand.PortraitDegree].Default;
            _tilt = (Tilt)ProjectorParameters.Parameters[ProjectorCommand.Tilt].Default;
            _altitudeInfo = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorCommand.AltitudeInfo].Default;
            _laserPowerInfo = ProjectorParameters.Parameters[ProjectorCommand.LaserPowerInfo].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
            _radiatorInTemp = ProjectorParameters.Parameters[ProjectorCommand.RadiatorInTemperature].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DmdTemperature].Default;
            _laserBank1Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank1Temperature].Default;
            _laserBank2Temp = ProjectorParameters.Parameters[ProjectorCommand.LaserBank2Temperature].Default;
            _waterPumpSpeed = ProjectorParameters.Parameters[ProjectorCommand.WaterPumpSpeed].Default;
            //HSG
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
            // Time zone and schedule power flag also come from the table; the schedule day and
            // time strings are handled with the null fills below.
            _timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default; ;
            _schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);
            //warping
            _arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            _arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            _arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            _arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            _constantBrightness = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.ConstantBrightness].Default);
            _instantStartup = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.InstantStartup].Default);
            _standbyPower = (StandbyPower)ProjectorParameters.Parameters[ProjectorCommand.StandbyPower].Default;
            _standbyPeriod = (StandbyPeriod)ProjectorParameters.Parameters[ProjectorCommand.StandbyPeriod].Default;
            _keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
            _pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
            _pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
            _pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;

            // Marker text for string fields that have never been set.
            string noData ="-";

            // Each check replaces only null, so the first call fills every unset string and later
            // calls leave earlier values in place.
            if (_signal == null) { _signal = noData; }
            if (_hRefresh == null) { _hRefresh = noData; }
            if (_vRefresh == null) { _vRefresh = noData; }
            if (_pixelClock == null) { _pixelClock = noData; }
            if (_lanIP == null) { _lanIP = noData; }
            if (_lanSubnet == null) { _lanSubnet = noData; }
            if (_lanGateway == null) { _lanGateway = noData; }
            if (_lanDNS == null) { _lanDNS = noData; }
            if (_swVersion1 == null) { _swVersion1 = noData; }
            if (_swVersion2 == null) { _swVersion2 = noData; }
            if (_modelName == null) { _modelName = noData; }
            if (_serialNo == null) { _serialNo = noData; }
            if (_laserHours == null) { _laserHours = noData; }
            if (_atmosAltitude == null) { _atmosAltitude = noData; }
            if (_atmosPressure == null) { _atmosPressure = noData; }
            if (_fanSpeedInfo == null) { _fanSpeedInfo = noData; }
            // Date and time take the local clock only on the first fill; after that they keep
            // their text and do not advance.
            if (_date == null) { _date = DateTime.Now.ToString("yyyy'/'MM'/'dd"); }
            if (_time == null) { _time = DateTime.Now.ToString("HH:mm"); }
            // Schedule defaults use the forms the handlers expect: day text with the 0x prefix,
            // and times in unpadded hour:minute such as "8:0".
            if (_schedule1OnDay == null) { _schedule1OnDay = "0x00"; }
            if (_schedule1OnTime == null) { _schedule1OnTime = "8:0"; }
            if (_schedule1OffDay == null) { _schedule1OffDay = "0x00"; }
            if (_schedule1OffTime == null) { _schedule1OffTime = "18:0"; }
            if (_schedule2OnDay == null) { _schedule2OnDay = "0x00"; }
            if (_schedule2OnTime == null) { _schedule2OnTime = "8:0"; }
            if (_schedule2OffDay == null) { _schedule2OffDay = "0x00"; }
            if (_schedule2OffTime == null) { _schedule2OffTime = "18:0"; }
            if (_acVoltage == null) { _acVoltage = noData; }
            // Fan groups default to three slash-separated numbers each, in the layout the FanSpeed
            // replies send.
            if (_fanSpeed1_3 == null) { _fanSpeed1_3 = "1601 / 1602 / 1603"; }
            if (_fanSpeed4_6 == null) { _fanSpeed4_6 = "1604 / 1605 / 1606"; }
            if (_fanSpeed7_9 == null) { _fanSpeed7_9 = "1607 / 1608 / 1609"; }
            if (_fanSpeed10_12 == null) { _fanSpeed10_12 = "1610 / 1611 / 1612"; }
            if (_fanSpeed13_15 == null) { _fanSpeed13_15 = "1613 / 1614 / 1615"; }
            if (_fanSpeed16_18 == null) { _fanSpeed16_18 = "1616 / 1617 / 1618"; }
            //P7
            if (_mcgdData == null) { _mcgdData = new float[MCGD_TABLE_SIZE]; }
            if (_tcgd1Data == null) { _tcgd1Data = new float[TCGD_TABLE_SIZE]; }
            if (_tcgd2Data == null) { _tcgd2Data = new float[TCGD_TABLE_SIZE]; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets whether of not the projector is 3D
        /// </summary>
        public override bool Is3DProjector
        {
            // Reports not-3D even though 3D settings are stored and answered.
            get { return false; }
        }

        /// <summary>
        /// Gets the projector model name
        /// </summary>
        public override string ModelName
        {
            // Empty before the first Connect, since the constructor sets string.Empty and
            // ResetDefaults only replaces null.
            get { return _modelName; }
        }

        /// <summary>
        /// Gets the projector's model ID
        /// </summary>
        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        /// <summary>
        /// Gets the projector serial number
        /// </summary>
        public override string SerialNo
        {
            // Null until Connect, which fills it through ResetDefaults and then projectorInfo.
            get { return _serialNo; }
        }

        /// <summary>
        /// Gets or sets the picture mute
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                // Only a real change updates the field and calls UpdateProjectorStatus; setting
                // the same value does nothing.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute);
                }
            }
        }

        /// <summary>
        /// Gets or sets power
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set
            {
                // As with Shutter, an unchanged value skips the status update.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute);
                }
            }
        }

        /// <summary>
        /// Laser Mode (Auto/Eco+/Stable)
        /// </summary>
        public LaserMode LaserMode
        {
            get { return _laserMode; }
            // Setting LaserMode here does not call UpdateProjectorStatus, whereas the LaserMode
            // command does.
            set { _laserMode = value; }
        }
        public int LaserStatus
        {
            // Read-only; the LaserStatus command and ResetDefaults are the only writers.
            get { return _laserStatus; }
        }

        /// <summary>
        /// Laser Power
        /// </summary>
        public int LaserPower
        {
            get { return _laserPower; }
            set { _laserPower = value; }
        }
        public string LaserHours
        {
            // Read-only view of the text set by Connect or a LaserHours command.
            get { return _laserHours; }
        }
        /// <summary>
        /// Synch Offset 3D
        /// </summary>
        public int SynchOffset3D
        {
            // These 3D properties write the same fields the 3D commands use, so a value set here
            // is what the next query returns.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Dominance 3D
        /// </summary>
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Format 3D
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Dark Time 3D
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Sync Ref 3D
        /// </summary>
        public EmitterOutControl3D SyncRef3D
        {
            get { return _3dSyncRef; }
            set { _3dSyncRef = value; }
        }

        /// <summary>
        /// DLP Link 3D
        /// </summary>
        public bool DLPLink3D
        {
            get { return _3dDlpLink; }
            set { _3dDlpLink = value; }
        }

        /// <summary>
        /// Input
        /// </summary>
        public Input Input
        {
            // The Input property and the Input command share _input; neither touches
            // _activeSource.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Test Pattern
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Color Temperature
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// TCGD Count (pages of TCGD data available)
        /// </summary>
        public int TcgdCount
        {
            // Always one page, matching the single _tcgd1Data table the TCGD commands fill.
            get { return 1; }
        }

        public float[] McgdData
        {
            // Returns the array itself, not a copy, so a caller's writes to it change what the
            // gamut queries report.
            get { return _mcgdData; }
        }

        public float[] Tcgd1Data
        {
            // Same live array the TCGD set and query cases index.
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            // Same reference behaviour; the constructor allocates it at TCGD_TABLE_SIZE.
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Color Mode
        /// </summary>
        public ColorMode ColorMode
        {
            get { return _colorMode; }
            set { _colorMode = value; }
        }

        /// <summary>
        /// Color Max
        /// </summary>
        public ColorMax ColorMax
        {
            get { return _colorMax; }
            set { _colorMax = value; }
        }

        /// <summary>
        /// Aspect Ratio
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Mirror Mode
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        public ModelType ModelType
        {
            // Same value as ModelID.
            get { return _modelID; }
        }

        /// <summary>
        /// 4 Corner UL
        /// </summary>
        public Point Corner4UL
        {
            // Point is a struct, so the getter hands back a copy; change a coordinate by assigning
            // a whole new Point.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }
        /// <summary>
        /// 4 Corner UR
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }
        /// <summary>
        /// 4 Corner LL
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }
        /// <summary>
        /// 4 Corner LR
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Brightness
        /// </summary>
        public int Brightness
        {
            // Picture properties read and write the fields the commands use, with no range checks.
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Contrast
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gamma
        /// </summary>
        public int Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Hue
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Saturation
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Sharpness
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Red Lift
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }
        /// <summary>
        /// Green Lift
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }
        /// <summary>
        /// Blue Lift
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Red Gain
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }
        /// <summary>
        /// Green Gain
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }
        /// <summary>
        /// Blue Gain
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Horz Keystone
        /// </summary>
        public int HorzKeystone
        {
            // Geometry properties share fields with the warp commands, so WarpReset also resets
            // what these return.
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Vert Keystone
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Horz Pin Barrel
        /// </summary>
        public int HorzPinBarrel
        {
            get { return _horzPinBarrel; }
            set { _horzPinBarrel = value; }
        }

        /// <summary>
        /// Vert Pin Barrel
        /// </summary>
        public int VertPinBarrel
        {
            get { return _vertPinBarrel; }
            set { _vertPinBarrel = value; }
        }

        /// <summary>
        /// Rotation
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public string SoftVersion
        {
            // Returns the constructor's version string; the version commands use _swVersion1
            // instead.
            get { return _softVersion; }
        }

        /// <summary>
        /// EdgeBlend Top
        /// </summary>
        public int EdgeBlendTop
        {
            // Edge-blend properties share fields with EdgeBlendReset and the edge-blend commands.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// EdgeBlend Bottom
        /// </summary>
        public int EdgeBlendBottom
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }
        /// <summary>
        /// EdgeBlend Left
        /// </summary>
        public int EdgeBlendLeft
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }
        /// <summary>
        /// EdgeBlend Right
        /// </summary>
        public int EdgeBlendRight
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }
        /// <summary>
        /// EdgeBlendBlackEdge Top
        /// </summary>
        public int EdgeBlendBluTop
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }
        /// <summary>
        /// EdgeBlendBlackEdge Bottom
        /// </summary>
        public int EdgeBlendBluBottom
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }
        /// <summary>
        /// EdgeBlendBlackEdge Left
        /// </summary>
        public int EdgeBlendBluLeft
        {
            get { return _edgeBlendBluL; }
            set { _edgeBlendBluL = value; }
        }
        /// <summary>
        /// EdgeBlendBlackEdge Right
        /// </summary>
        public int EdgeBlendBluRight
        {
            get { return _edgeBlendBluR; }
            set { _edgeBlendBluR = value; }
        }
        /// <summary>
        /// EdgeBlendBlackEdge Red
        /// </summary>
        public int EdgeBlendBluRed	// Not Common MK3 
        {
            // These three colour values also move together with the Blu increment and decrement
            // commands.
            get { return _edgeBlendBluRed; }
            set { _edgeBlendBluRed = value; }
        }
        /// <summary>
        /// EdgeBlendBlackEdge Blue
        /// </summary>
        public int EdgeBlendBluBlue	// Not Common MK3 
        {
            get { return _edgeBlendBluBlue; }
            set { _edgeBlendBluBlue = value; }
        }
        /// <summary>
        /// EdgeBlendBlackEdge Green
        /// </summary>
        public int EdgeBlendBluGreen	// Not Common MK3 
        {
            get { return _edgeBlendBluGreen; }
            set { _edgeBlendBluGreen = value; }
        }

        /// <summary>
        /// Overscan
        /// </summary>
        public Overscan OverScan	// Not Common EVision
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// VGA Phase
        /// </summary>
        public int VGAPhase		// Not Common EVision
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Blank Screen Top
        /// </summary>
        public int BlankingTop
        {
            // Blanking properties share fields with BlankingReset.
            get { return _blankingT; }
            set { _blankingT = value; }
        }
        /// <summary>
        /// Blank Screen Bottom
        /// </summary>
        public int BlankingBottom
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }
        /// <summary>
        /// Blank Screen Left
        /// </summary>
        public int BlankingLeft
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }
        /// <summary>
        /// Blank Screen Right
        /// </summary>
        public int BlankingRight
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// VGA Tracking
        /// </summary>
        public int VGATracking	// Not Same EVision term Tracking
        {
            get { return _vgaTracking; }
            set { _vgaTracking = value; }
        }

        /// <summary>
        /// VGA SyncLevel
        /// </summary>
        public int VGASyncLevel	// Not Common EVision term is Sync Level
        {
            get { return _vgaSyncLevel; }
            set { _vgaSyncLevel = value; }
        }

        /// <summary>
        /// Color Space
        /// </summary>
        public ColorSpace ColorSpace
        {
            get { return _colorSpace; }
            set { _colorSpace = value; }
        }

        /// <summary>
        /// Edge Blend On/Off
        /// </summary>
        public bool EdgeBlendStatus
        {
            get { return _edgeBlendStatus; }
            set { _edgeBlendStatus = value; }
        }

        /// <summary>
        /// Edge Blend Align Pattern On/Off
        /// </summary>
        public bool EdgeBlendAlignPattern
        {
            get { return _edgeBlendAlignPattern; }
            set { _edgeBlendAlignPattern = value; }
        }

        /// <summary>
        /// 24p 3D Display Mode
        /// </summary>
        public Display24P3DMode Mode24p3D
        {
            // Not restored by ResetDefaults, so it keeps whatever was last set here or by command.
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
        /// Gets or sets blank screen state
        /// </summary>
        public BlankScreen BlankScreen
        {
            get { return _blankScreen; }
            set { _blankScreen = value; }
        }

        /// <summary>
        /// Gets or sets external trigger 1 state
        /// </summary>
        public Trigger Trigger1
        {
            get { return _trigger1; }
            set { _trigger1 = value; }
        }

        /// <summary>
        /// Gets or sets external trigger 2 state
        /// </summary>
        public Trigger Trigger2
        {
            get { return _trigger2; }
            set { _trigger2 = value; }
        }

        /// <summary>
        /// Gets or sets Auto Source state
        /// </summary>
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
        public int IRCode
        {
            get { return _irCode; }
            set { _irCode = value; }
        }
        public DRATEREX.Projector.Warp.WarpCustomMode WarpCustomMode
        {
            // Backs only this property; the WarpCustomMode command uses _warpCustomMode2.
            get { return _warpCustomMode; }
            set { _warpCustomMode = value; }
        }

        public WarpCustomMode2 WarpCustomMode2
        {
            // Shares _warpCustomMode2 with the WarpCustomMode command and WarpReset.
            get { return _warpCustomMode2; }
            set { _warpCustomMode2 = value; }
        }

        public DRATEREX.Projector.Warp.WarpDB9Mode WarpDB9Mode
        {
            // Stored only through this property; the WarpDB9Mode query always replies 0.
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

        public string LanIP
        {
            // LAN text properties are also written by the LAN commands, with no format check.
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

        public MemoryPreset RecallPreset
        {
            // Same field the SaveMemory command sets and the RecallMemory query reads.
            get { return _recallPreset; }
            set { _recallPreset = value; }
        }

        public MemoryPreset SavePreset
        {
            set { _savePreset = value; }
        }

        public Input ActiveSource
        {
            // Read-only; a data packet for ActiveSource or ResetDefaults changes it.
            get { return _activeSource; }
        }

        public string Signal
        {
            // Status text starts as the constructor's value and changes only through Signal
            // commands.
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

        public bool DarkTime
        {
            get { return _darkTime; }
            set { _darkTime = value; }
        }

        public bool AutoTestPattern
        {
            get { return _autoTestPattern; }
            set { _autoTestPattern = value; }
        }

        public int DigitalZoom
        {
            // Values are stored without checking them against the digital zoom bound properties.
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

        public CoolingCondition CoolingCondition
        {
            get { return _coolingCondition; }
            set { _coolingCondition = value; }
        }

        public LensType LensType
        {
            get { return _lensType; }
            set { _lensType = value; }
        }

        public PictureMode PictureMode
        {
            // Picture mode survives ResetDefaults.
            get { return _pictureMode; }
            set { _pictureMode = value; }
        }

        public bool DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }

        public NoiseReduction NoiseReductionLevel
        {
            get { return _nrLevel; }
            set { _nrLevel = value; }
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

        public bool LanAmxControl
        {
            get { return _lanAmxControl; }
            set { _lanAmxControl = value; }
        }

        public string LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        public string ServiceLanIP
        {
            // Service LAN values are reachable only through these properties.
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

        public int TiltDegree
        {
            get { return _tiltDegree; }
            set { _tiltDegree = value; }
        }

        public int PortraitDegree
        {
            get { return _portraitDegree; }
            set { _portraitDegree = value; }
        }

        public Tilt Tilt
        {
            get { return _tilt; }
            set { _tilt = value; }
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

        public int PowerInTemp
        {
            // Temperature properties are read-only; commands and ResetDefaults set the fields.
            get { return _powerInTemp; }
        }

        public int RadiatorInTemp
        {
            get { return _radiatorInTemp; }
        }

        public int DMDTemp
        {
            get { return _dmdTemp; }
        }

        public int LaserBank1Temp
        {
            get { return _laserBank1Temp; }
        }

        public int LaserBank2Temp
        {
            get { return _laserBank2Temp; }
        }

        public int WaterPumpSpeed
        {
            get { return _waterPumpSpeed; }
        }

        public string FanSpeedInfo
        {
            get { return _fanSpeedInfo; }
        }

        //HSG
        public int HSGHueRed
        {
            // HSG properties share fields with the HSG commands and HSGReset.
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

        public int DigitalZoomPanBoundsLow
        {
            // Bounds start at -320 to 320 for pan and -200 to 200 for scan and can be changed
            // here; the DigitalPan and DigitalScan commands do not read them.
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
        public int DigitalZoomScanBounds
        {
            // Reads and writes the high scan bound, the counterpart of DigitalZoomScanBoundsLow.
            get { return _digitalZoomScanBoundsHigh; }
            set { _digitalZoomScanBoundsHigh = value; }
        }

        //Time/Date
        public string Date
        {
            // Date text as stored; no clock advances it after ResetDefaults first sets it.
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

        //Schedule
        public bool SchedulePower
        {
            get { return _schedulePower; }
            set { _schedulePower = value; }
        }
        public string Schedule1OnDay
        {
            // Returns the stored day text, which lacks the 0x prefix after a set and has it after
            // the next query, so a caller comparing it must allow for both forms.
            get { return _schedule1OnDay; }
            set { _schedule1OnDay = value; }
        }
        public string Schedule1OnTime
        {
            // Time text as stored: "00:00" when "0:0" was sent, otherwise the trimmed text.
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

        //Warping
        public int ArcTop
        {
            // Arc properties share fields with the arc commands and WarpReset.
            get { return _arcTop; }
            set { _arcTop = value; }
        }
        public int ArcBottom
        {
            get { return _arcBottom; }
            set { _arcBottom = value; }
        }
        public int ArcLeft
        {
            get { return _arcLeft; }
            set { _arcLeft = value; }
        }
        public int ArcRight
        {
            get { return _arcRight; }
            set { _arcRight = value; }
        }

        public SmoothPicture SmoothPicture
        {
            // Not reset by ResetDefaults.
            get { return _smoothPicture; }
            set { _smoothPicture = value; }
        }

        public bool ConstantBrightness
        {
            get { return _constantBrightness; }
            set { _constantBrightness = value; }
        }

        public bool InstantStartup
        {
            get { return _instantStartup; }
            set { _instantStartup = value; }
        }

        public StandbyPower StandbyPower
        {
            get { return _standbyPower; }
            set { _standbyPower = value; }
        }

        public StandbyPeriod StandbyPeriod
        {
            get { return _standbyPeriod; }
            set { _standbyPeriod = value; }
        }

        public string FanSpeed1_3
        {
            // Fan group text; ResetDefaults sets a default only when it is null.
            get { return _fanSpeed1_3; }
            set { _fanSpeed1_3 = value; }
        }
        public string FanSpeed4_6
        {
            get { return _fanSpeed4_6; }
            set { _fanSpeed4_6 = value; }
        }
        public string FanSpeed7_9
        {
            get { return _fanSpeed7_9; }
            set { _fanSpeed7_9 = value; }
        }
        public string FanSpeed10_12
        {
            get { return _fanSpeed10_12; }
            set { _fanSpeed10_12 = value; }
        }
        public string FanSpeed13_15
        {
            get { return _fanSpeed13_15; }
            set { _fanSpeed13_15 = value; }
        }
        public string FanSpeed16_18
        {
            get { return _fanSpeed16_18; }
            set { _fanSpeed16_18 = value; }
        }

        public string AtmosAltitude
        {
            // Atmosphere text, "-" after ResetDefaults if never set.
            get { return _atmosAltitude; }
            set { _atmosAltitude = value; }
        }
        public string AtmosPressure
        {
            get { return _atmosPressure; }
            set { _atmosPressure = value; }
        }

        //Keystone Rotation
        public int KeystoneRotation
        {
            // Keystone-rotation and pin-barrel warp values, also cleared by WarpReset.
            get { return _keystoneRotation; }
            set { _keystoneRotation = value; }
        }
        public int PinBarrelKeystoneH
        {
            get { return _pinBarrelKeystoneH; }
            set { _pinBarrelKeystoneH = value; }
        }

        public int PinBarrelKeystoneV
        {
            get { return _pinBarrelKeystoneV; }
            set { _pinBarrelKeystoneV = value; }
        }
        public int PinBarrelRotation
        {
            get { return _pinBarrelRotation; }
            set { _pinBarrelRotation = value; }
        }

        public string ACVoltage
        {
            // AC voltage text, "-" after ResetDefaults if never set; the ACVoltage command writes
            // the same field.
            get { return _acVoltage; }
            set { _acVoltage = value; }
        }

        #endregion
    }
}
