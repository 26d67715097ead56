/**
 * ProjectorHost.cs -- Controls a Virtual projector
 */

using System;
using System.Linq;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVision8500
{
    /// <summary>
    /// Simulated projector that keeps each setting in a private field and answers commands in
    /// OnCommandReceived. That method first stores any value a data packet carries, then builds
    /// e.Response from the stored state. The same fields are also exposed through properties for
    /// code that holds the object directly. Defaults come from ProjectorParameters.Parameters
    /// through ResetDefaults, which both Connect and the FactoryReset command call. Neither the
    /// command path nor the property setters check ranges, so any integer, or any integer cast to
    /// an enum, is kept exactly as given.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost,
        IGamutData, IEdgeBlendData
    {
        /// <summary>
        /// Model identity returned by both ModelID and ModelType. It keeps the enum's zero value
        /// until Connect copies projectorInfo.ModelID into it, and no command case writes it.
        /// </summary>
        private ModelType _modelID;
        #region 3D
        // 3d
        private Dominance3D _3dDominance;
        /// <summary>
        /// 3D settings are stored as enums cast from the packet's integer and reported back as that
        /// same integer. Values outside the enum's named members are kept unchanged because a C#
        /// cast does not validate. ResetDefaults restores all but the 24p mode from the parameter
        /// table.
        /// </summary>
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private EmitterOutControl3D _3dSyncRef;
        #endregion
        #region Home
        // home
        private TestPattern _testPattern;
        /// <summary>
        /// Picture and home-menu enums are filled by their matching commands and by ResetDefaults.
        /// Because each is cast straight from an integer, the reply to a query is exactly the
        /// integer last stored.
        /// </summary>
        private ColorTemp _colorTemp;
        private ColorMode _colorMode;
        private ColorMax _colorMax;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private Overscan _overScan;
        private ColorSpace _colorSpace;
        /// <summary>
        /// Written only by the Mode24p3D command case or the Mode24p3D property. ResetDefaults does
        /// not touch it, so it stays at the enum's zero value until something sets it, and a
        /// factory reset leaves it as it was.
        /// </summary>
        private Display24P3DMode _mode24p3D;
        #endregion
        #region Advanced
        // Advanced
        private BlankScreen _blankScreen;
        /// <summary>
        /// _recallPreset is what a RecallMemory query reports, and ResetDefaults restores it from
        /// the RecallMemory table entry. _savePreset is written only through the write-only
        /// SavePreset property.
        /// </summary>
        private MemoryPreset _recallPreset;
        private MemoryPreset _savePreset;
        /// <summary>
        /// Both trigger outputs are set by the Trigger1 and Trigger2 commands and reset from the
        /// table by ResetDefaults. Their replies are the enum cast back to int.
        /// </summary>
        private Trigger _trigger1, _trigger2;
        #endregion
        #region DE8500
        /// <summary>
        /// _activeSource is kept apart from _input: an Input command changes only _input, while
        /// _activeSource changes only through an ActiveSource data packet or ResetDefaults. The
        /// ActiveSource property exposes it read-only.
        /// </summary>
        private Input _activeSource;
        private Input _input;
        /// <summary>
        /// Beyond storing the value, a LaserMode data packet also calls UpdateProjectorStatus with
        /// the current power and mute flags. The LaserMode property setter only assigns the field.
        /// </summary>
        private LaserMode _laserMode;
        /// <summary>
        /// ResetDefaults sets this to 1 directly rather than from the parameter table. A
        /// LaserStatus data packet can overwrite it with any integer, and the LaserStatus query
        /// reports the stored value.
        /// </summary>
        private int _laserStatus;
        /// <summary>
        /// Reachable only through the WarpDB9Mode property. A WarpDB9Mode command is answered with
        /// a constant 0 and does not read or write this field.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpDB9Mode _warpDB9Mode;
        private OSDLanguage _osdLanguage;
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        private Altitude _highAltitude;
        /// <summary>
        /// The 3D sync offset is a plain integer, stored and reported unscaled by the SynchOffset3D
        /// command and property. ResetDefaults restores it from the table.
        /// </summary>
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        private CoolingCondition _coolingCondition;
        /// <summary>
        /// The constructor gives _softVersion and _swVersion1 the same text. The SoftVersion
        /// property returns _softVersion, while the SoftwareVersion and SoftVersion command cases
        /// read and write _swVersion1, and SoftwareVersion2 uses _swVersion2.
        /// </summary>
        private string _softVersion,_swVersion1,_swVersion2;
        private int _gamma;
        private int _hue;
        private string _modelName;
        private string _serialNo;
        /// <summary>
        /// Source-signal description strings. _signal gets its first text in the constructor. The
        /// other three start null, and ResetDefaults turns them into "-" only while they are still
        /// null, so a value set by a command survives later resets.
        /// </summary>
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        private int _saturation;
        private int _sharpness;
        /// <summary>
        /// Per-colour lift values are integers that commands and properties store as given.
        /// ResetDefaults reloads them from the RedLift, GreenLift and BlueLift table entries.
        /// </summary>
        private int _redLift,_greenLift,_blueLift;
        /// <summary>
        /// Per-colour gain values, handled the same way as the lift values above, with their own
        /// RedGain, GreenGain and BlueGain table entries.
        /// </summary>
        private int _redGain,_greenGain,_blueGain;
        /// <summary>
        /// Image position offsets. Both are reset by ResetDefaults, but WarpReset leaves them
        /// alone.
        /// </summary>
        private int _horzPosition,_vertPosition;
        /// <summary>
        /// Keystone amounts. WarpReset and ResetDefaults both restore them from the HKeyStone and
        /// VKeyStone table entries.
        /// </summary>
        private int _horzKeystone,_vertKeystone;
        private int _horzPinBarrel,_vertPinBarrel;
        private int _rotation;
        /// <summary>
        /// Four-corner warp points. X and Y arrive through separate commands, such as Corner4ULX
        /// and Corner4ULY, and each updates one coordinate of the stored Point. Point is a struct,
        /// so assigning .X on the field edits this field in place. WarpReset and ResetDefaults set
        /// all four to Point.Empty, which is (0, 0).
        /// </summary>
        private System.Drawing.Point _4cornerUL, _4cornerUR, _4cornerLL, _4cornerLR;
        /// <summary>
        /// VGA phase value, stored and reported as given and reset from the VGAPhase table entry.
        /// </summary>
        private int _vgaPhase;
        private int _laserPower;
        /// <summary>
        /// Edge-blend widths per side. EdgeBlendReset and ResetDefaults both reload them from their
        /// table entries.
        /// </summary>
        private int _edgeBlendT,_edgeBlendB,_edgeBlendL,_edgeBlendR;
        /// <summary>
        /// Black-level uplift (BLU) region sizes per side, reset together with the blend widths.
        /// </summary>
        private int _edgeBlendBluT, _edgeBlendBluB, _edgeBlendBluL, _edgeBlendBluR;
        /// <summary>
        /// BLU colour levels. Besides direct sets, the EdgeBlendBLUAllIncrement and
        /// EdgeBlendBLUAllDecrement commands move all three by one at once.
        /// </summary>
        private int _edgeBlendBluRed, _edgeBlendBluGreen, _edgeBlendBluBlue;
        /// <summary>
        /// Blanking per side. These are reset only by the BlankingReset command; ResetDefaults does
        /// not touch them, so a factory reset keeps the last blanking values.
        /// </summary>
        private int _blankingT, _blankingB, _blankingL, _blankingR;
        private int _vgaTracking;
        private int _vgaSyncLevel;
        /// <summary>
        /// Edge-blend on/off and alignment-pattern flags. Their table defaults are integers
        /// converted with Convert.ToBoolean, so any nonzero default means true.
        /// </summary>
        private bool _edgeBlendStatus;
        private bool _edgeBlendAlignPattern;
        /// <summary>
        /// Power and picture-mute state. Both start false and ResetDefaults never changes them.
        /// Every change through a command or a property setter is followed by UpdateProjectorStatus
        /// with both flags.
        /// </summary>
        private bool _power,_pictureMute;
        private bool _autoPowerOff, _autoPowerOn;
        private bool _startupLogo;
        private bool _autoSource;
        private bool _lanDHCP;
        /// <summary>
        /// Main LAN strings. The constructor makes them non-null, so the dash fallback in
        /// ResetDefaults only applies if a command later stores null. They change through the LAN
        /// commands and properties.
        /// </summary>
        private string _lanIP,_lanSubnet,_lanGateway,_lanDNS,_lanMac;
        /// <summary>
        /// Identifier passed as the last argument of every DataPacket reply. It is null until
        /// Connect copies projectorInfo.MAC into it.
        /// </summary>
        private string _mac;
        private bool _irEnable;
        /// <summary>
        /// Reachable only through the VirtualComPort property; no command case reads or writes it.
        /// </summary>
        private int _virtualComPort;
        private bool _osdMessageBox;
        private bool _lensLock;
        private bool _freeze;
        private bool _autoTestPattern;
        /// <summary>
        /// Zoom level together with the pan and scan offsets below. ResetDefaults and
        /// ResetDigitalZoomLong restore zoom, pan and scan from the table.
        /// </summary>
        private int _digitalZoom;
        /// <summary>
        /// Pan offset plus its allowed range. The constructor gives a symmetric range,
        /// ResetDigitalZoomLong rebuilds it as minus the table default to plus the table default,
        /// and ResetDefaults does not touch the range.
        /// </summary>
        private int _digitalZoomPan,_digitalZoomPanBoundsLow,_digitalZoomPanBoundsHigh;
        /// <summary>
        /// Scan offset and its range, following the same rules as the pan fields above, with the
        /// DigitalScan and DigitalScanBounds table entries.
        /// </summary>
        private int _digitalZoomScan,_digitalZoomScanBoundsLow,_digitalZoomScanBoundsHigh;
        /// <summary>
        /// IR remote code. It is restored from the IRCode table entry both by ResetIRCode and by
        /// ResetDefaults.
        /// </summary>
        private int _irCode;
        private LensType _lensType;
        private PictureMode _pictureMode;
        private bool _dynamicBlack;
        /// <summary>
        /// Five independent noise-reduction levels. ResetNoiseReduction and ResetDefaults both
        /// reload all five from their table entries.
        /// </summary>
        private NoiseReduction _nrTemporal, _nrBlock, _nrMosquito, _nrHorz, _nrVert;
        private bool _3dDlpLink;
        /// <summary>
        /// Screen, picture-in-picture and network-mode enums. Each is set by its command or
        /// property and restored by ResetDefaults.
        /// </summary>
        private ScreenSetting _screenSetting;
        private bool _pipMode;
        private PipInput _pipInput;
        private PipPosition _pipPosition;
        private NetworkMode _networkMode;
        /// <summary>
        /// Service LAN strings are reachable only through the ServiceLan properties. No command
        /// case reads or writes them, and ResetDefaults leaves them at their constructor values.
        /// </summary>
        private string _serviceLanIP;
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;
        private bool _lanAmxControl;
        private bool _lanPower;
        /// <summary>
        /// Monitoring readings kept as text. ResetDefaults sets them to "-" only while they are
        /// null, and a data packet for the matching command overwrites them.
        /// </summary>
        private string _acVoltage;
        /// <summary>
        /// Total hours is an integer reset from the TotalHours table entry. Laser hours is text,
        /// set to a fixed string by Connect and otherwise changed only by a LaserHours data packet.
        /// </summary>
        private int _totalHours;
        private string _laserHours;
        private string _atmosAltitude;
        private string _atmosPressure;
        /// <summary>
        /// Error state. The status is an enum and the code is a plain integer, both reset from the
        /// table and both overwritable by data packets.
        /// </summary>
        private ErrorStatus _errorStatus;
        private int _errorCode;
        /// <summary>
        /// Tilt and portrait angles are integers, and Tilt is an enum. All three are reset from the
        /// table and reported as integers.
        /// </summary>
        private int _tiltDegree,_portraitDegree;
        private Tilt _tilt;
        private AltitudeInfo _altitudeInfo;
        /// <summary>
        /// Monitoring integers for laser power and temperatures. Only data packets and
        /// ResetDefaults write them, and the matching properties below are read-only except
        /// LaserPowerInfo.
        /// </summary>
        private int _laserPowerInfo;
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;
        /// <summary>
        /// Fan speed is kept as text. It follows the same null-to-"-" rule in ResetDefaults as the
        /// other monitoring strings.
        /// </summary>
        private string _fanSpeedInfo;
        private int _waterPumpSpeed;
        /// <summary>
        /// The colour-management hue, saturation and gain values for six colours, plus three
        /// white-balance values, are stored unscaled. This differs from the gamut tables, which are
        /// divided by a scale factor, and HSGReset restores all twenty-one.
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
        /// Date and time strings. They start null, and the first ResetDefaults fills them from the
        /// machine clock.
        /// </summary>
        private string _date;
        private string _time;
        /// <summary>
        /// The time zone is an integer reset from the table. Schedule power is a flag converted
        /// from its table integer.
        /// </summary>
        private int _timeZone;
        private bool _schedulePower;
        /// <summary>
        /// Schedule day strings are stored without a leading 0x when they arrive by command, and
        /// the prefix is added back when they are queried. Time strings are stored trimmed, with
        /// the bare 0:0 form widened.
        /// </summary>
        private string _schedule1OnDay, _schedule1OnTime;
        private string _schedule1OffDay, _schedule1OffTime;
        private string _schedule2OnDay, _schedule2OnTime;
        private string _schedule2OffDay, _schedule2OffTime;

        #region Birghtness & Color temperature user datruct

        /// <summary>
        /// Gamut coordinates set by the UserMCGD commands, stored as fractions after dividing by
        /// P7_SCALE_FACTOR. The commands fill slots 0 to 7 in the order G, R, B, W, with x before y
        /// for each colour.
        /// </summary>
        private float[] _mcgdData;
        /// <summary>
        /// User gamut table filled by the UserTCGD commands. Slots 0 to 7 follow the same G, R, B,
        /// W order as the MCGD table, and slots 8 to 13 hold M, Y and C, each x then y.
        /// </summary>
        private float[] _tcgd1Data;
        /// <summary>
        /// Allocated with the same size as the first TCGD table and exposed through Tcgd2Data.
        /// </summary>
        private float[] _tcgd2Data;

        /// <summary>
        /// Incoming gamut values are divided by this before storage and replies multiply by it
        /// again. For example, 500 is stored as 0.5 and reported as (int)(0.5 * 1000) = 500; the
        /// int cast drops any fractional part rather than rounding.
        /// </summary>
        private const int P7_SCALE_FACTOR = 1000;

        /// <summary>
        /// Slot counts for the gamut arrays. The command cases index up to 7 in the MCGD table and
        /// up to 13 in the TCGD table, so a smaller size would throw IndexOutOfRangeException
        /// there.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        /// <summary>
        /// Arc-shift values per side. WarpReset and ResetDefaults both restore them from their
        /// table entries.
        /// </summary>
        private int _arcTop,_arcBottom,_arcLeft,_arcRight;

        /// <summary>
        /// The processor type of the Projector device
        /// </summary>
        public DRATEREX.Projector.Warp.WarpProcessor Processor
        {
            // Fixed value, independent of any stored state.
            get { return DRATEREX.Projector.Warp.WarpProcessor.Geo; }
        }
        /// <summary>
        /// The type of communication the warp device uses
        /// </summary>
        /// <value>Always VirtualSerial</value>
        public DRATEREX.Projector.Warp.WarpConnectionType ConnectionType
        {
            // Fixed value, like Processor.
            get { return DRATEREX.Projector.Warp.WarpConnectionType.VirtualSerial; }
        }

        /// <summary>
        /// Always reports false; no state affects it.
        /// </summary>
        public bool SupportsOverlay
        {
            get
            {
                return false;
            }
        }

        #endregion
        #region Constructor

        /// <summary>
        /// Sets only the values that must differ from C# field defaults before Connect runs:
        /// version, network and signal strings, a starting laser power, the pan and scan ranges,
        /// and the gamut arrays. Allocating the arrays here means gamut commands can index them
        /// right away. Every other field keeps its zero, false or null default until ResetDefaults
        /// runs.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = string.Empty;
            // The SoftVersion property reads this field. The command replies read _swVersion1,
            // which starts with the same text.
            _softVersion = "MD08-GD08-8B08-011D";
            _swVersion1 = "MD08-GD08-8B08-011D";
            _swVersion2 = "LED-9.04DLG";

            // Because these network strings are set here, the "-" fallback in ResetDefaults never
            // replaces them unless something stores null first.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _lanGateway = "192.168.0.1";
            _lanDNS = "192.168.0.1";
            _lanMac = "00:18:23:00:00:00";

            // The service LAN values are set only here and through their properties.
            _serviceLanIP = "192.168.0.100";
            _serviceLanSubnet = "255.255.255.0";
            _serviceLanGateway = "0.0.0.0";
            _serviceLanDNS = "0.0.0.0";
            _serviceLanMac = "00:18:23:00:00:00";

            // _signal is non-null from construction, so ResetDefaults keeps this text instead of
            // the dash.
            _signal = "Searching...";

            // A successful Connect calls ResetDefaults, which replaces this with the LaserPower
            // table default.
            _laserPower = 28;
            // Power starts off. ResetDefaults does not change it, so it stays off after Connect
            // until a Power command or the Power setter turns it on.
            _power = false;

            // Starting pan and scan ranges, reported as "low / high" text by the bounds queries.
            // ResetDefaults leaves them as set here; only ResetDigitalZoomLong and bounds commands
            // change them.
            _digitalZoomPanBoundsLow = -320;
            _digitalZoomPanBoundsHigh = 320;
            _digitalZoomScanBoundsLow = -200;
            _digitalZoomScanBoundsHigh = 200;

            // These arrays must exist before any gamut command arrives. ResetDefaults recreates
            // them only when null, so a factory reset keeps whatever gamut values were stored.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }
        #endregion
        #region Methods
        /// <summary>
        /// Handler to process a command sent to the projector from the interface
        /// </summary>
        /// <param name="sender">Sender of the command</param>
        /// <param name="e">Arguments pertaining to the command</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // The command is processed in two passes. When the packet carries data, the first
            // switch stores it into the matching field. The second switch then always runs and
            // builds e.Response from the current state, so a set command is answered with the
            // value just stored and a plain query returns the stored value. A command with no case
            // in the second switch gets an Invalid "Unknown command" reply.
            if (e.Command.IsDataPacket)
            {
                #region Save Request
                // Store pass: each case reads the packet value in the form its field needs (bool,
                // integer, string or float) and assigns it. A command without a case here is
                // silently not stored.
                switch (e.Command.Command)
                {
                    // Shutter and Power pass both flags to UpdateProjectorStatus so the status
                    // always sees the current pair. Unlike the Shutter and Power property setters,
                    // these cases call it even when the value did not change.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Input:
                        // Enum fields are cast straight from the integer with no check, so an
                        // unknown number is stored and later reported back unchanged.
                        _input = (Input)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LensLock:
                        // Boolean settings are read with GetBoolValue here. The reply pass turns
                        // them back into 1 or 0 with Convert.ToInt32.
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
                        // Gain and lift values are stored exactly as received. ResetDefaults
                        // reloads them from the table, and no reset command in this switch clears
                        // them separately.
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
                    #region Birghtness & Color temperature
                    case ProjectorCommand.UserMCGDGX:
                        // Each MCGD value arrives scaled by P7_SCALE_FACTOR and is stored divided
                        // by it in the slot named by the command: G, R, B, then W, x then y. For
                        // example, 500 for UserMCGDGX lands as 0.5 in slot 0.
                        _mcgdData[0] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDGY:
                        _mcgdData[1] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRX:
                        _mcgdData[2] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRY:
                        _mcgdData[3] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBX:
                        _mcgdData[4] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBY:
                        _mcgdData[5] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWX:
                        _mcgdData[6] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWY:
                        _mcgdData[7] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDGX:
                        // TCGD values go into _tcgd1Data only, using the same scaling. Slots 0 to
                        // 7 mirror the MCGD order, and M, Y and C fill slots 8 to 13.
                        _tcgd1Data[0] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDGY:
                        _tcgd1Data[1] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRX:
                        _tcgd1Data[2] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRY:
                        _tcgd1Data[3] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBX:
                        _tcgd1Data[4] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBY:
                        _tcgd1Data[5] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWX:
                        _tcgd1Data[6] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWY:
                        _tcgd1Data[7] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMX:
                        _tcgd1Data[8] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMY:
                        _tcgd1Data[9] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYX:
                        _tcgd1Data[10] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYY:
                        _tcgd1Data[11] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCX:
                        _tcgd1Data[12] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCY:
                        _tcgd1Data[13] = e.Command.GetFloatValue() / P7_SCALE_FACTOR;
                        break;

                    #endregion
                    #region Color management saturation group
                    case ProjectorCommand.HSGHueRed:
                        // Hue, saturation, gain and white-balance values are stored raw, with none
                        // of the scaling used for gamut data. HSGReset in the reply pass restores
                        // all of them at once.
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
                    #endregion
                    case ProjectorCommand.Brightness:
                        // The basic picture adjustments are plain integers stored without range
                        // checks.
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
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.PictureModeShort:
                        // The short picture-mode and dynamic-black commands are the only command
                        // paths to these two fields.
                        _pictureMode = (PictureMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DynamicBlackShort:
                        _dynamicBlack = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LaserMode:
                        // After storing the laser mode, the current power and mute flags are
                        // passed to UpdateProjectorStatus again. The LaserMode property setter
                        // does not do this.
                        _laserMode = (LaserMode)e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.LaserPower:
                        _laserPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserHours:
                        // Laser hours arrive as text and are reported as text. Connect overwrites
                        // them with a fixed string each time it succeeds.
                        _laserHours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LaserStatus:
                        // Laser status can be overwritten here with any integer. ResetDefaults
                        // puts back the constant it uses.
                        _laserStatus = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalZoom:
                        // Zoom, pan and scan offsets are stored without being checked against the
                        // bounds fields.
                        _digitalZoom = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPan:
                        _digitalZoomPan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPanBounds:
                        _digitalZoomPanBoundsLow = -e.Command.GetIntegerValue();
                        _digitalZoomPanBoundsHigh = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalScan:
                        _digitalZoomScan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalScanBounds:
                        _digitalZoomScanBoundsLow = -e.Command.GetIntegerValue();
                        _digitalZoomScanBoundsHigh = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGATracking:
                        // VGA adjustments are stored as given and reset from the table by
                        // ResetDefaults.
                        _vgaTracking = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASyncLevel:
                        _vgaSyncLevel = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpCustomMode:
                        // The warp modes live in auto-properties, so the command assigns through
                        // them. The reply pass reads the same properties back as integers.
                        this.WarpCustomMode2 = (Tools.WarpCustomMode2)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ActiveWarp:
                        this.ActiveWarp = (Tools.WarpMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        // Keystone, pin/barrel and rotation values are stored as given. WarpReset
                        // and ResetDefaults restore them from the table.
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
                    case ProjectorCommand.Corner4ULX:
                        // Each corner command changes one coordinate of the stored Point and
                        // leaves the other as it was. To move a corner fully, a client sends both
                        // its X and Y commands.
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
                    case ProjectorCommand.ArcTop:
                        // Arc-shift values per side are plain integers restored by WarpReset and
                        // ResetDefaults.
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
                        // 3D settings are cast or converted as in the field declarations. The DLP
                        // link flag is a bool reported as 1 or 0.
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
                        // Edge-blend status and alignment pattern are flags. The width and BLU
                        // cases below store plain integers that EdgeBlendReset restores.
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
                        // Single BLU colour levels. The AllIncrement and AllDecrement commands in
                        // the reply pass move all three together.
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
                    case ProjectorCommand.TemporalNoiseReduction:
                        // Each noise-reduction level is an enum cast from the integer.
                        // ResetNoiseReduction restores all five in one command.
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
                    case ProjectorCommand.BlankingTop:
                        // Blanking sides are stored here and cleared only by BlankingReset, not by
                        // FactoryReset.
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
                        // Cooling, screen and altitude settings are enums cast from the integer
                        // with no check.
                        _coolingCondition = (CoolingCondition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ScreenSetting:
                        _screenSetting = (ScreenSetting)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HighAltitude:
                        _highAltitude = (Altitude)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.OSDLanguage:
                        // OSD settings are enums, except the message box, which is a flag.
                        // ResetDefaults restores all five.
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
                    case ProjectorCommand.NetworkMode:
                        _networkMode = (NetworkMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanIP:
                        // LAN strings are stored exactly as sent, with no format check. The
                        // queries return the same text.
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
                    case ProjectorCommand.RecallMemory:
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
                    case ProjectorCommand.SoftwareVersion:
                        _swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftVersion:
                        _swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion2:
                        _swVersion2 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName:
                        // Model name and serial number are overwritten by Connect on every
                        // successful connection. A data packet can change them in between.
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ActiveSource:
                        // The only command path that changes _activeSource. The Input command does
                        // not affect it.
                        _activeSource = (Input)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Signal:
                        // Signal description strings are stored as text and reported verbatim.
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
                        // Monitoring values are stored exactly as received so a test can set any
                        // reading it wants the client to see.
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
                        _fanSpeedInfo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.WaterPumpSpeed:
                        _waterPumpSpeed = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorStatus:
                        _errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorCode:
                        _errorCode = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.IREnable:
                        // The IR flag and code are stored separately. ResetIRCode in the reply
                        // pass restores only the code.
                        _irEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.IRCode:
                        _irCode = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        // Picture-in-picture mode, input and position are stored here. PipSwap in
                        // the reply pass only sends an acknowledgement.
                        _pipMode = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AutoPowerOn:
                        // Power-automation flags come from GetBoolValue and are reported as 1 or
                        // 0.
                        _autoPowerOn = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.AutoPowerOff:
                        _autoPowerOff = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SchedulePower:
                        _schedulePower = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Schedule1OnDay:
                        // Spaces at either end are trimmed and every 0x is removed before storing.
                        // For example, " 0x0A " is stored as 0A. The query case adds the prefix
                        // back.
                        string val = e.Command.GetStringValue();
                        _schedule1OnDay = val.Trim(' ').Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule1OnTime:
                        // Only the exact text 0:0 is widened to 00:00; any other time, such as
                        // 8:0, is stored as trimmed. The same rule applies to each of the four
                        // schedule times below.
                        string time = e.Command.GetStringValue().Trim(' ');
                        _schedule1OnTime = time.Equals("0:0") ? "00:00" : time;
                        break;
                    case ProjectorCommand.Schedule1OffDay:
                        // Same trimming and prefix removal as the first schedule's on-day value.
                        string val1 = e.Command.GetStringValue();
                        _schedule1OffDay = val1.Trim(' ').Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule1OffTime:
                        string time1 = e.Command.GetStringValue().Trim(' ');
                        _schedule1OffTime = time1.Equals("0:0") ? "00:00" : time1;
                        break;
                    case ProjectorCommand.Schedule2OnDay:
                        string val2 = e.Command.GetStringValue();
                        _schedule2OnDay = val2.Trim(' ').Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OnTime:
                        string time2 = e.Command.GetStringValue().Trim(' ');
                        _schedule2OnTime = time2.Equals("0:0") ? "00:00" : time2;
                        break;
                    case ProjectorCommand.Schedule2OffDay:
                        string val3 = e.Command.GetStringValue();
                        _schedule2OffDay = val3.Trim(' ').Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OffTime:
                        string time3 = e.Command.GetStringValue().Trim(' ');
                        _schedule2OffTime = time3.Equals("0:0") ? "00:00" : time3;
                        break;
                    case ProjectorCommand.Date:
                        // Date and time strings are stored verbatim, with no parsing.
                        // ResetDefaults fills them from the clock only while they are null.
                        _date = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Time:
                        _time = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.TimeZone:
                        // The time zone is kept as a plain integer.
                        _timeZone = e.Command.GetIntegerValue();
                        break;
                }
                #endregion
            }
            #region Response
            // Reply pass: runs for every command, data or not, and sets e.Response. Value replies
            // carry the stored field. Reset and action commands change state first and then reply
            // with an acknowledgement that carries no value.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Enum fields are cast to int for the reply, so the client sees the same
                    // integer it sent.
                    e.Response = new DataPacket(e.Command.Command, (int)_input, this._mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, this._mac);
                    break;
                case ProjectorCommand.LensLock:
                    // Convert.ToInt32 turns a bool into 1 or 0, and an enum into its underlying
                    // integer.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensLock), this._mac);
                    break;
                case ProjectorCommand.LensType:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensType), this._mac);
                    break;
                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, _brightness, this._mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, _contrast, this._mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, _gamma, this._mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, _hue, this._mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, _saturation, this._mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_freeze), this._mac);
                    break;
                case ProjectorCommand.PictureModeShort:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMode), this._mac);
                    break;
                case ProjectorCommand.DynamicBlackShort:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), this._mac);
                    break;
                case ProjectorCommand.ColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorSpace, this._mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, this._mac);
                    break;
                case ProjectorCommand.ColorMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorMode, this._mac);
                    break;
                case ProjectorCommand.ColorMax:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorMax, this._mac);
                    break;
                case ProjectorCommand.RedLift:
                    e.Response = new DataPacket(e.Command.Command, _redLift, this._mac);
                    break;
                case ProjectorCommand.GreenLift:
                    e.Response = new DataPacket(e.Command.Command, _greenLift, this._mac);
                    break;
                case ProjectorCommand.BlueLift:
                    e.Response = new DataPacket(e.Command.Command, _blueLift, this._mac);
                    break;
                case ProjectorCommand.RedGain:
                    e.Response = new DataPacket(e.Command.Command, _redGain, this._mac);
                    break;
                case ProjectorCommand.GreenGain:
                    e.Response = new DataPacket(e.Command.Command, _greenGain, this._mac);
                    break;
                case ProjectorCommand.BlueGain:
                    e.Response = new DataPacket(e.Command.Command, _blueGain, this._mac);
                    break;
                case ProjectorCommand.AutoTestPattern:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoTestPattern), this._mac);
                    break;
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, this._mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, this._mac);
                    break;
                case ProjectorCommand.DigitalZoom:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoom, this._mac);
                    break;
                case ProjectorCommand.DigitalPan:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomPan, this._mac);
                    break;
                case ProjectorCommand.DigitalPanBounds:
                    // Bounds are reported as one text value, low then high separated by " / ".
                    // With the constructor values, the pan reply is -320 / 320.
                    e.Response = new DataPacket(e.Command.Command,
                         _digitalZoomPanBoundsLow.ToString() + " / " + _digitalZoomPanBoundsHigh.ToString(), this._mac);
                    break;
                case ProjectorCommand.DigitalScan:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomScan, this._mac);
                    break;
                case ProjectorCommand.DigitalScanBounds:
                    e.Response = new DataPacket(e.Command.Command,
                         _digitalZoomScanBoundsLow.ToString() + " / " + _digitalZoomScanBoundsHigh.ToString(), this._mac);
                    break;
                case ProjectorCommand.ResetDigitalZoomLong:
                    // Restores zoom, pan and scan from the table and rebuilds both ranges as minus
                    // the default to plus the default. For example, a DigitalPanBounds default of
                    // 320 would give -320 and 320. The reply carries no value.
                    _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
                    _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
                    _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
                    _digitalZoomPanBoundsLow = -ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
                    _digitalZoomPanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
                    _digitalZoomScanBoundsLow = -ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
                    _digitalZoomScanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.WarpReset:
                    // Restores the warp modes, keystone, rotation, pin/barrel and arc values from
                    // the table and sets the four corners to (0, 0). Image position and blanking
                    // are not part of this reset.
                    WarpCustomMode2 = (Tools.WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                    ActiveWarp = (Tools.WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                    _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
                    _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
                    _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
                    _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
                    _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
                    _arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                    _arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                    _arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                    _arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
                    _4cornerUL = System.Drawing.Point.Empty;
                    _4cornerUR = System.Drawing.Point.Empty;
                    _4cornerLL = System.Drawing.Point.Empty;
                    _4cornerLR = System.Drawing.Point.Empty;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.WarpCustomMode:
                    // The warp modes are read from their auto-properties and cast to int.
                    e.Response = new DataPacket(e.Command.Command, (int)this.WarpCustomMode2, this._mac);
                    break;
                case ProjectorCommand.ActiveWarp:
                    e.Response = new DataPacket(e.Command.Command, (int)this.ActiveWarp, this._mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _horzKeystone, this._mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _vertKeystone, this._mac);
                    break;
                case ProjectorCommand.HPinBarrel:
                    e.Response = new DataPacket(e.Command.Command, _horzPinBarrel, this._mac);
                    break;
                case ProjectorCommand.VPinBarrel:
                    e.Response = new DataPacket(e.Command.Command, _vertPinBarrel, this._mac);
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Each corner reply carries a single coordinate, matching the one-coordinate
                    // commands in the store pass.
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, this._mac);
                    break;
                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, this._mac);
                    break;
                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, this._mac);
                    break;
                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, this._mac);
                    break;
                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, this._mac);
                    break;
                case ProjectorCommand.Rotation:
                    e.Response = new DataPacket(e.Command.Command, _rotation, this._mac);
                    break;
                case ProjectorCommand.ArcTop:
                    e.Response = new DataPacket(e.Command.Command, _arcTop, this._mac);
                    break;
                case ProjectorCommand.ArcBottom:
                    e.Response = new DataPacket(e.Command.Command, _arcBottom, this._mac);
                    break;
                case ProjectorCommand.ArcLeft:
                    e.Response = new DataPacket(e.Command.Command, _arcLeft, this._mac);
                    break;
                case ProjectorCommand.ArcRight:
                    e.Response = new DataPacket(e.Command.Command, _arcRight, this._mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, this._mac);
                    break;
                case ProjectorCommand.TemporalNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrTemporal), this._mac);
                    break;
                case ProjectorCommand.BlockNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrBlock), this._mac);
                    break;
                case ProjectorCommand.MosquitoNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrMosquito), this._mac);
                    break;
                case ProjectorCommand.HorizontalNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrHorz), this._mac);
                    break;
                case ProjectorCommand.VerticalNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_nrVert), this._mac);
                    break;
                case ProjectorCommand.ResetNoiseReduction:
                    // Restores all five noise-reduction levels from their table entries. This is
                    // the same set that ResetDefaults restores.
                    _nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default;
                    _nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default;
                    _nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default;
                    _nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default;
                    _nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, this._mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, this._mac);
                    break;
                case ProjectorCommand.Format3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFormat, this._mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, this._mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, this._mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDominance, this._mac);
                    break;
                case ProjectorCommand.Mode24p3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_mode24p3D, this._mac);
                    break;
                case ProjectorCommand.SyncRef3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dSyncRef, this._mac);
                    break;
                case ProjectorCommand.DLPlink3D:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_3dDlpLink), this._mac);
                    break;
                case ProjectorCommand.LaserMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_laserMode, this._mac);
                    break;
                case ProjectorCommand.LaserPower:
                    e.Response = new DataPacket(e.Command.Command, _laserPower, this._mac);
                    break;
                case ProjectorCommand.LaserStatus:
                    e.Response = new DataPacket(e.Command.Command, _laserStatus, this._mac);
                    break;
                case ProjectorCommand.LaserHours:
                    e.Response = new DataPacket(e.Command.Command, _laserHours, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendReset:
                    // Restores the blend status, alignment pattern, side widths, BLU sides and BLU
                    // colour levels. Integer defaults for the two flags go through
                    // Convert.ToBoolean, so nonzero means true.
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
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendStatus:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendStatus), this._mac);
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_edgeBlendAlignPattern), this._mac);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendT, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendB, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLULeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLURight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLURed:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluRed, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUGreen:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluGreen, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBlue:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBlue, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUAllIncrement:
                    // Adds one to each BLU colour level with no range check. For example, levels
                    // of 10, 12 and 9 become 11, 13 and 10.
                    _edgeBlendBluRed++;
                    _edgeBlendBluGreen++;
                    _edgeBlendBluBlue++;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    // Subtracts one from each BLU colour level with no range check. For example,
                    // 0, 0 and 0 become -1, -1 and -1.
                    _edgeBlendBluRed--;
                    _edgeBlendBluGreen--;
                    _edgeBlendBluBlue--;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.Power:
                    // Power and shutter replies report the flags as 1 or 0.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), this._mac);
                    break;
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pictureMute), this._mac);
                    break;
                case ProjectorCommand.VGATracking:
                    e.Response = new DataPacket(e.Command.Command, _vgaTracking, this._mac);
                    break;
                case ProjectorCommand.VGASyncLevel:
                    e.Response = new DataPacket(e.Command.Command, _vgaSyncLevel, this._mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, this._mac);
                    break;
                case ProjectorCommand.BlankingReset:
                    // The only place the blanking sides return to their table defaults.
                    _blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
                    _blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
                    _blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
                    _blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.BlankingTop:
                    e.Response = new DataPacket(e.Command.Command, _blankingT, this._mac);
                    break;
                case ProjectorCommand.BlankingBottom:
                    e.Response = new DataPacket(e.Command.Command, _blankingB, this._mac);
                    break;
                case ProjectorCommand.BlankingLeft:
                    e.Response = new DataPacket(e.Command.Command, _blankingL, this._mac);
                    break;
                case ProjectorCommand.BlankingRight:
                    e.Response = new DataPacket(e.Command.Command, _blankingR, this._mac);
                    break;
                case ProjectorCommand.FactoryReset:
                    // Runs ResetDefaults, which leaves power, shutter, blanking, the 24p mode,
                    // WarpCustomMode2 and the pan/scan ranges as they were. Any string already
                    // set, such as the LAN address, model or serial, also survives because
                    // ResetDefaults fills strings only when null.
                    ResetDefaults();
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)_orientation, this._mac);
                    break;
                case ProjectorCommand.StartupLogo:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_startupLogo), this._mac);
                    break;
                case ProjectorCommand.BlankScreen:
                    e.Response = new DataPacket(e.Command.Command, (int)_blankScreen, this._mac);
                    break;
                case ProjectorCommand.Trigger1:
                    e.Response = new DataPacket(e.Command.Command, (int)_trigger1, this._mac);
                    break;
                case ProjectorCommand.Trigger2:
                    e.Response = new DataPacket(e.Command.Command, (int)_trigger2, this._mac);
                    break;
                case ProjectorCommand.AutoSource:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoSource), this._mac);
                    break;
                case ProjectorCommand.CoolingCondition:
                    e.Response = new DataPacket(e.Command.Command, (int)_coolingCondition, this._mac);
                    break;
                case ProjectorCommand.ScreenSetting:
                    e.Response = new DataPacket(e.Command.Command, (int)_screenSetting, this._mac);
                    break;
                case ProjectorCommand.HighAltitude:
                    e.Response = new DataPacket(e.Command.Command, (int)_highAltitude, this._mac);
                    break;
                case ProjectorCommand.OSDLanguage:
                    e.Response = new DataPacket(e.Command.Command, (int)_osdLanguage, this._mac);
                    break;
                case ProjectorCommand.OSDMenuPos:
                    e.Response = new DataPacket(e.Command.Command, (int)_osdMenuPos, this._mac);
                    break;
                case ProjectorCommand.OSDTransparency:
                    e.Response = new DataPacket(e.Command.Command, (int)_osdTransparency, this._mac);
                    break;
                case ProjectorCommand.OSDTimer:
                    e.Response = new DataPacket(e.Command.Command, (int)_osdTimer, this._mac);
                    break;
                case ProjectorCommand.OSDMessageBox:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_osdMessageBox), this._mac);
                    break;
                case ProjectorCommand.NetworkMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_networkMode, this._mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanDHCP), this._mac);
                    break;
                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, _lanIP, this._mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, _lanSubnet, this._mac);
                    break;
                case ProjectorCommand.LanGateway:
                    e.Response = new DataPacket(e.Command.Command, _lanGateway, this._mac);
                    break;
                case ProjectorCommand.LanDNS:
                    e.Response = new DataPacket(e.Command.Command, _lanDNS, this._mac);
                    break;
                case ProjectorCommand.RecallMemory:
                    // Reports _recallPreset, the field the SaveMemory data case writes and
                    // ResetDefaults restores.
                    e.Response = new DataPacket(e.Command.Command, (int)_recallPreset, this._mac);
                    break;
                case ProjectorCommand.LanAmxControl:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanAmxControl), this._mac);
                    break;
                case ProjectorCommand.LanPower:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanPower), this._mac);
                    break;
                case ProjectorCommand.LanMac:
                    e.Response = new DataPacket(e.Command.Command, _lanMac, this._mac);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    // Both software-version queries report _swVersion1, not the _softVersion field
                    // returned by the SoftVersion property.
                    e.Response = new DataPacket(e.Command.Command, _swVersion1, this._mac);
                    break;
                case ProjectorCommand.SoftVersion:
                    e.Response = new DataPacket(e.Command.Command, _swVersion1, this._mac);
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, _swVersion2, this._mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, this._mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, this._mac);
                    break;
                case ProjectorCommand.ActiveSource:
                    e.Response = new DataPacket(e.Command.Command, (int)_activeSource, this._mac);
                    break;
                case ProjectorCommand.Signal:
                    e.Response = new DataPacket(e.Command.Command, _signal, this._mac);
                    break;
                case ProjectorCommand.HRefresh:
                    e.Response = new DataPacket(e.Command.Command, _hRefresh, this._mac);
                    break;
                case ProjectorCommand.VRefresh:
                    e.Response = new DataPacket(e.Command.Command, _vRefresh, this._mac);
                    break;
                case ProjectorCommand.PixelClock:
                    e.Response = new DataPacket(e.Command.Command, _pixelClock, this._mac);
                    break;
                case ProjectorCommand.TotalHours:
                    e.Response = new DataPacket(e.Command.Command, _totalHours, this._mac);
                    break;
                case ProjectorCommand.ACVoltage:
                    e.Response = new DataPacket(e.Command.Command, _acVoltage, this._mac);
                    break;
                case ProjectorCommand.AtmosphereAltitude:
                    e.Response = new DataPacket(e.Command.Command, _atmosAltitude, this._mac);
                    break;
                case ProjectorCommand.AtmospherePressure:
                    e.Response = new DataPacket(e.Command.Command, _atmosPressure, this._mac);
                    break;
                case ProjectorCommand.TiltDegree:
                    e.Response = new DataPacket(e.Command.Command, _tiltDegree, this._mac);
                    break;
                case ProjectorCommand.PortraitDegree:
                    e.Response = new DataPacket(e.Command.Command, _portraitDegree, this._mac);
                    break;
                case ProjectorCommand.Tilt:
                    e.Response = new DataPacket(e.Command.Command, (int)_tilt, this._mac);
                    break;
                case ProjectorCommand.AltitudeInfo:
                    e.Response = new DataPacket(e.Command.Command, (int)_altitudeInfo, this._mac);
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    e.Response = new DataPacket(e.Command.Command, _laserPowerInfo, this._mac);
                    break;
                case ProjectorCommand.PowerInTemperature:
                    e.Response = new DataPacket(e.Command.Command, _powerInTemp, this._mac);
                    break;
                case ProjectorCommand.RadiatorInTemperature:
                    e.Response = new DataPacket(e.Command.Command, _radiatorInTemp, this._mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, this._mac);
                    break;
                case ProjectorCommand.LaserBank1Temperature:
                    e.Response = new DataPacket(e.Command.Command, _laserBank1Temp, this._mac);
                    break;
                case ProjectorCommand.LaserBank2Temperature:
                    e.Response = new DataPacket(e.Command.Command, _laserBank2Temp, this._mac);
                    break;
                case ProjectorCommand.FanSpeedInfo:
                    e.Response = new DataPacket(e.Command.Command, _fanSpeedInfo, this._mac);
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    e.Response = new DataPacket(e.Command.Command, _waterPumpSpeed, this._mac);
                    break;
                case ProjectorCommand.ErrorStatus:
                    e.Response = new DataPacket(e.Command.Command, (int)_errorStatus, this._mac);
                    break;
                case ProjectorCommand.ErrorCode:
                    e.Response = new DataPacket(e.Command.Command, _errorCode, this._mac);
                    break;

                #region Birghtness & Color temperature
                case ProjectorCommand.UserMCGDGX:
                    // Converts a stored fraction back to the wire scale by multiplying by
                    // P7_SCALE_FACTOR and casting to int, which truncates. For example, 0.5 is
                    // reported as 500.
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[0] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserMCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[1] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserMCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[2] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserMCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[3] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserMCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[4] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserMCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[5] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserMCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[6] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserMCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[7] * P7_SCALE_FACTOR), this._mac);
                    break;

                case ProjectorCommand.UserTCGDGX:
                    // Only _tcgd1Data is reported by these cases.
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[0] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[1] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[2] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[3] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[4] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[5] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[6] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[7] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDMX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[8] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDMY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[9] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDYX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[10] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDYY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[11] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDCX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[12] * P7_SCALE_FACTOR), this._mac);
                    break;
                case ProjectorCommand.UserTCGDCY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[13] * P7_SCALE_FACTOR), this._mac);
                    break;
                #endregion
                #region Color management saturation group
                case ProjectorCommand.HSGHueRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueRed, this._mac);
                    break;
                case ProjectorCommand.HSGHueGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueGreen, this._mac);
                    break;
                case ProjectorCommand.HSGHueBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueBlue, this._mac);
                    break;
                case ProjectorCommand.HSGHueCyan:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueCyan, this._mac);
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueMagenta, this._mac);
                    break;
                case ProjectorCommand.HSGHueYellow:
                    e.Response = new DataPacket(e.Command.Command, _hsgHueYellow, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationRed, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationGreen, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationBlue, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationCyan, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationMagenta, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    e.Response = new DataPacket(e.Command.Command, _hsgSaturationYellow, this._mac);
                    break;
                case ProjectorCommand.HSGGainRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainRed, this._mac);
                    break;
                case ProjectorCommand.HSGGainGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainGreen, this._mac);
                    break;
                case ProjectorCommand.HSGGainBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainBlue, this._mac);
                    break;
                case ProjectorCommand.HSGGainCyan:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainCyan, this._mac);
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainMagenta, this._mac);
                    break;
                case ProjectorCommand.HSGGainYellow:
                    e.Response = new DataPacket(e.Command.Command, _hsgGainYellow, this._mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceRed, this._mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceGreen, this._mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    e.Response = new DataPacket(e.Command.Command, _hsgWhiteBalanceBlue, this._mac);
                    break;
                case ProjectorCommand.HSGReset:
                    // Restores all twenty-one colour-management values from the table in one
                    // command and replies without a value.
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
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                #endregion
                case ProjectorCommand.IREnable:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), this._mac);
                    break;
                case ProjectorCommand.IRCode:
                    // _irCode is already an int, so Convert.ToInt32 returns the same number.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irCode), this._mac);
                    break;
                case ProjectorCommand.ResetIRCode:
                    // Restores only the IR code; the IR enable flag keeps its value.
                    _irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_pipMode), this._mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipInput, this._mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, this._mac);
                    break;
                case ProjectorCommand.AutoPowerOn:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOn), this._mac);
                    break;
                case ProjectorCommand.AutoPowerOff:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_autoPowerOff), this._mac);
                    break;
                case ProjectorCommand.SchedulePower:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_schedulePower), this._mac);
                    break;
                case ProjectorCommand.Schedule1OnDay:
                    // Adds the 0x prefix that the store pass removed and writes it back into the
                    // field, so later queries and the Schedule1OnDay property see the prefixed
                    // form. For example, 0A becomes 0x0A. The default 0x00 already contains the
                    // prefix and is left as is.
                    if (!_schedule1OnDay.Contains("0x"))
                    {
                        _schedule1OnDay = "0x" + _schedule1OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnDay, this._mac);
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    // Reports the time as stored. A default such as 8:0 is returned unpadded,
                    // because only 0:0 is widened, and only when it arrives by command.
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnTime, this._mac);
                    break;
                case ProjectorCommand.Schedule1OffDay:
                    // Same prefix restoration as the first schedule's on-day query, applied to the
                    // off-day string.
                    if (!_schedule1OffDay.Contains("0x"))
                    {
                        _schedule1OffDay = "0x" + _schedule1OffDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffDay, this._mac);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule1OffTime, this._mac);
                    break;
                case ProjectorCommand.Schedule2OnDay:
                    // Same prefix restoration for the second schedule's on-day string.
                    if (!_schedule2OnDay.Contains("0x"))
                    {
                        _schedule2OnDay = "0x" + _schedule2OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnDay, this._mac);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule2OnTime, this._mac);
                    break;
                case ProjectorCommand.Schedule2OffDay:
                    // Same prefix restoration for the second schedule's off-day string.
                    if (!_schedule2OffDay.Contains("0x"))
                    {
                        _schedule2OffDay = "0x" + _schedule2OffDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule2OffDay, this._mac);
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule2OffTime, this._mac);
                    break;
                case ProjectorCommand.Date:
                    // Date and time are reported as stored: either the clock-based text from
                    // ResetDefaults or whatever a command last sent.
                    e.Response = new DataPacket(e.Command.Command, _date, this._mac);
                    break;
                case ProjectorCommand.Time:
                    e.Response = new DataPacket(e.Command.Command, _time, this._mac);
                    break;
                case ProjectorCommand.TimeZone:
                    e.Response = new DataPacket(e.Command.Command, _timeZone, this._mac);
                    break;
                case ProjectorCommand.LanStandby:
                case ProjectorCommand.WarpDB9Mode:
                case ProjectorCommand.WarpChipSelect:
                    // These three always answer 0. The store pass has no case for them, so a data
                    // packet for them changes nothing.
                    e.Response = new DataPacket(e.Command.Command, 0, this._mac);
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
                    // Action commands are acknowledged without a value and without changing state.
                    // A lens move, calibration or resync therefore has no simulated effect.
                    // SaveMemory reaches this reply after the store pass has already written
                    // _recallPreset.
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.UserData:
                    // Echoes the packet's Value back unchanged, with no stored state involved.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
                    break;
                default:
                    // Any command without a case above gets this reply marked Invalid. A new
                    // setting needs a case here as well as in the store pass, or its queries fail.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            #endregion
            // The base handler runs last, so it receives e with Response already filled in.
            base.OnCommandReceived(sender, e);
        }
        /// <summary>
        /// Connect to a projector using the specified communication parameters
        /// </summary>
        /// <param name="projectorInfo">Projector interface information</param>
        /// <returns>true for success, false for failure</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base result is not used. Success is judged by IsConnected afterwards.
            base.Connect(projectorInfo);

            // Open the port and negotiate the connection
            if (IsConnected)
            {
                // Defaults are restored before the identity is copied in. ResetDefaults fills null
                // strings such as the model name and serial with "-", and the assignments below
                // then replace them with the real values.
                ResetDefaults();

                // From here on, every reply carries this identifier.
                this._mac = projectorInfo.MAC;
                // The model name becomes the enum's name, via ToString, for the connected model
                // ID.
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;
                // Overwrites any laser hours from an earlier session on every successful connect.
                _laserHours = "20";
                // The power and mute flags are not changed by ResetDefaults, so this reports the
                // same pair that was current before Connect.
                UpdateProjectorStatus(_power, _pictureMute);
            }
            // Reports the connection state, so a failed connect returns false.
            return IsConnected;
        }
        /// <summary>
        /// Restores settings from ProjectorParameters.Parameters[command].Default. Each default is
        /// an integer, either assigned directly, cast to the field's enum, or passed through
        /// Convert.ToBoolean, where nonzero means true. String fields and gamut arrays are then
        /// filled only when null, so values stored earlier survive. Power, shutter, blanking, the
        /// 24p mode, WarpCustomMode2, the pan/scan ranges and the service LAN strings are left
        /// untouched.
        /// </summary>
        public void ResetDefaults()
        {
            // The only setting here taken from a constant rather than the parameter table.
            _laserStatus = 1;
            // All four corners return to (0, 0), the same as WarpReset.
            _4cornerUL = System.Drawing.Point.Empty;
            _4cornerUR = System.Drawing.Point.Empty;
            _4cornerLL = System.Drawing.Point.Empty;
            _4cornerLR = System.Drawing.Point.Empty;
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
            _horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
            _vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
            _horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            _vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            _horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
            _vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
            _rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            _vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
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
            _lanDHCP = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanDHCP].Default);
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
            // ActiveWarp is reset here but WarpCustomMode2 is not; only WarpReset restores both.
            ActiveWarp = (Tools.WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            _coolingCondition = (CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default;
            _lensType = (LensType)ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
            _pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
            _dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            _nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default;
            _nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default;
            _nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default;
            _nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default;
            _nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default;
            _3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            _screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;
            _pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            _pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            _pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
            _networkMode = (NetworkMode)ProjectorParameters.Parameters[ProjectorCommand.NetworkMode].Default;
            _lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            _lanPower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanPower].Default);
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
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DMDTemp].Default;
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

            // Placeholder for text readings that have never been set.
            string dashValue = "-";

            //Not in specification
            if (_signal == null)
            {
                // Each check below replaces a string only while it is null. A reset after a
                // command has set a value keeps that value, so a factory reset does not clear text
                // readings.
                _signal = dashValue;
            }
            if (_hRefresh == null)
            {
                _hRefresh = dashValue;
            }
            if (_vRefresh == null)
            {
                _vRefresh = dashValue;
            }
            if (_pixelClock == null)
            {
                _pixelClock = dashValue;
            }
            if (_lanIP == null)
            {
                _lanIP = dashValue;
            }
            if (_lanSubnet == null)
            {
                _lanSubnet = dashValue;
            }
            if (_lanGateway == null)
            {
                _lanGateway = dashValue;
            }
            if (_lanDNS == null)
            {
                _lanDNS = dashValue;
            }
            if (_lanMac == null)
            {
                _lanMac = dashValue;
            }
            if (_swVersion1 == null)
            {
                _swVersion1 = dashValue;
            }
            if (_swVersion2 == null)
            {
                _swVersion2 = dashValue;
            }
            if (_modelName == null)
            {
                _modelName = dashValue;
            }
            if (_serialNo == null)
            {
                _serialNo = dashValue;
            }
            if (_laserHours == null)
            {
                _laserHours = dashValue;
            }
            if (_atmosAltitude == null)
            {
                _atmosAltitude = dashValue;
            }
            if (_atmosPressure == null)
            {
                _atmosPressure = dashValue;
            }
            if (_fanSpeedInfo == null)
            {
                _fanSpeedInfo = dashValue;
            }
            if (_date == null)
            {
                // The "/" in this custom format is quoted, so it stays literal whatever the current
                // culture. The clock is read only while the
                // field is null, so later resets keep the first date.
                _date = DateTime.Now.ToString("yyyy'/'MM'/'dd");
            }
            if (_time == null)
            {
                // ":" is likewise the culture's time separator. As with the date, the time is
                // captured once and not refreshed by later resets.
                _time = DateTime.Now.ToString("HH:mm");
            }
            if (_schedule1OnDay == null)
            {
                // Default day masks already carry the 0x prefix, so the day queries send them
                // without adding anything.
                _schedule1OnDay = "0x00";
            }
            if (_schedule1OnTime == null)
            {
                // Default times use the unpadded hour:minute form and are reported that way,
                // because only a commanded 0:0 is widened.
                _schedule1OnTime = "8:0";
            }
            if (_schedule1OffDay == null)
            {
                _schedule1OffDay = "0x00";
            }
            if (_schedule1OffTime == null)
            {
                _schedule1OffTime = "18:0";
            }
            if (_schedule2OnDay == null)
            {
                _schedule2OnDay = "0x00";
            }
            if (_schedule2OnTime == null)
            {
                _schedule2OnTime = "8:0";
            }
            if (_schedule2OffDay == null)
            {
                _schedule2OffDay = "0x00";
            }
            if (_schedule2OffTime == null)
            {
                _schedule2OffTime = "18:0";
            }
            if (_acVoltage == null)
            {
                _acVoltage = dashValue;
            }

            if(_mcgdData == null)
            {
                // The arrays are recreated only when missing, at their fixed sizes. An existing
                // array keeps its values through a factory reset.
                _mcgdData = new float[MCGD_TABLE_SIZE];
            }
            if(_tcgd1Data == null)
            {
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            }
            if(_tcgd2Data == null)
            {
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
            }
        }
        #endregion

        /// <summary>
        /// Reports false regardless of the 3D settings this class stores and answers.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false;
            }
        }

        #region Properties
        #region Base Properties
        #region General
        public override string ModelName
        {
            // After a successful Connect this is the model enum's name, unless a ModelName data
            // packet has replaced it.
            get { return _modelName; }
        }

        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        /// <summary>
        /// Copied from projectorInfo.SerialNo by Connect; a Serial data packet can overwrite it.
        /// </summary>
        public override string SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// The setter skips both the assignment and UpdateProjectorStatus when the value is
        /// unchanged. The Shutter command case calls UpdateProjectorStatus every time.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return _pictureMute;
            }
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
        /// Same change-only rule as Shutter: UpdateProjectorStatus is called only when the power
        /// value actually changes.
        /// </summary>
        public override bool Power
        {
            get
            {
                return _power;
            }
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
        /// Assigns the field only. Unlike the LaserMode command, it does not call
        /// UpdateProjectorStatus.
        /// </summary>
        public LaserMode LaserMode
        {
            get { return _laserMode; }
            set { _laserMode = value; }
        }

        /// <summary>
        /// Read-only here. Its value comes from ResetDefaults' constant or from a LaserStatus data
        /// packet.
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
        /// Null until Connect or ResetDefaults sets it. After a successful connect it holds the
        /// fixed text Connect assigns.
        /// </summary>
        public string LaserHours
        {
            get
            {
                return _laserHours;
            }
        }
        /// <summary>
        /// 3D properties read and write the same fields the 3D commands use, so changes made either
        /// way show up in the other.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return _3dSynchOffset;
            }
            set
            {
                _3dSynchOffset = value;
            }
        }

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

        /// <summary>
        /// Sets _input only. _activeSource, exposed by ActiveSource, is separate.
        /// </summary>
        public Input Input
        {
            get
            {
                return _input;
            }
            set
            {
                _input = value;
            }
        }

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

        /// <summary>
        /// Fixed at one, independent of the two TCGD arrays this class allocates.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so a caller writing an element changes what
        /// the next UserMCGD query reports, after scaling.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Also returns the live array. Its contents are fractions already divided by
        /// P7_SCALE_FACTOR.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Returns the live second TCGD array.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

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

        /// <summary>
        /// Returns the same field as ModelID.
        /// </summary>
        public ModelType ModelType
        {
            get { return _modelID; }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy. To change a corner, assign a whole new
        /// Point; changing .X on the returned copy would not change the stored corner.
        /// </summary>
        public System.Drawing.Point Corner4UL
        {
            get
            {
                return _4cornerUL;
            }
            set
            {
                _4cornerUL = value;
            }
        }

        public System.Drawing.Point Corner4UR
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

        public System.Drawing.Point Corner4LL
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

        public System.Drawing.Point Corner4LR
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
        /// Picture-adjustment properties are plain field wrappers with no range checks, sharing
        /// their fields with the matching commands.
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
                return _contrast;
            }
            set
            {
                _contrast = value;
            }
        }

        public int Gamma
        {
            get
            {
                return _gamma;
            }
            set
            {
                _gamma = value;
            }
        }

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
        }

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
        }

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
        }

        /// <summary>
        /// Lift and gain properties share their fields with the RedLift through BlueGain commands.
        /// </summary>
        public int RedLift
        {
            get
            {
                return _redLift;
            }
            set
            {
                _redLift = value;
            }
        }

        public int GreenLift
        {
            get
            {
                return _greenLift;
            }
            set
            {
                _greenLift = value;
            }
        }

        public int BlueLift
        {
            get
            {
                return _blueLift;
            }
            set
            {
                _blueLift = value;
            }
        }

        public int RedGain
        {
            get
            {
                return _redGain;
            }
            set
            {
                _redGain = value;
            }
        }

        public int GreenGain
        {
            get
            {
                return _greenGain;
            }
            set
            {
                _greenGain = value;
            }
        }

        public int BlueGain
        {
            get
            {
                return _blueGain;
            }
            set
            {
                _blueGain = value;
            }
        }

        /// <summary>
        /// Position, keystone, pin/barrel and rotation properties wrap the fields that WarpReset
        /// and ResetDefaults restore, except position, which WarpReset does not touch.
        /// </summary>
        public int HorzPosition
        {
            get
            {
                return _horzPosition;
            }
            set
            {
                _horzPosition = value;
            }
        }

        public int VertPosition
        {
            get
            {
                return _vertPosition;
            }
            set
            {
                _vertPosition = value;
            }
        }

        public int HorzKeystone
        {
            get
            {
                return _horzKeystone;
            }
            set
            {
                _horzKeystone = value;
            }
        }

        public int VertKeystone
        {
            get
            {
                return _vertKeystone;
            }
            set
            {
                _vertKeystone = value;
            }
        }

        public int HorzPinBarrel
        {
            get
            {
                return _horzPinBarrel;
            }
            set
            {
                _horzPinBarrel = value;
            }
        }

        public int VertPinBarrel
        {
            get
            {
                return _vertPinBarrel;
            }
            set
            {
                _vertPinBarrel = value;
            }
        }

        public int Rotation
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }
        /// <summary>
        /// Returns the constructor's version text. No command case writes this field.
        /// </summary>
        public string SoftVersion
        {
            get { return _softVersion; }
        }

        /// <summary>
        /// Edge-blend properties share their fields with the blend commands. EdgeBlendReset
        /// restores them all.
        /// </summary>
        public int EdgeBlendTop
        {
            get
            {
                return _edgeBlendT;
            }

            set
            {
                _edgeBlendT = value;
            }
        }

        public int EdgeBlendBottom
        {
            get
            {
                return _edgeBlendB;
            }

            set
            {
                _edgeBlendB = value;
            }
        }

        public int EdgeBlendLeft
        {
            get
            {
                return _edgeBlendL;
            }

            set
            {
                _edgeBlendL = value;
            }
        }

        public int EdgeBlendRight
        {
            get
            {
                return _edgeBlendR;
            }

            set
            {
                _edgeBlendR = value;
            }
        }

        public int EdgeBlendBluTop
        {
            get
            {
                return _edgeBlendBluT;
            }

            set
            {
                _edgeBlendBluT = value;
            }
        }

        public int EdgeBlendBluBottom
        {
            get
            {
                return _edgeBlendBluB;
            }

            set
            {
                _edgeBlendBluB = value;
            }
        }

        public int EdgeBlendBluLeft
        {
            get
            {
                return _edgeBlendBluL;
            }

            set
            {
                _edgeBlendBluL = value;
            }
        }

        public int EdgeBlendBluRight
        {
            get
            {
                return _edgeBlendBluR;
            }

            set
            {
                _edgeBlendBluR = value;
            }
        }

        /// <summary>
        /// The BLU colour properties also see the one-step changes made by the AllIncrement and
        /// AllDecrement commands.
        /// </summary>
        public int EdgeBlendBluRed
        {
            get
            {
                return _edgeBlendBluRed;
            }

            set
            {
                _edgeBlendBluRed = value;
            }
        }

        public int EdgeBlendBluBlue
        {
            get
            {
                return _edgeBlendBluBlue;
            }

            set
            {
                _edgeBlendBluBlue = value;
            }
        }

        public int EdgeBlendBluGreen
        {
            get
            {
                return _edgeBlendBluGreen;
            }

            set
            {
                _edgeBlendBluGreen = value;
            }
        }

        public Overscan OverScan
        {
            get
            {
                return _overScan;
            }
            set
            {
                _overScan = value;
            }
        }

        /// <summary>
        /// VGA phase shares its field with the VGAPhase command.
        /// </summary>
        public int VGAPhase
        {
            get
            {
                return _vgaPhase;
            }
            set
            {
                _vgaPhase = value;
            }
        }

        /// <summary>
        /// Blanking properties wrap fields that only the blanking commands and BlankingReset
        /// change.
        /// </summary>
        public int BlankingTop
        {
            get
            {
                return _blankingT;
            }
            set
            {
                _blankingT = value;
            }
        }
        public int BlankingBottom
        {
            get
            {
                return _blankingB;
            }
            set
            {
                _blankingB = value;
            }
        }
        public int BlankingLeft
        {
            get
            {
                return _blankingL;
            }
            set
            {
                _blankingL = value;
            }
        }
        public int BlankingRight
        {
            get
            {
                return _blankingR;
            }
            set
            {
                _blankingR = value;
            }
        }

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
        }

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
        }

        /// <summary>
        /// Colour space shares its field with the ColorSpace command and is restored by
        /// ResetDefaults.
        /// </summary>
        public ColorSpace ColorSpace
        {
            get
            {
                return _colorSpace;
            }
            set
            {
                _colorSpace = value;
            }
        }

        /// <summary>
        /// Edge-blend flags are reported to clients as 1 or 0 and restored by both EdgeBlendReset
        /// and ResetDefaults.
        /// </summary>
        public bool EdgeBlendStatus
        {
            get
            {
                return _edgeBlendStatus;
            }
            set
            {
                _edgeBlendStatus = value;
            }
        }

        public bool EdgeBlendAlignPattern
        {
            get
            {
                return _edgeBlendAlignPattern;
            }
            set
            {
                _edgeBlendAlignPattern = value;
            }
        }

        public int EdgeBlendTopStart { get; set; }

        public int EdgeBlendBottomStart { get; set; }

        public int EdgeBlendLeftStart { get; set; }

        public int EdgeBlendRightStart { get; set; }

        public int EdgeBlendBluAll { get; set; }

        public int EdgeBlendGammaAdjust { get; set; }

        public int EdgeBlendBluGammaAdjust { get; set; }

        public System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable { get; }

        /// <summary>
        /// No reset restores this value; it changes only through this property or the Mode24p3D
        /// command.
        /// </summary>
        public Display24P3DMode Mode24p3D
        {
            get
            {
                return _mode24p3D;
            }
            set
            {
                _mode24p3D = value;
            }
        }
        public Altitude HighAltitude
        {
            get
            {
                return _highAltitude;
            }
            set
            {
                _highAltitude = value;
            }
        }

        /// <summary>
        /// Power-automation flags share their fields with the AutoPowerOn and AutoPowerOff
        /// commands.
        /// </summary>
        public bool AutoPowerOn
        {
            get
            {
                return _autoPowerOn;
            }
            set
            {
                _autoPowerOn = value;
            }
        }

        public bool AutoPowerOff
        {
            get
            {
                return _autoPowerOff;
            }
            set
            {
                _autoPowerOff = value;
            }
        }

        public bool StartupLogo
        {
            get
            {
                return _startupLogo;
            }
            set
            {
                _startupLogo = value;
            }
        }

        public BlankScreen BlankScreen
        {
            get
            {
                return _blankScreen;
            }
            set
            {
                _blankScreen = value;
            }
        }

        public Trigger Trigger1
        {
            get
            {
                return _trigger1;
            }
            set
            {
                _trigger1 = value;
            }
        }

        public Trigger Trigger2
        {
            get
            {
                return _trigger2;
            }
            set
            {
                _trigger2 = value;
            }
        }

        public bool AutoSource
        {
            get
            {
                return _autoSource;
            }
            set
            {
                _autoSource = value;
            }
        }

        public bool IREnable
        {
            get
            {
                return _irEnable;
            }
            set
            {
                _irEnable = value;
            }
        }

        /// <summary>
        /// The IR code property shares its field with IRCode and ResetIRCode.
        /// </summary>
        public int IRCode
        {
            get
            {
                return _irCode;
            }
            set
            {
                _irCode = value;
            }
        }

        /// <summary>
        /// The WarpDB9Mode command replies 0 without reading this property's field.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpDB9Mode WarpDB9Mode
        {
            get
            {
                return _warpDB9Mode;
            }
            set
            {
                _warpDB9Mode = value;
            }
        }

        /// <summary>
        /// Holds whatever value is assigned; nothing else in this class reads it.
        /// </summary>
        public int VirtualComPort
        {
            get
            {
                return _virtualComPort;
            }
            set
            {
                _virtualComPort = value;
            }
        }

        #region OSD Settings

        /// <summary>
        /// OSD properties share their fields with the OSD commands, and ResetDefaults restores
        /// them.
        /// </summary>
        public OSDLanguage OSDLanguage
        {
            get
            {
                return _osdLanguage;
            }
            set
            {
                _osdLanguage = value;
            }
        }

        public OSDMenuPosition OSDMenuPos
        {
            get
            {
                return _osdMenuPos;
            }
            set
            {
                _osdMenuPos = value;
            }
        }

        public OSDTransparency OSDTransparency
        {
            get
            {
                return _osdTransparency;
            }
            set
            {
                _osdTransparency = value;
            }
        }

        public OSDTimer OSDTimer
        {
            get
            {
                return _osdTimer;
            }
            set
            {
                _osdTimer = value;
            }
        }

        public bool OSDMessageBox
        {
            get
            {
                return _osdMessageBox;
            }
            set
            {
                _osdMessageBox = value;
            }
        }

        #endregion

        #region Network properties

        /// <summary>
        /// LAN properties share their fields with the LAN commands. A factory reset does not clear
        /// them once they are set, because ResetDefaults only fills nulls.
        /// </summary>
        public bool LanDHCP
        {
            get
            {
                return _lanDHCP;
            }
            set
            {
                _lanDHCP = value;
            }
        }

        public string LanIP
        {
            get
            {
                return _lanIP;
            }
            set
            {
                _lanIP = value;
            }
        }

        public string LanSubnet
        {
            get
            {
                return _lanSubnet;
            }
            set
            {
                _lanSubnet = value;
            }
        }

        public string LanGateway
        {
            get
            {
                return _lanGateway;
            }
            set
            {
                _lanGateway = value;
            }
        }

        public string LanDNS
        {
            get
            {
                return _lanDNS;
            }
            set
            {
                _lanDNS = value;
            }
        }

        public string LanMac
        {
            get
            {
                return _lanMac;
            }
            set
            {
                _lanMac = value;
            }
        }

        #endregion
        /// <summary>
        /// Reports the value set by the SaveMemory command or by this setter. ResetDefaults
        /// restores it from the RecallMemory table entry.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get
            {
                return _recallPreset;
            }
            set
            {
                _recallPreset = value;
            }
        }

        /// <summary>
        /// Write-only: the stored value cannot be read back through this class.
        /// </summary>
        public MemoryPreset SavePreset
        {
            set
            {
                _savePreset = value;
            }
        }

        /* Read only params */
        public Input ActiveSource
        {
            // Read-only: clients change it only with an ActiveSource data packet.
            get
            {
                return _activeSource;
            }
        }

        public string Signal
        {
            // Starts with the constructor text and changes only through a Signal data packet.
            get
            {
                return _signal;
            }
        }

        public string HRefresh
        {
            get
            {
                return _hRefresh;
            }
        }

        public string VRefresh
        {
            get
            {
                return _vRefresh;
            }
        }

        public string PixelClock
        {
            get
            {
                return _pixelClock;
            }
        }
        #endregion

        #region Additional General Properties

        /* System */
        public bool LensLock
        {
            // Lens lock, freeze and auto test pattern share their fields with their commands and
            // are restored by ResetDefaults.
            get
            {
                return _lensLock;
            }
            set
            {
                _lensLock = value;
            }
        }

        public bool Freeze
        {
            get
            {
                return _freeze;
            }
            set
            {
                _freeze = value;
            }
        }

        public bool AutoTestPattern
        {
            get
            {
                return _autoTestPattern;
            }
            set
            {
                _autoTestPattern = value;
            }
        }

        /// <summary>
        /// Zoom, pan and scan properties are not checked against the bound properties further down.
        /// </summary>
        public int DigitalZoom
        {
            get
            {
                return _digitalZoom;
            }
            set
            {
                _digitalZoom = value;
            }
        }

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
        }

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
        }

        /// <summary>
        /// Auto-property shared with the ActiveWarp command. ResetDefaults and WarpReset both
        /// restore it from the table.
        /// </summary>
        public Tools.WarpMode ActiveWarp
        { 
            get; 
            set;
        }

        /// <summary>
        /// Auto-property shared with the WarpCustomMode command. Only WarpReset restores it;
        /// ResetDefaults does not.
        /// </summary>
        public Tools.WarpCustomMode2 WarpCustomMode2 
        {
            get; 
            set;
        }
        // Projection 
        public CoolingCondition CoolingCondition
        {
            get
            {
                return _coolingCondition;
            }
            set
            {
                _coolingCondition = value;
            }
        }

        /// <summary>
        /// Lens type shares its field with the LensType command, whose reply uses Convert.ToInt32
        /// on the enum.
        /// </summary>
        public LensType LensType
        {
            get
            {
                return _lensType;
            }
            set
            {
                _lensType = value;
            }
        }
        #endregion

        #region Additional Picture Params

        /// <summary>
        /// Shares its field with the PictureModeShort command.
        /// </summary>
        public PictureMode PictureMode
        {
            get
            {
                return _pictureMode;
            }
            set
            {
                _pictureMode = value;
            }
        }

        /// <summary>
        /// Shares its field with the DynamicBlackShort command.
        /// </summary>
        public bool DynamicBlack
        {
            get
            {
                return _dynamicBlack;
            }
            set
            {
                _dynamicBlack = value;
            }
        }

        /// <summary>
        /// Noise-reduction properties wrap the five fields that ResetNoiseReduction restores
        /// together.
        /// </summary>
        public NoiseReduction TemporalNoiseReduction
        {
            get
            {
                return _nrTemporal;
            }
            set
            {
                _nrTemporal = value;
            }
        }

        public NoiseReduction BlockNoiseReduction
        {
            get
            {
                return _nrBlock;
            }
            set
            {
                _nrBlock = value;
            }
        }
        public NoiseReduction MosquitoNoiseReduction
        {
            get
            {
                return _nrMosquito;
            }
            set
            {
                _nrMosquito = value;
            }
        }
        public NoiseReduction HorizontalNoiseReduction
        {
            get
            {
                return _nrHorz;
            }
            set
            {
                _nrHorz = value;
            }
        }
        public NoiseReduction VerticalNoiseReduction
        {
            get
            {
                return _nrVert;
            }
            set
            {
                _nrVert = value;
            }
        }
        #endregion

        #region Additional Image Params

        /// <summary>
        /// Screen and picture-in-picture properties share their fields with their commands. PipSwap
        /// does not change them.
        /// </summary>
        public ScreenSetting ScreenSetting
        {
            get
            {
                return _screenSetting;
            }
            set
            {
                _screenSetting = value;
            }
        }

        public bool PipMode
        {
            get
            {
                return _pipMode;
            }
            set
            {
                _pipMode = value;
            }
        }

        public PipInput PipInput
        {
            get
            {
                return _pipInput;
            }
            set
            {
                _pipInput = value;
            }
        }

        public PipPosition PipPosition
        {
            get
            {
                return _pipPosition;
            }
            set
            {
                _pipPosition = value;
            }
        }
        #endregion

        #region Additional Network Params

        /// <summary>
        /// Network-mode and LAN-control properties share their fields with their commands and are
        /// restored by ResetDefaults.
        /// </summary>
        public NetworkMode NetworkMode
        {
            get
            {
                return _networkMode;
            }
            set
            {
                _networkMode = value;
            }
        }

        public bool LanAmxControl
        {
            get
            {
                return _lanAmxControl;
            }
            set
            {
                _lanAmxControl = value;
            }
        }


        public bool LanPower
        {
            get
            {
                return _lanPower;
            }
            set
            {
                _lanPower = value;
            }
        }


        /// <summary>
        /// Service LAN properties are the only way to read or change these strings. No command uses
        /// them, and ResetDefaults leaves them alone.
        /// </summary>
        public string ServiceLanIP
        {
            get
            {
                return _serviceLanIP;
            }
            set
            {
                _serviceLanIP = value;
            }
        }

        public string ServiceLanSubnet
        {
            get
            {
                return _serviceLanSubnet;
            }
            set
            {
                _serviceLanSubnet = value;
            }
        }

        public string ServiceLanGateway
        {
            get
            {
                return _serviceLanGateway;
            }
            set
            {
                _serviceLanGateway = value;
            }
        }

        public string ServiceLanDNS
        {
            get
            {
                return _serviceLanDNS;
            }
            set
            {
                _serviceLanDNS = value;
            }
        }

        public string ServiceLanMac
        {
            get
            {
                return _serviceLanMac;
            }
            set
            {
                _serviceLanMac = value;
            }
        }

        #endregion

        #region Monitoring Params

        /// <summary>
        /// Monitoring strings keep their values through resets once set, because ResetDefaults
        /// fills them only when null.
        /// </summary>
        public string ACVoltage
        {
            get
            {
                return _acVoltage;
            }
            set
            {
                _acVoltage = value;
            }
        }

        public string AtmosAltitude
        {
            get
            {
                return _atmosAltitude;
            }
            set
            {
                _atmosAltitude = value;
            }
        }

        public string AtmosPressure
        {
            get
            {
                return _atmosPressure;
            }
            set
            {
                _atmosPressure = value;
            }
        }

        /// <summary>
        /// Total hours is restored from the table by ResetDefaults, unlike laser hours.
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

        /// <summary>
        /// Error status and code are restored from the table by ResetDefaults and can be set
        /// through these properties or by data packets.
        /// </summary>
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

        /// <summary>
        /// The only monitoring integer with a public setter; the temperature and pump readings
        /// below are read-only here.
        /// </summary>
        public int LaserPowerInfo
        {
            get
            {
                return _laserPowerInfo;
            }
            set
            {
                _laserPowerInfo = value;
            }
        }

        /// <summary>
        /// Temperature and pump readings change only through their data packets or ResetDefaults.
        /// </summary>
        public int PowerInTemp
        {
            get
            {
                return _powerInTemp;
            }
        }

        public int RadiatorInTemp
        {
            get
            {
                return _radiatorInTemp;
            }
        }

        public int DMDTemp
        {
            get
            {
                return _dmdTemp;
            }
        }

        public int LaserBank1Temp
        {
            get
            {
                return _laserBank1Temp;
            }
        }

        public int LaserBank2Temp
        {
            get
            {
                return _laserBank2Temp;
            }
        }

        public int WaterPumpSpeed
        {
            get
            {
                return _waterPumpSpeed;
            }
        }

        /// <summary>
        /// Text reading that ResetDefaults sets to "-" while it is null.
        /// </summary>
        public string FanSpeedInfo
        {
            get
            {
                return _fanSpeedInfo;
            }
        }


        #region Color management saturation group properties
        /// <summary>
        /// Colour-management properties wrap the raw values that HSGReset and ResetDefaults
        /// restore. Values stored here show up in the HSG query replies unchanged.
        /// </summary>
        public int HSGHueRed
        {
            get 
            { 
                return _hsgHueRed; 
            }
            set 
            {
                _hsgHueRed = value;
            }
        }

        public int HSGHueGreen
        {
            get
            {
                return _hsgHueGreen;
            }
            set
            {
                _hsgHueGreen = value;
            }
        }

        public int HSGHueBlue
        {
            get
            {
                return _hsgHueBlue;
            }
            set
            {
                _hsgHueBlue = value;
            }
        }

        public int HSGHueCyan
        {
            get
            {
                return _hsgHueCyan;
            }
            set
            {
                _hsgHueCyan = value;
            }
        }

        public int HSGHueMagenta
        {
            get
            {
                return _hsgHueMagenta;
            }
            set
            {
                _hsgHueMagenta = value;
            }
        }

        public int HSGHueYellow
        {
            get
            {
                return _hsgHueYellow;
            }
            set
            {
                _hsgHueYellow = value;
            }
        }

        public int HSGSaturationRed
        {
            get
            {
                return _hsgSaturationRed;
            }
            set
            {
                _hsgSaturationRed = value;
            }
        }

        public int HSGSaturationGreen
        {
            get
            {
                return _hsgSaturationGreen;
            }
            set
            {
                _hsgSaturationGreen = value;
            }
        }

        public int HSGSaturationBlue
        {
            get
            {
                return _hsgSaturationBlue;
            }
            set
            {
                _hsgSaturationBlue = value;
            }
        }

        public int HSGSaturationCyan
        {
            get
            {
                return _hsgSaturationCyan;
            }
            set
            {
                _hsgSaturationCyan = value;
            }
        }

        public int HSGSaturationMagenta
        {
            get
            {
                return _hsgSaturationMagenta;
            }
            set
            {
                _hsgSaturationMagenta = value;
            }
        }

        public int HSGSaturationYellow
        {
            get
            {
                return _hsgSaturationYellow;
            }
            set
            {
                _hsgSaturationYellow = value;
            }
        }

        public int HSGGainRed
        {
            get
            {
                return _hsgGainRed;
            }
            set
            {
                _hsgGainRed = value;
            }
        }

        public int HSGGainGreen
        {
            get
            {
                return _hsgGainGreen;
            }
            set
            {
                _hsgGainGreen = value;
            }
        }

        public int HSGGainBlue
        {
            get
            {
                return _hsgGainBlue;
            }
            set
            {
                _hsgGainBlue = value;
            }
        }

        public int HSGGainCyan
        {
            get
            {
                return _hsgGainCyan;
            }
            set
            {
                _hsgGainCyan = value;
            }
        }

        public int HSGGainMagenta
        {
            get
            {
                return _hsgGainMagenta;
            }
            set
            {
                _hsgGainMagenta = value;
            }
        }

        public int HSGGainYellow
        {
            get
            {
                return _hsgGainYellow;
            }
            set
            {
                _hsgGainYellow = value;
            }
        }

        public int HSGWhiteBalanceRed
        {
            get
            {
                return _hsgWhiteBalanceRed;
            }
            set
            {
                _hsgWhiteBalanceRed = value;
            }
        }

        public int HSGWhiteBalanceGreen
        {
            get
            {
                return _hsgWhiteBalanceGreen;
            }
            set
            {
                _hsgWhiteBalanceGreen = value;
            }
        }

        public int HSGWhiteBalanceBlue
        {
            get
            {
                return _hsgWhiteBalanceBlue;
            }
            set
            {
                _hsgWhiteBalanceBlue = value;
            }
        }
        #endregion

        /// <summary>
        /// The low end of the pan range. ResetDigitalZoomLong sets it to minus the table default,
        /// and ResetDefaults does not touch it.
        /// </summary>
        public int DigitalZoomPanBoundsLow
        {
            get
            {
                return _digitalZoomPanBoundsLow;
            }
            set
            {
                _digitalZoomPanBoundsLow = value;
            }
        }

        /// <summary>
        /// The high end of the pan range, reported after the low end in the bounds reply.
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
        /// The low end of the scan range, rebuilt by ResetDigitalZoomLong as minus the table
        /// default.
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
        /// Reads and writes the high end of the scan range, _digitalZoomScanBoundsHigh.
        /// </summary>
        public int DigitalZoomScanBounds
        {
            get
            {
                return _digitalZoomScanBoundsHigh;
            }
            set
            {
                _digitalZoomScanBoundsHigh = value;
            }
        }       
        #endregion

        #region Prejector Time

        /// <summary>
        /// The same text the Date query reports: the clock-based value from the first ResetDefaults
        /// or the last value set.
        /// </summary>
        public string Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        public string Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }

        /// <summary>
        /// Restored from the table by ResetDefaults, unlike the date and time strings.
        /// </summary>
        public int TimeZone
        {
            get
            {
                return _timeZone;
            }
            set
            {
                _timeZone = value;
            }
        }


        public bool SchedulePower
        {
            get
            {
                return _schedulePower;
            }
            set
            {
                _schedulePower = value;
            }
        }

        /// <summary>
        /// Returns the stored form, which lacks 0x after a command such as " 0x0A " stores 0A, and
        /// includes it again once a Schedule1OnDay query has rewritten the field. A value assigned
        /// here is stored without trimming or prefix handling.
        /// </summary>
        public string Schedule1OnDay
        {
            get
            {
                return _schedule1OnDay;
            }
            set
            {
                _schedule1OnDay = value;
            }
        }

        /// <summary>
        /// Returns the stored time. A commanded 0:0 reads as 00:00, while the default reads as 8:0.
        /// </summary>
        public string Schedule1OnTime
        {
            get
            {
                return _schedule1OnTime;
            }
            set
            {
                _schedule1OnTime = value;
            }
        }

        /// <summary>
        /// Follows the same prefix rules as Schedule1OnDay for the off-day string.
        /// </summary>
        public string Schedule1OffDay
        {
            get
            {
                return _schedule1OffDay;
            }
            set
            {
                _schedule1OffDay = value;
            }
        }

        public string Schedule1OffTime
        {
            get
            {
                return _schedule1OffTime;
            }
            set
            {
                _schedule1OffTime = value;
            }
        }

        /// <summary>
        /// The second schedule's day strings follow the same rules as the first schedule's.
        /// </summary>
        public string Schedule2OnDay
        {
            get
            {
                return _schedule2OnDay;
            }
            set
            {
                _schedule2OnDay = value;
            }
        }

        /// <summary>
        /// The second schedule's times follow the same rules as the first schedule's.
        /// </summary>
        public string Schedule2OnTime
        {
            get
            {
                return _schedule2OnTime;
            }
            set
            {
                _schedule2OnTime = value;
            }
        }

        public string Schedule2OffDay
        {
            get
            {
                return _schedule2OffDay;
            }
            set
            {
                _schedule2OffDay = value;
            }
        }

        public string Schedule2OffTime
        {
            get
            {
                return _schedule2OffTime;
            }
            set
            {
                _schedule2OffTime = value;
            }
        }

        #endregion

        #region Arc Shif Settings

        /// <summary>
        /// Arc properties share their fields with the arc commands. WarpReset and ResetDefaults
        /// restore them from the table.
        /// </summary>
        public int ArcTop
        {
            get
            {
                return _arcTop;
            }
            set
            {
                _arcTop = value;
            }
        }

        public int ArcBottom
        {
            get
            {
                return _arcBottom;
            }
            set
            {
                _arcBottom = value;
            }
        }

        public int ArcLeft
        {
            get
            {
                return _arcLeft;
            }
            set
            {
                _arcLeft = value;
            }
        }

        public int ArcRight
        {
            get
            {
                return _arcRight;
            }
            set
            {
                _arcRight = value;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
