/*
 * Simulates a networked projector by keeping every setting in private fields and answering each
 * incoming command from those fields. OnCommandReceived works in two passes. If the command
 * carries data, the first switch stores the value. The second switch then always builds the reply
 * from the stored value, so a set echoes the new value and a bare query returns the current one.
 * Connect resets most settings through ResetDefaults, copies identity data from the supplied
 * ProjectorInformation and invents lamp serials, hours and starts. The public properties read and
 * write the same fields, and power, shutter and lamp-mode changes are also passed to
 * UpdateProjectorStatus.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.SuperQuadQuaralin {
    using System;
    using System.Drawing;
    using DRATEREX.Projector.Warp;

    /// <summary>
    /// The IReonVXWarpProjector members below return fixed answers except ConnectionIP, which
    /// follows the stored LAN address. Every other property reads or writes the same fields that
    /// the command handler uses, so a value set over the wire is immediately visible through the
    /// property and the other way round.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector {
        #region Member Variables
        /// <summary>
        /// Enum-valued settings. Most are filled by casting the packet's integer; a few are filled
        /// by GetEnumValue against a value list. A C# cast never checks its range, so these fields
        /// can hold an integer that no enum member names. That integer is echoed back as-is, or
        /// used as an index into a string table for the commands that reply with text.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting; the ComponentSyncType command and property both
        /// read and write this field.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting, despite its name. Only the Latency command and the Latency
        /// property touch it, and ResetDefaults sets it to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;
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
        /// Backs both the Gamut command and the GamutTable property; it is stored and replied as a
        /// plain integer cast.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// These four levels back the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR
        /// commands and are exposed as LtiLevel, CtiLevel, TrnrLevel and MnrLevel. Each travels as
        /// an integer in both directions.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages change only through the Lamp1Status to Lamp4Status data packets, since their
        /// properties are read-only. ResetDefaults puts all four back to Off on every Connect.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Set only in Connect from projectorInfo.ModelID. No command writes it, so a ModelName
        /// command can make ModelName and ModelID disagree.
        /// </summary>
        private ModelType _modelID;

        /// <summary>
        /// The constructor fills most version strings. _fwVersion3d and _boardID3d stay null until
        /// Connect fills them, which always happens because Is3DProjector returns true.
        /// ResetDefaults only turns null into empty, so values set here or by command survive a
        /// reconnect.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        /// <summary>
        /// Starting as empty means ModelName never returns null before the first Connect; Connect
        /// then overwrites it with the model enum's name.
        /// </summary>
        private string _modelName = String.Empty;
        /// <summary>
        /// Taken from projectorInfo.SerialNo on Connect, and replaceable afterwards by a Serial
        /// data packet until the next Connect.
        /// </summary>
        private string _serialNo;
        /// <summary>
        /// Lamp serials are null until ResetDefaults or Connect runs. Connect regenerates only the
        /// serials for the lamps its lamp count covers.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as text. Commands store GetStringValue unchanged and replies send
        /// that same string, so any text is accepted. Connect writes whole-number strings such as
        /// "10".
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// Network addresses are set by the constructor and afterwards change only through commands
        /// or properties. ResetDefaults leaves them alone, so they survive reconnects.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Each corner's X and Y are written by separate commands. Assigning .X directly on a Point
        /// field mutates the field in place because Point is a struct held in a field. Only the
        /// named half changes: a Corner4ULX packet keeps the old Y.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced-blend points follow the same per-coordinate update as the corner
        /// points. Each X or Y command mutates one half of the struct field.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Plain integer settings, stored and echoed without any range check. ResetDefaults zeroes
        /// all of them except the two picture-in-picture positions.
        /// </summary>
        private int _input;
        /// <summary>
        /// Besides its own Get and Set, this value is passed to UpdateProjectorStatus together with
        /// _power and _pictureMute whenever any of the three changes.
        /// </summary>
        private int _lampMode;
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        private int _degammaTable;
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
        /// Both picture-in-picture positions default to 50, in the constructor and again in
        /// ResetDefaults. They are the only plain picture integers that do not reset to zero.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;

        /// <summary>
        /// Temperatures are set from text that must contain a '?' before which an integer is read.
        /// They are replied as integers and reset to 21 and 33 on each Connect.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power defaults to 100 in both the constructor and ResetDefaults and is echoed as an
        /// integer.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Lamp starts are zeroed by ResetDefaults and then set by Connect for as many lamps as
        /// projectorInfo.LampCount names. Lamps outside that count stay at zero.
        /// </summary>
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;

        /// <summary>
        /// Edge-blend widths, plus the per-zone values whose commands carry BLU in their names; all
        /// are plain integers reset to zero on Connect.
        /// </summary>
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
        /// The array size defaults to one by one, with zero for the H and V settings. Nothing
        /// checks that the set positions lie within the width and height.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// ResetDefaults sets both sizes to 100, but the constructor leaves them at 0. A query
        /// before the first Connect therefore replies 0.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// The blanking edges and enable flag are never touched by ResetDefaults. Values set before
        /// a reconnect are still reported after it.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        /// <summary>
        /// Neither the IR address nor the compensation value is reset on Connect; both keep
        /// whatever the last command or property wrote.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Power state is set false only in the constructor. ResetDefaults does not touch it, so a
        /// host powered on before a reconnect stays on.
        /// </summary>
        private bool _power;
        /// <summary>
        /// On the wire this flag is an integer: only 1 sets it true, any other integer sets it
        /// false. Replies send 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        /// <summary>
        /// Backs the Shutter command and Shutter property. It is one of the three values, along
        /// with power and lamp mode, passed to UpdateProjectorStatus.
        /// </summary>
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags read false until the first Connect, because only ResetDefaults sets
        /// them true.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze are not reset by ResetDefaults, so they carry over between
        /// connections.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        /// <summary>
        /// The DHCP flags are stored and echoed only. Enabling one leaves the matching IP and
        /// subnet strings unchanged.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;

        /// <summary>
        /// The warp freeze and overlay flags, like warp input, are not reset by ResetDefaults.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        // COLOR MATCH
        private float[] _mcgdData;
        /// <summary>
        /// After a set of exactly 14 values, the two TCGD tables hold slots 6–7 and 12–13 swapped
        /// relative to wire order. The reply format swaps them back.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Attached to every reply. It stays null until Connect copies projectorInfo.MAC.
        /// </summary>
        private string _mac;

        /// <summary>
        /// Must match the eight placeholders in the MCGDData reply format, which indexes slots 0 to
        /// 7 directly. A smaller table would make that reply throw IndexOutOfRangeException.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Must match the fourteen indexes used by the TCGD swap and reply format. The swap runs
        /// only when a packet carries exactly this many values.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region IReonVXWarpProjector

        /// <summary>
        /// Always reports warping enabled. The setter discards its value, so assigning false has no
        /// effect.
        /// </summary>
        public bool WarpEnabled {
            get { return true; }
            set { }
        }

        /// <summary>
        /// A fixed answer; no field or command can change the reported processor.
        /// </summary>
        public WarpProcessor Processor {
            get { return WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// Always TcpIP. This pairs with ComPort being empty and ConnectionIP and ConnectionPort
        /// carrying the address.
        /// </summary>
        public WarpConnectionType ConnectionType {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Follows _lanIP, so a LanIP data packet or the LanIP property changes what is reported
        /// here. Initially it is the constructor's LAN address.
        /// </summary>
        public string ConnectionIP {
            get { return _lanIP; }
        }

        /// <summary>
        /// A constant independent of every setting and command; nothing in this class opens or
        /// listens on it.
        /// </summary>
        public int ConnectionPort {
            get { return 30000; }
        }


        /// <summary>
        /// Always empty, with a setter that discards its value; it fits the fixed TcpIP connection
        /// type.
        /// </summary>
        public string ComPort {
            get { return string.Empty; }
            set { }
        }


        /// <summary>
        /// Always true, independent of the _warpOverlay flag stored by the WarpOverlay command.
        /// </summary>
        public bool SupportsOverlay {
            get { return true; }
        }

        #endregion

        #region Constructor

        /// <summary>
        ///     Projector host class constructor
        /// </summary>
        public ProjectorHost() {
            // Firmware and version strings start non-null here. ResetDefaults only replaces null,
            // so these are still reported after every Connect unless a command overwrote them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

            // Default LAN and control addresses. Nothing but a command or property changes them,
            // and ConnectionIP reports the LAN one.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            // These match the values ResetDefaults writes, so temperature and lamp power read the
            // same before and after the first Connect.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // A one-by-one array is set here so ArrayWidth and ArrayHeight never read zero, even
            // before Connect.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            // Power starts off. This is the only place it is initialised, since ResetDefaults
            // preserves it.
            _power = false;

            // The tables are allocated here so an MCGD or TCGD query before any set formats zeros
            // instead of failing on a null array. ResetDefaults keeps these same arrays.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        /// <summary>
        /// Handles one command in two stages. For a data packet, the first switch stores the value.
        /// The second switch always sets e.Response from the stored state. base.OnCommandReceived
        /// runs last, after the reply exists. Example: Brightness with 40 sets _brightness and
        /// replies 40; a later Brightness query skips the first switch and replies 40 again. An
        /// exception in either switch, such as a failed parse or table index, leaves the method
        /// before base runs.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e) {
            // Queries skip this block entirely. A data packet whose command has no case here is
            // silently not stored, but the second switch still answers it.
            if (e.Command.IsDataPacket) {
                switch (e.Command.Command) {
                    // Shutter, Power and LampMode pass the full status to UpdateProjectorStatus on
                    // every data packet, even when the value is unchanged. The matching properties
                    // notify only on a real change.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    // The input number is stored raw and echoed back; nothing checks that it names
                    // an existing input.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;

                    // The projector sends the test pattern as its integer code, which is cast to
                    // the enum. The reply sends the enum's integer too.
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;

                    // Picture adjustments are stored exactly as received, with no clamping. A
                    // value outside the projector's real range is kept and echoed back unchanged.
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        _degammaTable = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;
                    // Cast straight from the integer. Any integer is accepted and later replied as
                    // the same integer.
                    case ProjectorCommand.BlackLevelOffset:
                        _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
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
                    case ProjectorCommand.RedGain:
                        _redGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain:
                        _greenGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain:
                        _blueGain = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Command.GetIntegerValue();
                        break;
                    // Each corner coordinate has its own command. Setting UL X keeps UL Y, so a
                    // full corner move needs two packets.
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
                    // The warp slot travels as an integer and is reset to Off by ResetDefaults on
                    // Connect.
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;

                    // Only the enable flag is stored here; the other 3D settings are kept
                    // independently of it and answered even when 3D is off.
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Set through GetEnumValue on the command's value list. The reply instead
                        // picks a string from a fixed five-entry array by the stored enum's
                        // integer.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // Set by matching against ProjectorParameters.GetParameterValues. The reply
                        // picks its text from the same list, indexed by the enum's integer.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    // Stored raw; ResetDefaults returns it to 100 on each Connect.
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are stored as received text, replacing the values Connect
                    // invented until the next Connect.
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
                    // Lamp starts are plain integers here. Connect later overwrites them only for
                    // lamps within projectorInfo.LampCount.
                    case ProjectorCommand.Lamp1Starts:
                        _lamp1Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        _lamp2Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        _lamp3Starts = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        _lamp4Starts = e.Command.GetIntegerValue();
                        break;
                    // A serial set here replaces the one Connect generated. The next Connect
                    // regenerates it if that lamp is within the lamp count, otherwise the set
                    // value is kept.
                    case ProjectorCommand.Lamp1Serial:
                        _lamp1SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        _lamp2SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        _lamp3SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        _lamp4SerialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;

                    // Identity strings can be overwritten over the wire. None of them is checked,
                    // and they persist across ResetDefaults since they are non-null.
                    case ProjectorCommand.SoftwareVersion:
                        _swVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        _boardID = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Command.GetStringValue();
                        break;
                    // Changes only the reported name; _modelID, returned by ModelID, keeps the
                    // value Connect took from projectorInfo.
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    // Each DMD flag is independent. ResetDefaults sets all three true regardless
                    // of what was stored.
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    // The list is parsed on commas and copied over the start of the table, so at
                    // most eight entries change. Example: with an all-zero table, "1,2,3" leaves
                    // {1,2,3,0,0,0,0,0}; a twelve-value list keeps only the first eight.
                    case ProjectorCommand.MCGDData: {
                        float[] temp = e.Command.GetFloatValues(',');
                        Array.Copy(temp, _mcgdData, Math.Min(temp.Length, MCGD_TABLE_SIZE));
                    }
                    break;
                    // The TCGD1 list is parsed the same way but stored in a different slot order
                    // when complete.
                    case ProjectorCommand.TCGD1Data: {
                        float[] temp = e.Command.GetFloatValues(',');

                        // Only a complete fourteen-value list is reordered: slots 6–7 trade places
                        // with slots 12–13. A shorter or longer list is copied in wire order, and
                        // the reply then shows its slots 6–7 at the end. Example: an eight-value
                        // list lands in slots 0–7; the reply shows old slots 12–13 at positions
                        // 6–7 and the new 6–7 last.
                        if (temp.Length == TCGD_TABLE_SIZE) {
                            float x = temp[12];
                            float y = temp[13];
                            temp[12] = temp[6];
                            temp[13] = temp[7];
                            temp[6] = x;
                            temp[7] = y;
                        }

                        // Copies at most fourteen entries. Any slots beyond a short list keep
                        // their earlier values.
                        Array.Copy(temp, _tcgd1Data, Math.Min(temp.Length, TCGD_TABLE_SIZE));
                    }
                    break;
                    // Same handling as TCGD1, applied to the second table.
                    case ProjectorCommand.TCGD2Data: {
                        float[] temp = e.Command.GetFloatValues(',');

                        // The same 6–7 and 12–13 swap as TCGD1, again only for exactly fourteen
                        // values.
                        if (temp.Length == TCGD_TABLE_SIZE) {
                            float x = temp[12];
                            float y = temp[13];
                            temp[12] = temp[6];
                            temp[13] = temp[7];
                            temp[6] = x;
                            temp[7] = y;
                        }

                        Array.Copy(temp, _tcgd2Data, Math.Min(temp.Length, TCGD_TABLE_SIZE));
                    }
                    break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;

                    // Set through GetEnumValue against the command's value list, but the reply
                    // sends the enum's integer, not the list text.
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern =
                            (FormatterPattern)
                            e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    // Reads the integer before the first '?'. Example: "28?x" yields "28", then
                    // 28. Non-numeric text before the '?' makes Int32.Parse throw
                    // FormatException, and no reply is built.
                    case ProjectorCommand.InLetTemp: {
                        string temp = e.Command.GetStringValue();
                        _inletTemp = Int32.Parse(temp.Split('?')[0]);
                    }
                    break;
                    // Same parsing as the inlet temperature: only the integer text before the
                    // first '?' is kept.
                    case ProjectorCommand.DMDTemp: {
                        string temp = e.Command.GetStringValue();
                        _dmdTemp = Int32.Parse(temp.Split('?')[0]);
                    }
                    break;

                    // The four blend widths are stored and echoed independently; nothing ties them
                    // to the array layout.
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

                    // Per-zone settings for the BLU commands, one integer per zone, each echoed as
                    // received.
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR = e.Command.GetIntegerValue();
                        break;

                    // Reduced-blend corner coordinates, one command per X or Y, each mutating half
                    // of the stored Point.
                    case ProjectorCommand.EdgeBlendBLUX1:
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;

                    // Segmentation and array layout are stored without cross-checks, for example
                    // that ArrayHSet is below ArrayWidth.
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        _arrayHeight = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Command.GetIntegerValue();
                        break;

                    // VGA sampling and phase are stored raw. AutoVGA, handled below, does not
                    // change them.
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;

                    // Picture-in-picture settings. The enums are cast from integers, while the H
                    // and V positions are plain integers that default to 50.
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;
                    // Only the integer 1 enables; 0, 2 or any other integer disables. Replies
                    // convert back to 1 or 0.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;

                    // The Latency command writes _displayMode, which is the field the Latency
                    // property also uses.
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    // The lamp status packets are the only way to change the four lamp stages,
                    // because the properties are read-only.
                    case ProjectorCommand.Lamp1Status:
                        _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;

                    // Size and position settings. The scope is matched in the command's value
                    // list, and its reply is a string taken from that list.
                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        _horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue();
                        break;
                    // Blanking values are stored here and never reset by Connect.
                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Command.GetBoolValue();
                        break;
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

                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    // Set from its text in GetCommandValues, and replied as the text at that
                    // position in the same list.
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    // Set through GetEnumValue against the command's value list and replied as the
                    // string at the stored integer's position in that list.
                    case ProjectorCommand.VerticalMode:
                        _verticalMode =
                            (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // Network strings are stored as received, without address parsing. Changing
                    // LanIP also changes ConnectionIP.
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue();
                        break;
                    // Warp input goes through GetEnumValue against the command's value list, and
                    // the reply indexes that list by the stored integer.
                    case ProjectorCommand.WarpInput:
                        _warpInput =
                            (WarpInput)
                            e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }

            // The reply switch runs for every command, whether it carried data or not. For set
            // commands it therefore returns the value just stored.
            switch (e.Command.Command) {
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;

                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, _hue, _mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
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
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    break;
                case ProjectorCommand.GeometryEngine:
                    e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
                    break;
                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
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
                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;

                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // The stored format's integer indexes this five-entry array. Example: an
                    // integer of 3 replies "tab". An integer outside 0–4 throws
                    // IndexOutOfRangeException before any reply is set.
                    string[] formatValues = { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, formatValues[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // The reply text comes from GetParameterValues indexed by the enum's integer,
                    // so that list must be at least as long as the largest stored value.
                    string[] synchPolarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, synchPolarity[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    // Same lookup pattern as synch polarity, using the parameter-value list for
                    // Dominance3D.
                    string[] domValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, domValues[(int)_3dDominance], _mac);
                    break;

                // Even a bare LampMode query passes the current status to UpdateProjectorStatus,
                // not only a set.
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);
                    break;
                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);
                    break;
                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
                    break;

                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                // Power is replied as text: bool.ToString gives "True" or "False", lowered to
                // "true" or "false". The shutter reply just above uses the bool overload instead.
                case ProjectorCommand.Power:
                    e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;

                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                    break;
                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                    break;
                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                    break;
                case ProjectorCommand.BoardID3D:
                    e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
                    break;
                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;
                // Lamp serials reply whatever Connect generated or a command set; they are empty
                // for lamps beyond the lamp count after a fresh ResetDefaults.
                case ProjectorCommand.Lamp1Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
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
                case ProjectorCommand.Lamp1Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
                    break;
                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
                    break;
                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
                    break;
                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
                    break;
                // Temperatures are replied as the parsed integers, not the text with '?' that set
                // them.
                case ProjectorCommand.InLetTemp:
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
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
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
                    break;

                case ProjectorCommand.EdgeBlendBLUX1:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;

                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    break;
                case ProjectorCommand.ArrayHeight:
                    e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
                    break;
                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
                    break;
                case ProjectorCommand.ArrayHSet:
                    e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
                    break;
                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
                    break;

                case ProjectorCommand.VGASamples:
                    e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;

                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                    break;
                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                    break;
                case ProjectorCommand.PipHPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    break;

                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    break;
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    break;
                case ProjectorCommand.LumaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                    break;
                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                    break;
                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                    break;
                // Converts the flag back to the wire form: 1 when enabled, otherwise 0.
                case ProjectorCommand.CCSEnabled:
                    e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;

                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;

                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;

                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;
                case ProjectorCommand.SizePosScope:
                    // The reply text is the entry at the scope's integer in GetCommandValues; an
                    // integer past the list's end throws IndexOutOfRangeException.
                    string[] scopeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, scopeValues[(int)_sizePosScope], _mac);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;
                case ProjectorCommand.BlankingEnable:
                    e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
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

                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;
                case ProjectorCommand.CompensationMode:
                    // The mode was stored by integer cast but is replied as the text at that
                    // position in the command's value list.
                    string[] compValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, compValues[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    string[] vertModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, vertModeValues[(int)_verticalMode], _mac);
                    break;
                case ProjectorCommand.Lamp1Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                    break;
                case ProjectorCommand.Lamp2Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                    break;
                case ProjectorCommand.Lamp3Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                    break;
                case ProjectorCommand.Lamp4Status:
                    e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                    break;
                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                    break;
                case ProjectorCommand.ControlIP:
                    e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                    break;
                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                    break;
                case ProjectorCommand.ControlDHCP:
                    e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                    break;
                case ProjectorCommand.WarpInput:
                    string[] warpValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpValues[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Lens, nudge, calibration, AutoVGA and reset commands change no state. Each gets
                // a reply holding only the command and MAC, whether or not it carried data.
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
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;

                // User data is echoed back unchanged and never stored, so a later query does not
                // return it.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                case ProjectorCommand.MCGDData:
                    // Formats all eight entries with three decimals. Example: a table starting 1,
                    // 0.5 gives "1.000,0.500,…".
                    string mcgdValue = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdValue, _mac);
                    break;

                case ProjectorCommand.TCGD1Data:
                    // Emits slots 0–5, then 12–13, 8–11, and finally 6–7, undoing the swap made on
                    // a complete set. Example: sending a0…a13 stores a12 and a13 at 6–7 and a6 and
                    // a7 at 12–13, and this reply prints a0…a13 back in order.
                    string tcgdValue1 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5],
                        _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11],
                        _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdValue1, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // Same reordering as TCGD1, so a complete fourteen-value set round-trips
                    // unchanged.
                    string tcgdValue2 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5],
                        _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11],
                        _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgdValue2, _mac);
                    break;

                // Any command without a case gets an "Unknown command" reply marked Invalid,
                // including data packets the first switch ignored.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Runs after e.Response is set, so the base handler receives the finished reply.
            base.OnCommandReceived(sender, e);
        }


        public override bool Connect(ProjectorInformation projectorInfo) {
            // The base result is not used; IsConnected below decides whether the simulated state
            // is rebuilt.
            base.Connect(projectorInfo);

            // If the connection did not come up, every field keeps its previous value.
            if (IsConnected) {
                // ResetDefaults runs first so the lamp starts it zeroes can be overwritten by the
                // lamp-count switch below. Identity fields are then copied from projectorInfo.
                ResetDefaults();

                _mac = projectorInfo.MAC;
                // The model name is the enum member's name from ToString, not a value from the
                // projector information's text fields.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Publishes the status after ResetDefaults. Power is preserved by the reset, while
                // shutter and lamp mode have just been cleared.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random per Connect uses a time-based default seed in .NET Framework, so
                // Connects within the same tick produce the same serial digits.
                Random random = new Random();
                // Only one, two or four lamps are handled. Any other count skips the switch,
                // leaving starts at zero and hours and serials as ResetDefaults left them: earlier
                // values or empty.
                switch (projectorInfo.LampCount) {
                    case 1:
                        // Next returns 1111111 to 9999998, always seven digits, and Substring
                        // keeps the first six. Example: 4821937 gives "482193", so the serial is
                        // "WXG1482193".
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;

                    // Two lamps get hours "20" and starts 21 and 22. Lamps 3 and 4 keep any serial
                    // and hours from an earlier connection.
                    case 2:
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;

                    // All four lamps get new serials, hours "40" and starts 41 to 44.
                    case 4:
                        _lamp1SerialNo = "WXG1" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + random.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + random.Next(1111111, 9999999).ToString().Substring(0, 6);

                        _lamp1Hours = "40";
                        _lamp2Hours = "40";
                        _lamp3Hours = "40";
                        _lamp4Hours = "40";
                        _lamp1Starts = 41;
                        _lamp2Starts = 42;
                        _lamp3Starts = 43;
                        _lamp4Starts = 44;
                        break;
                }

                // Is3DProjector always returns true here, so the 3D firmware and board strings are
                // always set, overwriting any earlier command values.
                if (Is3DProjector) {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }


        /// <summary>
        ///     Reset the default values.
        /// </summary>
        public void ResetDefaults() {
            // Values not changed are preserved, except in special cases

            _3dFrameMultiplier = FrameMultiplier3D.X2;
            // Restores the connection-time state. Fields never touched here keep their values
            // across reconnects: power, identify, freeze, blanking enable and edges, IR address,
            // compensation mode and value, conditioning, vertical mode, network addresses and DHCP
            // flags, warp input, freeze and overlay, the MAC and the model ID.
            _formatterPattern = FormatterPattern.White;
            _blackLevelOffset = BlackLevelOffset.IRE;
            _digitalColorSpace = DigitalColorSpace.RGB;
            _digitalRange = DigitalRange.Full;
            _componentColorSpace = ComponentColorSpace.RGB;
            _componentMode = ComponentSyncType.ThreeWire;
            _3dSynchPolarity = SynchPolarity3D.Positive;
            _displayMode = Latency.LowLatency;
            _edgeBlendBlending = EdgeBlendBlending.Off;
            _3dDominance = Dominance3D.Left;
            _3dFormat = Format3D.Auto;
            _3dDarkTime = DarkTime3D.t0us;
            _geometryEngine = GeometryEngine.Off;

            _testPattern = TestPattern.GreyVBars;
            _colorTemp = ColorTemp.C5500K;
            _aspectRatio = AspectRatio.Source;
            _orientation = Orientation.DesktopFront;
            _dviPort = DviPort.Digital;
            _overScan = Overscan.P0;

            _pipInput = PipInput.Composite1;
            _pipMode = PipMode.Off;
            _pipSize = PipSize.Small;
            _pipPosition = PipPosition.TopLeft;
            _systemConfig = SystemConfig.PIP;

            _3gsdiStream = Stream3GSDI.Stream1;
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Strings are only defaulted when null. Versions, identity and lamp text already set
            // survive; ones never set become empty so replies do not carry null.
            _swVersion = _swVersion ?? String.Empty;
            _fwVersion = _fwVersion ?? String.Empty;
            _fwVersion3d = _fwVersion3d ?? String.Empty;
            _romVersion = _romVersion ?? String.Empty;
            _lensVersion = _lensVersion ?? String.Empty;
            _boardID = _boardID ?? String.Empty;
            _boardID3d = _boardID3d ?? String.Empty;
            _seqVersion = _seqVersion ?? String.Empty;
            _modelName = _modelName ?? String.Empty;
            _serialNo = _serialNo ?? String.Empty;
            _lamp1SerialNo = _lamp1SerialNo ?? String.Empty;
            _lamp2SerialNo = _lamp2SerialNo ?? String.Empty;
            _lamp3SerialNo = _lamp3SerialNo ?? String.Empty;
            _lamp4SerialNo = _lamp4SerialNo ?? String.Empty;
            _lamp1Hours = _lamp1Hours ?? String.Empty;
            _lamp2Hours = _lamp2Hours ?? String.Empty;
            _lamp3Hours = _lamp3Hours ?? String.Empty;
            _lamp4Hours = _lamp4Hours ?? String.Empty;

            // Every corner and reduced-blend point goes back to (0,0).
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Plain picture, geometry and VGA settings return to zero, except the
            // picture-in-picture positions just below.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
            _degammaTable = 0;
            _hue = 0;
            _saturation = 0;
            _sharpness = 0;
            _redLift = 0;
            _greenLift = 0;
            _blueLift = 0;
            _redGain = 0;
            _greenGain = 0;
            _blueGain = 0;
            _horzPosition = 0;
            _vertPosition = 0;
            _horzKeystone = 0;
            _vertKeystone = 0;
            _pinBarrel = 0;
            _rotation = 0;
            _vgaSamples = 0;
            _vgaPhase = 0;
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // Warp slot goes back to Off, while warp input, freeze and overlay are kept.
            _warpSlot = WarpSlot.Off;

            // Same temperature and lamp-power values as the constructor.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Starts are zeroed here and then set by Connect only for lamps within the lamp count.
            _lamp1Starts = 0;
            _lamp2Starts = 0;
            _lamp3Starts = 0;
            _lamp4Starts = 0;

            _edgeBlendT = 0;
            _edgeBlendB = 0;
            _edgeBlendL = 0;
            _edgeBlendR = 0;
            _edgeBlendBluT = 0;
            _edgeBlendBluTL = 0;
            _edgeBlendBluTR = 0;
            _edgeBlendBluB = 0;
            _edgeBlendBluBL = 0;
            _edgeBlendBluBR = 0;
            _edgeBlendBluUnblended = 0;
            _edgeBlendBluML = 0;
            _edgeBlendBluMR = 0;

            // Array layout returns to one by one with zero set positions, matching the
            // constructor.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs go back to enabled. Their fields read false before the first Connect
            // because the constructor leaves them at the default.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // All lamp stages return to Off; only status packets change them afterwards.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock turns on and both sizes return to 100. Size and position enable turns
            // off and the scope becomes Global.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // COLOR MATCH
            _mcgdData = _mcgdData ?? new float[MCGD_TABLE_SIZE];
            // Tables are allocated only when null, so their contents are not cleared by a reset.
            // The MCGD table above follows the same rule.
            _tcgd1Data = _tcgd1Data ?? new float[TCGD_TABLE_SIZE];
            _tcgd2Data = _tcgd2Data ?? new float[TCGD_TABLE_SIZE];
        }


        #region Properties

        /// <summary>
        /// Always true. Connect relies on it to fill the 3D firmware and board strings.
        /// </summary>
        public override bool Is3DProjector {
            get { return true; }
        }

        public override string ModelName {
            get { return _modelName; }
        }

        /// <summary>
        /// Holds the enum default until Connect copies projectorInfo.ModelID; no command changes
        /// it.
        /// </summary>
        public override ModelType ModelID {
            get { return _modelID; }
        }

        public override string SerialNo {
            get { return _serialNo; }
        }

        /// <summary>
        /// Unlike the Shutter command, this setter calls UpdateProjectorStatus only when the value
        /// actually changes.
        /// </summary>
        public override bool Shutter {
            get { return _pictureMute; }
            set {
                if (value != _pictureMute) {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Notifies only on a change of value. Setting the same power state again sends no status
        /// update.
        /// </summary>
        public override bool Power {
            get { return _power; }
            set {
                if (value != _power) {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Same change-only notification as Power and Shutter. A LampMode data packet notifies
        /// every time.
        /// </summary>
        public int LampMode {
            get { return _lampMode; }
            set {
                if (value != _lampMode) {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        public FrameMultiplier3D FrameMult1iplier3D {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        public int SynchOffset3D {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        public FormatterPattern FormatterPattern {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        public BlackLevelOffset BlackLevelOffset {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        public ComponentColorSpace ComponentColorSpace {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        public ComponentSyncType ComponentSyncType {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        public SynchPolarity3D SynchPolarity3D {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        public Dominance3D Dominance3D {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        public Format3D Format3D {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        public DarkTime3D DarkTime3D {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        public int Input {
            get { return _input; }
            set { _input = value; }
        }

        public TestPattern TestPattern {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        public ColorTemp ColorTemp {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        public AspectRatio AspectRatio {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        public Orientation Orientation {
            get { return _orientation; }
            set { _orientation = value; }
        }

        public DviPort DviPort {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        public Gamut GamutTable {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Lamp serials are read-only here. Only Connect and the LampNSerial commands write them.
        /// </summary>
        public string Lamp1SerialNo {
            get { return _lamp1SerialNo; }
        }

        public string Lamp2SerialNo {
            get { return _lamp2SerialNo; }
        }

        public string Lamp3SerialNo {
            get { return _lamp3SerialNo; }
        }

        public string Lamp4SerialNo {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Returns a copy of the Point struct, so changing X on the result leaves the stored corner
        /// unchanged; assign a whole Point instead.
        /// </summary>
        public Point Corner4UL {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        public Point Corner4UR {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        public Point Corner4LL {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        public Point Corner4LR {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        public int Brightness {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public int Contrast {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public int Gamma {
            get { return _degammaTable; }
            set { _degammaTable = value; }
        }

        public int Hue {
            get { return _hue; }
            set { _hue = value; }
        }

        public int Saturation {
            get { return _saturation; }
            set { _saturation = value; }
        }

        public int Sharpness {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        public int RedLift {
            get { return _redLift; }
            set { _redLift = value; }
        }

        public int GreenLift {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        public int BlueLift {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        public int RedGain {
            get { return _redGain; }
            set { _redGain = value; }
        }

        public int GreenGain {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        public int BlueGain {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        public int HorzPosition {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        public int VertPosition {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        public GeometryEngine GeometryEngine {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        public int HorzKeystone {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        public int VertKeystone {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        public int PinBarrel {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        public int Rotation {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public int LampPower {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Lamp hours are exposed as the stored text, not parsed to a number.
        /// </summary>
        public string Lamp1Hours {
            get { return _lamp1Hours; }
        }

        public string Lamp2Hours {
            get { return _lamp2Hours; }
        }

        public string Lamp3Hours {
            get { return _lamp3Hours; }
        }

        public string Lamp4Hours {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Starts are read-only; Connect and the LampNStarts commands are the only writers.
        /// </summary>
        public int Lamp1Starts {
            get { return _lamp1Starts; }
        }

        public int Lamp2Starts {
            get { return _lamp2Starts; }
        }

        public int Lamp3Starts {
            get { return _lamp3Starts; }
        }

        public int Lamp4Starts {
            get { return _lamp4Starts; }
        }

        public bool DviBoostEq {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        public bool Enable3D {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        public bool RedDMD {
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        public bool GreenDMD {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        public bool BlueDMD {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        // COLOR MATCH
        public int TcgdCount {
            // Two matches the two TCGD tables this class keeps.
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. A caller writing into it changes what the next
        /// MCGDData reply reports.
        /// </summary>
        public float[] McgdData {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Also the live array, in storage order: after a complete set, slots 6–7 and 12–13 are
        /// swapped relative to wire order.
        /// </summary>
        public float[] Tcgd1Data {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// The second TCGD table, with the same live-array access and the same storage order as the
        /// first.
        /// </summary>
        public float[] Tcgd2Data {
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Read-only. The only writer is the InLetTemp command with its '?'-delimited text, plus
        /// the reset to 21.
        /// </summary>
        public int InletTemp {
            get { return _inletTemp; }
        }

        public int DmdTemp {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Version strings are read-only here; commands and the constructor set them, and Connect
        /// sets the 3D pair.
        /// </summary>
        public string SoftwareVersion {
            get { return _swVersion; }
        }

        public string FirmwareVersion {
            get { return _fwVersion; }
        }
        public string FirmwareVersion3D {
            get { return _fwVersion3d; }
        }

        public string ROMVersion {
            get { return _romVersion; }
        }

        public string BoardID {
            get { return _boardID; }
        }
        public string BoardID3D {
            get { return _boardID3d; }
        }

        public string LensVersion {
            get { return _lensVersion; }
        }

        public string SequenceVersion {
            get { return _seqVersion; }
        }

        // EDGE-BLEND GLOBAL
        public Point EdgeBlendBluReducedTLXY1 {
            // Returns a struct copy; assign a new Point to change the stored coordinates.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        public Point EdgeBlendBluReducedTRXY2 {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        public Point EdgeBlendBluReducedBLXY3 {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        public Point EdgeBlendBluReducedBRXY4 {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        public int EdgeBlendT {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        public int EdgeBlendB {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        public int EdgeBlendL {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        public int EdgeBlendR {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        public int EdgeBlendBluT {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        public int EdgeBlendBluTL {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        public int EdgeBlendBluTR {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        public int EdgeBlendBluB {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        public int EdgeBlendBluBL {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        public int EdgeBlendBluBR {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        public int EdgeBlendBluUnblended {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        public int EdgeBlendBluMiddleL {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        public int EdgeBlendBluMiddleR {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        public bool Segmentation {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        public int ArrayHeight {
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        public int ArrayWidth {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        public int ArrayHSet {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        public int ArrayVSet {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Maps to _displayMode, the same field the Latency command writes.
        /// </summary>
        public Latency Latency {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        public Overscan OverScan {
            get { return _overScan; }
            set { _overScan = value; }
        }

        public PipInput PipInput {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        public PipMode PipMode {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        public PipSize PipSize {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        public PipPosition PipPosition {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        public int PipHposition {
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        public int PipVposition {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        public SystemConfig SystemConfig {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        public LumaSharpness LtiLevel {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        public RecursiveNR TrnrLevel {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        public MosquitoNR MnrLevel {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        public int VGASamples {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        public int VGAPhase {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        public int Detail {
            get { return _detail; }
            set { _detail = value; }
        }

        public int ScurvePower {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// The bool form of the flag the CCSEnabled command carries as 1 or 0.
        /// </summary>
        public bool CcsEnabled {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Read-only; only the Lamp1Status command changes this stage, and ResetDefaults sets it to
        /// Off.
        /// </summary>
        public LampStage Lamp1Stage {
            get { return _lamp1Stage; }
        }

        public LampStage Lamp2Stage {
            get { return _lamp2Stage; }
        }

        public LampStage Lamp3Stage {
            get { return _lamp3Stage; }
        }

        public LampStage Lamp4Stage {
            get { return _lamp4Stage; }
        }

        public bool SizePositionEnable {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// The reply for this setting is the text at the scope's integer in the command's value
        /// list, so values here should stay within that list.
        /// </summary>
        public SizePosScope SizePositionScope {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        public bool SizePositionAspectLock {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        public bool EnableBlanking {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        public int HorzSize {
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        public int VertSize {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        public int BlankingT {
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        public int BlankingB {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        public int BlankingL {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        public int BlankingR {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        public int IrAddress {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Replied as text from the command's value list at this enum's integer, so assigned values
        /// should lie within that list.
        /// </summary>
        public CompensationMode CompensationMode {
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        public int Compensation {
            get { return _compensation; }
            set { _compensation = value; }
        }

        public bool Conditioning {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// The reply indexes the command's value list by this enum's integer.
        /// </summary>
        public VerticalMode VerticalMode {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Assigning here changes only the stored text the ControlIP query returns; ResetDefaults
        /// never restores it.
        /// </summary>
        public string ControlIP {
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        public string ControlSubnet {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        public bool ControlDHCP {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Also the value ConnectionIP reports for the warp connection.
        /// </summary>
        public string LanIP {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public string LanSubnet {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public bool LanDHCP {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Reset to Off by ResetDefaults on every Connect, unlike the other warp settings.
        /// </summary>
        public WarpSlot WarpSlot {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Its reply text is the entry at this enum's integer in the command's value list.
        /// </summary>
        public WarpInput WarpInput {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary>
        /// Independent of SupportsOverlay, which always reports true.
        /// </summary>
        public bool WarpOverlay {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        public bool WarpFreeze {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }

        #endregion
    }
}
