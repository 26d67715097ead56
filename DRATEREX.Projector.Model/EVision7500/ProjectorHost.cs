/*
 * Simulates one laser projector for control software tests by holding every setting in private
 * fields and answering network commands from them. OnCommandReceived is the single command path: a
 * data packet first stores its value in the matching field, then a second switch builds the reply
 * from that field, so a set is echoed back with the value just stored and a bare query simply
 * reads it. Group reset commands and ResetDefaults copy defaults from the shared
 * ProjectorParameters table. Connect must run before replies carry the projector's MAC and
 * identity. The public properties read and write the same fields directly, without going through
 * the command path.
 */
using System;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.EVision7500
{
    /// <summary>
    /// One set of fields is shared by the command handler, the properties and the gamut and
    /// edge-blend interfaces, so a value set through any one of them is what the others report.
    /// Nothing here checks ranges: values are stored exactly as received or assigned, and enum
    /// fields take plain integer casts.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IEdgeBlendData
    {
        /// <summary>
        /// Fixed answer with no backing field: this host always reports the Geo warp processor,
        /// whatever warp commands have been received.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpProcessor Processor
        {
            get
            {
                return DRATEREX.Projector.Warp.WarpProcessor.Geo;
            }
        }

        /// <summary>
        /// Constant connection kind; the VirtualComPort property stores a port number but has no
        /// effect on what this returns.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpConnectionType ConnectionType
        {
            get
            {
                return DRATEREX.Projector.Warp.WarpConnectionType.VirtualSerial;
            }
        }

        /// <summary>
        /// Always false; no overlay state is kept anywhere in this class.
        /// </summary>
        public bool SupportsOverlay
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Assigned only in Connect from the ProjectorInformation it is given; both ModelID and
        /// ModelType read it, so they always agree.
        /// </summary>
        private ModelType _modelID;

        /// <summary>
        /// The 3D fields below hold enum values cast straight from received integers. A C# enum
        /// cast does not check its value, so an integer with no named member is stored and later
        /// sent back unchanged.
        /// </summary>
        private Dominance3D _3dDominance;

        private Format3D _3dFormat;

        private DarkTime3D _3dDarkTime;

        /// <summary>
        /// Written by SyncRef3D data packets and reset from the SyncRef3D table default; the enum
        /// type and the command name differ, but they refer to the same setting.
        /// </summary>
        private EmitterOutControl3D _3dSyncRef;

        /// <summary>
        /// Reset from the TestPattern default and echoed as an integer; whether a pattern is shown
        /// automatically is a separate flag, _autoTestPattern.
        /// </summary>
        private TestPattern _testPattern;

        /// <summary>
        /// Colour settings are held as enums here and as plain integers for lift and gain further
        /// down; all of them are reset together by ResetDefaults.
        /// </summary>
        private ColorTemp _colorTemp;

        private ColorMode _colorMode;

        private ColorMax _colorMax;

        /// <summary>
        /// Picture-format enums, each written only by its own data packet or by ResetDefaults and
        /// reported as its integer value.
        /// </summary>
        private AspectRatio _aspectRatio;

        private Orientation _orientation;

        private Overscan _overScan;

        private ColorSpace _colorSpace;

        /// <summary>
        /// Written by Mode24p3D packets and reported on query. ResetDefaults does not assign it, so
        /// it keeps its last value, or the enum's zero value if none was ever sent.
        /// </summary>
        private Display24P3DMode _mode24p3D;

        private BlankScreen _blankScreen;

        /// <summary>
        /// Reported by RecallMemory queries and reset from the RecallMemory table default.
        /// </summary>
        private MemoryPreset _recallPreset;

        /// <summary>
        /// Only written, through the write-only SavePreset property; no reply reads it.
        /// </summary>
        private MemoryPreset _savePreset;

        private Trigger _trigger1;

        private Trigger _trigger2;

        /// <summary>
        /// Separate from _input: an Input packet does not move the active source, and an
        /// ActiveSource packet does not change the selected input, so the two can differ.
        /// </summary>
        private Input _activeSource;

        /// <summary>
        /// The selected input, written by Input data packets and reset from the Input default.
        /// </summary>
        private Input _input;

        private LaserMode _laserMode;

        /// <summary>
        /// Read and written only by the WarpDB9Mode property. WarpDB9Mode queries always reply 0
        /// whatever this holds.
        /// </summary>
        private WarpDB9Mode _warpDB9Mode;

        /// <summary>
        /// OSD settings are enums, each with its own command pair, and all reset from their table
        /// defaults by ResetDefaults.
        /// </summary>
        private OSDLanguage _osdLanguage;

        private OSDMenuPosition _osdMenuPos;

        private OSDTransparency _osdTransparency;

        private OSDTimer _osdTimer;

        /// <summary>
        /// Holds the HighAltitude setting as an enum; it is distinct from _altitudeInfo and from
        /// the _atmosAltitude text.
        /// </summary>
        private Altitude _highAltitude;

        private CoolingCondition _coolingCondition;

        private LensType _lensType;

        private PictureMode _pictureMode;

        /// <summary>
        /// Five noise-reduction filters share one enum type. Each has its own command, and
        /// ResetNoiseReduction and ResetDefaults both reset all five together.
        /// </summary>
        private NoiseReduction _nrTemporal;

        private NoiseReduction _nrBlock;

        private NoiseReduction _nrMosquito;

        private NoiseReduction _nrHorz;

        private NoiseReduction _nrVert;

        /// <summary>
        /// Reset by ResetDefaults and echoed as an integer; no other field depends on it.
        /// </summary>
        private ScreenSetting _screenSetting;

        /// <summary>
        /// Picture-in-picture input and position are kept apart from the main _input and from the
        /// _pipMode on/off flag.
        /// </summary>
        private PipInput _pipInput;

        private PipPosition _pipPosition;

        private NetworkMode _networkMode;

        /// <summary>
        /// Fault fields below are simulated values: they change only when a packet or a property
        /// sets them, and are otherwise reset to table defaults.
        /// </summary>
        private ErrorStatus _errorStatus;

        private AltitudeInfo _altitudeInfo;

        private Tilt _tilt;

        /// <summary>
        /// Set only in the constructor and read by the SoftVersion property. The SoftVersion and
        /// SoftwareVersion commands use _swVersion1 instead, so changing one does not change the
        /// other.
        /// </summary>
        private string _softVersion;

        /// <summary>
        /// One field backs both the SoftwareVersion and the SoftVersion commands, so a value sent
        /// under either name is the value reported under both.
        /// </summary>
        private string _swVersion1;

        private string _swVersion2;

        private string _modelName;

        private string _serialNo;

        private string _laserHours;

        /// <summary>
        /// Main LAN strings are stored exactly as received, with no address format check, and
        /// replies return them verbatim.
        /// </summary>
        private string _lanIP;

        private string _lanSubnet;

        private string _lanGateway;

        private string _lanDNS;

        /// <summary>
        /// This is the reported LAN MAC value; it is not the MAC stamped on reply packets, which
        /// comes from _mac.
        /// </summary>
        private string _lanMac;

        /// <summary>
        /// Starts with the constructor's search text and is not replaced by ResetDefaults, because
        /// that method only fills strings that are null.
        /// </summary>
        private string _signal;

        /// <summary>
        /// Refresh and clock values are text, not numbers, so a packet can set any string and it is
        /// echoed back as is; ResetDefaults puts "-" here only while they are null.
        /// </summary>
        private string _hRefresh;

        private string _vRefresh;

        private string _pixelClock;

        /// <summary>
        /// Passed into every reply DataPacket. It stays null until Connect copies the MAC from
        /// ProjectorInformation, so replies built before connecting carry a null MAC.
        /// </summary>
        private string _mac;

        /// <summary>
        /// The service LAN values are reached only through properties: no command reads or writes
        /// them, and ResetDefaults leaves them alone.
        /// </summary>
        private string _serviceLanIP;

        private string _serviceLanSubnet;

        private string _serviceLanGateway;

        private string _serviceLanDNS;

        private string _serviceLanMac;

        /// <summary>
        /// Atmosphere and fan values are free text that only packets or properties can change;
        /// ResetDefaults sets "-" only while they are null.
        /// </summary>
        private string _atmosAltitude;

        private string _atmosPressure;

        private string _fanSpeedInfo;

        /// <summary>
        /// Date and time strings are seeded from the local clock by ResetDefaults when null and
        /// afterwards hold whatever a packet or property sets.
        /// </summary>
        private string _date;

        private string _time;

        /// <summary>
        /// Schedule day strings are stored with any "0x" removed when received and get the prefix
        /// back on their first query. Time strings are kept in hour:minute text form.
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
        /// Text value that only Date-style packets or the property can change; reset to "-" only
        /// while null.
        /// </summary>
        private string _acVoltage;

        /// <summary>
        /// The corner offsets are System.Drawing.Point structs. Assigning .X or .Y on the field
        /// changes the stored corner in place, and resets use Point.Empty, which is (0, 0).
        /// </summary>
        private Point _4cornerUL;

        private Point _4cornerUR;

        private Point _4cornerLL;

        private Point _4cornerLR;

        /// <summary>
        /// ResetDefaults sets this to 1 directly, not from the table; afterwards only LaserStatus
        /// data packets change it.
        /// </summary>
        private int _laserStatus;

        /// <summary>
        /// Signed offset for 3D sync, stored as received and reset from the SynchOffset3D default.
        /// </summary>
        private int _3dSynchOffset;

        /// <summary>
        /// The basic picture controls below are plain integers copied from packets; there are no
        /// limits, so out-of-range values are echoed back unchanged.
        /// </summary>
        private int _brightness;

        private int _contrast;

        private int _hue;

        private int _saturation;

        private int _sharpness;

        /// <summary>
        /// Lift and gain per primary are independent values; resets restore each from its own table
        /// entry.
        /// </summary>
        private int _redLift;

        private int _greenLift;

        private int _blueLift;

        private int _redGain;

        private int _greenGain;

        private int _blueGain;

        /// <summary>
        /// Position, keystone, pin-barrel and rotation values are geometry settings. WarpReset
        /// resets keystone, pin-barrel and rotation but not position.
        /// </summary>
        private int _horzPosition;

        private int _vertPosition;

        private int _horzKeystone;

        private int _vertKeystone;

        private int _horzPinBarrel;

        private int _vertPinBarrel;

        private int _rotation;

        private int _vgaPhase;

        private int _gamma;

        /// <summary>
        /// Starts at 28 from the constructor, but ResetDefaults, which Connect runs, replaces it
        /// with the LaserPower table default.
        /// </summary>
        private int _laserPower;

        /// <summary>
        /// Edge-blend widths for each side. EdgeBlendReset and ResetDefaults restore them, and the
        /// same values are exposed through the edge-blend properties.
        /// </summary>
        private int _edgeBlendT;

        private int _edgeBlendB;

        private int _edgeBlendL;

        private int _edgeBlendR;

        /// <summary>
        /// The BLU side values are reset with the rest of the edge blend. The three colour values
        /// after them are also stepped together by the all-increment and all-decrement commands.
        /// </summary>
        private int _edgeBlendBluT;

        private int _edgeBlendBluB;

        private int _edgeBlendBluL;

        private int _edgeBlendBluR;

        /// <summary>
        /// The BLU colour channels move in lockstep only through EdgeBlendBLUAllIncrement and
        /// EdgeBlendBLUAllDecrement; single-channel packets set them one at a time.
        /// </summary>
        private int _edgeBlendBluRed;

        private int _edgeBlendBluGreen;

        private int _edgeBlendBluBlue;

        /// <summary>
        /// The blanking margins are reset only by the BlankingReset command; ResetDefaults does not
        /// assign them.
        /// </summary>
        private int _blankingT;

        private int _blankingB;

        private int _blankingL;

        private int _blankingR;

        private int _vgaTracking;

        private int _vgaSyncLevel;

        /// <summary>
        /// Used only by the VirtualComPort property; no command reads or writes it.
        /// </summary>
        private int _virtualComPort;

        /// <summary>
        /// Digital zoom level, pan and scan are reset from their defaults by ResetDigitalZoomLong
        /// and ResetDefaults.
        /// </summary>
        private int _digitalZoom;

        private int _digitalZoomPan;

        /// <summary>
        /// Pan and scan bounds start as symmetric pairs from the constructor. ResetDigitalZoomLong
        /// rebuilds each pair as the negated and plain table default, and replies format them as
        /// "low / high" text.
        /// </summary>
        private int _digitalZoomPanBoundsLow;

        private int _digitalZoomPanBoundsHigh;

        private int _digitalZoomScan;

        private int _digitalZoomScanBoundsLow;

        private int _digitalZoomScanBoundsHigh;

        /// <summary>
        /// Reset separately by ResetIRCode, and also by ResetDefaults, from the IRCode default.
        /// </summary>
        private int _irCode;

        /// <summary>
        /// Hour counter held as an int, unlike _laserHours, which is text.
        /// </summary>
        private int _totalHours;

        private int _errorCode;

        private int _tiltDegree;

        private int _portraitDegree;

        /// <summary>
        /// Temperature and pump readings are simulated values: read-only through properties and
        /// changed only by their data packets or by ResetDefaults.
        /// </summary>
        private int _laserPowerInfo;

        private int _powerInTemp;

        private int _radiatorInTemp;

        private int _dmdTemp;

        private int _laserBank1Temp;

        private int _laserBank2Temp;

        private int _waterPumpSpeed;

        /// <summary>
        /// Hue, saturation and gain for six colours, plus white balance for three, form the HSG
        /// group. HSGReset and ResetDefaults both restore all twenty-one from their own defaults.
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
        /// Integer zone value, stored as received and reset from the TimeZone default.
        /// </summary>
        private int _timeZone;

        /// <summary>
        /// Arc corrections per edge; reset by WarpReset and ResetDefaults together with the other
        /// geometry values.
        /// </summary>
        private int _arcTop;

        private int _arcBottom;

        private int _arcLeft;

        private int _arcRight;

        /// <summary>
        /// Boolean settings are sent back as 1 or 0 through Convert.ToInt32. Their defaults pass
        /// through Convert.ToBoolean, so any nonzero table default gives true.
        /// </summary>
        private bool _edgeBlendStatus;

        private bool _edgeBlendAlignPattern;

        /// <summary>
        /// False from the constructor. Neither ResetDefaults nor FactoryReset touches power or
        /// picture mute, so they survive every reset.
        /// </summary>
        private bool _power;

        /// <summary>
        /// The picture-mute flag, answered under the Shutter command and paired with _power in
        /// every status update.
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

        private bool _autoTestPattern;

        private bool _dynamicBlack;

        private bool _3dDlpLink;

        private bool _pipMode;

        private bool _lanAmxControl;

        private bool _lanPower;

        /// <summary>
        /// Only the enable flag for scheduling; the day and time strings above are kept whatever it
        /// holds.
        /// </summary>
        private bool _schedulePower;

        /// <summary>
        /// Eight gamut values, indexed in the order the command names give: 0 and 1 hold GX and GY,
        /// 2 and 3 hold RX and RY, 4 and 5 hold BX and BY, 6 and 7 hold WX and WY. They are stored
        /// divided by 1000.
        /// </summary>
        private float[] _mcgdData;

        /// <summary>
        /// Fourteen values: the first eight follow the same order as _mcgdData, then 8 and 9 hold
        /// MX and MY, 10 and 11 hold YX and YY, and 12 and 13 hold CX and CY.
        /// </summary>
        private float[] _tcgd1Data;

        /// <summary>
        /// Allocated like _tcgd1Data, but no command in this class writes its elements; TcgdCount
        /// reports 1.
        /// </summary>
        private float[] _tcgd2Data;

        /// <summary>
        /// Equals the 1000f divisor and multiplier applied to gamut values when they are received
        /// and reported.
        /// </summary>
        private const int P7_SCALE_FACTOR = 1000;

        /// <summary>
        /// Matches the length given to _mcgdData in the constructor and in ResetDefaults.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;

        /// <summary>
        /// Matches the length of both TCGD arrays.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Seeds identity text, network strings, signal text, laser power, zoom bounds and the
        /// gamut arrays; every other field keeps its zero value until Connect calls ResetDefaults.
        /// Because ResetDefaults fills strings only when they are null, the strings set here
        /// outlive every later reset unless a packet replaces them.
        /// </summary>
        public ProjectorHost()
        {
            // Empty rather than null, so ResetDefaults leaves it alone; Connect then replaces it
            // with the model enum's name.
            this._modelName = string.Empty;
            this._softVersion = "MD08-GD08-8B08-011D";
            this._swVersion1 = "MD08-GD08-8B08-011D";
            this._swVersion2 = "LED-9.04DLG";
            // Main and service LAN start with the same address text; only the main set can be
            // changed by commands.
            this._lanIP = "192.168.0.100";
            this._lanSubnet = "255.255.255.0";
            this._lanGateway = "192.168.0.1";
            this._lanDNS = "192.168.0.1";
            this._lanMac = "00:18:23:00:00:00";
            this._serviceLanIP = "192.168.0.100";
            this._serviceLanSubnet = "255.255.255.0";
            this._serviceLanGateway = "0.0.0.0";
            this._serviceLanDNS = "0.0.0.0";
            this._serviceLanMac = "00:18:23:00:00:00";
            // Shown in replies until a Signal packet replaces it.
            this._signal = "Searching...";
            // Overwritten with the table default as soon as ResetDefaults runs, so it only shows
            // before the first Connect.
            this._laserPower = 28;
            this._power = false;
            // Symmetric bounds: a DigitalPanBounds query at this point replies "-320 / 320", and a
            // DigitalScanBounds query replies "-200 / 200".
            this._digitalZoomPanBoundsLow = -320;
            this._digitalZoomPanBoundsHigh = 320;
            this._digitalZoomScanBoundsLow = -200;
            this._digitalZoomScanBoundsHigh = 200;
            // Sizes equal MCGD_TABLE_SIZE and TCGD_TABLE_SIZE; every index used by the gamut
            // commands falls inside them.
            this._mcgdData = new float[8];
            this._tcgd1Data = new float[14];
            this._tcgd2Data = new float[14];
        }

        /// <summary>
        /// Handles one command in two passes on the same event args. Pass one stores a data
        /// packet's value; pass two always sets e.Response, so a set is answered with the freshly
        /// stored value, a query with the current one, and a reset or action with a bare
        /// acknowledgement. Example: a Brightness packet carrying 50 stores 50 in _brightness, and
        /// the reply switch then sends 50 back. The base handler is called last, after the response
        /// exists.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only packets that carry a value change state here. A bare query skips straight to
            // the reply switch, where the only changes are reset, step and schedule-prefix work.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Every Power packet pushes a status update, even when the value is unchanged;
                    // the Power property setter updates only on a change.
                    case ProjectorCommand.Power:
                        this._power = e.Command.GetBoolValue();
                        base.UpdateProjectorStatus(this._power, this._pictureMute);
                        break;
                    // Integer payloads for enum settings are cast without checks, so an unknown
                    // input number is stored and echoed as it is.
                    case ProjectorCommand.Input:
                        this._input = (Input)e.Command.GetIntegerValue();
                        break;
                    // Picture mute arrives under the Shutter command; as with Power, both flags
                    // are passed to the status update.
                    case ProjectorCommand.Shutter:
                        this._pictureMute = e.Command.GetBoolValue();
                        base.UpdateProjectorStatus(this._power, this._pictureMute);
                        break;
                    // The serial number can be changed over the wire, but the next Connect
                    // overwrites it from ProjectorInformation.
                    case ProjectorCommand.Serial:
                        this._serialNo = e.Command.GetStringValue();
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
                    case ProjectorCommand.RedLift:
                        this._redLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        this._greenLift = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        this._blueLift = e.Command.GetIntegerValue();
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
                    case ProjectorCommand.AutoTestPattern:
                        this._autoTestPattern = e.Command.GetBoolValue();
                        break;
                    // Gamut coordinates arrive as integers scaled by 1000. For example, a value of
                    // 312 is stored as 0.312f, and a later query multiplies it back to 312.
                    case ProjectorCommand.UserMCGDGX:
                        this._mcgdData[0] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserMCGDGY:
                        this._mcgdData[1] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserMCGDRX:
                        this._mcgdData[2] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserMCGDRY:
                        this._mcgdData[3] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserMCGDBX:
                        this._mcgdData[4] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserMCGDBY:
                        this._mcgdData[5] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserMCGDWX:
                        this._mcgdData[6] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserMCGDWY:
                        this._mcgdData[7] = e.Command.GetFloatValue() / 1000f;
                        break;
                    // Same scaling as the MCGD group, written into _tcgd1Data at the index given
                    // by the coordinate's position in the command list.
                    case ProjectorCommand.UserTCGDGX:
                        this._tcgd1Data[0] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDGY:
                        this._tcgd1Data[1] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDRX:
                        this._tcgd1Data[2] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDRY:
                        this._tcgd1Data[3] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDBX:
                        this._tcgd1Data[4] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDBY:
                        this._tcgd1Data[5] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDWX:
                        this._tcgd1Data[6] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDWY:
                        this._tcgd1Data[7] = e.Command.GetFloatValue() / 1000f;
                        break;
                    // Indices 8 to 13 exist only in the 14-entry TCGD table, not in the MCGD one.
                    case ProjectorCommand.UserTCGDMX:
                        this._tcgd1Data[8] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDMY:
                        this._tcgd1Data[9] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDYX:
                        this._tcgd1Data[10] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDYY:
                        this._tcgd1Data[11] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDCX:
                        this._tcgd1Data[12] = e.Command.GetFloatValue() / 1000f;
                        break;
                    case ProjectorCommand.UserTCGDCY:
                        this._tcgd1Data[13] = e.Command.GetFloatValue() / 1000f;
                        break;
                    // HSG values are plain integers stored without scaling, unlike the gamut
                    // coordinates above.
                    case ProjectorCommand.HSGHueRed:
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
                    // The basic picture controls take the integer payload as is; no value is
                    // clamped here.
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
                    // Picture mode and dynamic black are set through their short command forms and
                    // answered under the same commands.
                    case ProjectorCommand.PictureModeShort:
                        this._pictureMode = (PictureMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DynamicBlackShort:
                        this._dynamicBlack = e.Command.GetBoolValue();
                        break;
                    // A laser mode change pushes a status update built from power and mute only;
                    // the laser mode itself is not part of that call.
                    case ProjectorCommand.LaserMode:
                        this._laserMode = (LaserMode)e.Command.GetIntegerValue();
                        base.UpdateProjectorStatus(this._power, this._pictureMute);
                        break;
                    case ProjectorCommand.LaserPower:
                        this._laserPower = e.Command.GetIntegerValue();
                        break;
                    // Laser hours are text on this path, while total hours are an integer.
                    case ProjectorCommand.LaserHours:
                        this._laserHours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LaserStatus:
                        this._laserStatus = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    // Zoom, pan and scan are independent integers; nothing checks pan or scan
                    // against the stored bounds.
                    case ProjectorCommand.DigitalZoom:
                        this._digitalZoom = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPan:
                        this._digitalZoomPan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalPanBounds:
                        this._digitalZoomPanBoundsLow = -e.Command.GetIntegerValue();
                        this._digitalZoomPanBoundsHigh = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalScan:
                        this._digitalZoomScan = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalScanBounds:
                        this._digitalZoomScanBoundsLow = -e.Command.GetIntegerValue();
                        this._digitalZoomScanBoundsHigh = e.Command.GetIntegerValue();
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
                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Command.GetIntegerValue();
                        break;
                    // Warp mode packets write auto-properties rather than private fields, so
                    // WarpReset and ResetDefaults reset them through those properties.
                    case ProjectorCommand.WarpCustomMode:
                        this.WarpCustomMode2 = (DRATEREX.Tools.WarpCustomMode2)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ActiveWarp:
                        this.ActiveWarp = (DRATEREX.Tools.WarpMode)e.Command.GetIntegerValue();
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
                    case ProjectorCommand.Rotation:
                        this._rotation = e.Command.GetIntegerValue();
                        break;
                    // Each corner axis is its own command, so moving one corner takes two packets.
                    // The X set here leaves the stored Y as it was.
                    case ProjectorCommand.Corner4ULX:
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
                    // 3D settings are stored here even though Is3DProjector reports false.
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
                    // Edge-blend on/off and the alignment pattern arrive as booleans and are
                    // answered as 1 or 0.
                    case ProjectorCommand.EdgeBlendStatus:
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
                    // Each noise filter packet carries an integer cast to the shared
                    // NoiseReduction enum.
                    case ProjectorCommand.TemporalNoiseReduction:
                        this._nrTemporal = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlockNoiseReduction:
                        this._nrBlock = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNoiseReduction:
                        this._nrMosquito = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HorizontalNoiseReduction:
                        this._nrHorz = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VerticalNoiseReduction:
                        this._nrVert = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    // Blanking margins are stored here and cleared only by BlankingReset.
                    case ProjectorCommand.BlankingTop:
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
                    // Display and startup options below are all simple stores; none of them
                    // triggers a status update.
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
                    // Network mode is an enum independent of the LAN strings and of the DHCP flag.
                    case ProjectorCommand.NetworkMode:
                        this._networkMode = (NetworkMode)e.Command.GetIntegerValue();
                        break;
                    // Address strings are stored verbatim; the DHCP flag does not change them.
                    case ProjectorCommand.LanIP:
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
                    // Toggling DHCP only changes this flag; the address, subnet, gateway and DNS
                    // strings keep their values.
                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.RecallMemory:
                        this._recallPreset = (MemoryPreset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanAmxControl:
                        this._lanAmxControl = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LanPower:
                        this._lanPower = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LanMac:
                        this._lanMac = e.Command.GetStringValue();
                        break;
                    // Both command names fall through to the same store, so either one updates the
                    // value reported for both.
                    case ProjectorCommand.SoftwareVersion:
                    case ProjectorCommand.SoftVersion:
                        this._swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion2:
                        this._swVersion2 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName:
                        this._modelName = e.Command.GetStringValue();
                        break;
                    // The active source is written separately from Input; see _activeSource.
                    case ProjectorCommand.ActiveSource:
                        this._activeSource = (Input)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Signal:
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
                    // Status readings such as hours, voltage and temperatures can be set by
                    // packets, so a test can script what a query will return.
                    case ProjectorCommand.TotalHours:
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
                    // Error status and code are independent: setting one leaves the other
                    // unchanged.
                    case ProjectorCommand.ErrorStatus:
                        this._errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorCode:
                        this._errorCode = e.Command.GetIntegerValue();
                        break;
                    // The IR enable flag and the IR code are stored separately; ResetIRCode
                    // restores only the code.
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
                    // Auto power and schedule flags are stored only; no timer acts on them here.
                    case ProjectorCommand.AutoPowerOn:
                        this._autoPowerOn = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.AutoPowerOff:
                        this._autoPowerOff = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SchedulePower:
                        this._schedulePower = e.Command.GetBoolValue();
                        break;
                    // Only spaces are trimmed, then every "0x" is removed from the text, so " 0x3E
                    // " is stored as "3E". The prefix comes back on the first Schedule1OnDay
                    // query.
                    case ProjectorCommand.Schedule1OnDay:
                        this._schedule1OnDay = e.Command.GetStringValue().Trim(new char[]
				{
					' '
				}).Replace("0x", string.Empty);
                        break;
                    // Spaces are trimmed and the exact text "0:0" is rewritten to "00:00";
                    // anything else, such as "8:0", is stored unchanged.
                    case ProjectorCommand.Schedule1OnTime:
                        {
                            string stringValue = e.Command.GetStringValue().Trim(new char[]
					{
						' '
					});
                            this._schedule1OnTime = (stringValue.Equals("0:0") ? "00:00" : stringValue);
                            break;
                        }
                    // Same trim-and-strip rule as the first on-day slot, applied to schedule 1's
                    // off day.
                    case ProjectorCommand.Schedule1OffDay:
                        this._schedule1OffDay = e.Command.GetStringValue().Trim(new char[]
				{
					' '
				}).Replace("0x", string.Empty);
                        break;
                    // Same "0:0" to "00:00" rule, for schedule 1's off time.
                    case ProjectorCommand.Schedule1OffTime:
                        {
                            string stringValue2 = e.Command.GetStringValue().Trim(new char[]
					{
						' '
					});
                            this._schedule1OffTime = (stringValue2.Equals("0:0") ? "00:00" : stringValue2);
                            break;
                        }
                    // Same day normalisation, for schedule 2's on day.
                    case ProjectorCommand.Schedule2OnDay:
                        this._schedule2OnDay = e.Command.GetStringValue().Trim(new char[]
				{
					' '
				}).Replace("0x", string.Empty);
                        break;
                    // Same time normalisation, for schedule 2's on time.
                    case ProjectorCommand.Schedule2OnTime:
                        {
                            string stringValue3 = e.Command.GetStringValue().Trim(new char[]
					{
						' '
					});
                            this._schedule2OnTime = (stringValue3.Equals("0:0") ? "00:00" : stringValue3);
                            break;
                        }
                    // Same day normalisation, for schedule 2's off day.
                    case ProjectorCommand.Schedule2OffDay:
                        this._schedule2OffDay = e.Command.GetStringValue().Trim(new char[]
				{
					' '
				}).Replace("0x", string.Empty);
                        break;
                    // Same time normalisation, for schedule 2's off time.
                    case ProjectorCommand.Schedule2OffTime:
                        {
                            string stringValue4 = e.Command.GetStringValue().Trim(new char[]
					{
						' '
					});
                            this._schedule2OffTime = (stringValue4.Equals("0:0") ? "00:00" : stringValue4);
                            break;
                        }
                    // Date and time text are taken as sent; only the defaults set by ResetDefaults
                    // come from the local clock.
                    case ProjectorCommand.Date:
                        this._date = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Time:
                        this._time = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.TimeZone:
                        this._timeZone = e.Command.GetIntegerValue();
                        break;
                }
            }
            // Runs for every command, data packet or not, and every branch assigns e.Response.
            // Commands not listed fall to the default branch and get an error reply.
            switch (e.Command.Command)
            {
                // Enum settings are answered with their integer value, so the number a client sent
                // comes back even when it matches no named member.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, (int)this._input, this._mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)this._testPattern, this._mac);
                    break;
                case ProjectorCommand.LensLock:
                    // Convert.ToInt32 on a bool gives 1 for true and 0 for false, which is the
                    // wire form for every flag.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lensLock), this._mac);
                    break;
                case ProjectorCommand.LensType:
                    // For an int-backed enum, Convert.ToInt32 gives the same number as an (int)
                    // cast, so both styles in this switch produce the same reply.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lensType), this._mac);
                    break;
                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, this._brightness, this._mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, this._contrast, this._mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, this._gamma, this._mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, this._hue, this._mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, this._saturation, this._mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._freeze), this._mac);
                    break;
                case ProjectorCommand.PictureModeShort:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._pictureMode), this._mac);
                    break;
                case ProjectorCommand.DynamicBlackShort:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._dynamicBlack), this._mac);
                    break;
                case ProjectorCommand.ColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)this._colorSpace, this._mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (int)this._colorTemp, this._mac);
                    break;
                case ProjectorCommand.ColorMode:
                    e.Response = new DataPacket(e.Command.Command, (int)this._colorMode, this._mac);
                    break;
                case ProjectorCommand.ColorMax:
                    e.Response = new DataPacket(e.Command.Command, (int)this._colorMax, this._mac);
                    break;
                case ProjectorCommand.RedLift:
                    e.Response = new DataPacket(e.Command.Command, this._redLift, this._mac);
                    break;
                case ProjectorCommand.GreenLift:
                    e.Response = new DataPacket(e.Command.Command, this._greenLift, this._mac);
                    break;
                case ProjectorCommand.BlueLift:
                    e.Response = new DataPacket(e.Command.Command, this._blueLift, this._mac);
                    break;
                case ProjectorCommand.RedGain:
                    e.Response = new DataPacket(e.Command.Command, this._redGain, this._mac);
                    break;
                case ProjectorCommand.GreenGain:
                    e.Response = new DataPacket(e.Command.Command, this._greenGain, this._mac);
                    break;
                case ProjectorCommand.BlueGain:
                    e.Response = new DataPacket(e.Command.Command, this._blueGain, this._mac);
                    break;
                case ProjectorCommand.AutoTestPattern:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoTestPattern), this._mac);
                    break;
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, (int)this._aspectRatio, this._mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)this._overScan, this._mac);
                    break;
                case ProjectorCommand.DigitalZoom:
                    e.Response = new DataPacket(e.Command.Command, this._digitalZoom, this._mac);
                    break;
                case ProjectorCommand.DigitalPan:
                    e.Response = new DataPacket(e.Command.Command, this._digitalZoomPan, this._mac);
                    break;
                // Answered as text in the form "low / high" rather than as an integer; with the
                // constructor values the reply is "-320 / 320".
                case ProjectorCommand.DigitalPanBounds:
                    e.Response = new DataPacket(e.Command.Command, this._digitalZoomPanBoundsLow.ToString() + " / " + this._digitalZoomPanBoundsHigh.ToString(), this._mac);
                    break;
                case ProjectorCommand.DigitalScan:
                    e.Response = new DataPacket(e.Command.Command, this._digitalZoomScan, this._mac);
                    break;
                case ProjectorCommand.DigitalScanBounds:
                    e.Response = new DataPacket(e.Command.Command, this._digitalZoomScanBoundsLow.ToString() + " / " + this._digitalZoomScanBoundsHigh.ToString(), this._mac);
                    break;
                // Resets zoom, pan and scan and rebuilds both bounds pairs from single table
                // defaults: the low bound is the negated default and the high bound the default
                // itself. For a default of 320 this gives -320 and 320, matching the constructor's
                // pan pair.
                case ProjectorCommand.ResetDigitalZoomLong:
                    this._digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
                    this._digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
                    this._digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
                    this._digitalZoomPanBoundsLow = -ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
                    this._digitalZoomPanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
                    this._digitalZoomScanBoundsLow = -ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
                    this._digitalZoomScanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
                    // Reset commands reply with a bare acknowledgement that carries no value.
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                // Resets the warp mode, keystone, rotation, pin-barrel and arc values from the
                // table, and zeroes the four corners. Position and blanking are not touched.
                case ProjectorCommand.WarpReset:
                    this.WarpCustomMode2 = (DRATEREX.Tools.WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                    this.ActiveWarp = (DRATEREX.Tools.WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                    this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
                    this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
                    this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
                    this._horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
                    this._vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
                    this._arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                    this._arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                    this._arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                    this._arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
                    // The corners have no table entry here and are set to Point.Empty, (0, 0).
                    this._4cornerUL = Point.Empty;
                    this._4cornerUR = Point.Empty;
                    this._4cornerLL = Point.Empty;
                    this._4cornerLR = Point.Empty;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.WarpCustomMode:
                    e.Response = new DataPacket(e.Command.Command, (int)this.WarpCustomMode2, this._mac);
                    break;
                case ProjectorCommand.ActiveWarp:
                    e.Response = new DataPacket(e.Command.Command, (int)this.ActiveWarp, this._mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._horzKeystone, this._mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._vertKeystone, this._mac);
                    break;
                case ProjectorCommand.HPinBarrel:
                    e.Response = new DataPacket(e.Command.Command, this._horzPinBarrel, this._mac);
                    break;
                case ProjectorCommand.VPinBarrel:
                    e.Response = new DataPacket(e.Command.Command, this._vertPinBarrel, this._mac);
                    break;
                // Corner queries report one axis each, mirroring the one-axis-per-command form of
                // the data packets.
                case ProjectorCommand.Corner4ULX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, this._mac);
                    break;
                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, this._mac);
                    break;
                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, this._mac);
                    break;
                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, this._mac);
                    break;
                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, this._mac);
                    break;
                case ProjectorCommand.Rotation:
                    e.Response = new DataPacket(e.Command.Command, this._rotation, this._mac);
                    break;
                case ProjectorCommand.ArcTop:
                    e.Response = new DataPacket(e.Command.Command, this._arcTop, this._mac);
                    break;
                case ProjectorCommand.ArcBottom:
                    e.Response = new DataPacket(e.Command.Command, this._arcBottom, this._mac);
                    break;
                case ProjectorCommand.ArcLeft:
                    e.Response = new DataPacket(e.Command.Command, this._arcLeft, this._mac);
                    break;
                case ProjectorCommand.ArcRight:
                    e.Response = new DataPacket(e.Command.Command, this._arcRight, this._mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, this._sharpness, this._mac);
                    break;
                case ProjectorCommand.TemporalNoiseReduction:
                    // Each noise filter is answered as the integer of its enum value.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._nrTemporal), this._mac);
                    break;
                case ProjectorCommand.BlockNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._nrBlock), this._mac);
                    break;
                case ProjectorCommand.MosquitoNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._nrMosquito), this._mac);
                    break;
                case ProjectorCommand.HorizontalNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._nrHorz), this._mac);
                    break;
                case ProjectorCommand.VerticalNoiseReduction:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._nrVert), this._mac);
                    break;
                // Restores the five noise filters from their defaults without touching sharpness
                // or other picture values.
                case ProjectorCommand.ResetNoiseReduction:
                    this._nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default;
                    this._nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default;
                    this._nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default;
                    this._nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default;
                    this._nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
                    break;
                // The 3D settings are answered as integers even though Is3DProjector reports
                // false.
                case ProjectorCommand.Format3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3dFormat, this._mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3dDarkTime, this._mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3dDominance, this._mac);
                    break;
                case ProjectorCommand.Mode24p3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._mode24p3D, this._mac);
                    break;
                case ProjectorCommand.SyncRef3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3dSyncRef, this._mac);
                    break;
                case ProjectorCommand.DLPlink3D:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._3dDlpLink), this._mac);
                    break;
                // Replies with the stored laser mode; the status update happens only on the
                // data-packet path.
                case ProjectorCommand.LaserMode:
                    e.Response = new DataPacket(e.Command.Command, (int)this._laserMode, this._mac);
                    break;
                case ProjectorCommand.LaserPower:
                    e.Response = new DataPacket(e.Command.Command, this._laserPower, this._mac);
                    break;
                case ProjectorCommand.LaserStatus:
                    e.Response = new DataPacket(e.Command.Command, this._laserStatus, this._mac);
                    break;
                // Answered as the stored text, which Connect sets to "20".
                case ProjectorCommand.LaserHours:
                    e.Response = new DataPacket(e.Command.Command, this._laserHours, this._mac);
                    break;
                // Restores the on/off flag, alignment pattern, the four side widths, the four BLU
                // sides and the three BLU colours from their defaults.
                case ProjectorCommand.EdgeBlendReset:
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
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendStatus:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._edgeBlendStatus), this._mac);
                    break;
                case ProjectorCommand.EdgeBlendAlignPattern:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._edgeBlendAlignPattern), this._mac);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendT, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendB, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLULeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLURight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLURed:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluRed, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUGreen:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluGreen, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBlue:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBlue, this._mac);
                    break;
                // Steps all three BLU colour values up by one at once, with no range check. For
                // example, red 5, green 5 and blue 7 become 6, 6 and 8.
                case ProjectorCommand.EdgeBlendBLUAllIncrement:
                    this._edgeBlendBluRed++;
                    this._edgeBlendBluGreen++;
                    this._edgeBlendBluBlue++;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                // Steps all three values down by one; nothing stops them from going below zero, so
                // 0 becomes -1.
                case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    this._edgeBlendBluRed--;
                    this._edgeBlendBluGreen--;
                    this._edgeBlendBluBlue--;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                // Power and mute replies read the fields directly; the status update is not
                // repeated here.
                case ProjectorCommand.Power:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._power), this._mac);
                    break;
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._pictureMute), this._mac);
                    break;
                case ProjectorCommand.VGATracking:
                    e.Response = new DataPacket(e.Command.Command, this._vgaTracking, this._mac);
                    break;
                case ProjectorCommand.VGASyncLevel:
                    e.Response = new DataPacket(e.Command.Command, this._vgaSyncLevel, this._mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
                    break;
                // The only path that restores the blanking margins.
                case ProjectorCommand.BlankingReset:
                    this._blankingT = ProjectorParameters.Parameters[ProjectorCommand.BlankingTop].Default;
                    this._blankingB = ProjectorParameters.Parameters[ProjectorCommand.BlankingBottom].Default;
                    this._blankingL = ProjectorParameters.Parameters[ProjectorCommand.BlankingLeft].Default;
                    this._blankingR = ProjectorParameters.Parameters[ProjectorCommand.BlankingRight].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.BlankingTop:
                    e.Response = new DataPacket(e.Command.Command, this._blankingT, this._mac);
                    break;
                case ProjectorCommand.BlankingBottom:
                    e.Response = new DataPacket(e.Command.Command, this._blankingB, this._mac);
                    break;
                case ProjectorCommand.BlankingLeft:
                    e.Response = new DataPacket(e.Command.Command, this._blankingL, this._mac);
                    break;
                case ProjectorCommand.BlankingRight:
                    e.Response = new DataPacket(e.Command.Command, this._blankingR, this._mac);
                    break;
                // Runs ResetDefaults, which leaves power, mute, identity and every string that is
                // already set unchanged, then sends a bare acknowledgement.
                case ProjectorCommand.FactoryReset:
                    this.ResetDefaults();
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)this._orientation, this._mac);
                    break;
                case ProjectorCommand.StartupLogo:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._startupLogo), this._mac);
                    break;
                case ProjectorCommand.BlankScreen:
                    e.Response = new DataPacket(e.Command.Command, (int)this._blankScreen, this._mac);
                    break;
                case ProjectorCommand.Trigger1:
                    e.Response = new DataPacket(e.Command.Command, (int)this._trigger1, this._mac);
                    break;
                case ProjectorCommand.Trigger2:
                    e.Response = new DataPacket(e.Command.Command, (int)this._trigger2, this._mac);
                    break;
                case ProjectorCommand.AutoSource:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoSource), this._mac);
                    break;
                case ProjectorCommand.CoolingCondition:
                    e.Response = new DataPacket(e.Command.Command, (int)this._coolingCondition, this._mac);
                    break;
                case ProjectorCommand.ScreenSetting:
                    e.Response = new DataPacket(e.Command.Command, (int)this._screenSetting, this._mac);
                    break;
                case ProjectorCommand.HighAltitude:
                    e.Response = new DataPacket(e.Command.Command, (int)this._highAltitude, this._mac);
                    break;
                case ProjectorCommand.OSDLanguage:
                    e.Response = new DataPacket(e.Command.Command, (int)this._osdLanguage, this._mac);
                    break;
                case ProjectorCommand.OSDMenuPos:
                    e.Response = new DataPacket(e.Command.Command, (int)this._osdMenuPos, this._mac);
                    break;
                case ProjectorCommand.OSDTransparency:
                    e.Response = new DataPacket(e.Command.Command, (int)this._osdTransparency, this._mac);
                    break;
                case ProjectorCommand.OSDTimer:
                    e.Response = new DataPacket(e.Command.Command, (int)this._osdTimer, this._mac);
                    break;
                case ProjectorCommand.OSDMessageBox:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._osdMessageBox), this._mac);
                    break;
                case ProjectorCommand.NetworkMode:
                    e.Response = new DataPacket(e.Command.Command, (int)this._networkMode, this._mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lanDHCP), this._mac);
                    break;
                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
                    break;
                case ProjectorCommand.LanGateway:
                    e.Response = new DataPacket(e.Command.Command, this._lanGateway, this._mac);
                    break;
                case ProjectorCommand.LanDNS:
                    e.Response = new DataPacket(e.Command.Command, this._lanDNS, this._mac);
                    break;
                case ProjectorCommand.RecallMemory:
                    e.Response = new DataPacket(e.Command.Command, (int)this._recallPreset, this._mac);
                    break;
                case ProjectorCommand.LanAmxControl:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lanAmxControl), this._mac);
                    break;
                case ProjectorCommand.LanPower:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._lanPower), this._mac);
                    break;
                case ProjectorCommand.LanMac:
                    e.Response = new DataPacket(e.Command.Command, this._lanMac, this._mac);
                    break;
                // Both version command names reply from _swVersion1.
                case ProjectorCommand.SoftwareVersion:
                case ProjectorCommand.SoftVersion:
                    e.Response = new DataPacket(e.Command.Command, this._swVersion1, this._mac);
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, this._swVersion2, this._mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
                    break;
                // Answered from the value Connect took from ProjectorInformation, unless a Serial
                // packet changed it since.
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
                    break;
                case ProjectorCommand.ActiveSource:
                    e.Response = new DataPacket(e.Command.Command, (int)this._activeSource, this._mac);
                    break;
                case ProjectorCommand.Signal:
                    e.Response = new DataPacket(e.Command.Command, this._signal, this._mac);
                    break;
                case ProjectorCommand.HRefresh:
                    e.Response = new DataPacket(e.Command.Command, this._hRefresh, this._mac);
                    break;
                case ProjectorCommand.VRefresh:
                    e.Response = new DataPacket(e.Command.Command, this._vRefresh, this._mac);
                    break;
                case ProjectorCommand.PixelClock:
                    e.Response = new DataPacket(e.Command.Command, this._pixelClock, this._mac);
                    break;
                case ProjectorCommand.TotalHours:
                    e.Response = new DataPacket(e.Command.Command, this._totalHours, this._mac);
                    break;
                case ProjectorCommand.ACVoltage:
                    e.Response = new DataPacket(e.Command.Command, this._acVoltage, this._mac);
                    break;
                case ProjectorCommand.AtmosphereAltitude:
                    e.Response = new DataPacket(e.Command.Command, this._atmosAltitude, this._mac);
                    break;
                case ProjectorCommand.AtmospherePressure:
                    e.Response = new DataPacket(e.Command.Command, this._atmosPressure, this._mac);
                    break;
                case ProjectorCommand.TiltDegree:
                    e.Response = new DataPacket(e.Command.Command, this._tiltDegree, this._mac);
                    break;
                case ProjectorCommand.PortraitDegree:
                    e.Response = new DataPacket(e.Command.Command, this._portraitDegree, this._mac);
                    break;
                case ProjectorCommand.Tilt:
                    e.Response = new DataPacket(e.Command.Command, (int)this._tilt, this._mac);
                    break;
                case ProjectorCommand.AltitudeInfo:
                    e.Response = new DataPacket(e.Command.Command, (int)this._altitudeInfo, this._mac);
                    break;
                case ProjectorCommand.LaserPowerInfo:
                    e.Response = new DataPacket(e.Command.Command, this._laserPowerInfo, this._mac);
                    break;
                case ProjectorCommand.PowerInTemperature:
                    e.Response = new DataPacket(e.Command.Command, this._powerInTemp, this._mac);
                    break;
                case ProjectorCommand.RadiatorInTemperature:
                    e.Response = new DataPacket(e.Command.Command, this._radiatorInTemp, this._mac);
                    break;
                case ProjectorCommand.DmdTemperature:
                    e.Response = new DataPacket(e.Command.Command, this._dmdTemp, this._mac);
                    break;
                case ProjectorCommand.LaserBank1Temperature:
                    e.Response = new DataPacket(e.Command.Command, this._laserBank1Temp, this._mac);
                    break;
                case ProjectorCommand.LaserBank2Temperature:
                    e.Response = new DataPacket(e.Command.Command, this._laserBank2Temp, this._mac);
                    break;
                case ProjectorCommand.FanSpeedInfo:
                    e.Response = new DataPacket(e.Command.Command, this._fanSpeedInfo, this._mac);
                    break;
                case ProjectorCommand.WaterPumpSpeed:
                    e.Response = new DataPacket(e.Command.Command, this._waterPumpSpeed, this._mac);
                    break;
                case ProjectorCommand.ErrorStatus:
                    e.Response = new DataPacket(e.Command.Command, (int)this._errorStatus, this._mac);
                    break;
                case ProjectorCommand.ErrorCode:
                    e.Response = new DataPacket(e.Command.Command, this._errorCode, this._mac);
                    break;
                // Multiplies the stored coordinate by 1000 and casts it to int, which truncates
                // toward zero rather than rounding. A stored 0.312f is sent as 312.
                case ProjectorCommand.UserMCGDGX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[0] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserMCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[1] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserMCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[2] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserMCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[3] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserMCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[4] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserMCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[5] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserMCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[6] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserMCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._mcgdData[7] * 1000f), this._mac);
                    break;
                // Same multiply-and-truncate rule for the TCGD table, read from _tcgd1Data.
                case ProjectorCommand.UserTCGDGX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[0] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[1] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[2] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[3] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[4] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[5] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[6] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[7] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDMX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[8] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDMY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[9] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDYX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[10] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDYY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[11] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDCX:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[12] * 1000f), this._mac);
                    break;
                case ProjectorCommand.UserTCGDCY:
                    e.Response = new DataPacket(e.Command.Command, (int)(this._tcgd1Data[13] * 1000f), this._mac);
                    break;
                case ProjectorCommand.HSGHueRed:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueRed, this._mac);
                    break;
                case ProjectorCommand.HSGHueGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueGreen, this._mac);
                    break;
                case ProjectorCommand.HSGHueBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueBlue, this._mac);
                    break;
                case ProjectorCommand.HSGHueCyan:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueCyan, this._mac);
                    break;
                case ProjectorCommand.HSGHueMagenta:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueMagenta, this._mac);
                    break;
                case ProjectorCommand.HSGHueYellow:
                    e.Response = new DataPacket(e.Command.Command, this._hsgHueYellow, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationRed:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationRed, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationGreen, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationBlue, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationCyan:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationCyan, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationMagenta:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationMagenta, this._mac);
                    break;
                case ProjectorCommand.HSGSaturationYellow:
                    e.Response = new DataPacket(e.Command.Command, this._hsgSaturationYellow, this._mac);
                    break;
                case ProjectorCommand.HSGGainRed:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainRed, this._mac);
                    break;
                case ProjectorCommand.HSGGainGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainGreen, this._mac);
                    break;
                case ProjectorCommand.HSGGainBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainBlue, this._mac);
                    break;
                case ProjectorCommand.HSGGainCyan:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainCyan, this._mac);
                    break;
                case ProjectorCommand.HSGGainMagenta:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainMagenta, this._mac);
                    break;
                case ProjectorCommand.HSGGainYellow:
                    e.Response = new DataPacket(e.Command.Command, this._hsgGainYellow, this._mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceRed:
                    e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceRed, this._mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceGreen:
                    e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceGreen, this._mac);
                    break;
                case ProjectorCommand.HSGWhiteBalanceBlue:
                    e.Response = new DataPacket(e.Command.Command, this._hsgWhiteBalanceBlue, this._mac);
                    break;
                // Restores all twenty-one HSG values from their own table defaults.
                case ProjectorCommand.HSGReset:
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
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.IREnable:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._irEnable), this._mac);
                    break;
                // The code is already an int, so Convert.ToInt32 returns it unchanged.
                case ProjectorCommand.IRCode:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._irCode), this._mac);
                    break;
                // Restores only the IR code; the IR enable flag keeps its value.
                case ProjectorCommand.ResetIRCode:
                    this._irCode = ProjectorParameters.Parameters[ProjectorCommand.IRCode].Default;
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._pipMode), this._mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)this._pipInput, this._mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)this._pipPosition, this._mac);
                    break;
                case ProjectorCommand.AutoPowerOn:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoPowerOn), this._mac);
                    break;
                case ProjectorCommand.AutoPowerOff:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._autoPowerOff), this._mac);
                    break;
                case ProjectorCommand.SchedulePower:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(this._schedulePower), this._mac);
                    break;
                // A query can change state here. If the stored day text has no "0x" anywhere, the
                // prefix is added and saved back, so "3E" becomes "0x3E" both in the reply and in
                // the field. Later queries and the property then return the prefixed form.
                case ProjectorCommand.Schedule1OnDay:
                    if (!this._schedule1OnDay.Contains("0x"))
                    {
                        this._schedule1OnDay = "0x" + this._schedule1OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, this._schedule1OnDay, this._mac);
                    break;
                // Time replies send the normalised text, for example "00:00" after a "0:0" packet,
                // or "8:0" from the defaults.
                case ProjectorCommand.Schedule1OnTime:
                    e.Response = new DataPacket(e.Command.Command, this._schedule1OnTime, this._mac);
                    break;
                // Same prefix-on-query rule, for schedule 1's off day.
                case ProjectorCommand.Schedule1OffDay:
                    if (!this._schedule1OffDay.Contains("0x"))
                    {
                        this._schedule1OffDay = "0x" + this._schedule1OffDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, this._schedule1OffDay, this._mac);
                    break;
                case ProjectorCommand.Schedule1OffTime:
                    e.Response = new DataPacket(e.Command.Command, this._schedule1OffTime, this._mac);
                    break;
                // Same prefix-on-query rule, for schedule 2's on day.
                case ProjectorCommand.Schedule2OnDay:
                    if (!this._schedule2OnDay.Contains("0x"))
                    {
                        this._schedule2OnDay = "0x" + this._schedule2OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, this._schedule2OnDay, this._mac);
                    break;
                case ProjectorCommand.Schedule2OnTime:
                    e.Response = new DataPacket(e.Command.Command, this._schedule2OnTime, this._mac);
                    break;
                // Same prefix-on-query rule, for schedule 2's off day.
                case ProjectorCommand.Schedule2OffDay:
                    if (!this._schedule2OffDay.Contains("0x"))
                    {
                        this._schedule2OffDay = "0x" + this._schedule2OffDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, this._schedule2OffDay, this._mac);
                    break;
                case ProjectorCommand.Schedule2OffTime:
                    e.Response = new DataPacket(e.Command.Command, this._schedule2OffTime, this._mac);
                    break;
                case ProjectorCommand.Date:
                    e.Response = new DataPacket(e.Command.Command, this._date, this._mac);
                    break;
                case ProjectorCommand.Time:
                    e.Response = new DataPacket(e.Command.Command, this._time, this._mac);
                    break;
                case ProjectorCommand.TimeZone:
                    e.Response = new DataPacket(e.Command.Command, this._timeZone, this._mac);
                    break;
                // These three commands always reply 0 whatever state is held; the WarpDB9Mode
                // property is not consulted.
                case ProjectorCommand.LanStandby:
                case ProjectorCommand.WarpDB9Mode:
                case ProjectorCommand.WarpChipSelect:
                    e.Response = new DataPacket(e.Command.Command, 0, this._mac);
                    break;
                // Lens, sync and memory actions are acknowledged with no value and no change to
                // any field.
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
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                // Echoes the received value back unchanged, without storing it.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
                    break;
                // Any command without a branch gets an "Unknown command" text reply marked
                // Invalid, so a client can tell unsupported commands from real answers.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // Called after e.Response is set, so the base handler sees the finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class, then resets all settings and loads identity from the
        /// given information. It returns whether the connection succeeded.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base call has to come first: the reset and identity steps below run only when it
            // leaves the host connected.
            base.Connect(projectorInfo);
            if (base.IsConnected)
            {
                // The reset comes before the identity fields are assigned, so the "-" that it puts
                // into null strings is replaced at once by the real model name and serial number.
                this.ResetDefaults();
                // From here on every reply carries this MAC; before Connect it was null.
                this._mac = projectorInfo.MAC;
                // The model name is the enum member's name as text, and the same enum value is
                // kept in _modelID.
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;
                // A fixed laser-hours text is set after the reset; ResetDefaults alone would only
                // have put "-" there if the field was null.
                this._laserHours = "20";
                // Publishes the power and mute state once the connection is up; both stay as they
                // were, since the reset does not change them.
                base.UpdateProjectorStatus(this._power, this._pictureMute);
            }
            return base.IsConnected;
        }

        /// <summary>
        /// Copies each setting's default from ProjectorParameters.Parameters, using a cast for
        /// enums and Convert.ToBoolean for flags. String and array fields are only filled when
        /// null, so text already set survives. Called by Connect and by FactoryReset. It does not
        /// change power, mute, the MAC or the model.
        /// </summary>
        public void ResetDefaults()
        {
            // The laser status has no table lookup here; it is always set to 1.
            this._laserStatus = 1;
            // Corners are zeroed directly, as WarpReset also does.
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;
            // The enum casts do not validate, so whatever integer the table holds becomes the
            // stored value.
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
            this._horzPosition = ProjectorParameters.Parameters[ProjectorCommand.HPosition].Default;
            this._vertPosition = ProjectorParameters.Parameters[ProjectorCommand.VPosition].Default;
            this._horzKeystone = ProjectorParameters.Parameters[ProjectorCommand.HKeyStone].Default;
            this._vertKeystone = ProjectorParameters.Parameters[ProjectorCommand.VKeyStone].Default;
            this._horzPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.HPinBarrel].Default;
            this._vertPinBarrel = ProjectorParameters.Parameters[ProjectorCommand.VPinBarrel].Default;
            this._rotation = ProjectorParameters.Parameters[ProjectorCommand.Rotation].Default;
            this._vgaPhase = ProjectorParameters.Parameters[ProjectorCommand.VGAPhase].Default;
            // Replaces the constructor's 28 with the table default.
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
            // Convert.ToBoolean on an integer default gives true for any nonzero value and false
            // for 0.
            this._edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            this._edgeBlendAlignPattern = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
            this._edgeBlendBluRed = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLURed].Default;
            this._edgeBlendBluGreen = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUGreen].Default;
            this._edgeBlendBluBlue = ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendBLUBlue].Default;
            this._highAltitude = ((Altitude)ProjectorParameters.Parameters[ProjectorCommand.HighAltitude].Default);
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
            // Zoom, pan and scan are reset, but the pan and scan bounds are not; only
            // ResetDigitalZoomLong rebuilds those.
            this._digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            this._digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            this._digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
            // Warp mode is reset through its auto-property, just as WarpReset does.
            this.ActiveWarp = (DRATEREX.Tools.WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            this._coolingCondition = ((CoolingCondition)ProjectorParameters.Parameters[ProjectorCommand.CoolingCondition].Default);
            this._lensType = (LensType)ProjectorParameters.Parameters[ProjectorCommand.LensType].Default;
            this._pictureMode = (PictureMode)ProjectorParameters.Parameters[ProjectorCommand.PictureMode].Default;
            this._dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            this._nrTemporal = ((NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default);
            this._nrBlock = ((NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default);
            this._nrMosquito = ((NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default);
            this._nrHorz = ((NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default);
            this._nrVert = ((NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default);
            this._3dDlpLink = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DLPlink3D].Default);
            this._screenSetting = ((ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default);
            this._pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            this._pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            this._pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
            this._networkMode = (NetworkMode)ProjectorParameters.Parameters[ProjectorCommand.NetworkMode].Default;
            this._lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            this._lanPower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanPower].Default);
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
            // Despite its name, this local holds "-". It is the placeholder written into any text
            // field that is still null.
            string empty = "-";
            // Each null check below fills in a value only when nothing has been set, so strings
            // from the constructor, packets or properties are kept across resets.
            if (this._signal == null)
            {
                this._signal = empty;
            }
            if (this._hRefresh == null)
            {
                this._hRefresh = empty;
            }
            if (this._vRefresh == null)
            {
                this._vRefresh = empty;
            }
            if (this._pixelClock == null)
            {
                this._pixelClock = empty;
            }
            if (this._lanIP == null)
            {
                this._lanIP = empty;
            }
            if (this._lanSubnet == null)
            {
                this._lanSubnet = empty;
            }
            if (this._lanGateway == null)
            {
                this._lanGateway = empty;
            }
            if (this._lanDNS == null)
            {
                this._lanDNS = empty;
            }
            if (this._lanMac == null)
            {
                this._lanMac = empty;
            }
            if (this._swVersion1 == null)
            {
                this._swVersion1 = empty;
            }
            if (this._swVersion2 == null)
            {
                this._swVersion2 = empty;
            }
            if (this._modelName == null)
            {
                this._modelName = empty;
            }
            if (this._serialNo == null)
            {
                this._serialNo = empty;
            }
            if (this._laserHours == null)
            {
                this._laserHours = empty;
            }
            if (this._atmosAltitude == null)
            {
                this._atmosAltitude = empty;
            }
            if (this._atmosPressure == null)
            {
                this._atmosPressure = empty;
            }
            if (this._fanSpeedInfo == null)
            {
                this._fanSpeedInfo = empty;
            }
            // The custom format yields year, month and day. The slashes are quoted so they stay
            // literal whatever the current culture.
            if (this._date == null)
            {
                this._date = DateTime.Now.ToString("yyyy'/'MM'/'dd");
            }
            // In a .NET custom format ":" is the culture's time separator, and HH gives a 24-hour,
            // two-digit hour.
            if (this._time == null)
            {
                this._time = DateTime.Now.ToString("HH:mm");
            }
            // Defaults carry the "0x" prefix already, so the first query does not need to add it.
            if (this._schedule1OnDay == null)
            {
                this._schedule1OnDay = "0x00";
            }
            // Default times are kept in short form such as "8:0"; only an incoming "0:0" is ever
            // padded.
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
                this._acVoltage = empty;
            }
            // The arrays are rebuilt only when null, so gamut values already stored survive a
            // reset.
            if (this._mcgdData == null)
            {
                this._mcgdData = new float[8];
            }
            if (this._tcgd1Data == null)
            {
                this._tcgd1Data = new float[14];
            }
            if (this._tcgd2Data == null)
            {
                this._tcgd2Data = new float[14];
            }
        }

        /// <summary>
        /// Reports false even though the 3D settings are stored and answered like any other
        /// setting.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the enum name set by Connect, a ModelName packet value, or the constructor's
        /// empty text before either.
        /// </summary>
        public override string ModelName
        {
            get
            {
                return this._modelName;
            }
        }

        /// <summary>
        /// Same field as ModelType; both come from Connect.
        /// </summary>
        public override ModelType ModelID
        {
            get
            {
                return this._modelID;
            }
        }

        /// <summary>
        /// Returns the serial number from Connect unless a Serial packet has replaced it.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                return this._serialNo;
            }
        }

        /// <summary>
        /// The setter pushes a status update only when the value actually changes; setting the
        /// current value again does nothing.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return this._pictureMute;
            }
            set
            {
                if (value != this._pictureMute)
                {
                    this._pictureMute = value;
                    base.UpdateProjectorStatus(this._power, this._pictureMute);
                }
            }
        }

        /// <summary>
        /// Same change-only rule as Shutter. A Power data packet, in contrast, pushes an update
        /// every time.
        /// </summary>
        public override bool Power
        {
            get
            {
                return this._power;
            }
            set
            {
                if (value != this._power)
                {
                    this._power = value;
                    base.UpdateProjectorStatus(this._power, this._pictureMute);
                }
            }
        }

        /// <summary>
        /// Unlike a LaserMode data packet, setting this property pushes no status update.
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
        /// Read-only; it changes only through a LaserStatus packet or ResetDefaults, which sets it
        /// to 1.
        /// </summary>
        public int LaserStatus
        {
            get
            {
                return this._laserStatus;
            }
        }

        /// <summary>
        /// Assigning here changes what LaserPower queries report, just as a LaserPower packet
        /// would.
        /// </summary>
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
        /// Read-only; set to "20" by Connect or replaced by LaserHours packets.
        /// </summary>
        public string LaserHours
        {
            get
            {
                return this._laserHours;
            }
        }

        /// <summary>
        /// The 3D properties read and write the same fields the 3D commands use, so values set here
        /// are what queries report.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return this._3dSynchOffset;
            }
            set
            {
                this._3dSynchOffset = value;
            }
        }

        public Dominance3D Dominance3D
        {
            get
            {
                return this._3dDominance;
            }
            set
            {
                this._3dDominance = value;
            }
        }

        public Format3D Format3D
        {
            get
            {
                return this._3dFormat;
            }
            set
            {
                this._3dFormat = value;
            }
        }

        public DarkTime3D DarkTime3D
        {
            get
            {
                return this._3dDarkTime;
            }
            set
            {
                this._3dDarkTime = value;
            }
        }

        public EmitterOutControl3D SyncRef3D
        {
            get
            {
                return this._3dSyncRef;
            }
            set
            {
                this._3dSyncRef = value;
            }
        }

        /// <summary>
        /// Stored and reported over the wire as 1 or 0, like the other flags.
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
        /// Only the selected input changes here; ActiveSource stays as it was.
        /// </summary>
        public Input Input
        {
            get
            {
                return this._input;
            }
            set
            {
                this._input = value;
            }
        }

        public TestPattern TestPattern
        {
            get
            {
                return this._testPattern;
            }
            set
            {
                this._testPattern = value;
            }
        }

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
        /// Always 1, matching the fact that only the first TCGD table is filled by commands.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the array itself, so a caller that changes an element changes what later MCGD
        /// queries report. Values are on the stored scale, that is, the wire value divided by 1000.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return this._mcgdData;
            }
        }

        /// <summary>
        /// Returns the array itself; elements are the TCGD coordinates divided by 1000, in the
        /// index order set by the command list.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return this._tcgd1Data;
            }
        }

        /// <summary>
        /// Returns the second table, which no command here fills; ResetDefaults creates it only
        /// when it is null.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return this._tcgd2Data;
            }
        }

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
        /// Returns the same value as ModelID.
        /// </summary>
        public ModelType ModelType
        {
            get
            {
                return this._modelID;
            }
        }

        /// <summary>
        /// Point is a struct, so this getter returns a copy: changing X on the result does not
        /// change the stored corner. Assign a whole Point to update it.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                return this._4cornerUL;
            }
            set
            {
                this._4cornerUL = value;
            }
        }

        public Point Corner4UR
        {
            get
            {
                return this._4cornerUR;
            }
            set
            {
                this._4cornerUR = value;
            }
        }

        public Point Corner4LL
        {
            get
            {
                return this._4cornerLL;
            }
            set
            {
                this._4cornerLL = value;
            }
        }

        public Point Corner4LR
        {
            get
            {
                return this._4cornerLR;
            }
            set
            {
                this._4cornerLR = value;
            }
        }

        /// <summary>
        /// The picture properties are plain field access with no limits and no status updates.
        /// </summary>
        public int Brightness
        {
            get
            {
                return this._brightness;
            }
            set
            {
                this._brightness = value;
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

        /// <summary>
        /// Lift and gain per primary are set independently; no property adjusts another.
        /// </summary>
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
        /// Position is not affected by WarpReset, only by its own packet, this property or
        /// ResetDefaults.
        /// </summary>
        public int HorzPosition
        {
            get
            {
                return this._horzPosition;
            }
            set
            {
                this._horzPosition = value;
            }
        }

        public int VertPosition
        {
            get
            {
                return this._vertPosition;
            }
            set
            {
                this._vertPosition = value;
            }
        }

        /// <summary>
        /// Reset by WarpReset along with pin-barrel, rotation and arcs.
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

        /// <summary>
        /// Stored as a plain integer with no wrap-around or range limit.
        /// </summary>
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
        /// Returns the constructor's version text. Version commands use _swVersion1, so this value
        /// stays the same whatever they send.
        /// </summary>
        public string SoftVersion
        {
            get
            {
                return this._softVersion;
            }
        }

        /// <summary>
        /// The edge-blend properties share their fields with the edge-blend commands, so
        /// EdgeBlendReset changes what they return.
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

        /// <summary>
        /// The BLU side properties are restored by EdgeBlendReset and ResetDefaults.
        /// </summary>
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
        /// Also changed by the all-increment and all-decrement commands, which step the three BLU
        /// colours together.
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

        /// <summary>
        /// Same field as the Overscan command; answered as its integer.
        /// </summary>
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

        /// <summary>
        /// Restored by ResetDefaults along with VGA tracking and sync level.
        /// </summary>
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
        /// The blanking properties change only through their packets, these setters, or
        /// BlankingReset.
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

        /// <summary>
        /// Plain integer with no range check, reset from the VGATracking default.
        /// </summary>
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

        /// <summary>
        /// Enum value shared with the ColorSpace command.
        /// </summary>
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

        /// <summary>
        /// Stored as a bool and answered over the wire as 1 or 0.
        /// </summary>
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

        public int EdgeBlendTopStart { get; set; }

        public int EdgeBlendBottomStart { get; set; }

        public int EdgeBlendLeftStart { get; set; }

        public int EdgeBlendRightStart { get; set; }

        public int EdgeBlendBluAll { get; set; }

        public int EdgeBlendGammaAdjust { get; set; }

        public int EdgeBlendBluGammaAdjust { get; set; }

        public System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable { get; }

        /// <summary>
        /// Not assigned by ResetDefaults, so it keeps the last value set here or by a packet.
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

        /// <summary>
        /// Enum value, reset from the HighAltitude default.
        /// </summary>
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

        /// <summary>
        /// Stored only; nothing in this class powers the host on or off from it.
        /// </summary>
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

        /// <summary>
        /// Enum value shared with the BlankScreen command.
        /// </summary>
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

        /// <summary>
        /// The two triggers are independent; each has its own command and default.
        /// </summary>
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

        /// <summary>
        /// Independent of IRCode; ResetIRCode leaves this flag alone.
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
        /// Restored by ResetIRCode and ResetDefaults from the IRCode default.
        /// </summary>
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
        /// Stored only; WarpDB9Mode queries reply 0 whatever is set here.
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
        /// Stored only; it has no effect on ConnectionType or on command handling.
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

        /// <summary>
        /// The OSD properties share their fields with the OSD commands and are reset from their
        /// table defaults.
        /// </summary>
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

        /// <summary>
        /// Changing the flag does not change the address strings.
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
        /// The setter accepts any text, including null; ResetDefaults later replaces a null with
        /// "-".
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
        /// This is only the reported LAN MAC. Reply packets are stamped with _mac from Connect,
        /// which this setter does not change.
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
        /// Same field as RecallMemory queries.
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
        /// Write-only; the value is kept in _savePreset, which nothing here reads.
        /// </summary>
        public MemoryPreset SavePreset
        {
            set
            {
                this._savePreset = value;
            }
        }

        /// <summary>
        /// Read-only; it changes only through ActiveSource packets or ResetDefaults.
        /// </summary>
        public Input ActiveSource
        {
            get
            {
                return this._activeSource;
            }
        }

        /// <summary>
        /// Read-only; shows the constructor's search text until a Signal packet replaces it.
        /// </summary>
        public string Signal
        {
            get
            {
                return this._signal;
            }
        }

        /// <summary>
        /// Read-only text; "-" after the first ResetDefaults unless a packet set it.
        /// </summary>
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

        /// <summary>
        /// Stored flag only; lens movement commands are acknowledged whatever it holds.
        /// </summary>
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

        /// <summary>
        /// Stored flag, answered as 1 or 0; it does not block any other command.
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
        /// No bounds check against the pan or scan limits; the value is stored as given.
        /// </summary>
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

        /// <summary>
        /// The pan value is not checked against DigitalZoomPanBoundsLow or
        /// DigitalZoomPanBoundsHigh.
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
        /// Auto-property without a backing field of its own; warp commands, WarpReset and
        /// ResetDefaults all go through it.
        /// </summary>
        public DRATEREX.Tools.WarpMode ActiveWarp
        {
            get;
            set;
        }

        /// <summary>
        /// Auto-property set by WarpCustomMode packets and reset by WarpReset. ResetDefaults does
        /// not reset it.
        /// </summary>
        public DRATEREX.Tools.WarpCustomMode2 WarpCustomMode2
        {
            get;
            set;
        }

        /// <summary>
        /// Enum value, reset from the CoolingCondition default.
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

        /// <summary>
        /// The noise-filter properties are restored together by ResetNoiseReduction.
        /// </summary>
        public NoiseReduction TemporalNoiseReduction
        {
            get
            {
                return this._nrTemporal;
            }
            set
            {
                this._nrTemporal = value;
            }
        }

        public NoiseReduction BlockNoiseReduction
        {
            get
            {
                return this._nrBlock;
            }
            set
            {
                this._nrBlock = value;
            }
        }

        public NoiseReduction MosquitoNoiseReduction
        {
            get
            {
                return this._nrMosquito;
            }
            set
            {
                this._nrMosquito = value;
            }
        }

        public NoiseReduction HorizontalNoiseReduction
        {
            get
            {
                return this._nrHorz;
            }
            set
            {
                this._nrHorz = value;
            }
        }

        public NoiseReduction VerticalNoiseReduction
        {
            get
            {
                return this._nrVert;
            }
            set
            {
                this._nrVert = value;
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

        /// <summary>
        /// The picture-in-picture flag, input and position are independent; PipSwap is acknowledged
        /// without changing any of them.
        /// </summary>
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

        /// <summary>
        /// The mode enum, separate from the LAN strings and flags.
        /// </summary>
        public NetworkMode NetworkMode
        {
            get
            {
                return this._networkMode;
            }
            set
            {
                this._networkMode = value;
            }
        }

        /// <summary>
        /// Stored only, and answered as 1 or 0 under its own command.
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
        /// The service LAN values are only reachable here; no command reports them, and resets
        /// leave them alone.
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

        /// <summary>
        /// Text value that can also be set by ACVoltage packets; "-" after a reset only if it was
        /// null.
        /// </summary>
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

        /// <summary>
        /// Text value; the numeric altitude setting is kept separately in _highAltitude.
        /// </summary>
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
        /// Integer counter, reset from the TotalHours default.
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
        /// The status and the code can be set independently, so a test can report a status with any
        /// code.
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

        /// <summary>
        /// The degree values are integers and are separate from the Tilt enum.
        /// </summary>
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
        /// Read-only temperature; set by PowerInTemperature packets or reset from its default.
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

        /// <summary>
        /// Read-only; changed only by DmdTemperature packets or ResetDefaults.
        /// </summary>
        public int DMDTemp
        {
            get
            {
                return this._dmdTemp;
            }
        }

        /// <summary>
        /// The two laser bank temperatures have separate commands and defaults.
        /// </summary>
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

        /// <summary>
        /// Read-only integer, while fan speed is kept as text.
        /// </summary>
        public int WaterPumpSpeed
        {
            get
            {
                return this._waterPumpSpeed;
            }
        }

        /// <summary>
        /// Read-only text; "-" after a reset while null.
        /// </summary>
        public string FanSpeedInfo
        {
            get
            {
                return this._fanSpeedInfo;
            }
        }

        /// <summary>
        /// The HSG properties share fields with the HSG commands, so HSGReset changes what they
        /// return.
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

        /// <summary>
        /// The white balance values are part of the HSG group and are reset with it.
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
        /// Only this setter, DigitalPanBounds packets and ResetDigitalZoomLong change the lower pan
        /// bound.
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

        /// <summary>
        /// The upper pan bound; ResetDigitalZoomLong sets it to the plain table default.
        /// </summary>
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

        /// <summary>
        /// The lower scan bound; ResetDigitalZoomLong sets it to the negated table default.
        /// </summary>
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
        /// Returns and sets the upper scan bound, the partner of DigitalZoomScanBoundsLow.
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
        /// The setter stores the text as given; only ResetDefaults formats a date from the local
        /// clock, and only when the field is null.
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

        /// <summary>
        /// Holds 24-hour text such as "HH:mm" when filled by ResetDefaults; setters and packets can
        /// store any text.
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
        /// Stored flag only; no schedule runs in this class.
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
        /// It may hold the day text with or without "0x": packets strip the prefix and the first
        /// query adds it back, so the result depends on whether a query has happened since.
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
        /// Holds the normalised time text; a packet's "0:0" is stored as "00:00", but this setter
        /// stores exactly what it is given.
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

        /// <summary>
        /// Same with-or-without-prefix rule as Schedule1OnDay.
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
        /// Same prefix behaviour, for schedule 2's on day.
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
        /// Same prefix behaviour, for schedule 2's off day.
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
        /// The arc properties are reset by WarpReset and ResetDefaults from their table defaults.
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
    }
}
