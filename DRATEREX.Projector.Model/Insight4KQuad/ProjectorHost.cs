/*
 * Every incoming projector command is handled in two passes. First, any value carried by a data
 * packet is stored in a private field. Then a response packet is built from the fields and tagged
 * with the MAC captured at connect time, so a set command echoes the stored value and a query
 * reports the current one. Connect calls ResetDefaults, copies identity from the supplied
 * ProjectorInformation and invents lamp serials, hours and starts for one, two or four lamps. The
 * same fields back many public properties, so values written by commands can be read or changed
 * directly, and the other way round. Power, shutter and lamp mode are the only values passed on
 * through UpdateProjectorStatus.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Insight4KQuad {
    /// <summary>
    /// Sealed and stateful. Every setting lives in a private field that can be reached three ways:
    /// through OnCommandReceived, through Connect and ResetDefaults, and through the public
    /// properties. None of these paths validates ranges, so whatever integer, enum or string
    /// arrives is stored and later reported unchanged.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData {
        /// <summary>
        /// Enum fields such as this one are filled by casting the command's integer to the enum
        /// type. No range check is made, so an undefined value is stored and echoed back as the
        /// same integer. ResetDefaults puts this one back to X1.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;

        /// <summary>
        /// Read from a command through GetEnumValue with the FormatterPattern command list, but
        /// reported as the enum's integer. Reset to White.
        /// </summary>
        private FormatterPattern _formatterPattern;

        private BlackLevelOffset _blackLevelOffset;

        private DigitalColorSpace _digitalColorSpace;

        private DigitalRange _digitalRange;

        private ComponentColorSpace _componentColorSpace;

        /// <summary>
        /// Backs both the ComponentSyncType command and the property of that name despite its field
        /// name. Reset to ThreeWire.
        /// </summary>
        private ComponentSyncType _componentMode;

        private SynchPolarity3D _3dSyncOutPolarity;

        private SynchPolarity3D _3dSyncInPolarity;

        /// <summary>
        /// Holds the value of the Latency command and the Latency property despite its field name.
        /// Reset to LowLatency on every connect.
        /// </summary>
        private Latency _displayMode;

        private EdgeBlendBlending _edgeBlendBlending;

        /// <summary>
        /// Reported by the SizePosScope reply as an index into the command's value list, so its
        /// integer must fall inside that list.
        /// </summary>
        private SizePosScope _sizePosScope;

        /// <summary>
        /// Reported through the CompensationMode value list by index. ResetDefaults leaves it
        /// untouched, so it keeps whatever the last command set across reconnects.
        /// </summary>
        private CompensationMode _compensationMode;

        private Dominance3D _3dDominance;

        /// <summary>
        /// Its integer indexes the Format3D parameter list when the value is reported, so it must
        /// stay within that list's length. Reset to Auto.
        /// </summary>
        private Format3D _3dFormat;

        /// <summary>
        /// The geometry engine selection. Commands cast it from an integer and replies send it back
        /// as an integer. Reset to Off.
        /// </summary>
        private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;

        private TestPattern _testPattern;

        private ColorTemp _colorTemp;

        private AspectRatio _aspectRatio;

        private Orientation _orientation;

        private DviPort _dviPort;

        private Overscan _overScan;

        private PipInput _pipInput;

        private PipMode _pipMode;

        private PipSize _pipSize;

        private PipPosition _pipPosition;

        private SystemConfig _systemConfig;

        private Stream3GSDI _3gsdiStream;

        /// <summary>
        /// Backs the Gamut command and the GamutTable property. Reset to Peak on connect.
        /// </summary>
        private Gamut _gamutTable;

        private LumaSharpness _ltiLevel;

        private ChromaSharpness _ctiLevel;

        private RecursiveNR _trnrLevel;

        private MosquitoNR _mnrLevel;

        /// <summary>
        /// Read through GetEnumValue with the VerticalMode command list and reported by indexing
        /// that same list. ResetDefaults does not touch it.
        /// </summary>
        private VerticalMode _verticalMode;

        /// <summary>
        /// Lamp stages can change only through the LampNStatus commands. The public properties are
        /// read-only, and ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;

        private LampStage _lamp2Stage;

        private LampStage _lamp3Stage;

        private LampStage _lamp4Stage;

        /// <summary>
        /// Set only by Connect from ProjectorInformation.ModelID, so it holds the enum's default
        /// until the first successful connect.
        /// </summary>
        private ModelType _modelID;

        /// <summary>
        /// Firmware, ROM, lens, board and sequence strings start with the constructor's values and
        /// can be overwritten by their commands. ResetDefaults replaces only null strings with
        /// empty ones, so an overwritten value survives reconnects.
        /// </summary>
        private string _swVersion;

        private string _fwVersion;

        /// <summary>
        /// This field and _boardID3d stay null until a command sets them or Connect runs with
        /// Is3DProjector true. ResetDefaults turns a remaining null into an empty string before any
        /// reply can read it.
        /// </summary>
        private string _fwVersion3d;

        private string _romVersion;

        private string _lensVersion;

        private string _boardID;

        private string _boardID3d;

        private string _seqVersion;

        /// <summary>
        /// Empty from the constructor, then replaced on connect by the text form of
        /// ProjectorInformation.ModelID. A ModelName command can still overwrite it afterwards.
        /// </summary>
        private string _modelName;

        private string _serialNo;

        /// <summary>
        /// The four lamp serials are invented by Connect according to the lamp count. Serials for
        /// lamps beyond that count keep their earlier value, or the empty string if they were never
        /// set.
        /// </summary>
        private string _lamp1SerialNo;

        private string _lamp2SerialNo;

        private string _lamp3SerialNo;

        private string _lamp4SerialNo;

        /// <summary>
        /// Lamp hours are kept as strings, not numbers. They are sent back exactly as stored,
        /// whether Connect set them or a command did.
        /// </summary>
        private string _lamp1Hours;

        private string _lamp2Hours;

        private string _lamp3Hours;

        private string _lamp4Hours;

        /// <summary>
        /// Network addresses are free text and are never checked or parsed. The constructor
        /// supplies starting values and ResetDefaults leaves all four untouched.
        /// </summary>
        private string _controlIP;

        private string _controlSubnet;

        private string _lanIP;

        private string _lanSubnet;

        /// <summary>
        /// Coordinate text reported verbatim. ResetDefaults writes its default only while the field
        /// is null, so any value set later persists.
        /// </summary>
        private string _scalerCoords;

        private string _videoSoftwareVersion;

        private string _videoBoardId;

        private string _blankingCoords;

        /// <summary>
        /// The four corner points are value-type Points. The command handler writes X or Y straight
        /// into the field, which updates the stored point in place.
        /// </summary>
        private System.Drawing.Point _4cornerUL;

        private System.Drawing.Point _4cornerUR;

        private System.Drawing.Point _4cornerLL;

        private System.Drawing.Point _4cornerLR;

        /// <summary>
        /// The four reduced-blend points are updated one coordinate at a time by the EdgeBlendBLUX1
        /// to Y4 commands. They are cleared to Point.Empty by ResetDefaults.
        /// </summary>
        private System.Drawing.Point _edgeBlendBluReducedTLXY1;

        private System.Drawing.Point _edgeBlendBluReducedTRXY2;

        private System.Drawing.Point _edgeBlendBluReducedBLXY3;

        private System.Drawing.Point _edgeBlendBluReducedBRXY4;

        private int _3dDarkTime;

        private int _input;

        /// <summary>
        /// The lamp mode as a raw integer. It is the third value passed to every
        /// UpdateProjectorStatus call, and both commands and the LampMode property feed it.
        /// </summary>
        private int _lampMode;

        private int _3dSynchOffset;

        private int _brightness;

        private int _contrast;

        /// <summary>
        /// ResetDefaults sets gamma to 10, while the other picture levels around it are reset to 0.
        /// The constructor leaves it at 0 until Connect runs.
        /// </summary>
        private int _gamma;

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

        private int _vgaSamples;

        private int _vgaPhase;

        /// <summary>
        /// The picture-in-picture position starts at 50 in both the constructor and ResetDefaults.
        /// The other integer geometry values start at 0.
        /// </summary>
        private int _pipHposition;

        private int _pipVposition;

        private int _detail;

        private int _scurvePower;

        /// <summary>
        /// Temperatures start at 21 and 33. Commands change them by parsing the text that comes
        /// before the first '?'.
        /// </summary>
        private int _inletTemp;

        private int _dmdTemp;

        /// <summary>
        /// Set to 100 by both the constructor and ResetDefaults, and otherwise stored as received
        /// with no clamping.
        /// </summary>
        private int _lampPower;

        /// <summary>
        /// Start counts are zeroed by ResetDefaults. Connect then sets the counts for the lamps
        /// that exist.
        /// </summary>
        private int _lamp1Starts;

        private int _lamp2Starts;

        private int _lamp3Starts;

        private int _lamp4Starts;

        private int _edgeBlendT;

        private int _edgeBlendB;

        private int _edgeBlendL;

        private int _edgeBlendR;

        private int _edgeBlendBluT;

        private int _edgeBlendBluTL;

        private int _edgeBlendBluTR;

        private int _edgeBlendBluB;

        private int _edgeBlendBluBL;

        private int _edgeBlendBluBR;

        private int _edgeBlendBluUnblended;

        private int _edgeBlendBluML;

        private int _edgeBlendBluMR;

        /// <summary>
        /// The array size starts at 1 by 1 rather than 0, in both the constructor and
        /// ResetDefaults. The H and V set values start at 0.
        /// </summary>
        private int _arrayWidth;

        private int _arrayHeight;

        private int _arrayHSet;

        private int _arrayVSet;

        /// <summary>
        /// The size values start at 100 on connect. No check ties them to the aspect-lock flag.
        /// </summary>
        private int _horzSize;

        private int _vertSize;

        /// <summary>
        /// The blanking edges and the blanking enable flag are not reset by ResetDefaults. They
        /// keep their last values across reconnects.
        /// </summary>
        private int _blankingT;

        private int _blankingB;

        private int _blankingL;

        private int _blankingR;

        private int _irAddress;

        private int _compensation;

        /// <summary>
        /// The current TOD setting, made of global, red, green, blue and IR values. Every
        /// TODPresetN set copies these five values into its row of _todData.
        /// </summary>
        private int _todGlobal;

        private int _todRed;

        private int _todGreen;

        private int _todBlue;

        private int _todIR;

        /// <summary>
        /// ResetDefaults never touches this flag, so the power state survives a reconnect. It is
        /// the first value passed to UpdateProjectorStatus.
        /// </summary>
        private bool _power;

        private bool _ccsEnabled;

        /// <summary>
        /// The shutter state, changed by the Shutter command or property. It is the second value
        /// passed to UpdateProjectorStatus and is cleared to false on reset.
        /// </summary>
        private bool _pictureMute;

        private bool _dviBoostEq;

        private bool _3dEnable;

        /// <summary>
        /// The three DMD flags are reset to true. All other boolean settings are reset to false,
        /// except the size/position aspect lock.
        /// </summary>
        private bool _redDMD;

        private bool _greenDMD;

        private bool _blueDMD;

        private bool _identify;

        private bool _freeze;

        private bool _segmentation;

        private bool _sizeposEnable;

        private bool _sizePosAspectLock;

        private bool _enableBlanking;

        private bool _conditioning;

        /// <summary>
        /// The DHCP flags are stored and reported only. They never change the IP or subnet strings.
        /// </summary>
        private bool _controlDHCP;

        private bool _lanDHCP;

        private bool _scalerEnabled;

        private bool _3dSyncOutEnable;

        private bool _3dSyncInEnable;

        /// <summary>
        /// Twelve floats filled by the CSCMatrix command and reported with four decimals.
        /// ResetDefaults allocates the array only if it is null, so its earlier contents survive a
        /// reset.
        /// </summary>
        private float[] _cscMatrix;

        /// <summary>
        /// Eight floats. A command may supply fewer values, in which case the trailing entries keep
        /// their previous contents.
        /// </summary>
        private float[] _mcgdData;

        /// <summary>
        /// Fourteen floats kept in the order produced by the swap in the TCGD command handler. Only
        /// the first eight are ever sent back.
        /// </summary>
        private float[] _tcgd1Data;

        private float[] _tcgd2Data;

        /// <summary>
        /// Ten preset rows of five TOD values each. Row n is overwritten with the current TOD
        /// setting whenever TODPreset(n+1) arrives, whether it is a get or a set.
        /// </summary>
        private int[,] _todData;

        /// <summary>
        /// Tag placed on every response packet. It stays null until Connect copies
        /// ProjectorInformation.MAC, so replies built before connecting carry a null MAC.
        /// </summary>
        private string _mac;

        /// <summary>
        /// Table sizes. The constructor and ResetDefaults allocate the tables with these values, and
        /// OnCommandReceived uses them as copy limits. A size change therefore also has to be made
        /// in the reply formats of OnCommandReceived.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;

        private const int MCGD_TABLE_SIZE = 8;

        private const int TCGD_TABLE_SIZE = 14;

        private const int TOD_TABLE_SIZE = 5;

        /// <summary>
        /// The TODPreset1 to TODPreset10 cases use row indexes 0 to 9, which matches this count.
        /// </summary>
        private const int TOD_PRESETS = 10;

        /// <summary>
        /// Sets only the version strings, addresses, temperatures, lamp power, array and PIP
        /// defaults, and allocates the tables. Most other settings get their defaults from
        /// ResetDefaults when Connect succeeds.
        /// </summary>
        public ProjectorHost() : 
                base() {
            this._modelName = string.Empty;
            // Starting version and board strings. Commands can replace them later, and
            // ResetDefaults keeps whatever is there because none of them is null.
            this._swVersion = "Version 49.43 sp6";
            this._fwVersion = "D";
            this._romVersion = "3";
            this._lensVersion = "MR_NXP_E09";
            this._boardID = "20";
            this._seqVersion = "0.01(5120)";
            // Starting LAN and control addresses. They are reported unchanged until a LanIP,
            // LanSubnet, ControlIP or ControlSubnet command replaces them.
            this._lanIP = "192.168.0.100";
            this._lanSubnet = "255.255.255.0";
            this._controlIP = "192.168.0.102";
            this._controlSubnet = "255.255.255.0";
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._pipHposition = 50;
            this._pipVposition = 50;
            // The power flag is explicitly off at construction. Because ResetDefaults never
            // changes it, the power state after a connect is whatever it was before.
            this._power = false;
            // The tables are allocated here so that replies to CSCMatrix, MCGDData and TCGD
            // commands can format their entries before anything has been stored.
            this._cscMatrix = new float[CSC_TABLE_SIZE];
            this._mcgdData = new float[MCGD_TABLE_SIZE];
            this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            this._tcgd2Data = new float[TCGD_TABLE_SIZE];
            this._todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];
        }

        /// <summary>
        /// Store-then-reply handler. The first switch runs only for data packets and writes the
        /// carried value into a field. The second switch always runs and sets e.Response from the
        /// current fields, so a set echoes the new value and a get returns the stored one. Any
        /// command without a reply case is marked Invalid.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e) {
            // A packet without data is a pure query. It skips storage entirely and falls straight
            // through to the reply switch.
            if (e.Command.IsDataPacket) {
                switch (e.Command.Command) {
                    // The shutter, power and lamp mode cases each push the full trio to
                    // UpdateProjectorStatus, so the status always carries all three current values
                    // together.
                    case ProjectorCommand.Shutter:
                        this._pictureMute = e.Command.GetBoolValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;
                    case ProjectorCommand.Power:
                        this._power = e.Command.GetBoolValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;
                    case ProjectorCommand.LampMode:
                        this._lampMode = e.Command.GetIntegerValue();
                        this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;
                    // Plain integer settings like this one are stored as GetIntegerValue returns
                    // them, with no range checking.
                    case ProjectorCommand.Input:
                        this._input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The projector sends TestPattern as its integer code, and the reply sends
                        // the enum's integer.
                        this._testPattern = ((TestPattern)(e.Command.GetIntegerValue()));
                        break;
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
                    case ProjectorCommand.BlackLevelOffset:
                        // Casting from int accepts any integer, so an undefined BlackLevelOffset
                        // is kept and echoed back as the same number.
                        this._blackLevelOffset = ((BlackLevelOffset)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = ((ColorTemp)(e.Command.GetIntegerValue()));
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
                    case ProjectorCommand.AspectRatio:
                        this._aspectRatio = ((AspectRatio)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ScalerEnabled:
                        this._scalerEnabled = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ScalerCoordinates:
                        // Coordinate strings are stored verbatim. Nothing splits or validates the
                        // four values here.
                        this._scalerCoords = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BlankingCoordinates:
                        this._blankingCoords = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        // The geometry engine mode is stored by casting the raw integer. The reply
                        // casts it back to int.
                        this._geometryEngine = ((DRATEREX.Projector.Warp.GeometryEngine)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.HKeyStone:
                        this._horzKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        this._vertKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        this._pinBarrel = e.Command.GetIntegerValue();
                        break;
                    // Each corner command sets only one coordinate. The matching X or Y query
                    // returns that coordinate and leaves the other one unchanged.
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
                    case ProjectorCommand.Rotation:
                        this._rotation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        this._3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Format3D is read through GetEnumValue with the parameter list, and the
                        // reply indexes the same parameter list, so a stored value round-trips as
                        // the same text.
                        this._3dFormat = ((Format3D)(e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D))));
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        this._3dFrameMultiplier = ((FrameMultiplier3D)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SyncOutEnabled3D:
                        this._3dSyncOutEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SyncOutPolarity3D:
                        // The 3D sync polarities use the parameter lists both when reading and
                        // when replying, so the stored enum lines up with the text sent back.
                        this._3dSyncOutPolarity = ((SynchPolarity3D)(e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D))));
                        break;
                    case ProjectorCommand.SyncInEnabled3D:
                        this._3dSyncInEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SyncInPolarity3D:
                        this._3dSyncInPolarity = ((SynchPolarity3D)(e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D))));
                        break;
                    case ProjectorCommand.Dominance3D:
                        // Dominance3D is read against the parameter value list, the list its reply
                        // indexes.
                        this._3dDominance = ((Dominance3D)(e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D))));
                        break;
                    case ProjectorCommand.LampPower:
                        this._lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours arrive as strings and are stored without parsing, so any text a
                    // client sends is reported back exactly.
                    case ProjectorCommand.Lamp1Hours:
                        this._lamp1Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        this._lamp2Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        this._lamp3Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        this._lamp4Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts:
                        this._lamp1Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        this._lamp2Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        this._lamp3Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        this._lamp4Starts = e.Command.GetIntegerValue();
                        break;
                    // A lamp serial command overwrites the serial Connect invented. The new value
                    // lasts until the next Connect for lamps that the lamp count covers.
                    case ProjectorCommand.Lamp1Serial:
                        this._lamp1SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        this._lamp2SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        this._lamp3SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        this._lamp4SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Orientation:
                        this._orientation = ((Orientation)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.DviBoostEq:
                        this._dviBoostEq = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        this._digitalColorSpace = ((DigitalColorSpace)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.DigitalRange:
                        this._digitalRange = ((DigitalRange)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.DviPort:
                        this._dviPort = ((DviPort)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        this._componentColorSpace = ((ComponentColorSpace)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        this._componentMode = ((ComponentSyncType)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        this._3gsdiStream = ((Stream3GSDI)(e.Command.GetIntegerValue()));
                        break;
                    // Identity and version strings can all be overwritten by commands. Because
                    // ResetDefaults only fills nulls, the new strings survive a reconnect.
                    case ProjectorCommand.SoftwareVersion:
                        this._swVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        this._boardID = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        this._fwVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        this._romVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        this._lensVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        this._boardID3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        this._fwVersion3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        this._seqVersion = e.Command.GetStringValue();
                        break;
                    // A ModelName command overwrites the name derived from ModelID. The ModelID
                    // property itself keeps the value taken at connect.
                    case ProjectorCommand.ModelName:
                        this._modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        this._serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.RedDmd:
                        this._redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.CSCMatrix:
                        // Always copies exactly 12 values, so a packet carrying fewer than 12
                        // floats makes Array.Copy throw ArgumentException and leaves the matrix
                        // unchanged.
                        System.Array.Copy(e.Command.GetFloatValues(','), this._cscMatrix, CSC_TABLE_SIZE);
                        break;
                    case ProjectorCommand.TODSetting:
                        // TOD values arrive as one comma list of at least five integers, in the
                        // order global, red, green, blue and IR. A shorter list makes the indexing
                        // throw IndexOutOfRangeException.
                        int[] gmem = e.Command.GetIntegerValues(',');
                        this._todGlobal = gmem[0];
                        this._todRed = gmem[1];
                        this._todGreen = gmem[2];
                        this._todBlue = gmem[3];
                        this._todIR = gmem[4];
                        break;
                    // Copies up to eight values. For example, five floats replace entries 0 to 4
                    // and leave entries 5 to 7 as they were, while a tenth value would be dropped.
                    case ProjectorCommand.MCGDData: {
                            float[] fdata = e.Command.GetFloatValues(',');
                            System.Array.Copy(fdata, this._mcgdData, System.Math.Min(fdata.Length, MCGD_TABLE_SIZE));
                        };
                        break;
                    case ProjectorCommand.TCGD1Data: {
                            float[] fdata = e.Command.GetFloatValues(',');
                            // With exactly 14 values, the pairs at positions 6 and 7 and at 12 and
                            // 13 are swapped before storing. For example, an input of 0 to 13 is
                            // stored as 0,1,2,3,4,5,12,13,8,9,10,11,6,7. Any other length is
                            // stored in arrival order.
                            if ((fdata.Length == TCGD_TABLE_SIZE)) {
                                float temp = fdata[12];
                                float temp2 = fdata[13];
                                fdata[12] = fdata[6];
                                fdata[13] = fdata[7];
                                fdata[6] = temp;
                                fdata[7] = temp2;
                            }
                            // Copies up to 14 values. A short list updates only its leading
                            // entries, and extra values are dropped.
                            System.Array.Copy(fdata, this._tcgd1Data, System.Math.Min(fdata.Length, TCGD_TABLE_SIZE));
                        };
                        break;
                    case ProjectorCommand.TCGD2Data: {
                            float[] fdata = e.Command.GetFloatValues(',');
                            // Same swap as the TCGD1 case, applied to the second table. After it,
                            // the eight-value reply ends with the two values that arrived at
                            // positions 12 and 13.
                            if ((fdata.Length == TCGD_TABLE_SIZE)) {
                                float temp = fdata[12];
                                float temp2 = fdata[13];
                                fdata[12] = fdata[6];
                                fdata[13] = fdata[7];
                                fdata[6] = temp;
                                fdata[7] = temp2;
                            }
                            System.Array.Copy(fdata, this._tcgd2Data, System.Math.Min(fdata.Length, TCGD_TABLE_SIZE));
                        };
                        break;
                    case ProjectorCommand.Gamut:
                        this._gamutTable = ((Gamut)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.FormatterPattern:
                        this._formatterPattern = ((FormatterPattern)(e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern))));
                        break;
                    case ProjectorCommand.Indentify:
                        this._identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        this._freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp: {
                            string temp = e.Command.GetStringValue();
                            // Parses only the text before the first '?'. For example, "35?" gives
                            // 35. Without a '?', the whole text is parsed, and
                            // non-numeric leading text makes
                            // int.Parse throw FormatException.
                            this._inletTemp = int.Parse(temp.Split('?')[0]);
                        };
                        break;
                    case ProjectorCommand.DMDTemp: {
                            string temp = e.Command.GetStringValue();
                            // Same parse rule as the inlet temperature: the leading integer up to
                            // the first '?' is kept, and a string without '?' is parsed whole.
                            this._dmdTemp = int.Parse(temp.Split('?')[0]);
                        };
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
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        this._edgeBlendBluB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        this._edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        this._edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        this._edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        this._edgeBlendBluML = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        this._edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        this._edgeBlendBluT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        this._edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        this._edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX1:
                        // The reduced-blend points are built one coordinate per command, like the
                        // four corner points.
                        this._edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        this._edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        this._edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        this._edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        this._edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        this._edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        this._edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        this._edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        this._edgeBlendBlending = ((EdgeBlendBlending)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.Segmentation:
                        this._segmentation = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        this._arrayHeight = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        this._arrayWidth = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        this._arrayHSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        this._arrayVSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASamples:
                        this._vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        this._overScan = ((Overscan)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.PipInput:
                        this._pipInput = ((PipInput)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.PipMode:
                        this._pipMode = ((PipMode)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.PipSize:
                        this._pipSize = ((PipSize)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.PipPosition:
                        this._pipPosition = ((PipPosition)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.PipHPosition:
                        this._pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        this._pipVposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig:
                        this._systemConfig = ((SystemConfig)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.Detail:
                        this._detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        this._ltiLevel = ((LumaSharpness)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        this._ctiLevel = ((ChromaSharpness)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.RecursiveNR:
                        this._trnrLevel = ((RecursiveNR)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.MosquitoNR:
                        this._mnrLevel = ((MosquitoNR)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.CCSEnabled:
                        // Only an integer equal to 1 enables CCS. Sending 2 or -1 stores false,
                        // and the reply then reports 0.
                        this._ccsEnabled = (e.Command.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        this._displayMode = ((Latency)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.SCurvePower:
                        this._scurvePower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        this._lamp1Stage = ((LampStage)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.Lamp2Status:
                        this._lamp2Stage = ((LampStage)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.Lamp3Status:
                        this._lamp3Stage = ((LampStage)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.Lamp4Status:
                        this._lamp4Stage = ((LampStage)(e.Command.GetIntegerValue()));
                        break;
                    case ProjectorCommand.SizePosEnable:
                        this._sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = ((SizePosScope)(e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope))));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        this._sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        this._horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        this._vertSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingEnable:
                        this._enableBlanking = e.Command.GetBoolValue();
                        break;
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
                    case ProjectorCommand.IRAddress:
                        this._irAddress = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode:
                        this._compensationMode = ((CompensationMode)(e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode))));
                        break;
                    case ProjectorCommand.Compensation:
                        this._compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        this._conditioning = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Read through the VerticalMode command list. The reply indexes that same
                        // list, so the value is sent back as the matching text.
                        this._verticalMode = ((VerticalMode)(e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode))));
                        break;
                    case ProjectorCommand.LanIP:
                        this._lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ControlIP:
                        this._controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        this._controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        this._controlDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.VideoSoftwareVersion:
                        this._videoSoftwareVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.VideoBoardId:
                        this._videoBoardId = e.Command.GetStringValue();
                        break;
                }
            }
            // Runs for both sets and gets. Every case reads the fields that the first switch may
            // just have updated, and each response is tagged with _mac.
            switch (e.Command.Command) {
                case ProjectorCommand.Input:
                    // Numeric and enum settings are replied to as integers, with enums cast back
                    // to int.
                    e.Response = new DataPacket(e.Command.Command, this._input, this._mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._testPattern)), this._mac);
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
                case ProjectorCommand.BlackLevelOffset:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._blackLevelOffset)), this._mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, this._sharpness, this._mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._colorTemp)), this._mac);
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
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._aspectRatio)), this._mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
                    break;
                case ProjectorCommand.ScalerEnabled:
                    e.Response = new DataPacket(e.Command.Command, this._scalerEnabled, this._mac);
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    e.Response = new DataPacket(e.Command.Command, this._scalerCoords, this._mac);
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    e.Response = new DataPacket(e.Command.Command, this._blankingCoords, this._mac);
                    break;
                case ProjectorCommand.GeometryEngine:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._geometryEngine)), this._mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._horzKeystone, this._mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._vertKeystone, this._mac);
                    break;
                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command, this._pinBarrel, this._mac);
                    break;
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
                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dEnable, this._mac);
                    break;
                case ProjectorCommand.Format3D: {
                        string[] format3dList = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                        // Sends list text instead of a number. A stored Format3D whose integer
                        // lies outside the list makes the indexing throw IndexOutOfRangeException.
                        e.Response = new DataPacket(e.Command.Command, format3dList[((int)(this._3dFormat))], this._mac);
                    };
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._3dFrameMultiplier)), this._mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dDarkTime, this._mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSyncOutEnable, this._mac);
                    break;
                case ProjectorCommand.SyncOutPolarity3D: {
                        string[] syncOut3dList = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                        // Replies with the polarity's text from the parameter list, indexed by the
                        // stored enum's integer.
                        e.Response = new DataPacket(e.Command.Command, syncOut3dList[((int)(this._3dSyncOutPolarity))], this._mac);
                    };
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSyncInEnable, this._mac);
                    break;
                case ProjectorCommand.SyncInPolarity3D: {
                        string[] syncIn3dList = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                        e.Response = new DataPacket(e.Command.Command, syncIn3dList[((int)(this._3dSyncInPolarity))], this._mac);
                    };
                    break;
                case ProjectorCommand.Dominance3D: {
                        string[] dominance3dList = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        e.Response = new DataPacket(e.Command.Command, dominance3dList[((int)(this._3dDominance))], this._mac);
                    };
                    break;
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, this._lampMode, this._mac);
                    // A lamp mode query also pushes the current trio to UpdateProjectorStatus. A
                    // lamp mode set therefore triggers the update twice, once when storing and
                    // once here.
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, this._lampPower, this._mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._orientation)), this._mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, this._dviBoostEq, this._mac);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._digitalColorSpace)), this._mac);
                    break;
                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._digitalRange)), this._mac);
                    break;
                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._dviPort)), this._mac);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._componentColorSpace)), this._mac);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._componentMode)), this._mac);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._3gsdiStream)), this._mac);
                    break;
                case ProjectorCommand.Shutter:
                    // Replies with the shutter flag as the bool itself, like the other on/off
                    // settings.
                    e.Response = new DataPacket(e.Command.Command, this._pictureMute, this._mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is the one flag sent as text. bool.ToString gives "True" or "False",
                    // and ToLowerInvariant turns that into "true" or "false".
                    e.Response = new DataPacket(e.Command.Command, this._power.ToString().ToLowerInvariant(), this._mac);
                    break;
                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket(e.Command.Command, this._redDMD, this._mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, this._greenDMD, this._mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, this._blueDMD, this._mac);
                    break;
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._gamutTable)), this._mac);
                    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._formatterPattern)), this._mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, this._identify, this._mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, this._freeze, this._mac);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, this._swVersion, this._mac);
                    break;
                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket(e.Command.Command, this._boardID, this._mac);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command, this._fwVersion, this._mac);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket(e.Command.Command, this._romVersion, this._mac);
                    break;
                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command, this._lensVersion, this._mac);
                    break;
                case ProjectorCommand.BoardID3D:
                    e.Response = new DataPacket(e.Command.Command, this._boardID3d, this._mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket(e.Command.Command, this._fwVersion3d, this._mac);
                    break;
                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket(e.Command.Command, this._seqVersion, this._mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp1Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp1Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp1Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, this._mac);
                    break;
                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, this._mac);
                    break;
                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, this._mac);
                    break;
                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, this._mac);
                    break;
                case ProjectorCommand.InLetTemp:
                    // Replies with the parsed integer, not the original text, so "35?" set earlier
                    // comes back as 35.
                    e.Response = new DataPacket(e.Command.Command, this._inletTemp, this._mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, this._dmdTemp, this._mac);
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
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluUnblended, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluML, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluMR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX1:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.X, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.Y, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.X, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.Y, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.X, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.Y, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.X, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.Y, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._edgeBlendBlending)), this._mac);
                    break;
                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket(e.Command.Command, this._segmentation, this._mac);
                    break;
                case ProjectorCommand.ArrayHeight:
                    e.Response = new DataPacket(e.Command.Command, this._arrayHeight, this._mac);
                    break;
                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket(e.Command.Command, this._arrayWidth, this._mac);
                    break;
                case ProjectorCommand.ArrayHSet:
                    e.Response = new DataPacket(e.Command.Command, this._arrayHSet, this._mac);
                    break;
                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket(e.Command.Command, this._arrayVSet, this._mac);
                    break;
                case ProjectorCommand.VGASamples:
                    e.Response = new DataPacket(e.Command.Command, this._vgaSamples, this._mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._overScan)), this._mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._pipInput)), this._mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._pipMode)), this._mac);
                    break;
                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._pipSize)), this._mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._pipPosition)), this._mac);
                    break;
                case ProjectorCommand.PipHPosition:
                    e.Response = new DataPacket(e.Command.Command, this._pipHposition, this._mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, this._pipVposition, this._mac);
                    break;
                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._systemConfig)), this._mac);
                    break;
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, this._detail, this._mac);
                    break;
                case ProjectorCommand.LumaSharpness:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._ltiLevel)), this._mac);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._ctiLevel)), this._mac);
                    break;
                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._trnrLevel)), this._mac);
                    break;
                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._mnrLevel)), this._mac);
                    break;
                case ProjectorCommand.CCSEnabled:
                    // The stored bool is turned back into 1 or 0, matching the integer convention
                    // used when it was set.
                    e.Response = new DataPacket(e.Command.Command, (this._ccsEnabled ? 1 : 0), this._mac);
                    break;
                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._displayMode)), this._mac);
                    break;
                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, this._scurvePower, this._mac);
                    break;
                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, this._mac);
                    break;
                case ProjectorCommand.SizePosScope: {
                        // Replies with the scope's text, found by indexing the command list with
                        // the stored integer, which the set side took from the same list.
                        string[] sizeposScopeList = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, sizeposScopeList[((int)(this._sizePosScope))], this._mac);
                    };
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, this._mac);
                    break;
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, this._horzSize, this._mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, this._vertSize, this._mac);
                    break;
                case ProjectorCommand.BlankingEnable:
                    e.Response = new DataPacket(e.Command.Command, this._enableBlanking, this._mac);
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
                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket(e.Command.Command, this._irAddress, this._mac);
                    break;
                case ProjectorCommand.CompensationMode: {
                        // Sends compensation mode text taken from the command value list by index,
                        // the list the set side read it from.
                        string[] compensationModeList = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, compensationModeList[((int)(this._compensationMode))], this._mac);
                    };
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, this._compensation, this._mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, this._conditioning, this._mac);
                    break;
                case ProjectorCommand.VerticalMode: {
                        // Replies with the vertical mode as the list text at the stored enum's
                        // index.
                        string[] videoVMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, videoVMode[((int)(this._verticalMode))], this._mac);
                    };
                    break;
                case ProjectorCommand.Lamp1Status:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._lamp1Stage)), this._mac);
                    break;
                case ProjectorCommand.Lamp2Status:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._lamp2Stage)), this._mac);
                    break;
                case ProjectorCommand.Lamp3Status:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._lamp3Stage)), this._mac);
                    break;
                case ProjectorCommand.Lamp4Status:
                    e.Response = new DataPacket(e.Command.Command, ((int)(this._lamp4Stage)), this._mac);
                    break;
                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, this._lanDHCP, this._mac);
                    break;
                case ProjectorCommand.ControlIP:
                    e.Response = new DataPacket(e.Command.Command, this._controlIP, this._mac);
                    break;
                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._controlSubnet, this._mac);
                    break;
                case ProjectorCommand.ControlDHCP:
                    e.Response = new DataPacket(e.Command.Command, this._controlDHCP, this._mac);
                    break;
                case ProjectorCommand.TODSetting: {
                        // Joins the five current TOD values with commas in the same order the set
                        // parses them. For example, 5,1,2,3,4 comes back as "5,1,2,3,4".
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todGlobal, this._todRed, this._todGreen, this._todBlue, this._todIR);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    };
                    break;
                case ProjectorCommand.TODPreset1:
                    // A get sends the five row values joined by commas. Anything else gets an
                    // acknowledgement packet that carries only the command and MAC.
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[0, 0], this._todData[0, 1], this._todData[0, 2], this._todData[0, 3], this._todData[0, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[0, 0] = this._todGlobal;
                        this._todData[0, 1] = this._todRed;
                        this._todData[0, 2] = this._todGreen;
                        this._todData[0, 3] = this._todBlue;
                        this._todData[0, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset2:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[1, 0], this._todData[1, 1], this._todData[1, 2], this._todData[1, 3], this._todData[1, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[1, 0] = this._todGlobal;
                        this._todData[1, 1] = this._todRed;
                        this._todData[1, 2] = this._todGreen;
                        this._todData[1, 3] = this._todBlue;
                        this._todData[1, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset3:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[2, 0], this._todData[2, 1], this._todData[2, 2], this._todData[2, 3], this._todData[2, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[2, 0] = this._todGlobal;
                        this._todData[2, 1] = this._todRed;
                        this._todData[2, 2] = this._todGreen;
                        this._todData[2, 3] = this._todBlue;
                        this._todData[2, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset4:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[3, 0], this._todData[3, 1], this._todData[3, 2], this._todData[3, 3], this._todData[3, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[3, 0] = this._todGlobal;
                        this._todData[3, 1] = this._todRed;
                        this._todData[3, 2] = this._todGreen;
                        this._todData[3, 3] = this._todBlue;
                        this._todData[3, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset5:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[4, 0], this._todData[4, 1], this._todData[4, 2], this._todData[4, 3], this._todData[4, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[4, 0] = this._todGlobal;
                        this._todData[4, 1] = this._todRed;
                        this._todData[4, 2] = this._todGreen;
                        this._todData[4, 3] = this._todBlue;
                        this._todData[4, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset6:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[5, 0], this._todData[5, 1], this._todData[5, 2], this._todData[5, 3], this._todData[5, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[5, 0] = this._todGlobal;
                        this._todData[5, 1] = this._todRed;
                        this._todData[5, 2] = this._todGreen;
                        this._todData[5, 3] = this._todBlue;
                        this._todData[5, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset7:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[6, 0], this._todData[6, 1], this._todData[6, 2], this._todData[6, 3], this._todData[6, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[6, 0] = this._todGlobal;
                        this._todData[6, 1] = this._todRed;
                        this._todData[6, 2] = this._todGreen;
                        this._todData[6, 3] = this._todBlue;
                        this._todData[6, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset8:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[7, 0], this._todData[7, 1], this._todData[7, 2], this._todData[7, 3], this._todData[7, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[7, 0] = this._todGlobal;
                        this._todData[7, 1] = this._todRed;
                        this._todData[7, 2] = this._todGreen;
                        this._todData[7, 3] = this._todBlue;
                        this._todData[7, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset9:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[8, 0], this._todData[8, 1], this._todData[8, 2], this._todData[8, 3], this._todData[8, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[8, 0] = this._todGlobal;
                        this._todData[8, 1] = this._todRed;
                        this._todData[8, 2] = this._todGreen;
                        this._todData[8, 3] = this._todBlue;
                        this._todData[8, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.TODPreset10:
                    if (e.Command.IsGetData) {
                        // return results
                        string data = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", this._todData[9, 0], this._todData[9, 1], this._todData[9, 2], this._todData[9, 3], this._todData[9, 4]);
                        e.Response = new DataPacket(e.Command.Command, data, this._mac);
                    }
                    else {
                        // update presets
                        this._todData[9, 0] = this._todGlobal;
                        this._todData[9, 1] = this._todRed;
                        this._todData[9, 2] = this._todGreen;
                        this._todData[9, 3] = this._todBlue;
                        this._todData[9, 4] = this._todIR;
                        e.Response = new DataPacket(e.Command.Command, this._mac);
                    }
                    break;
                case ProjectorCommand.UserData:
                    // UserData is echoed back exactly as received and is never stored.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
                    break;
                case ProjectorCommand.CSCMatrix: {
                        // Formats all twelve entries with four decimals. For example, 0.5 becomes
                        // "0.5000" and an unset entry "0.0000", always with a decimal point.
                        string cscmatrix = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}", this._cscMatrix[0], this._cscMatrix[1], this._cscMatrix[2], this._cscMatrix[3], this._cscMatrix[4], this._cscMatrix[5], this._cscMatrix[6], this._cscMatrix[7], this._cscMatrix[8], this._cscMatrix[9], this._cscMatrix[10], this._cscMatrix[11]);
                        e.Response = new DataPacket(e.Command.Command, cscmatrix, this._mac);
                    };
                    break;
                case ProjectorCommand.MCGDData: {
                        // Sends all eight MCGD entries with three decimals each, joined by commas.
                        string mcgddata = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", this._mcgdData[0], this._mcgdData[1], this._mcgdData[2], this._mcgdData[3], this._mcgdData[4], this._mcgdData[5], this._mcgdData[6], this._mcgdData[7]);
                        e.Response = new DataPacket(e.Command.Command, mcgddata, this._mac);
                    };
                    break;
                case ProjectorCommand.TCGD1Data: {
                        // Formats only entries 0 to 7 of the 14 stored. Entries 6 and 7 hold the
                        // values that arrived at positions 12 and 13 when a full 14-value table
                        // was set.
                        string tcgd1Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", this._tcgd1Data[0], this._tcgd1Data[1], this._tcgd1Data[2], this._tcgd1Data[3], this._tcgd1Data[4], this._tcgd1Data[5], this._tcgd1Data[6], this._tcgd1Data[7]);
                        e.Response = new DataPacket(e.Command.Command, tcgd1Data, this._mac);
                    };
                    break;
                case ProjectorCommand.TCGD2Data: {
                        // Same eight-entry reply for the second TCGD table.
                        string tcgd2Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", this._tcgd2Data[0], this._tcgd2Data[1], this._tcgd2Data[2], this._tcgd2Data[3], this._tcgd2Data[4], this._tcgd2Data[5], this._tcgd2Data[6], this._tcgd2Data[7]);
                        e.Response = new DataPacket(e.Command.Command, tcgd2Data, this._mac);
                    };
                    break;
                case ProjectorCommand.VideoSoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, this._videoSoftwareVersion, this._mac);
                    break;
                case ProjectorCommand.VideoBoardId:
                    e.Response = new DataPacket(e.Command.Command, this._videoBoardId, this._mac);
                    break;
                case ProjectorCommand.ZoomIn:
                case ProjectorCommand.ZoomOut:
                case ProjectorCommand.FocusNear:
                case ProjectorCommand.FocusFar:
                case ProjectorCommand.NudgeUp:
                case ProjectorCommand.NudgeDown:
                case ProjectorCommand.NudgeLeft:
                case ProjectorCommand.NudgeRight:
                case ProjectorCommand.LensUp:
                case ProjectorCommand.LensDown:
                case ProjectorCommand.LensLeft:
                case ProjectorCommand.LensRight:
                case ProjectorCommand.LensStop:
                case ProjectorCommand.LensCentre:
                case ProjectorCommand.CalibrateZoom:
                case ProjectorCommand.CalibrateFocus:
                case ProjectorCommand.LensSave:
                case ProjectorCommand.LensRecall:
                case ProjectorCommand.AutoVGA:
                case ProjectorCommand.FactoryReset:
                    // Lens, calibration, auto-VGA and factory reset commands change no state here.
                    // They receive only an acknowledgement.
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                default:
                    // Any command missing from the reply switch gets this text and is flagged
                    // Invalid, even if the first switch had stored a value for it.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // The base handler runs last, so it sees e.Response already filled in for every
            // command.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class, and only when IsConnected is then true does it reset
        /// settings, take identity from projectorInfo and invent lamp data. The result is whether
        /// the host is connected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo) {
            base.Connect(projectorInfo);
            if (this.IsConnected) {
                // Runs before the identity fields are copied, so the model name and serial taken
                // from projectorInfo are not affected by the reset.
                this.ResetDefaults();
                this._mac = projectorInfo.MAC;
                // The model name becomes the text form of the ModelID enum, while the ModelID
                // property returns the enum itself.
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;
                // Sends the trio after ResetDefaults has cleared the shutter and lamp mode. The
                // power flag is passed unchanged.
                this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                // A parameterless Random is seeded from the system tick count, so two hosts
                // connecting within the same tick draw the same serials.
                System.Random rnd = new System.Random();
                // Only lamp counts of 1, 2 and 4 are handled. Any other count leaves all lamp
                // serials and hours as they were and all start counts at the zero ResetDefaults
                // set.
                switch (projectorInfo.LampCount) {
                    case 1:
                        // Next(1111111, 9999999) yields a seven-digit number, and its first six
                        // digits follow the prefix. For example, 4827310 gives "WXG1482731".
                        this._lamp1SerialNo = ("WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6));
                        // Hours and starts are fixed per lamp count. One lamp gets 10 hours and 11
                        // starts.
                        this._lamp1Hours = "10";
                        this._lamp1Starts = 11;
                        break;
                    case 2:
                        this._lamp1SerialNo = ("WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6));
                        this._lamp2SerialNo = ("WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6));
                        // With two lamps, both get 20 hours, with 21 and 22 starts.
                        this._lamp1Hours = "20";
                        this._lamp2Hours = "20";
                        this._lamp1Starts = 21;
                        this._lamp2Starts = 22;
                        break;
                    case 4:
                        this._lamp1SerialNo = ("WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6));
                        this._lamp2SerialNo = ("WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6));
                        this._lamp3SerialNo = ("WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6));
                        this._lamp4SerialNo = ("WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6));
                        // With four lamps, all get 40 hours, with starts of 41 to 44.
                        this._lamp1Hours = "40";
                        this._lamp2Hours = "40";
                        this._lamp3Hours = "40";
                        this._lamp4Hours = "40";
                        this._lamp1Starts = 41;
                        this._lamp2Starts = 42;
                        this._lamp3Starts = 43;
                        this._lamp4Starts = 44;
                        break;
                }
                // The 3D firmware and board strings are set only when Is3DProjector reports true.
                if (this.Is3DProjector) {
                    this._fwVersion3d = "F 3D";
                    this._boardID3d = "20 3D";
                }
            }
            return IsConnected;
        }

        /// <summary>
        /// Resets most settings to fixed defaults. Version, serial, lamp serial and lamp hour
        /// strings are only changed from null to empty, and the tables are only allocated when
        /// null. Power, network, blanking, TOD, compensation, conditioning, vertical mode and IR
        /// address are left untouched.
        /// </summary>
        public void ResetDefaults() {
            // The enum settings go back to fixed members, which also keeps the list-indexed
            // replies within range after a connect.
            this._3dFrameMultiplier = FrameMultiplier3D.X1;
            this._formatterPattern = FormatterPattern.White;
            this._blackLevelOffset = BlackLevelOffset.IRE;
            this._digitalColorSpace = DigitalColorSpace.RGB;
            this._digitalRange = DigitalRange.Full;
            this._componentColorSpace = ComponentColorSpace.RGB;
            this._componentMode = ComponentSyncType.ThreeWire;
            this._3dSyncOutEnable = false;
            this._3dSyncOutPolarity = SynchPolarity3D.Positive;
            this._3dSyncInEnable = false;
            this._3dSyncInPolarity = SynchPolarity3D.Positive;
            this._displayMode = Latency.LowLatency;
            this._edgeBlendBlending = EdgeBlendBlending.Off;
            this._3dDominance = Dominance3D.Left;
            this._3dFormat = Format3D.Auto;
            this._3dDarkTime = 0;
            this._geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            this._testPattern = TestPattern.GreyVBars;
            this._colorTemp = ColorTemp.C5500K;
            this._aspectRatio = AspectRatio.Source;
            this._orientation = Orientation.DesktopFront;
            this._dviPort = DviPort.Digital;
            this._overScan = Overscan.P0;
            this._pipInput = PipInput.Composite1;
            this._pipMode = PipMode.Off;
            this._pipSize = PipSize.Small;
            this._pipPosition = PipPosition.TopLeft;
            this._systemConfig = SystemConfig.PIP;
            this._3gsdiStream = Stream3GSDI.Stream1;
            this._gamutTable = Gamut.Peak;
            this._ltiLevel = LumaSharpness.Off;
            this._ctiLevel = ChromaSharpness.Off;
            this._trnrLevel = RecursiveNR.Off;
            this._mnrLevel = MosquitoNR.Off;
            // From here on strings are only replaced when null, so that replies never send a null
            // string. Values set by commands are kept.
            if ((this._swVersion == null)) {
                this._swVersion = string.Empty;
            }
            if ((this._fwVersion == null)) {
                this._fwVersion = string.Empty;
            }
            if ((this._fwVersion3d == null)) {
                this._fwVersion3d = string.Empty;
            }
            if ((this._romVersion == null)) {
                this._romVersion = string.Empty;
            }
            if ((this._lensVersion == null)) {
                this._lensVersion = string.Empty;
            }
            if ((this._boardID == null)) {
                this._boardID = string.Empty;
            }
            if ((this._boardID3d == null)) {
                this._boardID3d = string.Empty;
            }
            if ((this._seqVersion == null)) {
                this._seqVersion = string.Empty;
            }
            if ((this._modelName == null)) {
                this._modelName = string.Empty;
            }
            if ((this._serialNo == null)) {
                this._serialNo = string.Empty;
            }
            if ((this._lamp1SerialNo == null)) {
                this._lamp1SerialNo = string.Empty;
            }
            if ((this._lamp2SerialNo == null)) {
                this._lamp2SerialNo = string.Empty;
            }
            if ((this._lamp3SerialNo == null)) {
                this._lamp3SerialNo = string.Empty;
            }
            if ((this._lamp4SerialNo == null)) {
                this._lamp4SerialNo = string.Empty;
            }
            if ((this._lamp1Hours == null)) {
                this._lamp1Hours = string.Empty;
            }
            if ((this._lamp2Hours == null)) {
                this._lamp2Hours = string.Empty;
            }
            if ((this._lamp3Hours == null)) {
                this._lamp3Hours = string.Empty;
            }
            if ((this._lamp4Hours == null)) {
                this._lamp4Hours = string.Empty;
            }
            // The coordinate and video identity strings get their fixed defaults only when null,
            // that is, on the first reset after construction or after a property set them to null.
            if ((this._scalerCoords == null)) {
                this._scalerCoords = "0,0,4095,2159";
            }
            if ((this._videoSoftwareVersion == null)) {
                this._videoSoftwareVersion = "DEV30.00(1)+";
            }
            if ((this._videoBoardId == null)) {
                this._videoBoardId = "ICP60 Rev D (2B)";
            }
            if ((this._blankingCoords == null)) {
                this._blankingCoords = "0,0,4095,2159";
            }
            // The corner and reduced-blend points return to (0,0).
            this._4cornerUL = System.Drawing.Point.Empty;
            this._4cornerUR = System.Drawing.Point.Empty;
            this._4cornerLL = System.Drawing.Point.Empty;
            this._4cornerLR = System.Drawing.Point.Empty;
            this._edgeBlendBluReducedTLXY1 = System.Drawing.Point.Empty;
            this._edgeBlendBluReducedTRXY2 = System.Drawing.Point.Empty;
            this._edgeBlendBluReducedBLXY3 = System.Drawing.Point.Empty;
            this._edgeBlendBluReducedBRXY4 = System.Drawing.Point.Empty;
            this._input = 0;
            this._lampMode = 0;
            this._3dSynchOffset = 0;
            this._brightness = 0;
            this._contrast = 0;
            // Gamma is the one picture level reset to 10 rather than 0.
            this._gamma = 10;
            this._hue = 0;
            this._saturation = 0;
            this._sharpness = 0;
            this._redLift = 0;
            this._greenLift = 0;
            this._blueLift = 0;
            this._redGain = 0;
            this._greenGain = 0;
            this._blueGain = 0;
            this._horzPosition = 0;
            this._vertPosition = 0;
            this._horzKeystone = 0;
            this._vertKeystone = 0;
            this._pinBarrel = 0;
            this._rotation = 0;
            this._vgaSamples = 0;
            this._vgaPhase = 0;
            // The PIP position is reset to 50, the same value the constructor uses.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            // The temperatures and lamp power are restored to their constructor values, discarding
            // anything parsed from commands.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            // Start counts are zeroed here, and Connect then sets them for the lamps that exist.
            this._lamp1Starts = 0;
            this._lamp2Starts = 0;
            this._lamp3Starts = 0;
            this._lamp4Starts = 0;
            this._edgeBlendT = 0;
            this._edgeBlendB = 0;
            this._edgeBlendL = 0;
            this._edgeBlendR = 0;
            this._edgeBlendBluT = 0;
            this._edgeBlendBluTL = 0;
            this._edgeBlendBluTR = 0;
            this._edgeBlendBluB = 0;
            this._edgeBlendBluBL = 0;
            this._edgeBlendBluBR = 0;
            this._edgeBlendBluUnblended = 0;
            this._edgeBlendBluML = 0;
            this._edgeBlendBluMR = 0;
            // The array grid returns to 1 by 1, the same as at construction.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            this._ccsEnabled = false;
            // The shutter opens on reset, but _power is not in this list.
            this._pictureMute = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // The DMD flags are reset to true, unlike the other flags.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            this._scalerEnabled = false;
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            this._sizeposEnable = false;
            this._sizePosScope = SizePosScope.Global;
            // The aspect lock defaults to on, with both sizes at 100.
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
            // The tables are allocated only when missing, so CSC, MCGD and TCGD values stored
            // before a reconnect survive the reset.
            if ((this._cscMatrix == null)) {
                this._cscMatrix = new float[CSC_TABLE_SIZE];
            }
            if ((this._mcgdData == null)) {
                this._mcgdData = new float[MCGD_TABLE_SIZE];
            }
            if ((this._tcgd1Data == null)) {
                this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            }
            if ((this._tcgd2Data == null)) {
                this._tcgd2Data = new float[TCGD_TABLE_SIZE];
            }
        }

        /// <summary>
        /// Always false for this host, so the 3D-only block in Connect does not run.
        /// </summary>
        public override bool Is3DProjector {
            get {
                return false;
            }
        }

        /// <summary>
        /// Empty until Connect or a ModelName command has set it.
        /// </summary>
        public override string ModelName {
            get {
                return this._modelName;
            }
        }

        /// <summary>
        /// Holds the enum's default value until the first successful Connect.
        /// </summary>
        public override ModelType ModelID {
            get {
                return this._modelID;
            }
        }

        /// <summary>
        /// Null until Connect copies projectorInfo.SerialNo, unless a Serial command arrived first.
        /// </summary>
        public override string SerialNo {
            get {
                return this._serialNo;
            }
        }

        /// <summary>
        /// The shutter setter pushes the status trio only when the value actually changes. Setting
        /// the same value does nothing.
        /// </summary>
        public override bool Shutter {
            get {
                return this._pictureMute;
            }
            set {
                if ((value != this._pictureMute)) {
                    this._pictureMute = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Like Shutter, the power setter calls UpdateProjectorStatus only on a real change. The
        /// Power command, by contrast, calls it every time.
        /// </summary>
        public override bool Power {
            get {
                return this._power;
            }
            set {
                if ((value != this._power)) {
                    this._power = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// The lamp mode setter follows the same rule: UpdateProjectorStatus is called only when
        /// the integer differs from the stored one.
        /// </summary>
        public int LampMode {
            get {
                return this._lampMode;
            }
            set {
                if ((value != this._lampMode)) {
                    this._lampMode = value;
                    this.UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Direct access to the 3D frame multiplier under this spelling. It reads and writes the
        /// same field as the FrameMultiplier3D command.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D {
            get {
                return this._3dFrameMultiplier;
            }
            set {
                this._3dFrameMultiplier = value;
            }
        }

        public int SynchOffset3D {
            get {
                return this._3dSynchOffset;
            }
            set {
                this._3dSynchOffset = value;
            }
        }

        public FormatterPattern FormatterPattern {
            get {
                return this._formatterPattern;
            }
            set {
                this._formatterPattern = value;
            }
        }

        public BlackLevelOffset BlackLevelOffset {
            get {
                return this._blackLevelOffset;
            }
            set {
                this._blackLevelOffset = value;
            }
        }

        public DigitalColorSpace DigitalColorSpace {
            get {
                return this._digitalColorSpace;
            }
            set {
                this._digitalColorSpace = value;
            }
        }

        public DigitalRange DigitalRange {
            get {
                return this._digitalRange;
            }
            set {
                this._digitalRange = value;
            }
        }

        public ComponentColorSpace ComponentColorSpace {
            get {
                return this._componentColorSpace;
            }
            set {
                this._componentColorSpace = value;
            }
        }

        public ComponentSyncType ComponentSyncType {
            get {
                return this._componentMode;
            }
            set {
                this._componentMode = value;
            }
        }

        public bool SyncOutEnable3D {
            get {
                return this._3dSyncOutEnable;
            }
            set {
                this._3dSyncOutEnable = value;
            }
        }

        public SynchPolarity3D SyncOutPolarity3D {
            get {
                return this._3dSyncOutPolarity;
            }
            set {
                this._3dSyncOutPolarity = value;
            }
        }

        public bool SyncInEnable3D {
            get {
                return this._3dSyncInEnable;
            }
            set {
                this._3dSyncInEnable = value;
            }
        }

        public SynchPolarity3D SyncInPolarity3D {
            get {
                return this._3dSyncInPolarity;
            }
            set {
                this._3dSyncInPolarity = value;
            }
        }

        public Dominance3D Dominance3D {
            get {
                return this._3dDominance;
            }
            set {
                this._3dDominance = value;
            }
        }

        /// <summary>
        /// No range check is made. A Format3D assigned here must still index the parameter list, or
        /// the next Format3D reply throws.
        /// </summary>
        public Format3D Format3D {
            get {
                return this._3dFormat;
            }
            set {
                this._3dFormat = value;
            }
        }

        public int DarkTime3D {
            get {
                return this._3dDarkTime;
            }
            set {
                this._3dDarkTime = value;
            }
        }

        public int Input {
            get {
                return this._input;
            }
            set {
                this._input = value;
            }
        }

        public TestPattern TestPattern {
            get {
                return this._testPattern;
            }
            set {
                this._testPattern = value;
            }
        }

        public ColorTemp ColorTemp {
            get {
                return this._colorTemp;
            }
            set {
                this._colorTemp = value;
            }
        }

        public AspectRatio AspectRatio {
            get {
                return this._aspectRatio;
            }
            set {
                this._aspectRatio = value;
            }
        }

        public Orientation Orientation {
            get {
                return this._orientation;
            }
            set {
                this._orientation = value;
            }
        }

        public DviPort DviPort {
            get {
                return this._dviPort;
            }
            set {
                this._dviPort = value;
            }
        }

        public Stream3GSDI Stream3GSDI {
            get {
                return this._3gsdiStream;
            }
            set {
                this._3gsdiStream = value;
            }
        }

        /// <summary>
        /// Backs the value reported by the Gamut command. Any enum value is accepted.
        /// </summary>
        public Gamut GamutTable {
            get {
                return this._gamutTable;
            }
            set {
                this._gamutTable = value;
            }
        }

        /// <summary>
        /// The lamp serials are read-only here. Only Connect and the LampNSerial commands can
        /// change them.
        /// </summary>
        public string Lamp1SerialNo {
            get {
                return this._lamp1SerialNo;
            }
        }

        public string Lamp2SerialNo {
            get {
                return this._lamp2SerialNo;
            }
        }

        public string Lamp3SerialNo {
            get {
                return this._lamp3SerialNo;
            }
        }

        public string Lamp4SerialNo {
            get {
                return this._lamp4SerialNo;
            }
        }

        /// <summary>
        /// Point is a value type, so changing X on the returned point does not touch the stored
        /// corner. The whole point has to be assigned back.
        /// </summary>
        public System.Drawing.Point Corner4UL {
            get {
                return this._4cornerUL;
            }
            set {
                this._4cornerUL = value;
            }
        }

        public System.Drawing.Point Corner4UR {
            get {
                return this._4cornerUR;
            }
            set {
                this._4cornerUR = value;
            }
        }

        public System.Drawing.Point Corner4LL {
            get {
                return this._4cornerLL;
            }
            set {
                this._4cornerLL = value;
            }
        }

        public System.Drawing.Point Corner4LR {
            get {
                return this._4cornerLR;
            }
            set {
                this._4cornerLR = value;
            }
        }

        public int Brightness {
            get {
                return this._brightness;
            }
            set {
                this._brightness = value;
            }
        }

        public int Contrast {
            get {
                return this._contrast;
            }
            set {
                this._contrast = value;
            }
        }

        public int Gamma {
            get {
                return this._gamma;
            }
            set {
                this._gamma = value;
            }
        }

        public int Hue {
            get {
                return this._hue;
            }
            set {
                this._hue = value;
            }
        }

        public int Saturation {
            get {
                return this._saturation;
            }
            set {
                this._saturation = value;
            }
        }

        public int Sharpness {
            get {
                return this._sharpness;
            }
            set {
                this._sharpness = value;
            }
        }

        public int RedLift {
            get {
                return this._redLift;
            }
            set {
                this._redLift = value;
            }
        }

        public int GreenLift {
            get {
                return this._greenLift;
            }
            set {
                this._greenLift = value;
            }
        }

        public int BlueLift {
            get {
                return this._blueLift;
            }
            set {
                this._blueLift = value;
            }
        }

        public int RedGain {
            get {
                return this._redGain;
            }
            set {
                this._redGain = value;
            }
        }

        public int GreenGain {
            get {
                return this._greenGain;
            }
            set {
                this._greenGain = value;
            }
        }

        public int BlueGain {
            get {
                return this._blueGain;
            }
            set {
                this._blueGain = value;
            }
        }

        public int HorzPosition {
            get {
                return this._horzPosition;
            }
            set {
                this._horzPosition = value;
            }
        }

        public int VertPosition {
            get {
                return this._vertPosition;
            }
            set {
                this._vertPosition = value;
            }
        }

        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine {
            get {
                return this._geometryEngine;
            }
            set {
                this._geometryEngine = value;
            }
        }

        public int HorzKeystone {
            get {
                return this._horzKeystone;
            }
            set {
                this._horzKeystone = value;
            }
        }

        public int VertKeystone {
            get {
                return this._vertKeystone;
            }
            set {
                this._vertKeystone = value;
            }
        }

        public int PinBarrel {
            get {
                return this._pinBarrel;
            }
            set {
                this._pinBarrel = value;
            }
        }

        public int Rotation {
            get {
                return this._rotation;
            }
            set {
                this._rotation = value;
            }
        }

        /// <summary>
        /// Any integer can be set here and is returned unchanged by the LampPower reply.
        /// </summary>
        public int LampPower {
            get {
                return this._lampPower;
            }
            set {
                this._lampPower = value;
            }
        }

        /// <summary>
        /// The text set by Connect or a Lamp1Hours command, which may be empty when the lamp count
        /// left it unset.
        /// </summary>
        public string Lamp1Hours {
            get {
                return this._lamp1Hours;
            }
        }

        public string Lamp2Hours {
            get {
                return this._lamp2Hours;
            }
        }

        public string Lamp3Hours {
            get {
                return this._lamp3Hours;
            }
        }

        public string Lamp4Hours {
            get {
                return this._lamp4Hours;
            }
        }

        /// <summary>
        /// Zero when the lamp count did not cover this lamp, because ResetDefaults cleared it.
        /// </summary>
        public int Lamp1Starts {
            get {
                return this._lamp1Starts;
            }
        }

        public int Lamp2Starts {
            get {
                return this._lamp2Starts;
            }
        }

        public int Lamp3Starts {
            get {
                return this._lamp3Starts;
            }
        }

        public int Lamp4Starts {
            get {
                return this._lamp4Starts;
            }
        }

        public bool DviBoostEq {
            get {
                return this._dviBoostEq;
            }
            set {
                this._dviBoostEq = value;
            }
        }

        public bool Enable3D {
            get {
                return this._3dEnable;
            }
            set {
                this._3dEnable = value;
            }
        }

        public bool RedDMD {
            get {
                return this._redDMD;
            }
            set {
                this._redDMD = value;
            }
        }

        public bool GreenDMD {
            get {
                return this._greenDMD;
            }
            set {
                this._greenDMD = value;
            }
        }

        public bool BlueDMD {
            get {
                return this._blueDMD;
            }
            set {
                this._blueDMD = value;
            }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so writes through it change what the next
        /// CSCMatrix reply sends.
        /// </summary>
        public float[] CscMatrix {
            get {
                return this._cscMatrix;
            }
        }

        /// <summary>
        /// A constant 1, regardless of what Tcgd2Data holds.
        /// </summary>
        public int TcgdCount {
            get {
                return 1;
            }
        }

        public float[] McgdData {
            get {
                return this._mcgdData;
            }
        }

        /// <summary>
        /// The live 14-entry array in stored order. After a full set, entries 6 and 7 and entries
        /// 12 and 13 are swapped relative to the order they arrived in.
        /// </summary>
        public float[] Tcgd1Data {
            get {
                return this._tcgd1Data;
            }
        }

        public float[] Tcgd2Data {
            get {
                return this._tcgd2Data;
            }
        }

        /// <summary>
        /// Read-only. It changes only through the InLetTemp command and returns to 21 on reset.
        /// </summary>
        public int InletTemp {
            get {
                return this._inletTemp;
            }
        }

        public int DmdTemp {
            get {
                return this._dmdTemp;
            }
        }

        /// <summary>
        /// The version properties are read-only views of strings that only commands, the
        /// constructor or ResetDefaults change.
        /// </summary>
        public string SoftwareVersion {
            get {
                return this._swVersion;
            }
        }

        public string FirmwareVersion {
            get {
                return this._fwVersion;
            }
        }

        public string FirmwareVersion3D {
            get {
                return this._fwVersion3d;
            }
        }

        public string ROMVersion {
            get {
                return this._romVersion;
            }
        }

        public string BoardID {
            get {
                return this._boardID;
            }
        }

        public string BoardID3D {
            get {
                return this._boardID3d;
            }
        }

        public string LensVersion {
            get {
                return this._lensVersion;
            }
        }

        public string SequenceVersion {
            get {
                return this._seqVersion;
            }
        }

        /// <summary>
        /// Returned by value like the corner points, so the setter has to be used to change either
        /// coordinate.
        /// </summary>
        public System.Drawing.Point EdgeBlendBluReducedTLXY1 {
            get {
                return this._edgeBlendBluReducedTLXY1;
            }
            set {
                this._edgeBlendBluReducedTLXY1 = value;
            }
        }

        public System.Drawing.Point EdgeBlendBluReducedTRXY2 {
            get {
                return this._edgeBlendBluReducedTRXY2;
            }
            set {
                this._edgeBlendBluReducedTRXY2 = value;
            }
        }

        public System.Drawing.Point EdgeBlendBluReducedBLXY3 {
            get {
                return this._edgeBlendBluReducedBLXY3;
            }
            set {
                this._edgeBlendBluReducedBLXY3 = value;
            }
        }

        public System.Drawing.Point EdgeBlendBluReducedBRXY4 {
            get {
                return this._edgeBlendBluReducedBRXY4;
            }
            set {
                this._edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// The edge-blend widths are plain integers with no limits.
        /// </summary>
        public int EdgeBlendT {
            get {
                return this._edgeBlendT;
            }
            set {
                this._edgeBlendT = value;
            }
        }

        public int EdgeBlendB {
            get {
                return this._edgeBlendB;
            }
            set {
                this._edgeBlendB = value;
            }
        }

        public int EdgeBlendL {
            get {
                return this._edgeBlendL;
            }
            set {
                this._edgeBlendL = value;
            }
        }

        public int EdgeBlendR {
            get {
                return this._edgeBlendR;
            }
            set {
                this._edgeBlendR = value;
            }
        }

        public int EdgeBlendBluT {
            get {
                return this._edgeBlendBluT;
            }
            set {
                this._edgeBlendBluT = value;
            }
        }

        public int EdgeBlendBluTL {
            get {
                return this._edgeBlendBluTL;
            }
            set {
                this._edgeBlendBluTL = value;
            }
        }

        public int EdgeBlendBluTR {
            get {
                return this._edgeBlendBluTR;
            }
            set {
                this._edgeBlendBluTR = value;
            }
        }

        public int EdgeBlendBluB {
            get {
                return this._edgeBlendBluB;
            }
            set {
                this._edgeBlendBluB = value;
            }
        }

        public int EdgeBlendBluBL {
            get {
                return this._edgeBlendBluBL;
            }
            set {
                this._edgeBlendBluBL = value;
            }
        }

        public int EdgeBlendBluBR {
            get {
                return this._edgeBlendBluBR;
            }
            set {
                this._edgeBlendBluBR = value;
            }
        }

        public int EdgeBlendBluUnblended {
            get {
                return this._edgeBlendBluUnblended;
            }
            set {
                this._edgeBlendBluUnblended = value;
            }
        }

        public int EdgeBlendBluMiddleL {
            get {
                return this._edgeBlendBluML;
            }
            set {
                this._edgeBlendBluML = value;
            }
        }

        public int EdgeBlendBluMiddleR {
            get {
                return this._edgeBlendBluMR;
            }
            set {
                this._edgeBlendBluMR = value;
            }
        }

        public bool Segmentation {
            get {
                return this._segmentation;
            }
            set {
                this._segmentation = value;
            }
        }

        /// <summary>
        /// Starts at 1. Zero or negative values are accepted as they are.
        /// </summary>
        public int ArrayHeight {
            get {
                return this._arrayHeight;
            }
            set {
                this._arrayHeight = value;
            }
        }

        public int ArrayWidth {
            get {
                return this._arrayWidth;
            }
            set {
                this._arrayWidth = value;
            }
        }

        public int ArrayHSet {
            get {
                return this._arrayHSet;
            }
            set {
                this._arrayHSet = value;
            }
        }

        public int ArrayVSet {
            get {
                return this._arrayVSet;
            }
            set {
                this._arrayVSet = value;
            }
        }

        /// <summary>
        /// Wraps the field named _displayMode, which is also what the Latency command stores.
        /// </summary>
        public Latency Latency {
            get {
                return this._displayMode;
            }
            set {
                this._displayMode = value;
            }
        }

        public EdgeBlendBlending EdgeBlendBlending {
            get {
                return this._edgeBlendBlending;
            }
            set {
                this._edgeBlendBlending = value;
            }
        }

        public Overscan OverScan {
            get {
                return this._overScan;
            }
            set {
                this._overScan = value;
            }
        }

        public PipInput PipInput {
            get {
                return this._pipInput;
            }
            set {
                this._pipInput = value;
            }
        }

        public PipMode PipMode {
            get {
                return this._pipMode;
            }
            set {
                this._pipMode = value;
            }
        }

        public PipSize PipSize {
            get {
                return this._pipSize;
            }
            set {
                this._pipSize = value;
            }
        }

        public PipPosition PipPosition {
            get {
                return this._pipPosition;
            }
            set {
                this._pipPosition = value;
            }
        }

        public int PipHposition {
            get {
                return this._pipHposition;
            }
            set {
                this._pipHposition = value;
            }
        }

        public int PipVposition {
            get {
                return this._pipVposition;
            }
            set {
                this._pipVposition = value;
            }
        }

        public SystemConfig SystemConfig {
            get {
                return this._systemConfig;
            }
            set {
                this._systemConfig = value;
            }
        }

        public LumaSharpness LtiLevel {
            get {
                return this._ltiLevel;
            }
            set {
                this._ltiLevel = value;
            }
        }

        public ChromaSharpness CtiLevel {
            get {
                return this._ctiLevel;
            }
            set {
                this._ctiLevel = value;
            }
        }

        public RecursiveNR TrnrLevel {
            get {
                return this._trnrLevel;
            }
            set {
                this._trnrLevel = value;
            }
        }

        public MosquitoNR MnrLevel {
            get {
                return this._mnrLevel;
            }
            set {
                this._mnrLevel = value;
            }
        }

        public int VGASamples {
            get {
                return this._vgaSamples;
            }
            set {
                this._vgaSamples = value;
            }
        }

        public int VGAPhase {
            get {
                return this._vgaPhase;
            }
            set {
                this._vgaPhase = value;
            }
        }

        public int Detail {
            get {
                return this._detail;
            }
            set {
                this._detail = value;
            }
        }

        public int ScurvePower {
            get {
                return this._scurvePower;
            }
            set {
                this._scurvePower = value;
            }
        }

        /// <summary>
        /// Kept as a bool, although the protocol exchanges it as 1 or 0.
        /// </summary>
        public bool CcsEnabled {
            get {
                return this._ccsEnabled;
            }
            set {
                this._ccsEnabled = value;
            }
        }

        /// <summary>
        /// The lamp stages are read-only, changed only by the LampNStatus commands and reset to Off
        /// on connect.
        /// </summary>
        public LampStage Lamp1Stage {
            get {
                return this._lamp1Stage;
            }
        }

        public LampStage Lamp2Stage {
            get {
                return this._lamp2Stage;
            }
        }

        public LampStage Lamp3Stage {
            get {
                return this._lamp3Stage;
            }
        }

        public LampStage Lamp4Stage {
            get {
                return this._lamp4Stage;
            }
        }

        public bool SizePositionEnable {
            get {
                return this._sizeposEnable;
            }
            set {
                this._sizeposEnable = value;
            }
        }

        /// <summary>
        /// An assigned value must fall inside the SizePosScope command list, because the reply
        /// indexes that list.
        /// </summary>
        public SizePosScope SizePositionScope {
            get {
                return this._sizePosScope;
            }
            set {
                this._sizePosScope = value;
            }
        }

        public bool SizePositionAspectLock {
            get {
                return this._sizePosAspectLock;
            }
            set {
                this._sizePosAspectLock = value;
            }
        }

        /// <summary>
        /// Not cleared by ResetDefaults, so a value set here outlasts a reconnect.
        /// </summary>
        public bool EnableBlanking {
            get {
                return this._enableBlanking;
            }
            set {
                this._enableBlanking = value;
            }
        }

        public int HorzSize {
            get {
                return this._horzSize;
            }
            set {
                this._horzSize = value;
            }
        }

        public int VertSize {
            get {
                return this._vertSize;
            }
            set {
                this._vertSize = value;
            }
        }

        /// <summary>
        /// The blanking edges are kept across resets like the enable flag.
        /// </summary>
        public int BlankingT {
            get {
                return this._blankingT;
            }
            set {
                this._blankingT = value;
            }
        }

        public int BlankingB {
            get {
                return this._blankingB;
            }
            set {
                this._blankingB = value;
            }
        }

        public int BlankingL {
            get {
                return this._blankingL;
            }
            set {
                this._blankingL = value;
            }
        }

        public int BlankingR {
            get {
                return this._blankingR;
            }
            set {
                this._blankingR = value;
            }
        }

        /// <summary>
        /// Changing any TOD property alters the current setting, and the next TODPresetN command
        /// copies it into that preset's row.
        /// </summary>
        public int TodGlobal {
            get {
                return this._todGlobal;
            }
            set {
                this._todGlobal = value;
            }
        }

        public int TodRed {
            get {
                return this._todRed;
            }
            set {
                this._todRed = value;
            }
        }

        public int TodGreen {
            get {
                return this._todGreen;
            }
            set {
                this._todGreen = value;
            }
        }

        public int TodBlue {
            get {
                return this._todBlue;
            }
            set {
                this._todBlue = value;
            }
        }

        public int TodIR {
            get {
                return this._todIR;
            }
            set {
                this._todIR = value;
            }
        }

        /// <summary>
        /// Not reset on connect, so a value set here outlasts a reconnect.
        /// </summary>
        public int IrAddress {
            get {
                return this._irAddress;
            }
            set {
                this._irAddress = value;
            }
        }

        /// <summary>
        /// An assigned mode must index the CompensationMode command list, or the next reply throws.
        /// </summary>
        public CompensationMode CompensationMode {
            get {
                return this._compensationMode;
            }
            set {
                this._compensationMode = value;
            }
        }

        public int Compensation {
            get {
                return this._compensation;
            }
            set {
                this._compensation = value;
            }
        }

        public bool Conditioning {
            get {
                return this._conditioning;
            }
            set {
                this._conditioning = value;
            }
        }

        /// <summary>
        /// Read back by indexing the VerticalMode command list, so the enum value must be within
        /// it.
        /// </summary>
        public VerticalMode VerticalMode {
            get {
                return this._verticalMode;
            }
            set {
                this._verticalMode = value;
            }
        }

        /// <summary>
        /// Free text with no address validation, reported back as it stands.
        /// </summary>
        public string ControlIP {
            get {
                return this._controlIP;
            }
            set {
                this._controlIP = value;
            }
        }

        public string ControlSubnet {
            get {
                return this._controlSubnet;
            }
            set {
                this._controlSubnet = value;
            }
        }

        public bool ControlDHCP {
            get {
                return this._controlDHCP;
            }
            set {
                this._controlDHCP = value;
            }
        }

        /// <summary>
        /// Not reset on connect, so it keeps the constructor value or the last one written.
        /// </summary>
        public string LanIP {
            get {
                return this._lanIP;
            }
            set {
                this._lanIP = value;
            }
        }

        public string LanSubnet {
            get {
                return this._lanSubnet;
            }
            set {
                this._lanSubnet = value;
            }
        }

        public bool LanDHCP {
            get {
                return this._lanDHCP;
            }
            set {
                this._lanDHCP = value;
            }
        }

        /// <summary>
        /// Reset to false on connect.
        /// </summary>
        public bool ScalerEnabled {
            get {
                return this._scalerEnabled;
            }
            set {
                this._scalerEnabled = value;
            }
        }

        /// <summary>
        /// Assigning null here makes the next ResetDefaults restore the default coordinates.
        /// </summary>
        public string ScalerCoordinates {
            get {
                return this._scalerCoords;
            }
            set {
                this._scalerCoords = value;
            }
        }

        /// <summary>
        /// Like the coordinate strings, a null value is replaced with a default on the next reset.
        /// </summary>
        public string VideoSoftwareVersion {
            get {
                return this._videoSoftwareVersion;
            }
            set {
                this._videoSoftwareVersion = value;
            }
        }

        public string VideoBoardId {
            get {
                return this._videoBoardId;
            }
            set {
                this._videoBoardId = value;
            }
        }

        /// <summary>
        /// Stored and reported verbatim. A null value is restored to the default coordinate text by
        /// ResetDefaults.
        /// </summary>
        public string BlankingCoordinates {
            get {
                return this._blankingCoords;
            }
            set {
                this._blankingCoords = value;
            }
        }
    }
}
