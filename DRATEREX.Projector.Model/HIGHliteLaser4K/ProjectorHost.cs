/*
 * Emulates one projector model's remote control by keeping every setting in private fields and
 * answering each command from them. OnCommandReceived is the entry point: a command that carries
 * data first writes its field, then a second switch, run for every command, builds the reply from
 * the current value or resets a group and sends a bare acknowledgement. Connect must run first,
 * because it loads _mac for every reply, calls ResetDefaults and copies the model identity.
 * Defaults come from ProjectorParameters.Parameters, keyed by command. The public properties touch
 * the same fields, so form and protocol share one state.
 */
using System;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHliteLaser4K
{
    /// <summary>
    /// Sealed model host that specialises the base ProjectorHost of the parent namespace. Its
    /// IGamutData and IEdgeBlendData members are served by the plain properties further down, which
    /// read and write the same fields the command handler uses. The class does no locking, so the
    /// handler and any caller of the setters see whatever value was written last.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IEdgeBlendData
    {
        /// <summary>
        /// Set only in Connect from ProjectorInformation.ModelID. It is exposed twice, through the
        /// ModelID override and the ModelType property, and both always return this same value.
        /// Before Connect it holds the enum's zero value.
        /// </summary>
        private ModelType _modelID;

        /// <summary>
        /// Enum-typed settings. The command path fills them by casting the packet's integer
        /// straight to the enum. A C# cast does not check that the number is a defined member, so
        /// any integer a client sends is stored and later echoed back unchanged as the same
        /// integer.
        /// </summary>
        private TestPattern _testPattern;
        private ColorTemp _colorTemp;
        private ColorMode _colorMode;
        private ColorMax _colorMax;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private Overscan _overScan;
        private ColorSpace _colorSpace;
        private BlankScreen _blankScreen;
        /// <summary>
        /// RecallMemory queries report this preset. A SaveMemory data packet also stores its
        /// integer here, and ResetDefaults loads it from the RecallMemory default entry.
        /// </summary>
        private MemoryPreset _recallPreset;
        private MemoryPreset _savePreset;
        private Trigger _trigger1;
        private Trigger _trigger2;
        private Input _activeSource;
        private Input _input;
        private LaserMode _laserMode;
        private Warp.WarpCustomMode _warpCustomMode;
        /// <summary>
        /// The WarpCustomMode protocol command reads and writes this field, not _warpCustomMode,
        /// and WarpReset restores it from the WarpCustomMode default entry.
        /// </summary>
        private WarpCustomMode2 _warpCustomMode2;
        private Warp.WarpDB9Mode _warpDB9Mode;
        private OSDLanguage _osdLanguage;
        private OSDMenuPosition _osdMenuPos;
        private OSDTransparency _osdTransparency;
        private OSDTimer _osdTimer;
        private WarpMode _activeWarp;
        private Altitude _highAltitude;
        private NoiseReduction _nrLevel;
        private ScreenSetting _screenSetting;
        private PipInput _pipInput;
        private PipPosition _pipPosition;
        private ErrorStatus _errorStatus;
        private AltitudeInfo _altitudeInfo;
        private Tilt _tilt;
        private StandbyPower _standbyPower;
        private StandbyPeriod _standbyPeriod;
        private LightOffTimer _lightOffTimer;

        /// <summary>
        /// _softVersion and _swVersion1 start with the same text, and the SoftVersion and
        /// SoftwareVersion commands assign both at once. Keeping them equal matters because queries
        /// reply with _swVersion1 while the SoftVersion property returns _softVersion.
        /// </summary>
        private string _softVersion;
        private string _softVersion1;
        private string _softVersion2;
        private string _softVersion3;
        /// <summary>
        /// _swVersion2 is paired with _softVersion2 in the same way: a SoftwareVersion2 data packet
        /// writes both fields at once.
        /// </summary>
        private string _swVersion1;
        private string _swVersion2;
        private string _modelName;
        private string _serialNo;
        /// <summary>
        /// Held as text, not a number, and replied verbatim. Connect overwrites it with a fixed
        /// value on every connection, and a LaserHours data packet can replace it afterwards.
        /// </summary>
        private string _laserHours;
        private string _lanIP;
        private string _lanSubnet;
        private string _lanGateway;
        private string _lanDNS;
        private string _lanMac;
        /// <summary>
        /// Status strings that start as null unless the constructor seeds them. ResetDefaults
        /// replaces any that are still null with "-", so a query after Connect never replies with a
        /// null text for these fields.
        /// </summary>
        private string _signal;
        private string _hRefresh;
        private string _vRefresh;
        private string _pixelClock;
        /// <summary>
        /// Reply address placed in every DataPacket this class builds. It stays null until Connect
        /// copies projectorInfo.MAC, so any command handled before a successful Connect gets
        /// replies built with a null value here.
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
        /// <summary>
        /// Date and time are kept as preformatted text. ResetDefaults fills them from the local
        /// clock only while they are null, and Date and Time data packets overwrite them verbatim.
        /// </summary>
        private string _date;
        private string _time;
        /// <summary>
        /// Schedule day masks may be held with or without a leading "0x". The data-packet path
        /// strips the prefix, while the query path adds it back and stores the prefixed form. The
        /// time strings are normalised only for the exact input "0:0".
        /// </summary>
        private string _schedule1OnDay;
        private string _schedule1OnTime;
        private string _schedule1OffDay;
        private string _schedule1OffTime;
        private string _schedule2OnDay;
        private string _schedule2OnTime;
        private string _schedule2OffDay;
        private string _schedule2OffTime;
        private string _acVoltage;
        private string _warpKey;

        /// <summary>
        /// Four-corner warp offsets. Because these are fields of the struct type Point, the command
        /// handler can assign .X or .Y directly and change one coordinate in place; through a
        /// property that would not compile. WarpReset and ResetDefaults set them to Point.Empty,
        /// which is (0, 0), rather than reading a table default.
        /// </summary>
        private System.Drawing.Point _4cornerUL;
        private System.Drawing.Point _4cornerUR;
        private System.Drawing.Point _4cornerLL;
        private System.Drawing.Point _4cornerLR;

        /// <summary>
        /// ResetDefaults sets this to 1 directly instead of reading a table default. After that,
        /// only a LaserStatus data packet changes it.
        /// </summary>
        private int _laserStatus;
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
        private int _horzKeystone;
        private int _vertKeystone;
        private int _horzPinBarrel;
        private int _vertPinBarrel;
        private int _rotation;
        private int _vgaPhase;
        private int _gamma;
        /// <summary>
        /// The constructor seeds this, but Connect calls ResetDefaults, which replaces it with the
        /// LaserPower table default. The seed is therefore seen only by callers that read the
        /// property before connecting.
        /// </summary>
        private int _laserPower;
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        private int _edgeBlendBluT;
        private int _edgeBlendBluB;
        private int _edgeBlendBluL;
        private int _edgeBlendBluR;
        /// <summary>
        /// The three BLU colour levels can be set one at a time, or shifted together by one step
        /// with the increment and decrement commands.
        /// </summary>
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
        /// Pan and scan limits exposed through properties. The command handler never compares
        /// DigitalPan or DigitalScan values against them, so the stored values are whatever the
        /// client sent.
        /// </summary>
        private int _digitalZoomPanBoundsLow = -320;
        private int _digitalZoomPanBoundsHigh = 320;
        private int _digitalZoomScan;
        private int _digitalZoomScanBoundsLow = -200;
        private int _digitalZoomScanBoundsHigh = 200;
        private int _irCode;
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
        private int _arcTop;
        private int _arcBottom;
        private int _arcLeft;
        private int _arcRight;
        private int _keystoneRotation;
        private int _pinBarrelKeystoneH;
        private int _pinBarrelKeystoneV;
        private int _pinBarrelRotation;

        /// <summary>
        /// Flags that the protocol carries as integers. Replies turn them into 1 or 0 with
        /// Convert.ToInt32, and data packets read them with GetBoolValue.
        /// </summary>
        private bool _edgeBlendStatus;
        private bool _edgeBlendAlignPattern;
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
        private bool _pipMode;
        private bool _lanAmxControl;
        private bool _schedulePower;
        private bool _instantStartup;

        /// <summary>
        /// Gamut tables that hold fractions, not the integers sent on the wire. Index pairs follow
        /// the command names: 0 and 1 are the G x,y pair, 2 and 3 are R, 4 and 5 are B, 6 and 7 are
        /// W. _tcgd1Data adds M, Y and C at 8 to 13. No command here writes _tcgd2Data.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Wire values are thousandths. A set of 312.7 is stored as 312.7 / 1000 = 0.3127. A later
        /// query computes 0.3127 * 1000 = 312.7 and casts to int, which truncates toward zero and
        /// replies 312, so any fractional part is lost on the way back.
        /// </summary>
        private const int P7_SCALE_FACTOR = 1000;
        /// <summary>
        /// The table sizes match the index ranges the command cases use: four x,y pairs give 8
        /// slots for MCGD, and seven pairs give 14 slots for each TCGD table. If a new colour point
        /// gets a command case, the matching size must grow with it, or that case writes past the
        /// end of the array and throws IndexOutOfRangeException.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Fixed capabilities reported to the warp layer: this model always uses the Geo processor
        /// over a virtual serial link, and it never offers an overlay.
        /// </summary>
        public Warp.WarpProcessor Processor => Warp.WarpProcessor.Geo;

        public Warp.WarpConnectionType ConnectionType => Warp.WarpConnectionType.VirtualSerial;

        public bool SupportsOverlay => false;

        /// <summary>
        /// Seeds identity, version and network text so that queries made before Connect still
        /// return text. Most numeric and enum settings stay at zero until Connect runs
        /// ResetDefaults. The gamut arrays are created here, so ResetDefaults' null checks on them
        /// never create new arrays.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = string.Empty;

            // Fixed version texts returned until a version data packet replaces them. They are
            // kept and replied exactly as written.
            _softVersion = "MD08-GD08-8B08-011D";
            _softVersion1 = "MCU-MSTAR-DDP-Warp";
            _softVersion2 = "Motor board-Laser-SP-HDBaseT";
            _softVersion3 = "Warping";
            _swVersion1 = "MD08-GD08-8B08-011D";
            _swVersion2 = "LED-9.04DLG";
            // Network seeds. The main LAN fields can be changed by LAN data packets. The service
            // LAN fields have no command case, so only their properties can change them.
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
            _signal = "Searching...";
            // Text returned for WarpKey queries. A WarpKey data packet can replace it, and nothing
            // else changes it.
            _warpKey = "1: License Pass, Timeout Not Expired";
            _laserPower = 28;
            _power = false;

            // The arrays are allocated once and keep their reference for the life of the object.
            // The McgdData and Tcgd properties hand out this same reference.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles one protocol exchange in two passes. When the command carries data, the matching
        /// field is updated first, so the reply then reflects the new value. The second switch then
        /// always sets e.Response, either as the current value, an acknowledgement after a reset or
        /// an Invalid error. The base handler runs last, after the response is filled in.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only packets with data take part in this switch. A plain query skips it and goes
            // straight to the reply switch, so queries never change state. The reset commands are
            // handled only in the reply switch.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter and PicMute are aliases: both write the one mute flag and both reply
                    // from it.
                    case ProjectorCommand.Shutter:
                    case ProjectorCommand.PicMute:
                        _pictureMute = e.Command.GetBoolValue();
                        // The base status hook is fed the current power and mute pair on every
                        // mute packet, even when the value did not change. The Shutter property
                        // setter, by contrast, calls it only on a change.
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Power:
                        // Power packets likewise push the pair to UpdateProjectorStatus every
                        // time.
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.Input:
                        // The integer is cast to the enum without range checks. An undefined value
                        // such as 99 is stored and echoed back as 99.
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
                    // Each MCGD coordinate arrives as a float in thousandths and is divided by
                    // P7_SCALE_FACTOR before storing; for example 640 becomes 0.64. The (float)
                    // cast makes the division floating point, so the fraction is not lost to
                    // integer division.
                    case ProjectorCommand.UserMCGDGX:
                        _mcgdData[0] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDGY:
                        _mcgdData[1] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRX:
                        _mcgdData[2] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDRY:
                        _mcgdData[3] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBX:
                        _mcgdData[4] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDBY:
                        _mcgdData[5] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWX:
                        _mcgdData[6] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserMCGDWY:
                        _mcgdData[7] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    // All TCGD coordinates go into _tcgd1Data, which matches TcgdCount reporting
                    // one table. The index for each colour matches the one the reply switch reads
                    // back.
                    case ProjectorCommand.UserTCGDGX:
                        _tcgd1Data[0] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDGY:
                        _tcgd1Data[1] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRX:
                        _tcgd1Data[2] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDRY:
                        _tcgd1Data[3] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBX:
                        _tcgd1Data[4] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDBY:
                        _tcgd1Data[5] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWX:
                        _tcgd1Data[6] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDWY:
                        _tcgd1Data[7] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMX:
                        _tcgd1Data[8] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDMY:
                        _tcgd1Data[9] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYX:
                        _tcgd1Data[10] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDYY:
                        _tcgd1Data[11] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCX:
                        _tcgd1Data[12] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
                    case ProjectorCommand.UserTCGDCY:
                        _tcgd1Data[13] = e.Command.GetFloatValue() / (float)P7_SCALE_FACTOR;
                        break;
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
                    case ProjectorCommand.DynamicBlackShort:
                        _dynamicBlack = e.Command.GetBoolValue();
                        break;
                    // The light-off timer arrives as an integer and is stored as the LightOffTimer
                    // enum without validation.
                    case ProjectorCommand.LightOffTimer:
                        _lightOffTimer = (LightOffTimer)e.Command.GetIntegerValue();
                        break;
                    // Changing the laser mode also pushes the power and mute pair to
                    // UpdateProjectorStatus, even though neither flag changed. The LaserMode
                    // property setter does not do this.
                    case ProjectorCommand.LaserMode:
                        _laserMode = (LaserMode)e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute);
                        break;
                    case ProjectorCommand.LaserPower:
                        _laserPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LaserHours:
                        // Laser hours are taken as text, so any string the client sends, numeric
                        // or not, is stored and replied verbatim.
                        _laserHours = e.Command.GetStringValue();
                        break;
                    // Laser status can be overwritten by a data packet; otherwise it keeps the
                    // value ResetDefaults gave it.
                    case ProjectorCommand.LaserStatus:
                        _laserStatus = e.Command.GetIntegerValue();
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
                        // Zoom, pan and scan are stored as sent. The bounds fields are not
                        // consulted, so a pan of 500 is kept even though the seed high bound is
                        // 320.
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
                    case ProjectorCommand.WarpCustomMode:
                        // The WarpCustomMode command targets the WarpCustomMode2 enum field. The
                        // separate Warp.WarpCustomMode field is touched only by its property.
                        _warpCustomMode2 = (WarpCustomMode2)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ActiveWarp:
                        // The active warp mode is stored as the WarpMode enum without a range
                        // check. WarpReset and ResetDefaults return it to its table default.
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
                    case ProjectorCommand.Corner4ULX:
                        // Each corner coordinate has its own command, so setting the upper-left
                        // corner takes two packets, one for X and one for Y. In between, a query
                        // can see the new X together with the old Y.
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
                        // Arc, keystone-rotation and pin/barrel values are plain integers stored
                        // without clamping. WarpReset returns all of them to their table defaults.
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
                    case ProjectorCommand.EdgeBlendStatus:
                        // The blend on/off flag and the align-pattern flag are read with
                        // GetBoolValue. Replies send them back as 1 or 0.
                        _edgeBlendStatus = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.EdgeBlendAlignPattern:
                        _edgeBlendAlignPattern = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        // The per-side blend widths are stored as sent. EdgeBlendReset and
                        // ResetDefaults reload them from the table.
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
                        // The BLU side values are independent integers with no cross-checks
                        // between the sides.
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
                        // Each BLU colour level can also be shifted by the increment and decrement
                        // commands, which move all three together.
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
                        // Noise reduction is stored as an enum. It has its own ResetNoiseReduction
                        // command, and ResetDefaults also restores it.
                        _nrLevel = (NoiseReduction)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        // Blanking edges are stored as sent. Only BlankingReset restores them,
                        // because ResetDefaults has no blanking entries.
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
                        // Orientation is stored as an enum cast from the packet's integer, with no
                        // range check.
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
                    case ProjectorCommand.ScreenSetting:
                        _screenSetting = (ScreenSetting)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HighAltitude:
                        // Altitude and standby settings are stored as enums from the integer
                        // payload. The reply path turns them back into int with a cast or
                        // Convert.ToInt32.
                        _highAltitude = (Altitude)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.StandbyPower:
                        _standbyPower = (StandbyPower)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.StandbyPeriod:
                        _standbyPeriod = (StandbyPeriod)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.OSDLanguage:
                        // OSD settings are all enums or a flag and are restored by ResetDefaults.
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
                        // LAN strings are stored exactly as sent, with no address parsing, and are
                        // replied verbatim. The DHCP flag is independent, and no value is derived
                        // from it.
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
                        // A RecallMemory data packet writes its integer into _recallPreset, the
                        // field RecallMemory queries report.
                        _recallPreset = (MemoryPreset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LanAmxControl:
                        _lanAmxControl = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.LanMac:
                        _lanMac = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                    case ProjectorCommand.SoftVersion:
                        // The chained assignment keeps _softVersion and _swVersion1 equal. The
                        // first is what the SoftVersion property returns, and the second is what a
                        // SoftVersion or SoftwareVersion query replies, so updating only one would
                        // make the two readers disagree.
                        _softVersion = _swVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion1:
                        _softVersion1 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion2:
                        // SoftwareVersion2 updates both of its paired fields in the same way.
                        _softVersion2 = _swVersion2 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SoftwareVersion3:
                        _softVersion3 = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName:
                        // Model name and serial number can be overwritten here, but the next
                        // Connect replaces both from projectorInfo.
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ActiveSource:
                        // The active source is written only by this data packet and by
                        // ResetDefaults. Setting Input does not change it.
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
                    case ProjectorCommand.TotalHours:
                        // Total hours and the telemetry values below can be injected by data
                        // packets, so a test client can make the simulator report whatever status
                        // it needs.
                        _totalHours = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpKey:
                        _warpKey = e.Command.GetStringValue();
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
                    case ProjectorCommand.ErrorStatus:
                        // The error status is stored as an enum, and the error code as a raw
                        // integer. They are independent of each other.
                        _errorStatus = (ErrorStatus)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ErrorCode:
                        _errorCode = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.IREnable:
                        _irEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.IRCode:
                        // The IR code is an integer. ResetIRCode and ResetDefaults both reload it
                        // from the IRCode table entry.
                        _irCode = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        // PIP mode, input and position are stored separately, with no check that
                        // the input is valid for PIP.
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
                        // Schedule power is only a flag. No timing behaviour is driven from it or
                        // from the schedule strings.
                        _schedulePower = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Schedule1OnDay:
                        // Day masks are trimmed of spaces and every "0x" is removed wherever it
                        // appears. For example, " 0x1A " becomes "0x1A" and then "1A". The query
                        // path adds the prefix back.
                        string s1on1 = e.Command.GetStringValue();
                        _schedule1OnDay = s1on1.Trim(new char[1] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule1OnTime:
                        // Times are trimmed first. Only the exact result "0:0" is rewritten to
                        // "00:00". Other shapes such as "8:0" or "18:30" are stored unchanged.
                        string s1on2 = e.Command.GetStringValue().Trim(new char[1] { ' ' });
                        _schedule1OnTime = s1on2.Equals("0:0") ? "00:00" : s1on2;
                        break;
                    case ProjectorCommand.Schedule1OffDay:
                        string s1off1 = e.Command.GetStringValue();
                        _schedule1OffDay = s1off1.Trim(new char[1] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule1OffTime:
                        string s1off2 = e.Command.GetStringValue().Trim(new char[1] { ' ' });
                        _schedule1OffTime = s1off2.Equals("0:0") ? "00:00" : s1off2;
                        break;
                    case ProjectorCommand.Schedule2OnDay:
                        string s2on1 = e.Command.GetStringValue();
                        _schedule2OnDay = s2on1.Trim(new char[1] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OnTime:
                        string s2on2 = e.Command.GetStringValue().Trim(new char[1] { ' ' });
                        _schedule2OnTime = s2on2.Equals("0:0") ? "00:00" : s2on2;
                        break;
                    case ProjectorCommand.Schedule2OffDay:
                        string s2off1 = e.Command.GetStringValue();
                        _schedule2OffDay = s2off1.Trim(new char[1] { ' ' }).Replace("0x", "");
                        break;
                    case ProjectorCommand.Schedule2OffTime:
                        string s2off2 = e.Command.GetStringValue().Trim(new char[1] { ' ' });
                        _schedule2OffTime = s2off2.Equals("0:0") ? "00:00" : s2off2;
                        break;
                    case ProjectorCommand.Date:
                        // Date and time are stored as text exactly as sent. They do not affect the
                        // clock, and no format is checked.
                        _date = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Time:
                        _time = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.TimeZone:
                        // The time zone is a plain integer with no range applied.
                        _timeZone = e.Command.GetIntegerValue();
                        break;
                }
            }

            // The reply switch runs for every command, data packet or query. After a set it
            // therefore returns the value just stored, converted back to wire form, which lets the
            // client confirm the change.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Replies carry the command, the value as an int or a string, and _mac. The
                    // enum fields are cast back to int, so the number the client sent earlier
                    // comes back.
                    e.Response = new DataPacket(e.Command.Command, (int)_input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.LensLock:
                    // Convert.ToInt32 on a bool gives 1 for true and 0 for false, the integer form
                    // the protocol uses for flags.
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
                case ProjectorCommand.DynamicBlackShort:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_dynamicBlack), _mac);
                    break;
                case ProjectorCommand.LightOffTimer:
                    // Convert.ToInt32 on the enum goes through its IConvertible implementation and
                    // yields the same number as a direct cast.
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
                // Zoom reset restores zoom, pan and scan together from their own parameter
                // entries, then acknowledges without a value.
                case ProjectorCommand.ResetDigitalZoomLong:
                    _digitalZoom = ProjectorParameters.Parameters[ProjectorCommand.DigitalZoom].Default;
                    _digitalZoomPan = ProjectorParameters.Parameters[ProjectorCommand.DigitalPan].Default;
                    _digitalZoomScan = ProjectorParameters.Parameters[ProjectorCommand.DigitalScan].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Warp reset restores every geometry value the warp commands can set. Corners go
                // to Point.Empty instead of a table default. Warp values that are never stored,
                // such as DB9 mode and chip select, are not involved.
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
                    _4cornerUL = System.Drawing.Point.Empty;
                    _4cornerUR = System.Drawing.Point.Empty;
                    _4cornerLL = System.Drawing.Point.Empty;
                    _4cornerLR = System.Drawing.Point.Empty;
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
                    // The enum is cast to int first, so Convert.ToInt32 receives an int and
                    // returns it unchanged.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32((int)_nrLevel), _mac);
                    break;
                case ProjectorCommand.ResetNoiseReduction:
                    // Only the level is reset here. The reply is a bare acknowledgement, and the
                    // new value must be read with a NoiseReductionLevel query.
                    _nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;
                    e.Response = new DataPacket(e.Command.Command, _mac);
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
                case ProjectorCommand.InstantStartup:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_instantStartup), _mac);
                    break;
                case ProjectorCommand.EdgeBlendReset:
                    // Edge blend reset restores the two flags, the four sides, the four BLU sides
                    // and the three BLU colours from their table defaults. The flags are converted
                    // with Convert.ToBoolean, so any non-zero default counts as true.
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
                case ProjectorCommand.EdgeBlendBLUAllIncrement:
                    // All three BLU colours move up by one together, with no clamping here.
                    // Starting from red 10, green 12 and blue 8, one increment leaves 11, 13 and
                    // 9, and each command sends a bare acknowledgement.
                    _edgeBlendBluRed++;
                    _edgeBlendBluGreen++;
                    _edgeBlendBluBlue++;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUAllDecrement:
                    // The matching decrement lowers all three by one with no floor, so repeated
                    // decrements can take the levels below zero.
                    _edgeBlendBluRed--;
                    _edgeBlendBluGreen--;
                    _edgeBlendBluBlue--;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.Power:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_power), _mac);
                    break;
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
                case ProjectorCommand.BlankingReset:
                    // This is the only path that restores blanking defaults, because ResetDefaults
                    // leaves the four blanking fields untouched.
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
                    // Factory reset runs ResetDefaults. Settings come back from the table, but
                    // text fields that already hold a value, such as LAN strings, versions, date
                    // and time, keep it, because ResetDefaults only fills null strings. Gamut
                    // arrays keep their contents too.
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
                case ProjectorCommand.ScreenSetting:
                    e.Response = new DataPacket(e.Command.Command, (int)_screenSetting, _mac);
                    break;
                case ProjectorCommand.HighAltitude:
                    e.Response = new DataPacket(e.Command.Command, (int)_highAltitude, _mac);
                    break;
                case ProjectorCommand.StandbyPower:
                    // StandbyPower and StandbyPeriod are converted with Convert.ToInt32 rather
                    // than a cast, and the resulting number is the same.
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
                    // Reports the last preset written by SaveMemory or by ResetDefaults.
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
                    // Both version aliases reply with _swVersion1. The chained assignment in the
                    // data-packet switch keeps it equal to _softVersion.
                    e.Response = new DataPacket(e.Command.Command, _swVersion1, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion1:
                    e.Response = new DataPacket(e.Command.Command, _softVersion1, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion2:
                    e.Response = new DataPacket(e.Command.Command, _swVersion2, _mac);
                    e.Response = new DataPacket(e.Command.Command, _softVersion2, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion3:
                    e.Response = new DataPacket(e.Command.Command, _softVersion3, _mac);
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
                case ProjectorCommand.WarpKey:
                    // The warp key text is replied verbatim, either the constructor seed or the
                    // last WarpKey data packet.
                    e.Response = new DataPacket(e.Command.Command, _warpKey, _mac);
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
                case ProjectorCommand.UserMCGDGX:
                    // The MCGD stored fraction is scaled back to thousandths and truncated. Stored
                    // 0.3127 replies 312, and stored -0.0505 replies -50, because the cast
                    // truncates toward zero.
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[0] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserMCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[1] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserMCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[2] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserMCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[3] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserMCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[4] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserMCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[5] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserMCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[6] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserMCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_mcgdData[7] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDGX:
                    // TCGD replies use the same scaling and truncation and read _tcgd1Data at the
                    // index its set case wrote.
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[0] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDGY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[1] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDRX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[2] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDRY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[3] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDBX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[4] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDBY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[5] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDWX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[6] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDWY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[7] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDMX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[8] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDMY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[9] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDYX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[10] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDYY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[11] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDCX:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[12] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.UserTCGDCY:
                    e.Response = new DataPacket(e.Command.Command, (int)(_tcgd1Data[13] * (float)P7_SCALE_FACTOR), _mac);
                    break;
                case ProjectorCommand.HSGHueRed:
                    // HSG values are plain integers replied as stored.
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
                    // HSG reset restores all 21 hue, saturation, gain and white-balance values
                    // from their table defaults, then acknowledges without a value.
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
                    // The IR code is already an int, so Convert.ToInt32 returns it unchanged.
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irEnable), _mac);
                    break;
                case ProjectorCommand.IRCode:
                    e.Response = new DataPacket(e.Command.Command, Convert.ToInt32(_irCode), _mac);
                    break;
                case ProjectorCommand.ResetIRCode:
                    // Only the IR code is reset. The IR enable flag keeps its current value.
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
                    // If the stored mask lacks "0x", it is prefixed and the prefixed form is saved
                    // back to the field. A stored "1A" therefore replies "0x1A" and from then on
                    // stays "0x1A". The check looks for "0x" anywhere in the text, not only at the
                    // start.
                    if (!_schedule1OnDay.Contains("0x"))
                    {
                        _schedule1OnDay = "0x" + _schedule1OnDay;
                    }
                    e.Response = new DataPacket(e.Command.Command, _schedule1OnDay, _mac);
                    break;
                case ProjectorCommand.Schedule1OnTime:
                    // Times reply as stored, so the default "8:0" goes out unpadded until a data
                    // packet replaces it.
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
                case ProjectorCommand.LanStandby:
                case ProjectorCommand.WarpDB9Mode:
                case ProjectorCommand.WarpChipSelect:
                    // These three commands always reply 0. No state is read or kept for them, so
                    // the WarpDB9Mode property has no effect on the reply.
                    e.Response = new DataPacket(e.Command.Command, 0, _mac);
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
                    // Action commands such as lens moves, calibration, resync and P7 reset change
                    // nothing here and get a bare acknowledgement. SaveMemory also lands here.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                case ProjectorCommand.UserData:
                    // User data is echoed back with the same value it arrived with.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                default:
                    // Any command without a case gets the text "Unknown command" and is marked
                    // Invalid. A new command therefore needs a case here, or it is rejected even
                    // if the data-packet switch stored its value.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // Called last so that the base handler sees e.Response already filled in.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class, then, only when that succeeded, loads defaults and the
        /// identity of the device being emulated. It returns whether the connection is up.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);
            // IsConnected is checked after base.Connect, so a failed connection leaves every
            // field, including a null _mac, as it was.
            if (IsConnected)
            {
                // The reset runs before the identity assignments, so they always come from
                // projectorInfo. ResetDefaults on its own would only have filled those fields if
                // they were null.
                ResetDefaults();
                _mac = projectorInfo.MAC;
                // The model name is the enum member's name text from ToString, not a separate
                // display string.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Laser hours are forced to this fixed text on every connection, which replaces
                // any value from an earlier session.
                _laserHours = "20";
                // The status hook is pushed once after connecting with power off, because
                // ResetDefaults does not touch _power and the constructor set it to false. A later
                // Connect passes whatever power and mute state is current.
                UpdateProjectorStatus(_power, _pictureMute);
            }
            return IsConnected;
        }

        /// <summary>
        /// Restores settings from ProjectorParameters.Parameters, indexed by the command that owns
        /// each setting. Numeric and enum fields are always overwritten. Text fields and arrays are
        /// only filled when null. Power, mute, blanking, the WarpCustomMode fields, identity and
        /// the BLU step history are not in this list. Connect and FactoryReset call it.
        /// </summary>
        public void ResetDefaults()
        {
            // Laser status is set to 1 directly, not taken from the table.
            _laserStatus = 1;
            // Corners go back to (0, 0), the same as WarpReset.
            _4cornerUL = System.Drawing.Point.Empty;
            _4cornerUR = System.Drawing.Point.Empty;
            _4cornerLL = System.Drawing.Point.Empty;
            _4cornerLR = System.Drawing.Point.Empty;
            // Each enum default is stored in the table as an integer and cast to its enum here,
            // without a range check.
            _testPattern = (TestPattern)ProjectorParameters.Parameters[ProjectorCommand.TestPattern].Default;
            _colorTemp = (ColorTemp)ProjectorParameters.Parameters[ProjectorCommand.ColorTemp].Default;
            _colorMode = (ColorMode)ProjectorParameters.Parameters[ProjectorCommand.ColorMode].Default;
            _colorMax = (ColorMax)ProjectorParameters.Parameters[ProjectorCommand.ColorMax].Default;
            _aspectRatio = (AspectRatio)ProjectorParameters.Parameters[ProjectorCommand.AspectRatio].Default;
            _orientation = (Orientation)ProjectorParameters.Parameters[ProjectorCommand.Orientation].Default;
            _overScan = (Overscan)ProjectorParameters.Parameters[ProjectorCommand.Overscan].Default;
            _input = (Input)ProjectorParameters.Parameters[ProjectorCommand.Input].Default;
            _laserMode = (LaserMode)ProjectorParameters.Parameters[ProjectorCommand.LaserMode].Default;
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
            // Flag defaults go through Convert.ToBoolean, so 0 becomes false and any other integer
            // becomes true.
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
            // The preset default comes from the RecallMemory entry. SaveMemory has no default
            // applied.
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
            _activeWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            // The default comes from the DynamicBlack table entry, while the command case that
            // sets and reports this field uses DynamicBlackShort.
            _dynamicBlack = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.DynamicBlack].Default);
            _nrLevel = (NoiseReduction)ProjectorParameters.Parameters[ProjectorCommand.NoiseReductionLevel].Default;
            _screenSetting = (ScreenSetting)ProjectorParameters.Parameters[ProjectorCommand.ScreenSetting].Default;
            _pipMode = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.PipMode].Default);
            _pipInput = (PipInput)ProjectorParameters.Parameters[ProjectorCommand.PipInput].Default;
            _pipPosition = (PipPosition)ProjectorParameters.Parameters[ProjectorCommand.PipPosition].Default;
            _lanAmxControl = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.LanAmxControl].Default);
            // Telemetry values such as hours, errors, tilt, temperatures and pump speed also reset
            // to their table defaults, so a factory reset clears anything injected through data
            // packets.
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
            // The time zone is reset, but the date and time texts below are kept if already set.
            _timeZone = ProjectorParameters.Parameters[ProjectorCommand.TimeZone].Default;
            _schedulePower = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.SchedulePower].Default);
            _arcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            _arcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            _arcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            _arcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            _instantStartup = Convert.ToBoolean(ProjectorParameters.Parameters[ProjectorCommand.InstantStartup].Default);
            _standbyPower = (StandbyPower)ProjectorParameters.Parameters[ProjectorCommand.StandbyPower].Default;
            _standbyPeriod = (StandbyPeriod)ProjectorParameters.Parameters[ProjectorCommand.StandbyPeriod].Default;
            _keystoneRotation = ProjectorParameters.Parameters[ProjectorCommand.KeyStoneRotation].Default;
            _pinBarrelKeystoneH = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneH].Default;
            _pinBarrelKeystoneV = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelKeystoneV].Default;
            _pinBarrelRotation = ProjectorParameters.Parameters[ProjectorCommand.PinBarrelRotation].Default;
            _lightOffTimer = (LightOffTimer)ProjectorParameters.Parameters[ProjectorCommand.LightOffTimer].Default;

            // The null-coalescing fills below only supply a value where the field is still null. A
            // constructor seed or an earlier data packet survives every reset.
            var strWait = "-";
            _signal = _signal ?? strWait;
            _hRefresh = _hRefresh ?? strWait;
            _vRefresh = _vRefresh ?? strWait;
            _pixelClock = _pixelClock ?? strWait;
            _lanIP = _lanIP ?? strWait;
            _lanSubnet = _lanSubnet ?? strWait;
            _lanGateway = _lanGateway ?? strWait;
            _lanDNS = _lanDNS ?? strWait;
            _swVersion1 = _swVersion1 ?? strWait;
            _swVersion2 = _swVersion2 ?? strWait;
            _modelName = _modelName ?? strWait;
            _serialNo = _serialNo ?? strWait;
            _laserHours = _laserHours ?? strWait;
            _atmosAltitude = _atmosAltitude ?? strWait;
            _atmosPressure = _atmosPressure ?? strWait;
            _fanSpeedInfo = _fanSpeedInfo ?? strWait;
            // Formatted from the local clock at the first reset. The date's slashes are quoted so
            // they stay literal; ":" in the time is the culture's time separator.
            _date = _date ?? DateTime.Now.ToString("yyyy'/'MM'/'dd");
            _time = _time ?? DateTime.Now.ToString("HH:mm");
            // Schedule defaults: day masks with the prefix already present, and times in the short
            // "8:0" form that the query path sends as is.
            _schedule1OnDay = _schedule1OnDay ?? "0x00";
            _schedule1OnTime = _schedule1OnTime ?? "8:0";
            _schedule1OffDay = _schedule1OffDay ?? "0x00";
            _schedule1OffTime = _schedule1OffTime ?? "18:0";
            _schedule2OnDay = _schedule2OnDay ?? "0x00";
            _schedule2OnTime = _schedule2OnTime ?? "8:0";
            _schedule2OffDay = _schedule2OffDay ?? "0x00";
            _schedule2OffTime = _schedule2OffTime ?? "18:0";
            _acVoltage = _acVoltage ?? strWait;
            // The constructor always allocates these arrays, so the null checks never fire. Gamut
            // values therefore survive both Connect and FactoryReset.
            _mcgdData = _mcgdData ?? new float[MCGD_TABLE_SIZE];
            _tcgd1Data = _tcgd1Data ?? new float[TCGD_TABLE_SIZE];
            _tcgd2Data = _tcgd2Data ?? new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Fixed: this model never reports 3D capability.
        /// </summary>
        public override bool Is3DProjector => false;

        public override string ModelName => _modelName;

        public override ModelType ModelID => _modelID;

        public override string SerialNo => _serialNo;

        /// <summary>
        /// Shares _pictureMute with the Shutter and PicMute commands. The setter calls
        /// UpdateProjectorStatus only when the value actually changes, so setting the same value
        /// twice sends one notification.
        /// </summary>
        public override bool Shutter
        {
            get => _pictureMute;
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
        /// Same change-only notification as Shutter. The Power command path, by contrast, notifies
        /// on every packet.
        /// </summary>
        public override bool Power
        {
            get => _power;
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
        /// Unlike the LaserMode command, this setter does not call UpdateProjectorStatus.
        /// </summary>
        public LaserMode LaserMode
        {
            get => _laserMode;
            set
            {
                _laserMode = value;
            }
        }

        /// <summary>
        /// Read-only here. It changes only through ResetDefaults or a LaserStatus data packet.
        /// </summary>
        public int LaserStatus => _laserStatus;

        public int LaserPower
        {
            get => _laserPower;
            set
            {
                _laserPower = value;
            }
        }

        public string LaserHours => _laserHours;

        public Input Input
        {
            get => _input;
            set
            {
                _input = value;
            }
        }

        public TestPattern TestPattern
        {
            get => _testPattern;
            set
            {
                _testPattern = value;
            }
        }

        public ColorTemp ColorTemp
        {
            get => _colorTemp;
            set
            {
                _colorTemp = value;
            }
        }

        /// <summary>
        /// Only one TCGD table is in use, matching the commands, which all write _tcgd1Data.
        /// </summary>
        public int TcgdCount => 1;

        /// <summary>
        /// Returns the live array, not a copy. Writing an element changes what the next MCGD query
        /// replies, after the times-1000 scaling.
        /// </summary>
        public float[] McgdData => _mcgdData;

        public float[] Tcgd1Data => _tcgd1Data;

        public float[] Tcgd2Data => _tcgd2Data;

        public ColorMode ColorMode
        {
            get => _colorMode;
            set
            {
                _colorMode = value;
            }
        }

        public ColorMax ColorMax
        {
            get => _colorMax;
            set
            {
                _colorMax = value;
            }
        }

        public AspectRatio AspectRatio
        {
            get => _aspectRatio;
            set
            {
                _aspectRatio = value;
            }
        }

        public Orientation Orientation
        {
            get => _orientation;
            set
            {
                _orientation = value;
            }
        }

        /// <summary>
        /// Same backing field as the ModelID override.
        /// </summary>
        public ModelType ModelType => _modelID;

        /// <summary>
        /// Point is a struct, so the getter returns a copy. Changing .X on that copy does not
        /// change the corner; assign a whole Point through the setter instead.
        /// </summary>
        public System.Drawing.Point Corner4UL
        {
            get => _4cornerUL;
            set
            {
                _4cornerUL = value;
            }
        }

        public System.Drawing.Point Corner4UR
        {
            get => _4cornerUR;
            set
            {
                _4cornerUR = value;
            }
        }

        public System.Drawing.Point Corner4LL
        {
            get => _4cornerLL;
            set
            {
                _4cornerLL = value;
            }
        }

        public System.Drawing.Point Corner4LR
        {
            get => _4cornerLR;
            set
            {
                _4cornerLR = value;
            }
        }

        public int Brightness
        {
            get => _brightness;
            set
            {
                _brightness = value;
            }
        }

        public int Contrast
        {
            get => _contrast;
            set
            {
                _contrast = value;
            }
        }

        public int Gamma
        {
            get => _gamma;
            set
            {
                _gamma = value;
            }
        }

        public int Hue
        {
            get => _hue;
            set
            {
                _hue = value;
            }
        }

        public int Saturation
        {
            get => _saturation;
            set
            {
                _saturation = value;
            }
        }

        public int Sharpness
        {
            get => _sharpness;
            set
            {
                _sharpness = value;
            }
        }

        public int RedLift
        {
            get => _redLift;
            set
            {
                _redLift = value;
            }
        }

        public int GreenLift
        {
            get => _greenLift;
            set
            {
                _greenLift = value;
            }
        }

        public int BlueLift
        {
            get => _blueLift;
            set
            {
                _blueLift = value;
            }
        }

        public int RedGain
        {
            get => _redGain;
            set
            {
                _redGain = value;
            }
        }

        public int GreenGain
        {
            get => _greenGain;
            set
            {
                _greenGain = value;
            }
        }

        public int BlueGain
        {
            get => _blueGain;
            set
            {
                _blueGain = value;
            }
        }

        public int HorzKeystone
        {
            get => _horzKeystone;
            set
            {
                _horzKeystone = value;
            }
        }

        public int VertKeystone
        {
            get => _vertKeystone;
            set
            {
                _vertKeystone = value;
            }
        }

        public int HorzPinBarrel
        {
            get => _horzPinBarrel;
            set
            {
                _horzPinBarrel = value;
            }
        }

        public int VertPinBarrel
        {
            get => _vertPinBarrel;
            set
            {
                _vertPinBarrel = value;
            }
        }

        public int Rotation
        {
            get => _rotation;
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Reads _softVersion. The command path keeps it equal to _swVersion1, which is what
        /// protocol replies use.
        /// </summary>
        public string SoftVersion => _softVersion;

        public string SoftVersion1 => _softVersion1;

        public string SoftVersion2 => _softVersion2;

        public string SoftVersion3 => _softVersion3;

        /// <summary>
        /// The edge-blend setters bypass the protocol. They store the value directly with no
        /// clamping and no status notification, and the next query replies with it.
        /// </summary>
        public int EdgeBlendTop
        {
            get => _edgeBlendT;
            set
            {
                _edgeBlendT = value;
            }
        }

        public int EdgeBlendBottom
        {
            get => _edgeBlendB;
            set
            {
                _edgeBlendB = value;
            }
        }

        public int EdgeBlendLeft
        {
            get => _edgeBlendL;
            set
            {
                _edgeBlendL = value;
            }
        }

        public int EdgeBlendRight
        {
            get => _edgeBlendR;
            set
            {
                _edgeBlendR = value;
            }
        }

        public int EdgeBlendBluTop
        {
            get => _edgeBlendBluT;
            set
            {
                _edgeBlendBluT = value;
            }
        }

        public int EdgeBlendBluBottom
        {
            get => _edgeBlendBluB;
            set
            {
                _edgeBlendBluB = value;
            }
        }

        public int EdgeBlendBluLeft
        {
            get => _edgeBlendBluL;
            set
            {
                _edgeBlendBluL = value;
            }
        }

        public int EdgeBlendBluRight
        {
            get => _edgeBlendBluR;
            set
            {
                _edgeBlendBluR = value;
            }
        }

        /// <summary>
        /// Property view of the BLU colour levels that the increment and decrement commands shift
        /// together.
        /// </summary>
        public int EdgeBlendBluRed
        {
            get => _edgeBlendBluRed;
            set
            {
                _edgeBlendBluRed = value;
            }
        }

        public int EdgeBlendBluBlue
        {
            get => _edgeBlendBluBlue;
            set
            {
                _edgeBlendBluBlue = value;
            }
        }

        public int EdgeBlendBluGreen
        {
            get => _edgeBlendBluGreen;
            set
            {
                _edgeBlendBluGreen = value;
            }
        }

        /// <summary>
        /// Backed by _overScan, the field the Overscan command reads and writes.
        /// </summary>
        public Overscan OverScan
        {
            get => _overScan;
            set
            {
                _overScan = value;
            }
        }

        public int VGAPhase
        {
            get => _vgaPhase;
            set
            {
                _vgaPhase = value;
            }
        }

        /// <summary>
        /// Blanking properties write the same fields as the blanking commands. Only BlankingReset
        /// restores them to defaults.
        /// </summary>
        public int BlankingTop
        {
            get => _blankingT;
            set
            {
                _blankingT = value;
            }
        }

        public int BlankingBottom
        {
            get => _blankingB;
            set
            {
                _blankingB = value;
            }
        }

        public int BlankingLeft
        {
            get => _blankingL;
            set
            {
                _blankingL = value;
            }
        }

        public int BlankingRight
        {
            get => _blankingR;
            set
            {
                _blankingR = value;
            }
        }

        public int VGATracking
        {
            get => _vgaTracking;
            set
            {
                _vgaTracking = value;
            }
        }

        public int VGASyncLevel
        {
            get => _vgaSyncLevel;
            set
            {
                _vgaSyncLevel = value;
            }
        }

        public ColorSpace ColorSpace
        {
            get => _colorSpace;
            set
            {
                _colorSpace = value;
            }
        }

        /// <summary>
        /// The bool form of the blend flag. Replies send it as 1 or 0.
        /// </summary>
        public bool EdgeBlendStatus
        {
            get => _edgeBlendStatus;
            set
            {
                _edgeBlendStatus = value;
            }
        }

        public bool EdgeBlendAlignPattern
        {
            get => _edgeBlendAlignPattern;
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

        public Altitude HighAltitude
        {
            get => _highAltitude;
            set
            {
                _highAltitude = value;
            }
        }

        public bool AutoPowerOn
        {
            get => _autoPowerOn;
            set
            {
                _autoPowerOn = value;
            }
        }

        public bool AutoPowerOff
        {
            get => _autoPowerOff;
            set
            {
                _autoPowerOff = value;
            }
        }

        public bool StartupLogo
        {
            get => _startupLogo;
            set
            {
                _startupLogo = value;
            }
        }

        public BlankScreen BlankScreen
        {
            get => _blankScreen;
            set
            {
                _blankScreen = value;
            }
        }

        public Trigger Trigger1
        {
            get => _trigger1;
            set
            {
                _trigger1 = value;
            }
        }

        public Trigger Trigger2
        {
            get => _trigger2;
            set
            {
                _trigger2 = value;
            }
        }

        public bool AutoSource
        {
            get => _autoSource;
            set
            {
                _autoSource = value;
            }
        }

        public bool IREnable
        {
            get => _irEnable;
            set
            {
                _irEnable = value;
            }
        }

        /// <summary>
        /// Raw IR code. ResetIRCode and ResetDefaults restore its table default.
        /// </summary>
        public int IRCode
        {
            get => _irCode;
            set
            {
                _irCode = value;
            }
        }

        public Warp.WarpCustomMode WarpCustomMode
        {
            get => _warpCustomMode;
            set
            {
                _warpCustomMode = value;
            }
        }

        /// <summary>
        /// This is the field the WarpCustomMode protocol command uses.
        /// </summary>
        public WarpCustomMode2 WarpCustomMode2
        {
            get => _warpCustomMode2;
            set
            {
                _warpCustomMode2 = value;
            }
        }

        /// <summary>
        /// Stored only through this property. A WarpDB9Mode query always replies 0, whatever is set
        /// here.
        /// </summary>
        public Warp.WarpDB9Mode WarpDB9Mode
        {
            get => _warpDB9Mode;
            set
            {
                _warpDB9Mode = value;
            }
        }

        public int VirtualComPort
        {
            get => _virtualComPort;
            set
            {
                _virtualComPort = value;
            }
        }

        public OSDLanguage OSDLanguage
        {
            get => _osdLanguage;
            set
            {
                _osdLanguage = value;
            }
        }

        public OSDMenuPosition OSDMenuPos
        {
            get => _osdMenuPos;
            set
            {
                _osdMenuPos = value;
            }
        }

        public OSDTransparency OSDTransparency
        {
            get => _osdTransparency;
            set
            {
                _osdTransparency = value;
            }
        }

        public OSDTimer OSDTimer
        {
            get => _osdTimer;
            set
            {
                _osdTimer = value;
            }
        }

        public bool OSDMessageBox
        {
            get => _osdMessageBox;
            set
            {
                _osdMessageBox = value;
            }
        }

        public bool LanDHCP
        {
            get => _lanDHCP;
            set
            {
                _lanDHCP = value;
            }
        }

        /// <summary>
        /// LAN setters store any string with no format checks, and queries return it verbatim.
        /// </summary>
        public string LanIP
        {
            get => _lanIP;
            set
            {
                _lanIP = value;
            }
        }

        public string LanSubnet
        {
            get => _lanSubnet;
            set
            {
                _lanSubnet = value;
            }
        }

        public string LanGateway
        {
            get => _lanGateway;
            set
            {
                _lanGateway = value;
            }
        }

        public string LanDNS
        {
            get => _lanDNS;
            set
            {
                _lanDNS = value;
            }
        }

        /// <summary>
        /// The same field that SaveMemory data packets write and RecallMemory queries report.
        /// </summary>
        public MemoryPreset RecallPreset
        {
            get => _recallPreset;
            set
            {
                _recallPreset = value;
            }
        }

        public MemoryPreset SavePreset
        {
            set
            {
                _savePreset = value;
            }
        }

        /// <summary>
        /// Read-only. It changes only through an ActiveSource data packet or ResetDefaults.
        /// </summary>
        public Input ActiveSource => _activeSource;

        public string Signal => _signal;

        public string HRefresh => _hRefresh;

        public string VRefresh => _vRefresh;

        public string PixelClock => _pixelClock;

        public bool LensLock
        {
            get => _lensLock;
            set
            {
                _lensLock = value;
            }
        }

        public bool Freeze
        {
            get => _freeze;
            set
            {
                _freeze = value;
            }
        }

        public bool AutoTestPattern
        {
            get => _autoTestPattern;
            set
            {
                _autoTestPattern = value;
            }
        }

        /// <summary>
        /// Zoom, pan and scan are not clamped to the bounds properties.
        /// </summary>
        public int DigitalZoom
        {
            get => _digitalZoom;
            set
            {
                _digitalZoom = value;
            }
        }

        public int DigitalZoomPan
        {
            get => _digitalZoomPan;
            set
            {
                _digitalZoomPan = value;
            }
        }

        public int DigitalZoomScan
        {
            get => _digitalZoomScan;
            set
            {
                _digitalZoomScan = value;
            }
        }

        public WarpMode ActiveWarp
        {
            get => _activeWarp;
            set
            {
                _activeWarp = value;
            }
        }

        public bool DynamicBlack
        {
            get => _dynamicBlack;
            set
            {
                _dynamicBlack = value;
            }
        }

        /// <summary>
        /// Backed by _nrLevel, which ResetNoiseReduction and ResetDefaults reload from the table.
        /// </summary>
        public NoiseReduction NoiseReductionLevel
        {
            get => _nrLevel;
            set
            {
                _nrLevel = value;
            }
        }

        public ScreenSetting ScreenSetting
        {
            get => _screenSetting;
            set
            {
                _screenSetting = value;
            }
        }

        public bool PipMode
        {
            get => _pipMode;
            set
            {
                _pipMode = value;
            }
        }

        public PipInput PipInput
        {
            get => _pipInput;
            set
            {
                _pipInput = value;
            }
        }

        public PipPosition PipPosition
        {
            get => _pipPosition;
            set
            {
                _pipPosition = value;
            }
        }

        public bool LanAmxControl
        {
            get => _lanAmxControl;
            set
            {
                _lanAmxControl = value;
            }
        }

        public string LanMac
        {
            get => _lanMac;
            set
            {
                _lanMac = value;
            }
        }

        /// <summary>
        /// The service LAN values have no command case, so these setters are the only way to change
        /// them.
        /// </summary>
        public string ServiceLanIP
        {
            get => _serviceLanIP;
            set
            {
                _serviceLanIP = value;
            }
        }

        public string ServiceLanSubnet
        {
            get => _serviceLanSubnet;
            set
            {
                _serviceLanSubnet = value;
            }
        }

        public string ServiceLanGateway
        {
            get => _serviceLanGateway;
            set
            {
                _serviceLanGateway = value;
            }
        }

        public string ServiceLanDNS
        {
            get => _serviceLanDNS;
            set
            {
                _serviceLanDNS = value;
            }
        }

        public string ServiceLanMac
        {
            get => _serviceLanMac;
            set
            {
                _serviceLanMac = value;
            }
        }

        public string ACVoltage
        {
            get => _acVoltage;
            set
            {
                _acVoltage = value;
            }
        }

        public string AtmosAltitude
        {
            get => _atmosAltitude;
            set
            {
                _atmosAltitude = value;
            }
        }

        public string AtmosPressure
        {
            get => _atmosPressure;
            set
            {
                _atmosPressure = value;
            }
        }

        /// <summary>
        /// The table default is restored by ResetDefaults, which overwrites any value set here.
        /// </summary>
        public int TotalHours
        {
            get => _totalHours;
            set
            {
                _totalHours = value;
            }
        }

        public ErrorStatus ErrorStatus
        {
            get => _errorStatus;
            set
            {
                _errorStatus = value;
            }
        }

        public int ErrorCode
        {
            get => _errorCode;
            set
            {
                _errorCode = value;
            }
        }

        public int TiltDegree
        {
            get => _tiltDegree;
            set
            {
                _tiltDegree = value;
            }
        }

        public int PortraitDegree
        {
            get => _portraitDegree;
            set
            {
                _portraitDegree = value;
            }
        }

        public Tilt Tilt
        {
            get => _tilt;
            set
            {
                _tilt = value;
            }
        }

        public AltitudeInfo AltitudeInfo
        {
            get => _altitudeInfo;
            set
            {
                _altitudeInfo = value;
            }
        }

        public int LaserPowerInfo
        {
            get => _laserPowerInfo;
            set
            {
                _laserPowerInfo = value;
            }
        }

        /// <summary>
        /// Temperatures, pump speed and fan speed are read-only here. They change only through data
        /// packets or, apart from fan speed, ResetDefaults.
        /// </summary>
        public int PowerInTemp => _powerInTemp;

        public int RadiatorInTemp => _radiatorInTemp;

        public int DMDTemp => _dmdTemp;

        public int LaserBank1Temp => _laserBank1Temp;

        public int LaserBank2Temp => _laserBank2Temp;

        public int WaterPumpSpeed => _waterPumpSpeed;

        public string FanSpeedInfo => _fanSpeedInfo;

        /// <summary>
        /// HSG setters write the same fields as the HSG commands. HSGReset and ResetDefaults
        /// restore them.
        /// </summary>
        public int HSGHueRed
        {
            get => _hsgHueRed;
            set
            {
                _hsgHueRed = value;
            }
        }

        public int HSGHueGreen
        {
            get => _hsgHueGreen;
            set
            {
                _hsgHueGreen = value;
            }
        }

        public int HSGHueBlue
        {
            get => _hsgHueBlue;
            set
            {
                _hsgHueBlue = value;
            }
        }

        public int HSGHueCyan
        {
            get => _hsgHueCyan;
            set
            {
                _hsgHueCyan = value;
            }
        }

        public int HSGHueMagenta
        {
            get => _hsgHueMagenta;
            set
            {
                _hsgHueMagenta = value;
            }
        }

        public int HSGHueYellow
        {
            get => _hsgHueYellow;
            set
            {
                _hsgHueYellow = value;
            }
        }

        public int HSGSaturationRed
        {
            get => _hsgSaturationRed;
            set
            {
                _hsgSaturationRed = value;
            }
        }

        public int HSGSaturationGreen
        {
            get => _hsgSaturationGreen;
            set
            {
                _hsgSaturationGreen = value;
            }
        }

        public int HSGSaturationBlue
        {
            get => _hsgSaturationBlue;
            set
            {
                _hsgSaturationBlue = value;
            }
        }

        public int HSGSaturationCyan
        {
            get => _hsgSaturationCyan;
            set
            {
                _hsgSaturationCyan = value;
            }
        }

        public int HSGSaturationYellow
        {
            get => _hsgSaturationYellow;
            set
            {
                _hsgSaturationYellow = value;
            }
        }

        public int HSGSaturationMagenta
        {
            get => _hsgSaturationMagenta;
            set
            {
                _hsgSaturationMagenta = value;
            }
        }

        public int HSGGainRed
        {
            get => _hsgGainRed;
            set
            {
                _hsgGainRed = value;
            }
        }

        public int HSGGainGreen
        {
            get => _hsgGainGreen;
            set
            {
                _hsgGainGreen = value;
            }
        }

        public int HSGGainBlue
        {
            get => _hsgGainBlue;
            set
            {
                _hsgGainBlue = value;
            }
        }

        public int HSGGainCyan
        {
            get => _hsgGainCyan;
            set
            {
                _hsgGainCyan = value;
            }
        }

        public int HSGGainMagenta
        {
            get => _hsgGainMagenta;
            set
            {
                _hsgGainMagenta = value;
            }
        }

        public int HSGGainYellow
        {
            get => _hsgGainYellow;
            set
            {
                _hsgGainYellow = value;
            }
        }

        public int HSGWhiteBalanceRed
        {
            get => _hsgWhiteBalanceRed;
            set
            {
                _hsgWhiteBalanceRed = value;
            }
        }

        public int HSGWhiteBalanceGreen
        {
            get => _hsgWhiteBalanceGreen;
            set
            {
                _hsgWhiteBalanceGreen = value;
            }
        }

        public int HSGWhiteBalanceBlue
        {
            get => _hsgWhiteBalanceBlue;
            set
            {
                _hsgWhiteBalanceBlue = value;
            }
        }

        /// <summary>
        /// Bounds are only stored and returned. Nothing in this class checks them.
        /// </summary>
        public int DigitalZoomPanBoundsLow
        {
            get => _digitalZoomPanBoundsLow;
            set
            {
                _digitalZoomPanBoundsLow = value;
            }
        }

        public int DigitalZoomPanBoundsHigh
        {
            get => _digitalZoomPanBoundsHigh;
            set
            {
                _digitalZoomPanBoundsHigh = value;
            }
        }

        public int DigitalZoomScanBoundsLow
        {
            get => _digitalZoomScanBoundsLow;
            set
            {
                _digitalZoomScanBoundsLow = value;
            }
        }

        /// <summary>
        /// Despite its name, this reads and writes _digitalZoomScanBoundsHigh, the high end of the
        /// scan range.
        /// </summary>
        public int DigitalZoomScanBounds
        {
            get => _digitalZoomScanBoundsHigh;
            set
            {
                _digitalZoomScanBoundsHigh = value;
            }
        }

        /// <summary>
        /// Stored verbatim. A value set here stops ResetDefaults from filling in the clock text.
        /// </summary>
        public string Date
        {
            get => _date;
            set
            {
                _date = value;
            }
        }

        public string Time
        {
            get => _time;
            set
            {
                _time = value;
            }
        }

        public int TimeZone
        {
            get => _timeZone;
            set
            {
                _timeZone = value;
            }
        }

        public bool SchedulePower
        {
            get => _schedulePower;
            set
            {
                _schedulePower = value;
            }
        }

        /// <summary>
        /// The setter stores the mask raw, without stripping "0x". A query still adds the prefix if
        /// it is missing and saves the prefixed form back.
        /// </summary>
        public string Schedule1OnDay
        {
            get => _schedule1OnDay;
            set
            {
                _schedule1OnDay = value;
            }
        }

        /// <summary>
        /// Times set here skip the "0:0" normalisation and are replied exactly as given.
        /// </summary>
        public string Schedule1OnTime
        {
            get => _schedule1OnTime;
            set
            {
                _schedule1OnTime = value;
            }
        }

        public string Schedule1OffDay
        {
            get => _schedule1OffDay;
            set
            {
                _schedule1OffDay = value;
            }
        }

        public string Schedule1OffTime
        {
            get => _schedule1OffTime;
            set
            {
                _schedule1OffTime = value;
            }
        }

        public string Schedule2OnDay
        {
            get => _schedule2OnDay;
            set
            {
                _schedule2OnDay = value;
            }
        }

        public string Schedule2OnTime
        {
            get => _schedule2OnTime;
            set
            {
                _schedule2OnTime = value;
            }
        }

        public string Schedule2OffDay
        {
            get => _schedule2OffDay;
            set
            {
                _schedule2OffDay = value;
            }
        }

        public string Schedule2OffTime
        {
            get => _schedule2OffTime;
            set
            {
                _schedule2OffTime = value;
            }
        }

        /// <summary>
        /// Arc values reset through WarpReset and ResetDefaults, the same as the other warp
        /// geometry fields.
        /// </summary>
        public int ArcTop
        {
            get => _arcTop;
            set
            {
                _arcTop = value;
            }
        }

        public int ArcBottom
        {
            get => _arcBottom;
            set
            {
                _arcBottom = value;
            }
        }

        public int ArcLeft
        {
            get => _arcLeft;
            set
            {
                _arcLeft = value;
            }
        }

        public int ArcRight
        {
            get => _arcRight;
            set
            {
                _arcRight = value;
            }
        }

        /// <summary>
        /// A plain flag replied as 1 or 0. It is restored by ResetDefaults.
        /// </summary>
        public bool InstantStartup
        {
            get => _instantStartup;
            set
            {
                _instantStartup = value;
            }
        }

        public StandbyPower StandbyPower
        {
            get => _standbyPower;
            set
            {
                _standbyPower = value;
            }
        }

        public StandbyPeriod StandbyPeriod
        {
            get => _standbyPeriod;
            set
            {
                _standbyPeriod = value;
            }
        }

        /// <summary>
        /// Keystone rotation and the pin/barrel keystone values are part of the set that WarpReset
        /// restores.
        /// </summary>
        public int KeystoneRotation
        {
            get => _keystoneRotation;
            set
            {
                _keystoneRotation = value;
            }
        }

        public int PinBarrelKeystoneH
        {
            get => _pinBarrelKeystoneH;
            set
            {
                _pinBarrelKeystoneH = value;
            }
        }

        public int PinBarrelKeystoneV
        {
            get => _pinBarrelKeystoneV;
            set
            {
                _pinBarrelKeystoneV = value;
            }
        }

        public int PinBarrelRotation
        {
            get => _pinBarrelRotation;
            set
            {
                _pinBarrelRotation = value;
            }
        }

        /// <summary>
        /// Backed by the field the DBLightOffTimer command uses.
        /// </summary>
        public LightOffTimer LightOffTimer
        {
            get => _lightOffTimer;
            set
            {
                _lightOffTimer = value;
            }
        }

        /// <summary>
        /// Read-only. It returns the constructor seed until a WarpKey data packet replaces it.
        /// </summary>
        public string WarpKey => _warpKey;

    }
}
