/*
 * Keeps a simulated projector's whole state in private fields and serves it through a command
 * interface. OnCommandReceived works in two phases: when the incoming command carries data, the
 * first switch stores the value in the matching field, and a second switch then always builds
 * e.Response from the stored fields, or runs a group reset, before passing the event to the base
 * handler. Connect resets the settings and then loads identity values from the supplied
 * ProjectorInformation. ResetDefaults takes numeric and enum defaults from
 * ProjectorParameters.Parameters but fills string fields only where they are still null. The
 * public properties read and write the same fields the commands use.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.MercuryQuad
{
    /// <summary>
    /// Each setting lives in exactly one private field. Both the command switches and the public
    /// properties read and write that field, so a value set through a property is what the next
    /// query command reports, and a value set by a command is what the property returns. Gamut
    /// tables are exposed through IGamutData and edge-blend switches through IEdgeBlendData.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IEdgeBlendData
    {
        #region Private Fields

        /// <summary>
        /// Written only in Connect, from projectorInfo.ModelID. It is read back through both
        /// ModelID and ModelType, and no command in the switches changes it.
        /// </summary>
        private ModelType _modelID; //only used by the projector host to maintain model.  This should be passed
        // in from the projectorinfo because the model name is programmed into it

        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private EmitterOutControl3D _3dSyncRef;

        /// <summary>
        /// Enum-typed settings are filled by casting the received integer to the enum. A C# cast
        /// does not check that the number is a defined member, so any integer is kept as sent and
        /// reported back unchanged by the matching query.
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
        /// Set by the Mode24p3D command and the Mode24p3D property. ResetDefaults does not touch
        /// it, so it keeps its last value across a FactoryReset.
        /// </summary>
        private Display24P3DMode _mode24p3D;

        /// <summary>
        /// Stored and reported as the enum's numeric value. ResetDefaults restores it from the
        /// BlankScreen table entry.
        /// </summary>
        private BlankScreen _blankScreen;
        /// <summary>
        /// Reported by the RecallMemory query and restored by ResetDefaults from the RecallMemory
        /// table entry. The only other writers are the RecallPreset property and the first switch.
        /// </summary>
        private MemoryPreset _recallPreset;
        /// <summary>
        /// Only the write-only SavePreset property assigns this field.
        /// </summary>
        private MemoryPreset _savePreset;
        private Trigger _trigger1;
        private Trigger _trigger2;


        /// <summary>
        /// Kept apart from _input. The ActiveSource command writes this field and the Input command
        /// writes _input, so changing one never changes what the other query reports.
        /// </summary>
        private Input _activeSource;
        private Input _input;
        private LaserMode _laserMode;
        /// <summary>
        /// Reached only through the WarpCustomMode property. The WarpCustomMode command reads and
        /// writes _warpCustomMode2 instead.
        /// </summary>
        private Warp.WarpCustomMode _warpCustomMode;
        /// <summary>
        /// Used by the WarpCustomMode command for both set and query. WarpReset restores it from
        /// the WarpCustomMode table entry, while ResetDefaults leaves it alone.
        /// </summary>
        private WarpCustomMode2 _warpCustomMode2;
        /// <summary>
        /// Reached only through the WarpDB9Mode property. The WarpDB9Mode command always answers 0
        /// without reading this field.
        /// </summary>
        private Warp.WarpDB9Mode _warpDB9Mode;
        private OSDLanguage _osdLanguage;
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        /// <summary>
        /// Written by the ActiveWarp command and property. Both WarpReset and ResetDefaults restore
        /// it from the ActiveWarp table entry.
        /// </summary>
        private WarpMode _activeWarp;

        /// <summary>
        /// Written by the HighAltitude command and property, and restored by ResetDefaults.
        /// _coolingCondition and _pictureMode are not restored by ResetDefaults.
        /// </summary>
        private Altitude _highAltitude;
        private CoolingCondition _coolingCondition;
        private PictureMode _pictureMode;

        /// <summary>
        /// Five noise-reduction levels, each with its own set and query command.
        /// ResetNoiseReduction and ResetDefaults both restore all five from their table entries in
        /// one step.
        /// </summary>
        private NoiseReduction _nrTemporal;
        private NoiseReduction _nrBlock;
        private NoiseReduction _nrMosquito;
        private NoiseReduction _nrHorz;
        private NoiseReduction _nrVert;

        /// <summary>
        /// Written by the ScreenSetting command and property, and restored by ResetDefaults.
        /// </summary>
        private ScreenSetting _screenSetting;

        /// <summary>
        /// Picture-in-picture source and position. ResetDefaults restores them together with
        /// _pipMode.
        /// </summary>
        private PipInput _pipInput;
        private PipPosition _pipPosition;

        /// <summary>
        /// _networkMode, _errorStatus and _altitudeInfo are restored by ResetDefaults. _tilt is not
        /// restored and keeps whatever the Tilt command or property last stored.
        /// </summary>
        private NetworkMode _networkMode;
        private ErrorStatus _errorStatus;
        private AltitudeInfo _altitudeInfo;
        private Tilt _tilt;


        /// <summary>
        /// Lamp settings, stored and reported as numbers. ResetDefaults restores both from the
        /// LampMode and LampCount entries.
        /// </summary>
        private LampMode _lampMode;
        private LampCount _lampCount;

        /// <summary>
        /// Set once in the constructor and returned only by the SoftVersion property. The
        /// SoftVersion and SoftwareVersion commands read and write _swVersion1, not this field.
        /// </summary>
        private string _softVersion;
        /// <summary>
        /// Shared by the SoftwareVersion and SoftVersion commands. ResetDefaults replaces it with
        /// "-" only when it is null, so the constructor value survives a reset.
        /// </summary>
        private string _swVersion1;
        private string _swVersion2;
        /// <summary>
        /// Begins as an empty string in the constructor and is overwritten in Connect with the text
        /// form of projectorInfo.ModelID. The ModelName command can replace it afterwards.
        /// </summary>
        private string _modelName;
        /// <summary>
        /// Taken from projectorInfo.SerialNo in Connect and writable by the Serial command. It
        /// becomes "-" only if it is still null when ResetDefaults runs.
        /// </summary>
        private string _serialNo;

        /// <summary>
        /// Kept as text, not a number. Connect sets it to "20" after ResetDefaults has run, and the
        /// LaserHours command can overwrite it with any string.
        /// </summary>
        private string _laserHours;

        /// <summary>
        /// The constructor gives every LAN address a starting value. ResetDefaults substitutes "-"
        /// only for null, so an address set by LanIP or a similar command survives FactoryReset.
        /// </summary>
        private string _lanIP;
        private string _lanSubnet;
        private string _lanGateway;
        private string _lanDNS;
        private string _lanMac;

        /// <summary>
        /// Signal timing text. _signal starts as "Searching..." in the constructor; the other three
        /// start null and become "-" on the first ResetDefaults. All four are overwritten by their
        /// commands.
        /// </summary>
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;

        /// <summary>
        /// The address argument passed to every DataPacket reply. It holds no value until Connect
        /// copies projectorInfo.MAC into it.
        /// </summary>
        private string _mac;

        /// <summary>
        /// Service-port LAN values. The constructor sets them, and they are reachable only through
        /// the ServiceLan properties. No command in either switch reads or writes them.
        /// </summary>
        private string _serviceLanIP;
        private string _serviceLanSubnet;
        private string _serviceLanGateway;
        private string _serviceLanDNS;
        private string _serviceLanMac;

        /// <summary>
        /// Atmosphere and fan readings are kept as text. ResetDefaults turns null into "-", and
        /// _date and _time get the current clock instead.
        /// </summary>
        private string _atmosAltitude;
        private string _atmosPressure;
        private string _fanSpeedInfo;
        private string _date;
        private string _time;

        /// <summary>
        /// Schedule strings. After a set command, day values are held without the "0x" prefix.
        /// After a query or a ResetDefaults default they hold it, so both forms occur. Times use an
        /// hour:minute form such as "8:0".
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
        /// Stays null until ResetDefaults sets "-". The ACVoltage command or property may store any
        /// text.
        /// </summary>
        private string _acVoltage;

        /// <summary>
        /// Per-lamp hour counters held as text. ResetDefaults fills only the null ones, with "11"
        /// to "14" respectively.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Four corner offsets for the warp. System.Drawing.Point is a mutable struct stored
        /// directly in these fields, which is what lets the command path assign .X or .Y on its
        /// own.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// ResetDefaults sets this to the literal 1 rather than to a table default. It is read-only
        /// from outside the class and writable only by the LaserStatus command.
        /// </summary>
        private int _laserStatus;
        private int _3dSynchOffset;
        /// <summary>
        /// Picture adjustments kept as plain integers, with no range check in this class. Each has
        /// a matching set and query command, and ResetDefaults restores every one of them from its
        /// table entry.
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
        /// Position, keystone, pin-barrel and rotation values. WarpReset restores keystone,
        /// pin-barrel and rotation but not position. ResetDefaults restores all of them.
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
        /// Starts at the constructor value and is replaced by the LaserPower table default on every
        /// ResetDefaults.
        /// </summary>
        private int _laserPower;

        /// <summary>
        /// Edge-blend widths for each side, plus the black-level uplift values for each side and
        /// colour. EdgeBlendReset and ResetDefaults restore all of them. The two BLUAll commands
        /// step only the three colour fields.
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

        /// <summary>
        /// Blanking margins. Only BlankingReset restores them; ResetDefaults leaves them untouched.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        /// <summary>
        /// VGA tracking and sync level are restored by ResetDefaults. _virtualComPort is reached
        /// only through its property.
        /// </summary>
        private int _vgaTracking;
        private int _vgaSyncLevel;
        private int _virtualComPort;
        /// <summary>
        /// Digital zoom state. Zoom, pan and scan are restored by both ResetDigitalZoomLong and
        /// ResetDefaults. The four bound fields are restored only by ResetDigitalZoomLong.
        /// </summary>
        private int _digitalZoom;
        private int _digitalZoomPan;
        private int _digitalZoomPanBoundsLow;
        private int _digitalZoomPanBoundsHigh;
        private int _digitalZoomScan;
        private int _digitalZoomScanBoundsLow;
        private int _digitalZoomScanBoundsHigh;
        /// <summary>
        /// The remote-control code. ResetIRCode and ResetDefaults both restore it from the IRCode
        /// table entry.
        /// </summary>
        private int _irCode;
        /// <summary>
        /// Simulated status readings. The control side can inject values through the matching
        /// commands. Only _totalHours, _errorCode, _powerInTemp and _dmdTemp among these are
        /// restored by ResetDefaults.
        /// </summary>
        private int _totalHours;
        private int _errorCode;
        private int _tiltDegree;
        private int _portraitDegree;
        private int _laserPowerInfo;
        private int _powerInTemp;
        private int _radiatorInTemp;
        private int _dmdTemp;
        private int _laserBank1Temp;
        private int _laserBank2Temp;
        private int _waterPumpSpeed;
        /// <summary>
        /// Hue, saturation, gain and white-balance values for each colour, 21 fields in total.
        /// HSGReset and ResetDefaults restore the full set from the table.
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
        /// Written by the TimeZone command and property, and restored by ResetDefaults.
        /// </summary>
        private int _timeZone;
        /// <summary>
        /// Arc warp amounts for each edge. WarpReset and ResetDefaults both restore all four.
        /// </summary>
        private int _arcTop;
        private int _arcBottom;
        private int _arcLeft;
        private int _arcRight;
        private int _lampPower;

        /// <summary>
        /// Boolean settings are sent in replies as 1 or 0 through Convert.ToInt32. Defaults are
        /// read back with Convert.ToBoolean, so any non-zero table default becomes true.
        /// </summary>
        private bool _edgeBlendStatus;
        private bool _edgeBlendAlignPattern;
        /// <summary>
        /// These two are the only values passed to UpdateProjectorStatus. They are not restored by
        /// ResetDefaults.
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
        private bool _lensLock;
        private bool _freeze;
        private bool _autoTestPattern;
        private bool _dynamicBlack;
        private bool _3dDlpLink;
        private bool _pipMode;
        private bool _lanAmxControl;
        private bool _lanPower;
        private bool _schedulePower;

        /// <summary>
        /// Gamut coordinate tables allocated in the constructor. The command path stores each
        /// received value divided by P7_SCALE_FACTOR. _tcgd2Data is never written by a command.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;


        /// <summary>
        /// Divisor applied to incoming gamut values. A received 313 is stored as 0.313. The query
        /// side multiplies by 1000 to send the integer form back.
        /// </summary>
        private const int P7_SCALE_FACTOR = 1000;
        /// <summary>
        /// Length of _mcgdData. Slots 0 to 7 are filled by the UserMCGDGX to UserMCGDWY commands in
        /// the order they appear in the switch.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of both TCGD tables. Slots 0 to 13 of _tcgd1Data follow the UserTCGDGX to
        /// UserTCGDCY commands in switch order.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Gives the string fields and zoom bounds their starting values and allocates the gamut
        /// tables. Every other field keeps its language default (0, false, null or the zero enum
        /// value) until ResetDefaults runs through Connect or FactoryReset.
        /// </summary>
        public ProjectorHost()
        {
            // Replaced in Connect by the model identifier's text.
            _modelName = string.Empty;
            // _softVersion keeps this value for the life of the object; the two _swVersion fields
            // can be changed by commands.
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
            // The only signal field with a starting value. ResetDefaults keeps it because it is
            // not null.
            _signal = "Searching...";

            // A starting value only. The first ResetDefaults replaces it with the LaserPower table
            // default.
            _laserPower = 28;
            _power = false;
            // Symmetric pan and scan limits. ResetDigitalZoomLong rebuilds the same shape from the
            // table, using the negated default as the low bound and the plain default as the high
            // bound.
            _digitalZoomPanBoundsLow = -320;
            _digitalZoomPanBoundsHigh = 320;
            _digitalZoomScanBoundsLow = -200;
            _digitalZoomScanBoundsHigh = 200;

            // Allocated here so the IGamutData arrays are never null. ResetDefaults allocates them
            // again only if they are null, so stored gamut values survive a reset.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Handles every command the simulator receives. Phase one stores a value only when
        /// IsDataPacket is set. Phase two always runs and either reports the current value,
        /// performs a reset group, acknowledges an action, or flags the command as unknown. Because
        /// phase two follows phase one, a set command is answered with the value it just stored.
        /// The base handler is called last, when e.Response is already filled.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            //parse inbound data
            if (e.Command.IsDataPacket)
            {
                // Store phase. A command that is in the second switch but not in this one, such as
                // a reset, changes nothing here.
                switch (e.Command.Command)
                {
                    // Both Shutter and Power call UpdateProjectorStatus even when the new value
                    // equals the old one, unlike the Shutter and Power property setters, which
                    // skip the call on no change.
                    case ProjectorCommand.Shutter: //Mute
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Input:
                        // Any integer is accepted and kept as an Input, even one with no named
                        // member.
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
                    // User MCGD
                    case ProjectorCommand.UserMCGDGX:
                        // The float value is narrowed to float and divided by 1000. A packet
                        // carrying 313 stores 0.313 in slot 0, and a later UserMCGDGX query
                        // multiplies back by 1000.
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

                    // User TCGD
                    case ProjectorCommand.UserTCGDGX:
                        // Same scaling as MCGD, into _tcgd1Data only. The TCGD table has six
                        // colour points (x and y each), so it uses indices up to 13.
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

                    // HSG values are stored as raw integers with no scaling, unlike the gamut
                    // coordinates above.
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
                        _pictureMode = (PictureMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DynamicBlackShort:
                        _dynamicBlack = e.Command.GetBoolValue();
                        break;
                    // Changing laser mode calls UpdateProjectorStatus with the current power and
                    // mute state, just as the Power and Shutter cases do. The LaserMode property
                    // setter does not make this call.
                    case ProjectorCommand.LaserMode:
                        _laserMode = (LaserMode)e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.LaserPower:
                        _laserPower = e.Command.GetIntegerValue();
                        break;
                    // Stored as a string, so values such as "1200" or "n/a" are kept exactly as
                    // sent.
                    case ProjectorCommand.LaserHours:
                        _laserHours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LaserStatus:
                        _laserStatus = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampMode:
                        _lampMode = (LampMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampCount:
                        _lampCount = (LampCount)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPow:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    // Zoom, pan and scan have no limit check here. The bound fields are stored
                    // separately and nothing compares the pan or scan value against them.
                    case ProjectorCommand.DigitalZoom:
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
                    // This command writes _warpCustomMode2. _warpCustomMode is reachable only
                    // through its property.
                    case ProjectorCommand.WarpCustomMode:
                        _warpCustomMode2 = (WarpCustomMode2)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ActiveWarp:
                        _activeWarp = (WarpMode)e.Command.GetIntegerValue();
                        break;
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
                    // Each corner coordinate has its own command and changes only X or Y, keeping
                    // the other half. Direct assignment works because the Point is a field;
                    // through a property a copy would be changed instead.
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
                    // Arc values are raw integers. WarpReset and ResetDefaults restore them.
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
                    // Booleans come from GetBoolValue; the query side answers with 1 or 0.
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
                    // BLU side and colour values. The colour trio can also be stepped by
                    // EdgeBlendBLUAllIncrement and EdgeBlendBLUAllDecrement.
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
                    // Noise-reduction levels are cast to the enum without validation.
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
                    // Blanking values are stored as sent. Only BlankingReset brings them back to
                    // defaults.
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
                    case ProjectorCommand.HighAltitude:
                        _highAltitude = (Altitude)e.Command.GetIntegerValue();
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
                    case ProjectorCommand.NetworkMode:
                        _networkMode = (NetworkMode)e.Command.GetIntegerValue();
                        break;
                    // Network settings are stored as raw strings, with no address format check,
                    // and the next query returns them as given.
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
                    // DHCP is kept only as a flag. The LAN address fields are not changed when it
                    // switches on or off.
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
                    // Two command identifiers share one field, so a write through either is seen
                    // by a query through either.
                    case ProjectorCommand.SoftwareVersion:
                    case ProjectorCommand.SoftVersion:
                        _swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion2:
                        _swVersion2 = e.Command.GetStringValue();
                        break;
                    // Overwrites the value Connect derived from the model identifier. _modelID
                    // itself is not changed, so ModelID and ModelName can then disagree.
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;

                    // Independent of _input. See the field comment.
                    case ProjectorCommand.ActiveSource:
                        _activeSource = (Input)e.Command.GetIntegerValue();
                        break;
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
                    // Status values that a real unit would measure are writable here so control
                    // software can be tested against chosen readings.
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
                        _waterPumpSpeed = e.Command.GetIntegerValue();
                        break;
                    // The error state is stored as a number and a separate code. Nothing here
                    // links the two.
                    case ProjectorCommand.ErrorStatus:
                        _errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorCode:
                        _errorCode = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        _lamp1Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        _lamp3Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        _lamp4Hours = e.Command.GetStringValue();
                        break;
                    // The IR enable flag and IR code are independent. ResetIRCode resets only the
                    // code.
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
                    // Auto power flags are stored only. Nothing in this class turns _power on or
                    // off from them or from the schedule values.
                    case ProjectorCommand.AutoPowerOn:
                        _autoPowerOn = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.AutoPowerOff:
                        _autoPowerOff = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SchedulePower:
                        _schedulePower = e.Command.GetBoolValue();
                        break;
                    // Trims spaces only (not tabs) and removes every "0x" occurrence, matching
                    // case, so " 0x3E " is stored as "3E", while "0X3E" keeps its prefix.
                    case ProjectorCommand.Schedule1OnDay:
                        string schedule1OnDay = e.Command.GetStringValue();
                        _schedule1OnDay = schedule1OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    // Trims spaces, then turns an exact "0:0" into "00:00". Any other text, such
                    // as "8:0" or "00:0", is stored unchanged.
                    case ProjectorCommand.Schedule1OnTime:
                        string schedule1OnTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OnTime = schedule1OnTime.Equals("0:0") ? "00:00" : schedule1OnTime;
                        break;
                    // Same normalization as Schedule1OnDay: spaces trimmed and "0x" removed.
                    case ProjectorCommand.Schedule1OffDay:
                        string schedule1OffDay = e.Command.GetStringValue();
                        _schedule1OffDay = schedule1OffDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    // Same rule as Schedule1OnTime: only an exact "0:0" becomes "00:00".
                    case ProjectorCommand.Schedule1OffTime:
                        string schedule1OffTime = e.Command.GetStringValue().Trim(new char[] { ' ' });
                        _schedule1OffTime = schedule1OffTime.Equals("0:0") ? "00:00" : schedule1OffTime;
                        break;
                    // Same day normalization for the second schedule slot.
                    case ProjectorCommand.Schedule2OnDay:
                        string schedule2OnDay = e.Command.GetStringValue();
                        _schedule2OnDay = schedule2OnDay.Trim(new char[] { ' ' }).Replace("0x", "");
                        break;
                    // Same time normalization for the second schedule slot.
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
                    // Date and time are stored as received. Nothing here advances them as real
                    // time passes.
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

            //parse inbound command and send response - commands initiated by projector simulator, or requests for data
            switch (e.Command.Command)
            {
                // Reply phase. It runs for data and query packets alike, so every set command is
                // echoed with the stored value. Replies carry the command, the value as an int or
                // string, and _mac.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.LensLock:
                    // Convert.ToInt32 on a bool gives 1 for true and 0 for false; this is how
                    // every boolean is sent.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lensLock), _mac);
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
                case ProjectorCommand.PictureModeShort:
                    // Convert.ToInt32 on an enum gives its numeric value, the same result as the
                    // (int) casts used for other enums.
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
                case ProjectorCommand.DigitalPanBounds:
                    // Reports both bounds as one string. With the constructor values this reads
                    // "-320 / 320".
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomPanBoundsLow + " / " + _digitalZoomPanBoundsHigh, _mac);
                    break;
                case ProjectorCommand.DigitalScan:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomScan, _mac);
                    break;
                case ProjectorCommand.DigitalScanBounds:
                    e.Response = new DataPacket(e.Command.Command, _digitalZoomScanBoundsLow + " / " + _digitalZoomScanBoundsHigh, _mac);
                    break;
                // Restores zoom, pan and scan, and rebuilds both bound pairs as minus and plus the
                // table default. A default of 320 gives -320 and 320. The reply carries no value.
                case ProjectorCommand.ResetDigitalZoomLong:
                    _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
                    _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
                    _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
                    _digitalZoomPanBoundsLow = -(ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default);
                    _digitalZoomPanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalPanBounds].Default;
                    _digitalZoomScanBoundsLow = -(ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default);
                    _digitalZoomScanBoundsHigh = ProjectorParameters.Parameters[ProjectorCommand.DigitalScanBounds].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Restores every warp-shape setting at once: custom mode, active warp, keystone,
                // rotation, pin-barrel and arcs. HPosition and VPosition are not included.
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
                    // Point.Empty is (0, 0), so all eight corner coordinate queries then report 0,
                    // whatever the table holds.
                    _4cornerUL = Point.Empty;
                    _4cornerUR = Point.Empty;
                    _4cornerLL = Point.Empty;
                    _4cornerLR = Point.Empty;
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
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    break;
                case ProjectorCommand.TemporalNoiseReduction:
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
                // Restores all five noise-reduction levels in one command and sends a value-less
                // acknowledgement.
                case ProjectorCommand.ResetNoiseReduction:
                    _nrTemporal = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.TemporalNoiseReduction].Default;
                    _nrBlock = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.BlockNoiseReduction].Default;
                    _nrMosquito = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.MosquitoNoiseReduction].Default;
                    _nrHorz = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.HorizontalNoiseReduction].Default;
                    _nrVert = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.VerticalNoiseReduction].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, _laserHours, _mac);
                    break;
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_lampMode, _mac);
                    break;
                case ProjectorCommand.LampCount:
                    e.Response = new DataPacket(e.Command.Command, (int)_lampCount, _mac);
                    break;
                case ProjectorCommand.LampPow:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
                // Restores both edge-blend switches, the four side widths and all seven BLU
                // values.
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
                // Steps the red, green and blue uplift values together by one, with no range
                // limit. For example, 5, 7, 9 become 6, 8, 10. The reply carries no value, so the
                // controller must query each colour to read the result.
                case ProjectorCommand.EdgeBlendBLUAllIncrement:
                    _edgeBlendBluRed++;
                    _edgeBlendBluGreen++;
                    _edgeBlendBluBlue++;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // The mirror of the increment: all three values drop by one with no floor.
                case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    _edgeBlendBluRed--;
                    _edgeBlendBluGreen--;
                    _edgeBlendBluBlue--;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;

                //power control responses
                case ProjectorCommand.Power:
                    // Reports the stored power state as 1 or 0. It reflects only what commands or
                    // the Power property last set.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
                    break;
                case ProjectorCommand.Shutter:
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
                // The only place blanking returns to defaults; FactoryReset does not include it.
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
                // Runs the full ResetDefaults, then acknowledges with no value. Identity fields
                // set in Connect, such as _mac and _modelID, are left as they are.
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
                case ProjectorCommand.NetworkMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_networkMode, _mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_lanDHCP), _mac);
                    break;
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
                // The reply value comes from _recallPreset.
                case ProjectorCommand.RecallMemory:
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
                // Both version commands report _swVersion1.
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
                case ProjectorCommand.ErrorStatus:
                    e.Response = new DataPacket(e.Command.Command, (int)_errorStatus, _mac);
                    break;
                case ProjectorCommand.ErrorCode:
                    e.Response = new DataPacket(e.Command.Command, _errorCode, _mac);
                    break;
                case ProjectorCommand.Lamp1Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
                    break;
                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
                    break;
                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
                    break;
                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
                    break;
                // Multiplies the stored float by 1000, undoing the P7_SCALE_FACTOR division. The
                // int cast truncates toward zero rather than rounding.
                case ProjectorCommand.UserMCGDGX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[0] * 1000), _mac);
                    break;
                case ProjectorCommand.UserMCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[1] * 1000), _mac);
                    break;
                case ProjectorCommand.UserMCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[2] * 1000), _mac);
                    break;
                case ProjectorCommand.UserMCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[3] * 1000), _mac);
                    break;
                case ProjectorCommand.UserMCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[4] * 1000), _mac);
                    break;
                case ProjectorCommand.UserMCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[5] * 1000), _mac);
                    break;
                case ProjectorCommand.UserMCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[6] * 1000), _mac);
                    break;
                case ProjectorCommand.UserMCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[7] * 1000), _mac);
                    break;
                // Same scaling back for _tcgd1Data slots 0 to 13.
                case ProjectorCommand.UserTCGDGX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[0] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[1] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[2] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[3] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[4] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[5] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[6] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[7] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDMX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[8] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDMY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[9] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDYX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[10] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDYY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[11] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDCX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[12] * 1000), _mac);
                    break;
                case ProjectorCommand.UserTCGDCY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[13] * 1000), _mac);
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
                // Restores all 21 hue, saturation, gain and white-balance values from the table in
                // one step.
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
                    // _irCode is already an int, so Convert.ToInt32 returns it unchanged.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irCode), _mac);
                    break;
                // Resets only the IR code; _irEnable keeps its value.
                case ProjectorCommand.ResetIRCode:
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
                // Adds the "0x" prefix back when it is missing and stores the prefixed form in the
                // field, so a stored "3E" is answered as "0x3E" and stays prefixed afterwards.
                case ProjectorCommand.Schedule1OnDay:
                    if (!_schedule1OnDay.Contains("0x"))
                    {
                        _schedule1OnDay = "0x" + _schedule1OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnDay, _mac);
                    break;
                // Replies with the normalized time text, for example "00:00" for a received "0:0".
                case ProjectorCommand.Schedule1OnTime:
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnTime, _mac);
                    break;
                // Same prefix-on-read rule for the first schedule's off day.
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
                // Same prefix-on-read rule for the second schedule's on day.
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
                // Same prefix-on-read rule for the second schedule's off day.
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
                // Replies with the stored text, which after ResetDefaults is the date or time
                // captured when that reset first found the field empty.
                case ProjectorCommand.Date:
                    e.Response = new DataPacket(e.Command.Command, _date, _mac);
                    break;
                case ProjectorCommand.Time:
                    e.Response = new DataPacket(e.Command.Command, _time, _mac);
                    break;
                case ProjectorCommand.TimeZone:
                    e.Response = new DataPacket(e.Command.Command, _timeZone, _mac);
                    break;
                case ProjectorCommand.LanStandby:
                case ProjectorCommand.WarpDB9Mode:
                case ProjectorCommand.WarpChipSelect:
                    //support these commands to allow teh core to operate but do nothing
                    e.Response = new DataPacket(e.Command.Command, 0, _mac);
                    break;
                // Action commands are acknowledged with a value-less packet and no state change.
                // SaveMemory is in this group, so its data packet is stored by the first switch
                // and then acknowledged here without a value.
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
                // Returns the command's own Value unchanged, so the controller can check a round
                // trip through the simulator.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                // Any command without a case gets "Unknown command" and is marked
                // PacketError.Invalid. This includes a set command that phase one stored but that
                // has no reply case.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called after e.Response is filled, so the base handler receives the finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Lets the base class connect, and only if IsConnected is then true, resets the settings
        /// and loads identity and status values. It returns IsConnected, so the caller learns the
        /// outcome.
        /// </summary>
        public override bool Connect(DRATEREX.Projector.ProjectorInformation projectorInfo)
        {
            //let base class handle core connect
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // Reset comes first so the identity assignments below overwrite whatever
                // ResetDefaults left in those fields.
                ResetDefaults();
                // From here on, every reply carries this address.
                _mac = projectorInfo.MAC;
                // ModelName reports this text and ModelID reports the value itself. The ModelName
                // command can later change the text but not _modelID.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID; //still need to set this here for software comparison
                _serialNo = projectorInfo.SerialNo;
                // Replaces the "-" that ResetDefaults gave a null _laserHours.
                _laserHours = "20";

                // Publishes the current power and mute state after the reset, so the base class
                // starts from the simulator's values.
                UpdateProjectorStatus(_power, _pictureMute);
            }
            return IsConnected;
        }

        /// <summary>
        /// Restores numeric, enum and boolean settings from their ProjectorParameters.Parameters
        /// entries, keyed by the command that sets each one. Strings and gamut tables change only
        /// when they are null. Power, shutter, picture mode, dynamic black, blanking, the zoom
        /// bounds and the custom warp mode are not touched. Connect and FactoryReset call it.
        /// </summary>
        public void ResetDefaults()
        {
            // The one status value given a fixed number rather than a table default.
            _laserStatus = 1;
            // Corners go to (0, 0), as in WarpReset.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            // Enum defaults are cast from the table value without range checks, in the same way
            // incoming commands are.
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
            // Edge-blend sides and BLU sides come back here; the BLU colour trio is restored a few
            // lines below.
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
            // Convert.ToBoolean turns a zero default into false and any other number into true.
            _edgeBlendStatus = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendStatus].Default);
            _edgeBlendAlignPattern =
                Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.EdgeBlendAlignPattern].Default);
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
            // The recall preset default is looked up under the RecallMemory command.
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
            // Zoom, pan and scan return to defaults here, but the four bound fields keep their
            // values.
            _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
            _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
            _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
            _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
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
            // Simulated readings such as total hours and error code also return to table defaults,
            // while the radiator, laser bank and pump readings do not.
            _totalHours = ProjectorParameters.Parameters[ProjectorCommand.TotalHours].Default;
            _errorStatus = (ErrorStatus)ProjectorParameters.Parameters[ProjectorCommand.ErrorStatus].Default;
            _errorCode = ProjectorParameters.Parameters[ProjectorCommand.ErrorCode].Default;
            _altitudeInfo = (AltitudeInfo)ProjectorParameters.Parameters[ProjectorCommand.AltitudeInfo].Default;
            _powerInTemp = ProjectorParameters.Parameters[ProjectorCommand.PowerInTemperature].Default;
            _dmdTemp = ProjectorParameters.Parameters[ProjectorCommand.DmdTemperature].Default;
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
            _lampMode = (LampMode)ProjectorParameters.Parameters[ProjectorCommand.LampMode].Default;
            _lampCount = (LampCount)ProjectorParameters.Parameters[ProjectorCommand.LampCount].Default;
            _lampPower = ProjectorParameters.Parameters[ProjectorCommand.LampPow].Default;

            // Placeholder for text fields that have never been set.
            const string empty = "-";
            // The ?? operator keeps any existing string, so values set by commands or the
            // constructor survive a reset and only null fields get the placeholder.
            _signal = _signal ?? empty;
            _hRefresh = _hRefresh ?? empty;
            _vRefresh = _vRefresh ?? empty;
            _pixelClock = _pixelClock ?? empty;
            _lanIP = _lanIP ?? empty;
            _lanSubnet = _lanSubnet ?? empty;
            _lanGateway = _lanGateway ?? empty;
            _lanDNS = _lanDNS ?? empty;
            _swVersion1 = _swVersion1 ?? empty;
            _swVersion2 = _swVersion2 ?? empty;
            _modelName = _modelName ?? empty;
            _serialNo = _serialNo ?? empty;
            _laserHours = _laserHours ?? empty;
            _atmosAltitude = _atmosAltitude ?? empty;
            _atmosPressure = _atmosPressure ?? empty;
            _fanSpeedInfo = _fanSpeedInfo ?? empty;
            // Captures the clock only the first time the field is null, so later resets keep the
            // earlier date. In a .NET format string "/" and ":" are the culture's date and time
            // separators, so the text can vary by culture.
            _date = _date ?? DateTime.Now.ToString("yyyy'/'MM'/'dd");
            _time = _time ?? DateTime.Now.ToString("HH:mm");
            // Schedule day defaults already carry the "0x" prefix, unlike values stored by the set
            // commands.
            _schedule1OnDay = _schedule1OnDay ?? "0x00";
            // Time defaults are written as hour:minute without zero padding, for example "8:0".
            _schedule1OnTime = _schedule1OnTime ?? "8:0";
            _schedule1OffDay = _schedule1OffDay ?? "0x00";
            _schedule1OffTime = _schedule1OffTime ?? "18:0";
            _schedule2OnDay = _schedule2OnDay ?? "0x00";
            _schedule2OnTime = _schedule2OnTime ?? "8:0";
            _schedule2OffDay = _schedule2OffDay ?? "0x00";
            _schedule2OffTime = _schedule2OffTime ?? "18:0";
            _acVoltage = _acVoltage ?? empty;
            // Each lamp gets its own starting hour text only while its field is null.
            _lamp1Hours = _lamp1Hours ?? "11";
            _lamp2Hours = _lamp2Hours ?? "12";
            _lamp3Hours = _lamp3Hours ?? "13";
            _lamp4Hours = _lamp4Hours ?? "14";

            // The tables are replaced only when null, so their entries are not zeroed by a reset.
            // Their sizes match MCGD_TABLE_SIZE and TCGD_TABLE_SIZE.
            _mcgdData = _mcgdData ?? new float[8];
            _tcgd1Data = _tcgd1Data ?? new float[14];
            _tcgd2Data = _tcgd2Data ?? new float[14];
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Fixed at false, even though the class stores and reports every 3D setting.
        /// </summary>
        public override bool Is3DProjector => false;

        /// <summary>
        /// Returns the text set in Connect or by the ModelName command.
        /// </summary>
        public override string ModelName => _modelName;

        /// <summary>
        /// Returns the value captured in Connect; before that it is the default ModelType value.
        /// </summary>
        public override ModelType ModelID => _modelID;

        /// <summary>
        /// Returns the serial from Connect or from the last Serial command.
        /// </summary>
        public override string SerialNo => _serialNo;

        /// <summary>
        /// The setter calls UpdateProjectorStatus only when the value actually changes. The Shutter
        /// command calls it on every write.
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
        /// Like Shutter, the setter reports a status change only when the value differs from the
        /// current one.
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
        /// This setter stores the mode without calling UpdateProjectorStatus, unlike the LaserMode
        /// command.
        /// </summary>
        public LaserMode LaserMode
        {
            get { return _laserMode; }
            set { _laserMode = value; }
        }

        /// <summary>
        /// Read-only here; only ResetDefaults and the LaserStatus command change it.
        /// </summary>
        public int LaserStatus => _laserStatus;

        public int LaserPower
        {
            get { return _laserPower; }
            set { _laserPower = value; }
        }

        /// <summary>
        /// Returns the text form, which is "20" right after Connect.
        /// </summary>
        public string LaserHours => _laserHours;

        /// <summary>
        /// Shares _3dSynchOffset with the SynchOffset3D command, and ResetDefaults restores it.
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

        /// <summary>
        /// Shares _3dDlpLink with the DLPlink3D command, which sends it as 1 or 0.
        /// </summary>
        public bool DLPLink3D
        {
            get { return _3dDlpLink; }
            set { _3dDlpLink = value; }
        }

        /// <summary>
        /// Reads and writes _input, the same field as the Input command, and is independent of
        /// ActiveSource.
        /// </summary>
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

        #endregion Public Members

        #region IGamutData Members

        /// <summary>
        /// Fixed at 1, matching the command path, which fills only _tcgd1Data.
        /// </summary>
        public int TcgdCount => 1;

        /// <summary>
        /// Returns the stored array itself, so a caller that changes an element changes what the
        /// next UserMCGD query reports. Values are in scaled form, for example 0.313.
        /// </summary>
        public float[] McgdData => _mcgdData;

        public float[] Tcgd1Data => _tcgd1Data;

        /// <summary>
        /// Returns the second table, which no command writes; it keeps the zeros it was allocated
        /// with.
        /// </summary>
        public float[] Tcgd2Data => _tcgd2Data;

        #endregion IGamutData Members

        #region Public Members

        /// <summary>
        /// Shares _colorMode with the ColorMode command.
        /// </summary>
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
        /// Same value as ModelID, exposed under a second name.
        /// </summary>
        public ModelType ModelType => _modelID;

        /// <summary>
        /// Returns a copy of the Point, because it is a struct. Code outside must assign a whole
        /// new Point, since changing .X on the returned value would not reach the field.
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
        /// Picture properties write straight into the fields the Brightness, Contrast and related
        /// commands use, with no range check.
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

        /// <summary>
        /// Keystone, pin-barrel and rotation properties share fields with WarpReset, which restores
        /// them.
        /// </summary>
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
        /// Returns the constructor value only; the SoftVersion command reports _swVersion1.
        /// </summary>
        public string SoftVersion => _softVersion;

        /// <summary>
        /// Edge-blend side properties share fields with the EdgeBlend commands and are restored by
        /// EdgeBlendReset.
        /// </summary>
        public int EdgeBlendTop
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        public int EdgeBlendBottom
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        public int EdgeBlendLeft
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        public int EdgeBlendRight
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        public int EdgeBlendBluTop
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        public int EdgeBlendBluBottom
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        public int EdgeBlendBluLeft
        {
            get { return _edgeBlendBluL; }
            set { _edgeBlendBluL = value; }
        }

        public int EdgeBlendBluRight
        {
            get { return _edgeBlendBluR; }
            set { _edgeBlendBluR = value; }
        }

        /// <summary>
        /// The BLU colour properties hold the values that EdgeBlendBLUAllIncrement and
        /// EdgeBlendBLUAllDecrement step together.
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

        /// <summary>
        /// Shares _overScan with the Overscan command, which reports it as a number.
        /// </summary>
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
        /// Blanking properties share fields with the Blanking commands. Only BlankingReset restores
        /// them.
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

        #endregion Public Members

        #region IEdgeBlendData Members

        /// <summary>
        /// Part of IEdgeBlendData. It shares _edgeBlendStatus with the EdgeBlendStatus command,
        /// which reports it as 1 or 0.
        /// </summary>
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

        /// <summary>
        /// Placed in the IEdgeBlendData region, but it holds the 24p 3D mode. ResetDefaults does
        /// not restore it.
        /// </summary>
        public Display24P3DMode Mode24p3D
        {
            get { return _mode24p3D; }
            set { _mode24p3D = value; }
        }

        public int EdgeBlendTopStart { get; set; }
        public int EdgeBlendBottomStart { get; set; }
        public int EdgeBlendLeftStart { get; set; }
        public int EdgeBlendRightStart { get; set; }
        public int EdgeBlendBluAll { get; set; }
        public int EdgeBlendGammaAdjust { get; set; }
        public int EdgeBlendBluGammaAdjust { get; set; }
        public System.Collections.Generic.Dictionary<ProjectorCommand, ParameterInfo> EdgeBlendProjectorParameterInfoTable { get; }

        #endregion IEdgeBlendData Members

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

        /// <summary>
        /// Shares _irEnable with the IREnable command, and ResetDefaults restores it.
        /// </summary>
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

        /// <summary>
        /// The only access to _warpCustomMode; the WarpCustomMode command uses WarpCustomMode2
        /// instead.
        /// </summary>
        public Warp.WarpCustomMode WarpCustomMode
        {
            get { return _warpCustomMode; }
            set { _warpCustomMode = value; }
        }

        /// <summary>
        /// Shares _warpCustomMode2 with the WarpCustomMode command and WarpReset.
        /// </summary>
        public WarpCustomMode2 WarpCustomMode2
        {
            get { return _warpCustomMode2; }
            set { _warpCustomMode2 = value; }
        }

        /// <summary>
        /// Stored only. The WarpDB9Mode command always replies 0 and ignores this value.
        /// </summary>
        public Warp.WarpDB9Mode WarpDB9Mode
        {
            get { return _warpDB9Mode; }
            set { _warpDB9Mode = value; }
        }

        /// <summary>
        /// Backed by a field that no command reads or writes.
        /// </summary>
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
        /// Values set here are reported by the LanIP command and survive ResetDefaults, because
        /// only null is replaced there.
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
        /// Shares _recallPreset with the RecallMemory query and ResetDefaults.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get { return _recallPreset; }
            set { _recallPreset = value; }
        }

        /// <summary>
        /// Write-only: there is no getter, and no shown code reads _savePreset.
        /// </summary>
        public MemoryPreset SavePreset
        {
            set { _savePreset = value; }
        }

        /// <summary>
        /// Read-only here; the ActiveSource command and ResetDefaults set it.
        /// </summary>
        public Input ActiveSource => _activeSource;

        /// <summary>
        /// The signal text fields are read-only outside the class and are changed only by their
        /// commands or by ResetDefaults when null.
        /// </summary>
        public string Signal => _signal;
        public string HRefresh => _hRefresh;
        public string VRefresh => _vRefresh;
        public string PixelClock => _pixelClock;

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

        public bool AutoTestPattern
        {
            get { return _autoTestPattern; }
            set { _autoTestPattern = value; }
        }

        /// <summary>
        /// Digital zoom properties share fields with the DigitalZoom, DigitalPan and DigitalScan
        /// commands and with ResetDigitalZoomLong.
        /// </summary>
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

        /// <summary>
        /// Shares _activeWarp with the ActiveWarp command, WarpReset and ResetDefaults.
        /// </summary>
        public WarpMode ActiveWarp
        {
            get { return _activeWarp; }
            set { _activeWarp = value; }
        }

        /// <summary>
        /// Not restored by ResetDefaults; it keeps its last stored value.
        /// </summary>
        public CoolingCondition CoolingCondition
        {
            get { return _coolingCondition; }
            set { _coolingCondition = value; }

        }

        /// <summary>
        /// Shares _pictureMode with the PictureModeShort command. ResetDefaults does not restore
        /// it.
        /// </summary>
        public PictureMode PictureMode
        {
            get { return _pictureMode; }
            set { _pictureMode = value; }
        }

        /// <summary>
        /// Shares _dynamicBlack with the DynamicBlackShort command, and is also left alone by
        /// ResetDefaults.
        /// </summary>
        public bool DynamicBlack
        {
            get { return _dynamicBlack; }
            set { _dynamicBlack = value; }
        }

        /// <summary>
        /// Noise-reduction properties share fields with the five NR commands and with
        /// ResetNoiseReduction.
        /// </summary>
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

        /// <summary>
        /// Picture-in-picture properties share fields with the Pip commands. PipSwap only
        /// acknowledges and changes none of them.
        /// </summary>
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

        public NetworkMode NetworkMode
        {
            get { return _networkMode; }
            set { _networkMode = value; }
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
        /// Shares _lanMac with the LanMac command. This is separate from _mac, the address put on
        /// every reply.
        /// </summary>
        public string LanMac
        {
            get { return _lanMac; }
            set { _lanMac = value; }
        }

        /// <summary>
        /// Service LAN properties are the only access to those fields; no command reports them.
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

        /// <summary>
        /// Text readings; the matching commands report whatever string was stored here.
        /// </summary>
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
        /// Shares _totalHours with the TotalHours command, and ResetDefaults restores it.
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

        /// <summary>
        /// Tilt and portrait angles are kept across ResetDefaults, since it does not set them.
        /// </summary>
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

        /// <summary>
        /// Writable here, though the related temperature and speed readings below are read-only.
        /// </summary>
        public int LaserPowerInfo
        {
            get { return _laserPowerInfo; }
            set { _laserPowerInfo = value; }
        }

        /// <summary>
        /// Read-only outside the class; only the matching commands, and ResetDefaults for power-in
        /// and DMD temperatures, change these.
        /// </summary>
        public int PowerInTemp => _powerInTemp;

        public int RadiatorInTemp => _radiatorInTemp;

        public int DMDTemp => _dmdTemp;

        public int LaserBank1Temp => _laserBank1Temp;

        public int LaserBank2Temp => _laserBank2Temp;

        public int WaterPumpSpeed => _waterPumpSpeed;

        public string FanSpeedInfo => _fanSpeedInfo;

        /// <summary>
        /// HSG properties share fields with the HSG commands and are restored together by HSGReset.
        /// </summary>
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
        /// Bound properties share fields with the DigitalPanBounds and DigitalScanBounds commands.
        /// FactoryReset leaves them, and ResetDigitalZoomLong restores them.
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
        /// Backs _digitalZoomScanBoundsHigh, the value after the slash in the DigitalScanBounds
        /// reply.
        /// </summary>
        public int DigitalZoomScanBounds
        {
            get { return _digitalZoomScanBoundsHigh; }
            set { _digitalZoomScanBoundsHigh = value; }
        }

        /// <summary>
        /// The stored date text; it is not advanced with the clock.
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
        /// The setter stores text as given, without the command path's trimming or prefix removal.
        /// A later Schedule1OnDay query still adds "0x" when it is missing.
        /// </summary>
        public string Schedule1OnDay
        {
            get { return _schedule1OnDay; }
            set { _schedule1OnDay = value; }
        }

        /// <summary>
        /// Stored as given; the "0:0" to "00:00" rewrite happens only on the command path.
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

        /// <summary>
        /// Arc properties share fields with the Arc commands, WarpReset and ResetDefaults.
        /// </summary>
        public int ArcTop
        {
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

        public LampMode LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Reads and writes _lampCount, the field the LampCount command reports.
        /// </summary>
        public LampCount LampCountEx
        {
            get { return _lampCount; }
            set { _lampCount = value; }
        }

        /// <summary>
        /// Shares _lampPower with the LampPow command, and ResetDefaults restores it.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Lamp hour text, given "11" to "14" by ResetDefaults only while null.
        /// </summary>
        public string Lamp1Hours
        {
            get { return _lamp1Hours; }
            set { _lamp1Hours = value; }
        }

        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
            set { _lamp2Hours = value; }
        }

        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
            set { _lamp3Hours = value; }
        }

        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
            set { _lamp4Hours = value; }
        }

        /// <summary>
        /// Fixed warp processor value for this model.
        /// </summary>
        public WarpProcessor Processor => WarpProcessor.Geo;

        /// <summary>
        /// Fixed connection type reported for warp access.
        /// </summary>
        public Warp.WarpConnectionType ConnectionType => Warp.WarpConnectionType.VirtualSerial;

        /// <summary>
        /// Fixed at false for this model.
        /// </summary>
        public bool SupportsOverlay => false;
    }
}
