/*
 * Keeps an in-memory copy of every projector setting and reading, and turns each incoming command
 * into a reply packet built from that copy. OnCommandReceived works in two passes. When the
 * command carries data, the first switch stores the value; the second switch then builds the reply
 * from the stored state, so a set is answered with the value just written and a query with the
 * current one. Reset commands and ResetDefaults reload values from the shared ProjectorParameters
 * default table. Connect must succeed before replies carry the projector's MAC and identity, and
 * power, mute and laser-mode changes are reported through UpdateProjectorStatus.
 */
using System;
using System.Drawing;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    /// <summary>
    /// Model-specific host whose whole job is bookkeeping: one field per setting or reading, a
    /// command handler that reads and writes those fields, and pass-through properties over the
    /// same fields. IsConnected and UpdateProjectorStatus come from the base class; this class only
    /// decides when UpdateProjectorStatus is called and with which power and mute values.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IEdgeBlendData
    {
        /// <summary>
        /// Copied from the connection info in Connect and returned by both ModelID and ModelType;
        /// no command changes it, and ResetDefaults leaves it alone.
        /// </summary>
        private ModelType _modelID = new ModelType();
        /// <summary>
        /// These selector fields start as new T() and are replaced from the default table by
        /// ResetDefaults. After that, only a matching data packet or property setter changes them.
        /// Replies send them back as their integer value, so a value written by a client
        /// round-trips unchanged on the next query.
        /// </summary>
        private Dominance3D _3dDominance = new Dominance3D();
        private Format3D _3dFormat = new Format3D();
        private DarkTime3D _3dDarkTime = new DarkTime3D();
        private EmitterOutControl3D _3dSyncRef = new EmitterOutControl3D();
        private TestPattern _testPattern = new TestPattern();
        private ColorTemp _colorTemp = new ColorTemp();
        private ColorMode _colorMode = new ColorMode();
        private ColorMax _colorMax = new ColorMax();
        private AspectRatio _aspectRatio = new AspectRatio();
        private Orientation _orientation = new Orientation();
        private Overscan _overScan = new Overscan();
        private ColorSpace _colorSpace = new ColorSpace();
        /// <summary>
        /// Set by Mode24p3D data packets and its property, and reported back on query;
        /// ResetDefaults does not assign it, so it keeps its last value across a factory reset.
        /// </summary>
        private Display24P3DMode _mode24p3D = new Display24P3DMode();
        private BlankScreen _blankScreen = new BlankScreen();
        /// <summary>
        /// Written by SaveMemory data packets and by ResetDefaults from the RecallMemory default,
        /// and read back for RecallMemory queries; a preset number sent with SaveMemory therefore
        /// becomes the one a later RecallMemory query reports.
        /// </summary>
        private MemoryPreset _recallPreset = new MemoryPreset();
        /// <summary>
        /// Only the write-only SavePreset property assigns this; no command reply or other member
        /// reads it.
        /// </summary>
        private MemoryPreset _savePreset = new MemoryPreset();
        private Trigger _trigger1 = new Trigger();
        private Trigger _trigger2 = new Trigger();
        /// <summary>
        /// _activeSource and _input are independent. An Input data packet changes only _input, and
        /// only an ActiveSource data packet changes _activeSource, so the two can report different
        /// sources.
        /// </summary>
        private Input _activeSource = new Input();
        private Input _input = new Input();
        private LaserMode _laserMode = new LaserMode();
        /// <summary>
        /// Only the WarpCustomMode property reaches this field. The WarpCustomMode command, the
        /// WarpReset branch and the WarpCustomMode2 property all use _warpCustomMode2 instead.
        /// </summary>
        private WarpCustomMode _warpCustomMode = new WarpCustomMode();
        private WarpCustomMode2 _warpCustomMode2 = new WarpCustomMode2();
        /// <summary>
        /// Kept only for its property; a WarpDB9Mode query is answered with 0 whatever this holds.
        /// </summary>
        private WarpDB9Mode _warpDB9Mode = new WarpDB9Mode();
        private OSDLanguage _osdLanguage = new OSDLanguage();
        private OSDMenuPosition _osdMenuPos = new OSDMenuPosition();
        private OSDTransparency _osdTransparency = new OSDTransparency();
        private OSDTimer _osdTimer = new OSDTimer();
        /// <summary>
        /// Set from ActiveWarp data packets and restored both by WarpReset and by ResetDefaults.
        /// </summary>
        private WarpMode _activeWarp = new WarpMode();
        private Altitude _highAltitude = new Altitude();
        private CoolingCondition _coolingCondition = new CoolingCondition();
        private LensType _lensType = new LensType();
        private PictureMode _pictureMode = new PictureMode();
        private NoiseReduction _nrLevel = new NoiseReduction();
        private ScreenSetting _screenSetting = new ScreenSetting();
        private PipInput _pipInput = new PipInput();
        private PipPosition _pipPosition = new PipPosition();
        /// <summary>
        /// Error status and error code are simulated readings: setting them through a data packet
        /// or property makes later queries report that condition.
        /// </summary>
        private ErrorStatus _errorStatus = new ErrorStatus();
        private AltitudeInfo _altitudeInfo = new AltitudeInfo();
        private Tilt _tilt = new Tilt();
        private SmoothPicture _smoothPicture = new SmoothPicture();
        private StandbyPower _standbyPower = new StandbyPower();
        private StandbyPeriod _standbyPeriod = new StandbyPeriod();

        /// <summary>
        /// Returned only by the SoftVersion property. The SoftVersion and SoftwareVersion commands
        /// read and write _swVersion1, so changing a version over the wire never changes this
        /// string.
        /// </summary>
        private string _softVersion = "MD08-GD08-8B08-011D";
        /// <summary>
        /// Two version strings answered to the two version queries. Both start non-null, so
        /// ResetDefaults never replaces them, and a data packet carrying a new string overwrites
        /// them for the life of the object.
        /// </summary>
        private string _swVersion1 = "MD08-GD08-8B08-011D";
        private string _swVersion2 = "LED-9.04DLG";
        /// <summary>
        /// Starts as String.Empty rather than null, so the null check in ResetDefaults skips it;
        /// Connect sets it from the model identifier.
        /// </summary>
        private string _modelName = String.Empty;
        /// <summary>
        /// Null until ResetDefaults turns it into the placeholder "-"; Connect then overwrites it
        /// with the connection info's serial number, in that order.
        /// </summary>
        private string _serialNo;
        /// <summary>
        /// Stored and sent as text, not a number; Connect seeds a fixed value and a LaserHours data
        /// packet can replace it with any string.
        /// </summary>
        private string _laserHours;
        /// <summary>
        /// LAN settings start with fixed values and, being non-null, survive ResetDefaults and
        /// FactoryReset. Data packets replace them with whatever string arrives, with no format
        /// check, and queries echo that string back.
        /// </summary>
        private string _lanIP = "192.168.0.100";
        private string _lanSubnet = "255.255.255.0";
        private string _lanGateway = "192.168.0.1";
        private string _lanDNS = "192.168.0.1";
        private string _lanMac = "00:18:23:00:00:00";
        /// <summary>
        /// Starts with a search message rather than null, so ResetDefaults leaves it; only a Signal
        /// data packet changes it.
        /// </summary>
        private string _signal = "Searching...";
        /// <summary>
        /// Timing readings stay null until the first ResetDefaults, run from Connect, gives them
        /// the placeholder "-"; afterwards only data packets change them.
        /// </summary>
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        /// <summary>
        /// MAC taken from the connection info in Connect. Every reply packet is tagged with it, so
        /// replies built before a successful Connect carry null here.
        /// </summary>
        private string _mac;
        /// <summary>
        /// Service-port network settings exist only as properties; no command reads or writes them,
        /// and ResetDefaults leaves them alone.
        /// </summary>
        private string _serviceLanIP = "192.168.0.100";
        private string _serviceLanSubnet = "255.255.255.0";
        private string _serviceLanGateway = "0.0.0.0";
        private string _serviceLanDNS = "0.0.0.0";
        private string _serviceLanMac = "00:18:23:00:00:00";
        /// <summary>
        /// Atmosphere readings and fan info are free text: null until ResetDefaults sets "-", then
        /// changed only by data packets or, for the atmosphere values, their setters.
        /// </summary>
        private string _atmosAltitude;
        private string _atmosPressure;
        private string _fanSpeedInfo;
        /// <summary>
        /// Date and time as text. ResetDefaults fills them once from the local clock when null, and
        /// nothing advances them afterwards, so queries keep returning that captured moment until a
        /// data packet or setter replaces it.
        /// </summary>
        private string _date;
        private string _time;
        /// <summary>
        /// Schedule fields. After a data packet, the day strings hold the digits without any "0x".
        /// The first query of a day string puts the prefix back and stores it that way, so the
        /// stored form depends on which happened last.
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
        /// Null until ResetDefaults sets "-", then changed by ACVoltage data packets or the
        /// property.
        /// </summary>
        private string _acVoltage;
        /// <summary>
        /// Fan speed triples as display text; ResetDefaults seeds each with a fixed three-number
        /// string when null, and data packets replace the whole string.
        /// </summary>
        private string _fanSpeed1_3;
        private string _fanSpeed4_6;
        private string _fanSpeed7_9;
        private string _fanSpeed10_12;
        private string _fanSpeed13_15;
        private string _fanSpeed16_18;

        /// <summary>
        /// Corner offsets for the four-corner warp. Point is a struct, and because these are
        /// fields, the X and Y assignments in OnCommandReceived change the stored value in place.
        /// The same assignment through a Corner4 property would only change a returned copy, which
        /// C# rejects.
        /// </summary>
        private Point _4cornerUL = new Point();
        private Point _4cornerUR = new Point();
        private Point _4cornerLL = new Point();
        private Point _4cornerLR = new Point();

        /// <summary>
        /// Starts at 0, but ResetDefaults sets it to a fixed 1 rather than a table default. A
        /// LaserStatus data packet can change it, and its property has no setter.
        /// </summary>
        private int _laserStatus = 0;
        /// <summary>
        /// Integer settings start at 0 and are overwritten by their table defaults in
        /// ResetDefaults. Data packets store the integer exactly as received, with no range check,
        /// and replies echo it.
        /// </summary>
        private int _3dSynchOffset = 0;
        private int _brightness = 0;
        private int _contrast = 0;
        private int _hue = 0;
        private int _saturation = 0;
        private int _sharpness = 0;
        private int _redLift = 0;
        private int _greenLift = 0;
        private int _blueLift = 0;
        private int _redGain = 0;
        private int _greenGain = 0;
        private int _blueGain = 0;
        private int _horzKeystone = 0;
        private int _vertKeystone = 0;
        private int _horzPinBarrel = 0;
        private int _vertPinBarrel = 0;
        private int _rotation = 0;
        private int _vgaPhase = 0;
        private int _gamma = 0;
        private int _hdr = 0;
        /// <summary>
        /// This starting value only lasts until the first ResetDefaults, which replaces it with the
        /// table default for LaserPower.
        /// </summary>
        private int _laserPower = 28;
        /// <summary>
        /// Edge-blend widths per side; both EdgeBlendReset and ResetDefaults restore them.
        /// </summary>
        private int _edgeBlendT = 0;
        private int _edgeBlendB = 0;
        private int _edgeBlendL = 0;
        private int _edgeBlendR = 0;
        /// <summary>
        /// Uplift values per side and per colour. The red, green and blue trio is stepped together
        /// by the all-colour increment and decrement commands.
        /// </summary>
        private int _edgeBlendBluT = 0;
        private int _edgeBlendBluB = 0;
        private int _edgeBlendBluL = 0;
        private int _edgeBlendBluR = 0;
        private int _edgeBlendBluRed = 0;
        private int _edgeBlendBluGreen = 0;
        private int _edgeBlendBluBlue = 0;
        /// <summary>
        /// Stands apart from the three per-colour values: setting it does not change them, and the
        /// all-colour increment and decrement commands do not change it.
        /// </summary>
        private int _edgeBlendBluAll = 0;
        /// <summary>
        /// Blanking margins per side; both BlankingReset and ResetDefaults restore them.
        /// </summary>
        private int _blankingT = 0;
        private int _blankingB = 0;
        private int _blankingL = 0;
        private int _blankingR = 0;
        private int _vgaTracking = 0;
        private int _vgaSyncLevel = 0;
        /// <summary>
        /// Property-only; no command reads or writes it, and ResetDefaults leaves it alone.
        /// </summary>
        private int _virtualComPort = 0;
        /// <summary>
        /// Zoom, pan and scan are stored as received; the pan and scan bounds below play no part
        /// when a data packet sets them.
        /// </summary>
        private int _digitalZoom = 0;
        private int _digitalZoomPan = 0;
        /// <summary>
        /// Pan bounds start at -320..320 and scan bounds at -200..200. Only their properties read
        /// or write them; nothing in this class applies them to the stored pan and scan values.
        /// </summary>
        private int _digitalZoomPanBoundsLow = -320;
        private int _digitalZoomPanBoundsHigh = 320;
        private int _digitalZoomScan = 0;
        private int _digitalZoomScanBoundsLow = -200;
        private int _digitalZoomScanBoundsHigh = 200;
        /// <summary>
        /// Restored from the table by ResetIRCode and ResetDefaults, and set directly by IRCode
        /// data packets.
        /// </summary>
        private int _irCode = 0;
        /// <summary>
        /// Status readings such as hours, tilt angles and temperatures. ResetDefaults restores
        /// their table defaults; otherwise they change only through data packets or, where one
        /// exists, a property setter.
        /// </summary>
        private int _totalHours = 0;
        private int _errorCode = 0;
        private int _tiltDegree = 0;
        private int _portraitDegree = 0;
        private int _laserPowerInfo = 0;
        private int _powerInTemp = 0;
        private int _radiatorInTemp = 0;
        private int _dmdTemp = 0;
        private int _laserBank1Temp = 0;
        private int _laserBank2Temp = 0;
        private int _waterPumpSpeed = 0;
        /// <summary>
        /// Hue, saturation and gain for six colours plus white balance for three. HSGReset and
        /// ResetDefaults restore all twenty-one.
        /// </summary>
        private int _hsgHueRed = 0;
        private int _hsgHueGreen = 0;
        private int _hsgHueBlue = 0;
        private int _hsgHueCyan = 0;
        private int _hsgHueMagenta = 0;
        private int _hsgHueYellow = 0;
        private int _hsgSaturationRed = 0;
        private int _hsgSaturationGreen = 0;
        private int _hsgSaturationBlue = 0;
        private int _hsgSaturationCyan = 0;
        private int _hsgSaturationMagenta = 0;
        private int _hsgSaturationYellow = 0;
        private int _hsgGainRed = 0;
        private int _hsgGainGreen = 0;
        private int _hsgGainBlue = 0;
        private int _hsgGainCyan = 0;
        private int _hsgGainMagenta = 0;
        private int _hsgGainYellow = 0;
        private int _hsgWhiteBalanceRed = 0;
        private int _hsgWhiteBalanceGreen = 0;
        private int _hsgWhiteBalanceBlue = 0;
        /// <summary>
        /// Set by TimeZone data packets and restored by ResetDefaults; it is not used to adjust the
        /// stored date or time text.
        /// </summary>
        private int _timeZone = 0;
        /// <summary>
        /// Arc correction per side. Together with the keystone-rotation and pin-barrel variants
        /// below, these belong to the geometry group that WarpReset restores.
        /// </summary>
        private int _arcTop = 0;
        private int _arcBottom = 0;
        private int _arcLeft = 0;
        private int _arcRight = 0;
        private int _keystoneRotation = 0;
        private int _pinBarrelKeystoneH = 0;
        private int _pinBarrelKeystoneV = 0;
        private int _pinBarrelRotation = 0;

        /// <summary>
        /// Boolean settings travel as integers. Replies send Convert.ToInt32 of the flag, 1 or 0,
        /// and table defaults come through Convert.ToBoolean, which maps any non-zero default to
        /// true.
        /// </summary>
        private bool _edgeBlendStatus = false;
        private bool _edgeBlendAlignPattern = false;
        /// <summary>
        /// Power and mute are the only state passed to UpdateProjectorStatus. Neither ResetDefaults
        /// nor FactoryReset touches them, so a reset keeps power and mute as they were.
        /// </summary>
        private bool _power = false;
        private bool _pictureMute = false;
        private bool _autoPowerOff = false;
        private bool _autoPowerOn = false;
        private bool _startupLogo = false;
        private bool _autoSource = false;
        private bool _lanDHCP = false;
        private bool _irEnable = false;
        private bool _osdMessageBox = false;
        private bool _lensLock = false;
        private bool _freeze = false;
        private bool _autoTestPattern = false;
        private bool _dynamicBlack = false;
        private bool _3dDlpLink = false;
        private bool _pipMode = false;
        private bool _lanAmxControl = false;
        private bool _schedulePower = false;
        private bool _constantBrightness = false;
        private bool _instantStartup = false;

        /// <summary>
        /// Gamut tables held as floats. The constructor allocates them, and nothing reallocates or
        /// clears them later, so their values survive ResetDefaults and FactoryReset.
        /// </summary>
        private float[] _mcgdData = null;
        private float[] _tcgd1Data = null;
        private float[] _tcgd2Data = null;
        private LightOffTimer _lightOffTimer = new LightOffTimer();
        /// <summary>
        /// Wire values for the gamut entries are integers scaled by this factor. A data packet
        /// value of 500 is stored as 0.5f, and a query multiplies back to 500; the int cast drops
        /// any fraction.
        /// </summary>
        private const int P7_SCALE_FACTOR = 1000;
        /// <summary>
        /// Eight entries, in index order 0 to 7: x and y for green, red, blue and white.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Fourteen entries: the same eight as the MCGD table, then x and y for magenta, yellow and
        /// cyan at indices 8 to 13. Commands write only _tcgd1Data; _tcgd2Data changes only through
        /// its property's array reference.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #region Public Properties

        /// <summary>
        /// Fixed capability values for the warp subsystem; no state in this class changes them.
        /// </summary>
        public WarpProcessor Processor
        {
            get { return WarpProcessor.Geo; }
        }
        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.VirtualSerial; }
        }

        /// <summary>
        /// Fixed false; nothing here stores overlay state.
        /// </summary>
        public bool SupportsOverlay
        {
            get { return false; }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Allocating the gamut tables here means the null checks at the end of ResetDefaults never
        /// fire, and the same array instances serve the object for its whole lifetime.
        /// </summary>
        public ProjectorHost()
        {
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }
        #endregion Constructors

        #region Event Handlers
        /// <summary>
        /// Handles every incoming command in two ordered steps. First, if the packet carries data,
        /// the value is written into the matching field, converted or normalized where needed.
        /// Second, a reply is always built. Queries and sets are answered with the field's current
        /// value, reset commands restore defaults and answer with a value-less packet, action
        /// commands are simply acknowledged, and anything unlisted gets an Invalid error reply. The
        /// base handler runs last, after e.Response is complete.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            /*
             * incoming command & data processing
             */
            if (e.Command.IsDataPacket)
            {
                // Runs only for data packets, so a plain query never changes state. A command with
                // no case here is ignored in this step even if it carries data; its reply still
                // comes from the second switch.
                switch (e.Command.Command)
                {
                    // Shutter and PicMute are two names for one flag. Changing either reports the
                    // new power and mute pair through UpdateProjectorStatus before the reply is
                    // built.
                    case ProjectorCommand.Shutter:
                    case ProjectorCommand.PicMute:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    // This path calls UpdateProjectorStatus on every Power data packet, even when
                    // the value is unchanged; the Power property calls it only on a real change.
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    // These enum casts do no range check, so an out-of-range integer is stored as
                    // is and echoed back unchanged by the next query.
                    case ProjectorCommand.Input:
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
                    // Colour gain and lift values are stored as received, with no clamping, and
                    // replies return them unchanged.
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
                    // Each gamut coordinate arrives as a scaled number and is divided by
                    // P7_SCALE_FACTOR before storing. MCGD entries fill indices 0 to 7 in green,
                    // red, blue, white order, x before y. Example: UserMCGDRX with 500 stores 0.5f
                    // at index 2.
                    case ProjectorCommand.UserMCGDGX:
                        _mcgdData[0] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDGY:
                        _mcgdData[1] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRX:
                        _mcgdData[2] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRY:
                        _mcgdData[3] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBX:
                        _mcgdData[4] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBY:
                        _mcgdData[5] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWX:
                        _mcgdData[6] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWY:
                        _mcgdData[7] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    // TCGD coordinates go into _tcgd1Data only. Indices 0 to 7 mirror the MCGD
                    // order, then magenta, yellow and cyan take 8 to 13; for example, UserTCGDCY
                    // lands at index 13, the last slot of the fourteen.
                    case ProjectorCommand.UserTCGDGX:
                        _tcgd1Data[0] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDGY:
                        _tcgd1Data[1] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRX:
                        _tcgd1Data[2] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRY:
                        _tcgd1Data[3] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBX:
                        _tcgd1Data[4] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBY:
                        _tcgd1Data[5] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWX:
                        _tcgd1Data[6] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWY:
                        _tcgd1Data[7] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMX:
                        _tcgd1Data[8] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMY:
                        _tcgd1Data[9] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYX:
                        _tcgd1Data[10] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYY:
                        _tcgd1Data[11] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCX:
                        _tcgd1Data[12] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCY:
                        _tcgd1Data[13] = ((float)e.Command.GetFloatValue()) / P7_SCALE_FACTOR;
                        break;
                    // Per-colour hue, saturation, gain and white-balance trims are plain integers
                    // stored without a range check.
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
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        _gamma = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hdr:
                        _hdr = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    // The short command names write the same fields as the long ones would;
                    // ResetDefaults reads these two defaults under the long names PictureMode and
                    // DynamicBlack.
                    case ProjectorCommand.PictureModeShort:
                        _pictureMode = (PictureMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DynamicBlackShort:
                        _dynamicBlack = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SmoothPicture:
                        _smoothPicture = (SmoothPicture)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LightOffTimer:
                        _lightOffTimer = (LightOffTimer)e.Command.GetIntegerValue();
                        break;
                    // A laser mode change also calls UpdateProjectorStatus, with the unchanged
                    // power and mute values, before the reply is built.
                    case ProjectorCommand.LaserMode:
                        _laserMode = (LaserMode)e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.LaserPower:
                        _laserPower = e.Command.GetIntegerValue();
                        break;
                    // Overrides the fixed hours text that Connect sets; the string is kept exactly
                    // as sent.
                    case ProjectorCommand.LaserHours:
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
                    // Zoom, pan and scan accept any integer; the bounds fields are not consulted
                    // here.
                    case ProjectorCommand.DigitalZoom:
                        _digitalZoom = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPan:
                        _digitalZoomPan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalScan:
                        _digitalZoomScan = e.Command.GetIntegerValue();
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
                    // The WarpCustomMode command is stored in _warpCustomMode2, which is also what
                    // its query reports and what WarpReset restores.
                    case ProjectorCommand.WarpCustomMode:
                        _warpCustomMode2 = (WarpCustomMode2)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ActiveWarp:
                        _activeWarp = (WarpMode)e.Command.GetIntegerValue();
                        break;
                    // Keystone, pin-barrel and rotation values; WarpReset puts all of them back to
                    // their defaults together.
                    case ProjectorCommand.HKeyStone:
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
                    case ProjectorCommand.Rotation:
                        _rotation = e.Command.GetIntegerValue();
                        break;
                    // Each corner coordinate arrives as a separate command. Assigning X or Y
                    // changes the stored Point in place and leaves the other coordinate as it was.
                    // Example: Corner4ULX with 12 after Point.Empty gives (12, 0).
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
                    // Arc, keystone-rotation and pin-barrel-keystone values are stored as received
                    // and restored together by WarpReset.
                    case ProjectorCommand.ArcTop:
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
                    // 3D settings are kept and reported even though Is3DProjector returns false.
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
                    case ProjectorCommand.DLPlink3D:
                        _3dDlpLink = e.Command.GetBoolValue();
                        break;
                    // Blend on/off and alignment-pattern flags; EdgeBlendReset restores them along
                    // with the blend widths and uplift values.
                    case ProjectorCommand.EdgeBlendStatus:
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
                    // Per-colour uplift values. The all-colour increment and decrement commands in
                    // the second switch step these three together.
                    case ProjectorCommand.EdgeBlendBLURed:
                        _edgeBlendBluRed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUGreen:
                        _edgeBlendBluGreen = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBlue:
                        _edgeBlendBluBlue = e.Command.GetIntegerValue();
                        break;
                    // Stored on its own: it neither sets nor reflects the three per-colour values.
                    case ProjectorCommand.EdgeBlendBLUAll:
                        _edgeBlendBluAll = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;
                    // Noise reduction has its own reset command, ResetNoiseReduction, which
                    // restores only this field.
                    case ProjectorCommand.NoiseReductionLevel:
                        _nrLevel = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    // Blanking margins are stored as received; BlankingReset restores all four at
                    // once.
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
                        _coolingCondition = (CoolingCondition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ScreenSetting:
                        _screenSetting = (ScreenSetting)e.Command.GetIntegerValue();
                        break;
                    // Environment and standby selectors are stored as received and reported back
                    // by integer value.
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
                    // LAN text fields are replaced with whatever string the packet holds; no
                    // address validation is done.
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
                    // Setting the DHCP flag does not change the stored LAN address fields; they
                    // keep their values either way.
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    // A SaveMemory data packet stores its preset number in _recallPreset, the
                    // field RecallMemory queries report. The second switch then acknowledges
                    // SaveMemory without a value.
                    case ProjectorCommand.SaveMemory:
                        _recallPreset = (MemoryPreset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanAmxControl:
                        _lanAmxControl = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LanMac:
                        _lanMac = e.Command.GetStringValue();
                        break;
                    // SoftwareVersion and SoftVersion share _swVersion1, so setting either changes
                    // what both report; _softVersion is not touched.
                    case ProjectorCommand.SoftwareVersion:
                    case ProjectorCommand.SoftVersion:
                        _swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion2:
                        _swVersion2 = e.Command.GetStringValue();
                        break;
                    // A ModelName data packet changes only the name text; _modelID, returned by
                    // ModelID and ModelType, stays as Connect set it.
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ActiveSource:
                        _activeSource = (Input)e.Command.GetIntegerValue();
                        break;
                    // Signal and timing readings are free text stored exactly as received.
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
                    // Tilt and portrait angles are stored as integers without range checks.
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
                    // Readings such as laser power info, temperatures and pump speed change only
                    // here or in ResetDefaults, since most of their properties have getters only.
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
                    // Fan readings are free text; each data packet replaces the whole string.
                    case ProjectorCommand.FanSpeedInfo:
                        _fanSpeedInfo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.WaterPumpSpeed:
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
                    // Error status and code set this way are reported by their queries until
                    // another data packet, a property setter or ResetDefaults changes them.
                    case ProjectorCommand.ErrorStatus:
                        _errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorCode:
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
                        _schedulePower = e.Command.GetBoolValue();
                        break;
                    // The day mask is trimmed of spaces and every "0x" is removed, so both " 0x3E
                    // " and "3E" are stored as "3E"; the matching query adds the prefix back.
                    case ProjectorCommand.Schedule1OnDay:
                        string schedule1OnDay = e.Command.GetStringValue();
                        _schedule1OnDay = schedule1OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    // The time is trimmed of spaces, and a bare "0:0" is widened to "00:00"; any
                    // other form, such as "8:0", is kept exactly as sent.
                    case ProjectorCommand.Schedule1OnTime:
                        string schedule1OnTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OnTime = schedule1OnTime.Equals("0:0") ? "00:00" : schedule1OnTime;
                        break;
                    // The same normalization as the first on-day mask: spaces trimmed and "0x"
                    // removed.
                    case ProjectorCommand.Schedule1OffDay:
                        string schedule1OffDay = e.Command.GetStringValue();
                        _schedule1OffDay = schedule1OffDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule1OffTime:
                        string schedule1OffTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OffTime = schedule1OffTime.Equals("0:0") ? "00:00" : schedule1OffTime;
                        break;
                    case ProjectorCommand.Schedule2OnDay:
                        string schedule2OnDay = e.Command.GetStringValue();
                        _schedule2OnDay = schedule2OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OnTime:
                        string schedule2OnTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule2OnTime = schedule2OnTime.Equals("0:0") ? "00:00" : schedule2OnTime;
                        break;
                    case ProjectorCommand.Schedule2OffDay:
                        string schedule2OffDay = e.Command.GetStringValue();
                        _schedule2OffDay = schedule2OffDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OffTime:
                        string schedule2OffTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule2OffTime = schedule2OffTime.Equals("0:0") ? "00:00" : schedule2OffTime;
                        break;
                    // Date and time are stored as the raw strings received; no parsing takes place
                    // and no clock is changed.
                    case ProjectorCommand.Date:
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

            /*
             * known incoming commands to be handled here
             */
            switch (e.Command.Command)
            {
                // The reply switch runs for every command, after any data was stored, so a set
                // command is answered with the value just written. Each reply carries the command,
                // the value and the MAC saved by Connect.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.LensLock:
                    // Flags are sent as 1 or 0 via Convert.ToInt32.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensLock), _mac);
                    break;
                case ProjectorCommand.LensType:
                    // Convert.ToInt32 on an enum gives its underlying number, the same result as
                    // the (int) casts used for the other selectors.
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
                case ProjectorCommand.Hdr:
                    e.Response = new DataPacket(e.Command.Command, _hdr, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMode), _mac);
                    break;
                case ProjectorCommand.DynamicBlackShort:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
                    break;
                case ProjectorCommand.SmoothPicture:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_smoothPicture), _mac);
                    break;
                case ProjectorCommand.LightOffTimer:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lightOffTimer), _mac);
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
                // Restores zoom, pan and scan to their table defaults and acknowledges with a
                // packet that carries no value. The new values show only in the next DigitalZoom,
                // DigitalPan or DigitalScan query.
                case ProjectorCommand.ResetDigitalZoomLong:
                    // Each default is looked up in ProjectorParameters under the same command key
                    // used to set and query the value.
                    _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
                    _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
                    _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Restores the whole geometry group: custom mode, active warp, keystone,
                // pin-barrel, rotation, arcs, and the keystone-rotation and pin-barrel variants.
                // _warpCustomMode2 takes the default stored under the WarpCustomMode key, the same
                // key its set and query use.
                case ProjectorCommand.WarpReset:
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
                    // Corners have no table entry; Point.Empty puts each back to (0, 0).
                    _4cornerUL = Point.Empty;
                    _4cornerUR = Point.Empty;
                    _4cornerLL = Point.Empty;
                    _4cornerLR = Point.Empty;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Reports _warpCustomMode2, the field the WarpCustomMode data packet wrote.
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
                // Corner queries report one coordinate each, read from the stored Point.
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
                // Only the noise reduction level is reset; the reply is a value-less
                // acknowledgement.
                case ProjectorCommand.ResetNoiseReduction:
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
                // Laser hours and the other text readings are sent as strings, not integers.
                case ProjectorCommand.LaserHours:
                    e.Response = new DataPacket(e.Command.Command, _laserHours, _mac);
                    break;
                case ProjectorCommand.ConstantBrightness:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_constantBrightness), _mac);
                    break;
                case ProjectorCommand.InstantStartup:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_instantStartup), _mac);
                    break;
                // Resets the blend flags, the four blend widths, the four uplift sides, the three
                // per-colour uplifts and the all-colour uplift; ResetDefaults restores the same
                // values as part of a full reset.
                case ProjectorCommand.EdgeBlendReset:
                    // Flag defaults are numbers in the table, so Convert.ToBoolean turns them into
                    // true for non-zero and false for zero.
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
                    _edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.EdgeBlendStatus:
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
                case ProjectorCommand.EdgeBlendBLUAll:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluAll, _mac);
                    break;
                // Steps the red, green and blue uplift values up by one together, without touching
                // _edgeBlendBluAll and without a limit check. Example: 5, 7, 9 become 6, 8, 10.
                // The reply carries no value, so the result is seen by querying each colour.
                case ProjectorCommand.EdgeBlendBLUAllIncrement:
                    _edgeBlendBluRed++;
                    _edgeBlendBluGreen++;
                    _edgeBlendBluBlue++;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // The reverse step: each of the three colour values drops by one with no lower
                // limit, so repeated decrements from 0 give -1, -2 and so on.
                case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    _edgeBlendBluRed--;
                    _edgeBlendBluGreen--;
                    _edgeBlendBluBlue--;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Answers with the power flag as 1 or 0. When the command was a set, the first
                // switch has already stored the new value and called UpdateProjectorStatus.
                case ProjectorCommand.Power:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
                    break;
                // Both shutter and picture mute read the same flag, so a change made under one
                // name shows in the other's query.
                case ProjectorCommand.Shutter:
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
                // Restores the four blanking margins only; the reply is a value-less
                // acknowledgement.
                case ProjectorCommand.BlankingReset:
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
                // A full reset through ResetDefaults. Power, mute, the MAC, model, serial, the
                // gamut tables and non-null text fields such as the LAN settings keep their
                // current values.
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
                // LAN queries return the stored text as is, including any string a data packet
                // wrote.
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
                // Reports _recallPreset, which ResetDefaults and SaveMemory data packets set.
                case ProjectorCommand.RecallMemory:
                    e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, _mac);
                    break;
                case ProjectorCommand.LanAmxControl:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanAmxControl), _mac);
                    break;
                case ProjectorCommand.LanMac:
                    e.Response = new DataPacket(e.Command.Command, _lanMac, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.SoftVersion:
                    e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                // Serial and model name come from Connect; before it, the serial is null and the
                // name empty.
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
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
                // Gamut replies scale the stored float back up by P7_SCALE_FACTOR and cast to int,
                // which truncates toward zero; a stored 0.5f gives 500.
                case ProjectorCommand.UserMCGDGX:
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
                // TCGD replies read _tcgd1Data with the same scaling, index for index with the set
                // cases above.
                case ProjectorCommand.UserTCGDGX:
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
                // Restores all twenty-one hue, saturation, gain and white-balance values to their
                // table defaults and acknowledges without a value.
                case ProjectorCommand.HSGReset:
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
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irCode), _mac);
                    break;
                // Restores the IR code from its table default; the (int) cast matches the int
                // field.
                case ProjectorCommand.ResetIRCode:
                    _irCode = (int)ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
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
                // A day-mask query adds the "0x" prefix if it is absent and stores the prefixed
                // form back. After a data packet stored "3E", this query returns and keeps "0x3E";
                // a later data packet strips the prefix again.
                case ProjectorCommand.Schedule1OnDay:
                    if (!_schedule1OnDay.Contains("0x"))
                    {
                        _schedule1OnDay = "0x" + _schedule1OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnDay, _mac);
                    break;
                // Times are returned in the stored form: "00:00" when "0:0" was sent, otherwise
                // exactly as sent or as the ResetDefaults default.
                case ProjectorCommand.Schedule1OnTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnTime, _mac);
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    if (!_schedule1OffDay.Contains("0x"))
                    {
                        _schedule1OffDay = "0x" + _schedule1OffDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffDay, _mac);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffTime, _mac);
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    if (!_schedule2OnDay.Contains("0x"))
                    {
                        _schedule2OnDay = "0x" + _schedule2OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnDay, _mac);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnTime, _mac);
                    break;
                case ProjectorCommand.Schedule2OffDay:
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
                    e.Response = new DataPacket(e.Command.Command, _date, _mac);
                    break;
                case ProjectorCommand.Time:
                    e.Response = new DataPacket(e.Command.Command, _time, _mac);
                    break;
                case ProjectorCommand.TimeZone:
                    e.Response = new DataPacket(e.Command.Command, _timeZone, _mac);
                    break;
                // These three are answered with a fixed 0 whatever was sent or stored, and a data
                // packet for them changes no field.
                case ProjectorCommand.LanStandby:
                case ProjectorCommand.WarpDB9Mode:
                case ProjectorCommand.WarpChipSelect:
                    e.Response = new DataPacket(e.Command.Command, 0, _mac);
                    break;
                // Lens motion, calibration, lens memory and similar action commands change no
                // state here. They are answered with a value-less acknowledgement, so a client
                // sees success without any simulated effect.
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
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Echoes the request's own value back unchanged, so any payload makes a round
                // trip.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                // Any command without a case gets a reply holding the text "Unknown command",
                // marked Invalid.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // Called after e.Response is set, so the base handler receives the finished reply
            // along with the command.
            base.OnCommandReceived(sender, e);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Connects through the base class. Only if that leaves the host connected does it restore
        /// defaults, load identity from projectorInfo and report status; otherwise the fields keep
        /// their previous values.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);
            if (IsConnected)
            {
                // Defaults come first; the identity assignments after it then replace any
                // placeholder, such as the "-" ResetDefaults gives a null serial number.
                ResetDefaults();
                // From here on every reply packet is tagged with this MAC.
                _mac = projectorInfo.MAC;
                // The name text is built from the model identifier's ToString, so it follows the
                // identifier rather than any free-form name.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // A fixed hours value replaces the placeholder on each successful connect.
                _laserHours = "20";
                // Reports the current power and mute pair once connected; reset does not change
                // them, so a reconnect reports whatever they were before.
                UpdateProjectorStatus(_power, _pictureMute);
            }
            return IsConnected;
        }
        /// <summary>
        /// Restores every setting that has a table default and fills still-null text with
        /// placeholders. It is called by Connect and by FactoryReset, and it first sets laser
        /// status to a fixed 1 rather than a table value. Text fields that already hold a value,
        /// the gamut tables, power, mute and identity are left as they are.
        /// </summary>
        public void ResetDefaults()
        {
            // initialize variables
            _laserStatus = 1;
            // Corners have no table default and go back to (0, 0).
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            // Selector values are cast from the table's integer default to the field's type.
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

            // Integer settings take the table default directly.
            _3dSynchOffset = ProjectorParameters.Parameters[ProjectorCommand.SynchOffset3D].Default;
            _brightness = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
            _contrast = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
            _gamma = ProjectorParameters.Parameters[ProjectorCommand.Gamma].Default;
            _hdr = ProjectorParameters.Parameters[ProjectorCommand.Hdr].Default;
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
            _blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
            _blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
            _blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
            _blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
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

            // Flag defaults are stored as numbers in the table; Convert.ToBoolean maps 0 to false
            // and anything else to true.
            _edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            _edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
            _edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
            _edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
            _edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
            _edgeBlendBluAll = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUAll].Default;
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
            _lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
            // The recall preset resets from the RecallMemory entry, the same key its query uses.
            _recallPreset = (MemoryPreset)ProjectorParameters.Parameters[ProjectorCommand.RecallMemory].Default;
            _activeSource = (Input)ProjectorParameters.Parameters[ProjectorCommand.ActiveSource].Default;
            _osdLanguage = (OSDLanguage)ProjectorParameters.Parameters[ProjectorCommand.OSDLanguage].Default;
            _osdMenuPos = (OSDMenuPosition)ProjectorParameters.Parameters[ProjectorCommand.OSDMenuPos].Default;
            _osdTransparency = (OSDTransparency)ProjectorParameters.Parameters[ProjectorCommand.OSDTransparency].Default;
            _osdTimer = (OSDTimer)ProjectorParameters.Parameters[ProjectorCommand.OSDTimer].Default;
            _osdMessageBox = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.OSDMessageBox].Default);
            _lensLock = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LensLock].Default);
            _freeze = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.Freeze].Default);
            _autoTestPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.AutoTestPattern].Default);
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
            // The active warp is restored here, but the custom warp mode is not; WarpReset covers
            // that one.
            _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            _coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;
            _lensType = (LensType)ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
            // Picture mode and dynamic black read their defaults under the long command names,
            // while their set and query commands use the short names.
            _pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
            _dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            _nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;
            _3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            _screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;
            _pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            _pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            _pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
            _lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            // Readings such as hours, error state, tilt and temperatures return to table defaults,
            // undoing any values injected by data packets.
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
            _timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
            _schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);
            _arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            _arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            _arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            _arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            _smoothPicture = (SmoothPicture)ProjectorParameters.Parameters[ProjectorCommand.SmoothPicture].Default;
            _constantBrightness = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.ConstantBrightness].Default);
            _instantStartup = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.InstantStartup].Default);
            _standbyPower = (StandbyPower)ProjectorParameters.Parameters[ProjectorCommand.StandbyPower].Default;
            _standbyPeriod = (StandbyPeriod)ProjectorParameters.Parameters[ProjectorCommand.StandbyPeriod].Default;
            _keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
            _pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
            _pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
            _pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;
            _lightOffTimer = (LightOffTimer)ProjectorParameters.Parameters[ProjectorCommand.LightOffTimer].Default;

            // setup empty string data
            string emptyString = "-";
            // Only null text is replaced, with "-", so text already set by Connect, a data packet
            // or a property survives every reset. The LAN fields, signal and version strings start
            // non-null and are never replaced here.
            if (_signal == null) { _signal = emptyString; }
            if (_hRefresh == null) { _hRefresh = emptyString; }
            if (_vRefresh == null) { _vRefresh = emptyString; }
            if (_pixelClock == null) { _pixelClock = emptyString; }
            if (_lanIP == null) { _lanIP = emptyString; }
            if (_lanSubnet == null) { _lanSubnet = emptyString; }
            if (_lanGateway == null) { _lanGateway = emptyString; }
            if (_lanDNS == null) { _lanDNS = emptyString; }
            if (_swVersion1 == null) { _swVersion1 = emptyString; }
            if (_swVersion2 == null) { _swVersion2 = emptyString; }
            if (_modelName == null) { _modelName = emptyString; }
            if (_serialNo == null) { _serialNo = emptyString; }
            if (_laserHours == null) { _laserHours = emptyString; }
            if (_atmosAltitude == null) { _atmosAltitude = emptyString; }
            if (_atmosPressure == null) { _atmosPressure = emptyString; }
            if (_fanSpeedInfo == null) { _fanSpeedInfo = emptyString; }

            // Date and time are taken once from the local clock. The date's slashes are quoted so
            // they stay literal; ":" in the time is the culture's time separator.
            if (_date == null) { _date = DateTime.Now.ToString("yyyy'/'MM'/'dd"); }
            if (_time == null) { _time = DateTime.Now.ToString("HH:mm"); }

            // Schedule day masks start with the "0x" prefix and times in the unpadded "8:0" form.
            // The set path only widens "0:0", so these defaults are reported exactly as written.
            if (_schedule1OnDay == null) { _schedule1OnDay = "0x00"; }
            if (_schedule1OnTime == null) { _schedule1OnTime = "8:0"; }
            if (_schedule1OffDay == null) { _schedule1OffDay = "0x00"; }
            if (_schedule1OffTime == null) { _schedule1OffTime = "18:0"; }
            if (_schedule2OnDay == null) { _schedule2OnDay = "0x00"; }
            if (_schedule2OnTime == null) { _schedule2OnTime = "8:0"; }
            if (_schedule2OffDay == null) { _schedule2OffDay = "0x00"; }
            if (_schedule2OffTime == null) { _schedule2OffTime = "18:0"; }

            if (_acVoltage == null) { _acVoltage = emptyString; }

            // Fan triples get fixed placeholder readings: three numbers separated by " / ".
            if (_fanSpeed1_3 == null) { _fanSpeed1_3 = "1601 / 1602 / 1603"; }
            if (_fanSpeed4_6 == null) { _fanSpeed4_6 = "1604 / 1605 / 1606"; }
            if (_fanSpeed7_9 == null) { _fanSpeed7_9 = "1607 / 1608 / 1609"; }
            if (_fanSpeed10_12 == null) { _fanSpeed10_12 = "1610 / 1611 / 1612"; }
            if (_fanSpeed13_15 == null) { _fanSpeed13_15 = "1613 / 1614 / 1615"; }
            if (_fanSpeed16_18 == null) { _fanSpeed16_18 = "1616 / 1617 / 1618"; }

            // These checks do not fire once the constructor has run, since it allocated all three
            // tables; existing tables and their values stay untouched.
            if (_mcgdData == null) { _mcgdData = new float[MCGD_TABLE_SIZE]; }
            if (_tcgd1Data == null) { _tcgd1Data = new float[TCGD_TABLE_SIZE]; }
            if (_tcgd2Data == null) { _tcgd2Data = new float[TCGD_TABLE_SIZE]; }
        }
        #endregion Public Methods
        #region IProjectorData Interface Properties
        /// <summary>
        /// Fixed false, although the 3D fields are still stored and answered.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }
        public override string ModelName { get { return _modelName; } }
        public override ModelType ModelID { get { return _modelID; } }
        public override string SerialNo { get { return _serialNo; } }
        /// <summary>
        /// The property route to the same flag that the Shutter and PicMute commands use.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                // The status update runs only on a real change, so assigning the current value
                // again sends nothing; the command path calls it on every data packet.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute);
                }
            }
        }
        /// <summary>
        /// Same change-only rule as Shutter, applied to the power flag.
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
        /// A plain setter: unlike a LaserMode command, it does not call UpdateProjectorStatus.
        /// </summary>
        public LaserMode LaserMode { get { return _laserMode; } set { _laserMode = value; } }
        /// <summary>
        /// Read-only here; only ResetDefaults and LaserStatus data packets change it.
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
        public LightOffTimer LightOffTimer { get { return _lightOffTimer; } set { _lightOffTimer = value; } }
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        /// <summary>
        /// Reports one TCGD table, matching the single table the commands write.
        /// </summary>
        public int TcgdCount { get { return 1; } }
        /// <summary>
        /// Returns the live array, not a copy. Writing its elements changes what the next gamut
        /// query reports, scaled by P7_SCALE_FACTOR.
        /// </summary>
        public float[] McgdData { get { return this._mcgdData; } }
        public float[] Tcgd1Data { get { return this._tcgd1Data; } }
        /// <summary>
        /// Allocated at TCGD size but written by no command; it changes only when a caller writes
        /// elements through this reference.
        /// </summary>
        public float[] Tcgd2Data { get { return this._tcgd2Data; } }
        public ColorMode ColorMode { get { return _colorMode; } set { _colorMode = value; } }
        public ColorMax ColorMax { get { return _colorMax; } set { _colorMax = value; } }
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        /// <summary>
        /// Returns the same field as ModelID.
        /// </summary>
        public ModelType ModelType { get { return _modelID; } }
        /// <summary>
        /// Returns a copy of the Point; to move a corner, assign a whole new Point through the
        /// setter.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
        /// <summary>
        /// Pass-through properties: setters store the value without range checks or status updates,
        /// and the next command reply reports it.
        /// </summary>
        public int Brightness { get { return _brightness; } set { _brightness = value; } }
        public int Contrast { get { return _contrast; } set { _contrast = value; } }
        public int Gamma { get { return _gamma; } set { _gamma = value; } }
        public int Hdr { get { return _hdr; } set { _hdr = value; } }
        public int Hue { get { return _hue; } set { _hue = value; } }
        public int Saturation { get { return _saturation; } set { _saturation = value; } }
        public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }
        public int RedLift { get { return _redLift; } set { _redLift = value; } }
        public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }
        public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }
        public int RedGain { get { return _redGain; } set { _redGain = value; } }
        public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }
        public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
        public int HorzPinBarrel { get { return _horzPinBarrel; } set { _horzPinBarrel = value; } }
        public int VertPinBarrel { get { return _vertPinBarrel; } set { _vertPinBarrel = value; } }
        public int Rotation { get { return _rotation; } set { _rotation = value; } }
        /// <summary>
        /// Returns _softVersion, which the version commands never change.
        /// </summary>
        public string SoftVersion { get { return _softVersion; } }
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
        public int EdgeBlendTopStart { get; set; }

        public int EdgeBlendBottomStart { get; set; }

        public int EdgeBlendLeftStart { get; set; }

        public int EdgeBlendRightStart { get; set; }

        public int EdgeBlendGammaAdjust { get; set; }

        public int EdgeBlendBluGammaAdjust { get; set; }

        public System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable { get; }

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
        /// <summary>
        /// Backed by _warpCustomMode, not by the field the WarpCustomMode command uses.
        /// </summary>
        public WarpCustomMode WarpCustomMode { get { return _warpCustomMode; } set { _warpCustomMode = value; } }
        /// <summary>
        /// Backed by the field that the WarpCustomMode command and WarpReset use.
        /// </summary>
        public WarpCustomMode2 WarpCustomMode2 { get { return _warpCustomMode2; } set { _warpCustomMode2 = value; } }
        /// <summary>
        /// The value is stored, but a WarpDB9Mode query still answers 0.
        /// </summary>
        public WarpDB9Mode WarpDB9Mode { get { return _warpDB9Mode; } set { _warpDB9Mode = value; } }
        public int VirtualComPort { get { return _virtualComPort; } set { _virtualComPort = value; } }
        public OSDLanguage OSDLanguage { get { return _osdLanguage; } set { _osdLanguage = value; } }
        public OSDMenuPosition OSDMenuPos { get { return _osdMenuPos; } set { _osdMenuPos = value; } }
        public OSDTransparency OSDTransparency { get { return _osdTransparency; } set { _osdTransparency = value; } }
        public OSDTimer OSDTimer { get { return _osdTimer; } set { _osdTimer = value; } }
        public bool OSDMessageBox { get { return _osdMessageBox; } set { _osdMessageBox = value; } }
        public bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }
        public string LanIP { get { return _lanIP; } set { _lanIP = value; } }
        public string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public string LanGateway { get { return _lanGateway; } set { _lanGateway = value; } }
        public string LanDNS { get { return _lanDNS; } set { _lanDNS = value; } }
        /// <summary>
        /// Also changed by SaveMemory data packets.
        /// </summary>
        public MemoryPreset RecallPreset { get { return _recallPreset; } set { _recallPreset = value; } }
        /// <summary>
        /// Write-only; the stored value is never read.
        /// </summary>
        public MemoryPreset SavePreset { set { _savePreset = value; } }
        /// <summary>
        /// Read-only; changed by ActiveSource data packets and ResetDefaults.
        /// </summary>
        public Input ActiveSource { get { return _activeSource; } }
        public string Signal { get { return _signal; } }
        public string HRefresh { get { return _hRefresh; } }
        public string VRefresh { get { return _vRefresh; } }
        public string PixelClock { get { return _pixelClock; } }
        public bool LensLock { get { return _lensLock; } set { _lensLock = value; } }
        public bool Freeze { get { return _freeze; } set { _freeze = value; } }
        public bool AutoTestPattern { get { return _autoTestPattern; } set { _autoTestPattern = value; } }
        /// <summary>
        /// Setters store zoom, pan and scan as given; the bounds properties are separate and are
        /// not applied here.
        /// </summary>
        public int DigitalZoom { get { return _digitalZoom; } set { _digitalZoom = value; } }
        public int DigitalZoomPan { get { return _digitalZoomPan; } set { _digitalZoomPan = value; } }
        public int DigitalZoomScan { get { return _digitalZoomScan; } set { _digitalZoomScan = value; } }
        public WarpMode ActiveWarp { get { return _activeWarp; } set { _activeWarp = value; } }
        public CoolingCondition CoolingCondition { get { return _coolingCondition; } set { _coolingCondition = value; } }
        public LensType LensType { get { return _lensType; } set { _lensType = value; } }
        public PictureMode PictureMode { get { return _pictureMode; } set { _pictureMode = value; } }
        public bool DynamicBlack { get { return _dynamicBlack; } set { _dynamicBlack = value; } }
        public NoiseReduction NoiseReductionLevel { get { return _nrLevel; } set { _nrLevel = value; } }
        public ScreenSetting ScreenSetting { get { return _screenSetting; } set { _screenSetting = value; } }
        public bool PipMode { get { return _pipMode; } set { _pipMode = value; } }
        public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
        public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
        public bool LanAmxControl { get { return _lanAmxControl; } set { _lanAmxControl = value; } }
        public string LanMac { get { return _lanMac; } set { _lanMac = value; } }
        /// <summary>
        /// Service-port settings reachable only through these properties; no command reply includes
        /// them.
        /// </summary>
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
        /// Temperature and pump readings are read-only here; data packets and ResetDefaults are the
        /// only ways they change.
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
        /// Only stored and returned; no other member uses these bounds.
        /// </summary>
        public int DigitalZoomPanBoundsLow { get { return _digitalZoomPanBoundsLow; } set { _digitalZoomPanBoundsLow = value; } }
        public int DigitalZoomPanBoundsHigh { get { return _digitalZoomPanBoundsHigh; } set { _digitalZoomPanBoundsHigh = value; } }
        public int DigitalZoomScanBoundsLow { get { return _digitalZoomScanBoundsLow; } set { _digitalZoomScanBoundsLow = value; } }
        /// <summary>
        /// Reads and writes the upper scan bound, pairing with DigitalZoomScanBoundsLow.
        /// </summary>
        public int DigitalZoomScanBounds { get { return _digitalZoomScanBoundsHigh; } set { _digitalZoomScanBoundsHigh = value; } }
        /// <summary>
        /// Plain text, set by data packets, by this property, or once from the clock by
        /// ResetDefaults.
        /// </summary>
        public string Date { get { return _date; } set { _date = value; } }
        public string Time { get { return _time; } set { _time = value; } }
        public int TimeZone { get { return _timeZone; } set { _timeZone = value; } }
        public bool SchedulePower { get { return _schedulePower; } set { _schedulePower = value; } }
        /// <summary>
        /// Returns the day mask in whichever form was last stored: without "0x" after a data
        /// packet, with it after a query or when still holding the ResetDefaults default.
        /// </summary>
        public string Schedule1OnDay { get { return _schedule1OnDay; } set { _schedule1OnDay = value; } }
        public string Schedule1OnTime { get { return _schedule1OnTime; } set { _schedule1OnTime = value; } }
        public string Schedule1OffDay { get { return _schedule1OffDay; } set { _schedule1OffDay = value; } }
        public string Schedule1OffTime { get { return _schedule1OffTime; } set { _schedule1OffTime = value; } }
        public string Schedule2OnDay { get { return _schedule2OnDay; } set { _schedule2OnDay = value; } }
        public string Schedule2OnTime { get { return _schedule2OnTime; } set { _schedule2OnTime = value; } }
        public string Schedule2OffDay { get { return _schedule2OffDay; } set { _schedule2OffDay = value; } }
        public string Schedule2OffTime { get { return _schedule2OffTime; } set { _schedule2OffTime = value; } }
        public int ArcTop { get { return _arcTop; } set { _arcTop = value; } }
        public int ArcBottom { get { return _arcBottom; } set { _arcBottom = value; } }
        public int ArcLeft { get { return _arcLeft; } set { _arcLeft = value; } }
        public int ArcRight { get { return _arcRight; } set { _arcRight = value; } }
        public SmoothPicture SmoothPicture { get { return _smoothPicture; } set { _smoothPicture = value; } }
        public bool ConstantBrightness { get { return _constantBrightness; } set { _constantBrightness = value; } }
        public bool InstantStartup { get { return _instantStartup; } set { _instantStartup = value; } }
        public StandbyPower StandbyPower { get { return _standbyPower; } set { _standbyPower = value; } }
        public StandbyPeriod StandbyPeriod { get { return _standbyPeriod; } set { _standbyPeriod = value; } }
        public string FanSpeed1_3 { get { return _fanSpeed1_3; } set { _fanSpeed1_3 = value; } }
        public string FanSpeed4_6 { get { return _fanSpeed4_6; } set { _fanSpeed4_6 = value; } }
        public string FanSpeed7_9 { get { return _fanSpeed7_9; } set { _fanSpeed7_9 = value; } }
        public string FanSpeed10_12 { get { return _fanSpeed10_12; } set { _fanSpeed10_12 = value; } }
        public string FanSpeed13_15 { get { return _fanSpeed13_15; } set { _fanSpeed13_15 = value; } }
        public string FanSpeed16_18 { get { return _fanSpeed16_18; } set { _fanSpeed16_18 = value; } }
        public int KeystoneRotation { get { return _keystoneRotation; } set { _keystoneRotation = value; } }
        public int PinBarrelKeystoneH { get { return _pinBarrelKeystoneH; } set { _pinBarrelKeystoneH = value; } }
        public int PinBarrelKeystoneV { get { return _pinBarrelKeystoneV; } set { _pinBarrelKeystoneV = value; } }
        public int PinBarrelRotation { get { return _pinBarrelRotation; } set { _pinBarrelRotation = value; } }
        #endregion
        #region IEdgeBlendData Interface Properties
        /// <summary>
        /// Stored separately from the per-colour uplift values; EdgeBlendReset and ResetDefaults
        /// restore it.
        /// </summary>
        public int EdgeBlendBluAll { get { return _edgeBlendBluAll; } set { _edgeBlendBluAll = value; } }
        #endregion
    }
}
