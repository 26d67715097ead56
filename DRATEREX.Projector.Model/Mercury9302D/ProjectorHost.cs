/// <summary>
/// DLP LINK Reon VX projector.
/// Model: Mercury 9302D.
/// </summary>
using DRATEREX.Projector.Warp;
using System;
using System.Drawing;
using System.Globalization;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Mercury9302D
{
    /// <summary>
    /// Reon VX Mercury 9302D projector host class.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
    {
        #region Constants

        /// <summary>
        /// Colour Gamut Data table sizes.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Lengths of the gamut float tables. Fourteen is also the exact length that makes the
        /// TCGD1Data and TCGD2Data set handlers swap elements. The TCGD responses index slots 0 to
        /// 13 directly and the MCGD response prints slots 0 to 7. Changing either size therefore
        /// means changing those handlers and format strings as well.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region Fields

        /// <summary>
        /// Backing state for every simulated setting. A set command in OnCommandReceived writes one
        /// of these fields, and the matching query case reads it back. Most fields are also exposed
        /// by a public property, so the command path and the property path share the same storage.
        /// Enum fields that ResetDefaults does not touch hold the enum's zero value until a command
        /// or property sets them.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting. The ComponentSyncType command and the
        /// ComponentSyncType property both read and write it, whatever the field name suggests.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting, shared by the Latency command and the Latency property.
        /// ResetDefaults sets it to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Size and position scope. Its set handler and its query both use the text of the command's
        /// value list.
        /// </summary>
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        /// <summary>
        /// Stored 3D format. The Format3D query indexes a fixed five-entry list with this value, so
        /// only integers 0 to 4 can be answered.
        /// </summary>
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// Test pattern, read on set and answered on query as its integer value. ResetDefaults
        /// sets GreyVBars.
        /// </summary>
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
        /// <summary>
        /// System configuration enum, set from a raw integer and answered as an integer.
        /// ResetDefaults sets PIP.
        /// </summary>
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Selected gamut enum from the Gamut command. It is separate from the MCGD and TCGD float
        /// tables below, and neither changes the other.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// These four levels map to the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR
        /// commands. They are also exposed as the LtiLevel, CtiLevel, TrnrLevel and MnrLevel
        /// properties, and ResetDefaults turns all four Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Vertical mode. ResetDefaults does not touch it. Its query answers the text entry at this
        /// enum's integer in the command's value list.
        /// </summary>
        private VerticalMode _verticalMode;
        /// <summary>
        /// Warp input, read on set through GetEnumValue and answered as the GetCommandValues entry
        /// at its integer position. ResetDefaults does not touch it.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Per-lamp stages. They are changed only by the Lamp1Status to Lamp4Status commands and
        /// are reset to Off. Their properties are read-only.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Copied from ProjectorInformation.ModelID in Connect and returned by the ModelID
        /// override. No command writes it.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Identity and version strings, returned exactly as stored by the status queries.
        /// ResetDefaults only replaces null values with empty strings, so text given by the
        /// constructor or by a command survives resets and reconnects.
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
        /// Starts empty, then becomes the text of the model ID in Connect. A later ModelName
        /// command overwrites it, and the ModelName property follows.
        /// </summary>
        private string _modelName;
        private string _serialNo;
        /// <summary>
        /// Lamp serials and hours are kept as strings, so a query returns exactly the text that was
        /// generated in Connect or received by command, with no numeric check.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network addresses held as plain strings without format checks. ConnectionIP returns
        /// _lanIP, so a LanIP command or property write changes the warp connection target.
        /// ResetDefaults never changes these four.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Warp corners and reduced edge-blend corners. Point is a struct, so the command handlers
        /// can assign X or Y on these fields in place. The same assignment through a property such
        /// as Corner4UL would not compile, because a property returns a copy.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Raw input number with no range check, zeroed by ResetDefaults.
        /// </summary>
        private int _input;
        /// <summary>
        /// Lamp mode is one of the three values passed to UpdateProjectorStatus, together with
        /// _power and _pictureMute.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// Signed 3D sync offset with no range check, zeroed by reset.
        /// </summary>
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
        /// <summary>
        /// Geometry adjustments stored as plain integers. Each one is zeroed by ResetDefaults and
        /// echoed unchanged by its query.
        /// </summary>
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;
        private int _vgaSamples;
        private int _vgaPhase;
        /// <summary>
        /// PIP position values default to 50 in both the constructor and ResetDefaults, not to 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Temperatures are held as integers parsed from the text of InLetTemp and DMDTemp
        /// commands. Both the constructor and ResetDefaults give them the same fixed starting
        /// values.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;
        /// <summary>
        /// Inset edge-blend amounts on each side, zeroed by reset.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// Edge-blend amounts for each named region, zeroed together by ResetDefaults.
        /// </summary>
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
        /// Array width and height start at 1, not 0, in both the constructor and ResetDefaults. The
        /// shift values start at 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Set to 100 only by ResetDefaults. On a fresh instance before Connect they are 0.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// Blanking amounts, with the EnableBlanking flag and the IR address below. ResetDefaults
        /// leaves all of these alone, so they persist across reconnects.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        /// <summary>
        /// Compensation value. ResetDefaults does not clear it, nor the compensation mode.
        /// </summary>
        private int _compensation;
        /// <summary>
        /// Power is never changed by ResetDefaults, so its state carries over a reconnect. Only the
        /// Power command and the Power property change it.
        /// </summary>
        private bool _power;
        /// <summary>
        /// Stored as a bool but sent as an integer. The set handler treats exactly 1 as true, and
        /// the query answers 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// ResetDefaults sets the three DMD flags to true. Before the first reset they hold the
        /// bool default, false.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// The identify and freeze flags are written by their commands only. ResetDefaults does not
        /// clear them.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        /// <summary>
        /// Size and position flags. ResetDefaults sets enable to false and aspect lock to true.
        /// </summary>
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        /// <summary>
        /// Stored flag only. It is not reset and does not affect any other field.
        /// </summary>
        private bool _conditioning;
        /// <summary>
        /// The DHCP flags and the warp freeze and overlay flags are not reset by ResetDefaults, so
        /// they keep their values across reconnects.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Gamut tables are allocated once at fixed lengths and never replaced. Set commands copy
        /// into them with Array.Copy, so an array reference taken earlier from McgdData, Tcgd1Data
        /// or Tcgd2Data keeps seeing current values.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Filled from ProjectorInformation.MAC in Connect and passed as the last argument of every
        /// response packet. It is null until Connect succeeds.
        /// </summary>
        private string _mac;

        #endregion

        #region Warp Properties

        /// <summary>
        /// Warp fitted to this projector?
        /// </summary>
        public bool WarpEnabled
        {
            get
            {
                // Warp support is always reported. The empty setter below discards writes, so this
                // cannot be turned off.
                return true;
            }
            // Assignments are accepted and ignored, so reading after a write still gives true.
            set { }
        }

        /// <summary>
        /// Projector warping processor.
        /// </summary>
        public WarpProcessor Processor
        {
            get
            {
                // Fixed processor kind for this host. It does not depend on any stored setting.
                return WarpProcessor.ReonVX;
            }
        }

        /// <summary>
        /// Warping Connection Type.
        /// </summary>
        public WarpConnectionType ConnectionType
        {
            get
            {
                // The warp link is always TCP/IP, which is why ConnectionIP and ConnectionPort are
                // meaningful and ComPort is empty.
                return WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Warp Connection IP Address.
        /// </summary>
        public string ConnectionIP
        {
            get
            {
                // Read live from _lanIP on every call, not captured at connect time. The
                // constructor default, the LanIP command and the LanIP property therefore all
                // decide this address.
                return _lanIP;
            }
        }

        /// <summary>
        /// Warp Connection Port.
        /// </summary>
        public int ConnectionPort
        {
            get
            {
                // Fixed port, independent of every setting and of the connection state.
                return 30000;
            }
        }

        /// <summary>
        /// Warp connection COM Port.
        /// </summary>
        public string ComPort
        {
            get
            {
                // No serial link is used with TCP/IP, so this is always empty.
                return string.Empty;
            }
            // Writes to ComPort are dropped, so it stays empty.
            set { }
        }

        /// <summary>
        /// Does the projector support Overlay?
        /// </summary>
        public bool SupportsOverlay
        {
            get
            {
                // Constant answer. The stored WarpOverlay flag does not affect it.
                return true;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProjectorHost()
            : base()
        {
            // Starting values for a fresh host. Connect later calls ResetDefaults, which overrides
            // many numeric and enum values but keeps any non-null string, so the text assigned
            // here persists after Connect.
            _modelName = string.Empty;
            // Starting version and board strings. ResetDefaults skips them because they are not
            // null, so status queries return them until a command replaces them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // Starting network settings. ResetDefaults never touches these, and _lanIP also feeds
            // ConnectionIP.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";
            // The same values ResetDefaults assigns, so a fresh host and a reset host answer these
            // queries alike.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            // Power starts off, and ResetDefaults will not change it.
            _power = false;

            // Tables are allocated at their fixed sizes so the set handlers and the responses can
            // index slots 0 to 7 and 0 to 13 without null checks.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Base Class Methods

        /// <summary>
        /// Occurs when data needs to sent from the projector to the show software.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Two switches run in sequence. If the packet carries data, the first switch stores
            // the new value. The second switch then builds e.Response from stored state for every
            // command. Because storing happens first, a set is answered with the value just
            // applied and a plain query with the current value. Commands missing from the second
            // switch reach its default and are answered as invalid, even if the first switch
            // stored them.
            if (e.Command.IsDataPacket)
            {
                // Deal with incomming data.
                switch (e.Command.Command)
                {
                    // Power Group
                    case ProjectorCommand.Shutter:
                        // After storing, Shutter, Power and LampMode each pass all three status
                        // values to UpdateProjectorStatus every time. The matching properties call
                        // it only when the value actually changes.
                        _pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.Power:
                        // Power is read as a bool here but answered as lowercase text by the
                        // response switch.
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.LampMode:
                        // Lamp mode is stored as a raw integer without a range check before the
                        // status update.
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    // Input Group
                    case ProjectorCommand.Input:
                        // From here most cases store the value with no range check. An integer
                        // outside an enum's defined members is still cast and stored, and the same
                        // integer comes back on query.
                        _input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, cast to the
                        // enum. Format3D, SynchPolarity3D, Dominance3D, FormatterPattern,
                        // VerticalMode and WarpInput are read through GetEnumValue with the
                        // command's value list from ProjectorParameters.
                        _testPattern =
                            (TestPattern)e.Command.GetIntegerValue();
                        break;
                    // Color Group
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        // The Gamma command writes _degammaTable, which the Gamma property also
                        // exposes.
                        _degammaTable = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        // Enum-valued settings in this group are cast directly from the received
                        // integer, so any integer is accepted.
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
                    // Geometry Group
                    case ProjectorCommand.AspectRatio:
                        // The aspect ratio is cast straight from the integer and answered as the
                        // same integer.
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
                    case ProjectorCommand.Corner4ULX:
                        // Each corner coordinate is its own command, so a corner can be updated
                        // one axis at a time. For example, Corner4ULX alone changes X and leaves Y
                        // as it was.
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
                    // WARP Group
                    case ProjectorCommand.WarpSlot:
                        // The warp slot arrives as an integer cast to the enum. ResetDefaults
                        // returns it to Off.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    // 3D Group
                    case ProjectorCommand.Enable3D:
                        // 3D settings are stored and answered even though Is3DProjector is false
                        // for this host.
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Format3D is read through GetEnumValue, but its query indexes a
                        // hard-coded five-entry list. Only stored integers 0 to 4 can be answered.
                        _3dFormat =
                            (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // Set through GetCommandValues, but answered from GetParameterValues at
                        // the position of the stored enum's integer. Dominance3D works the same
                        // way.
                        _3dSynchPolarity =
                            (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance =
                            (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;
                    // Lamp Group
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours and serials are stored as received text, so the query returns
                        // exactly the string that was sent.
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
                    // Installation Group
                    case ProjectorCommand.Orientation:
                        // Installation enums are cast from raw integers and answered as integers.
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
                    // Status Group
                    case ProjectorCommand.SoftwareVersion:
                        // Incoming strings overwrite the identity values, including those from the
                        // constructor and Connect.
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
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    // Reon VX
                    case ProjectorCommand.RedDmd:
                        // DMD flags are stored as bools and echoed directly.
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    // Photoshop Group
                    case ProjectorCommand.MCGDData:
                        float[] mcgdData = e.Command.GetFloatValues(',');
                        // Copies at most eight values into the existing table. With fewer values
                        // only the leading slots change and the rest keep old contents; values
                        // beyond eight are dropped. For example, three values replace slots 0 to 2
                        // only.
                        Array.Copy(mcgdData, _mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Data = e.Command.GetFloatValues(',');
                        // A full fourteen-value table is reordered before storing: positions 6 and
                        // 7 swap with 12 and 13. Incoming v0..v13 are stored as v0..v5, v12, v13,
                        // v8..v11, v6, v7. The query undoes the swap, so a full table reads back
                        // in sent order, while Tcgd1Data shows the stored order. Any other length
                        // is copied unswapped, at most fourteen values.
                        if (tcgd1Data.Length == TCGD_TABLE_SIZE)
                        {
                            float swapValue1;
                            swapValue1 = tcgd1Data[12];
                            tcgd1Data[12] = tcgd1Data[6];
                            tcgd1Data[6] = swapValue1;
                            swapValue1 = tcgd1Data[13];
                            tcgd1Data[13] = tcgd1Data[7];
                            tcgd1Data[7] = swapValue1;
                        }
                        Array.Copy(tcgd1Data, _tcgd1Data, Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Data = e.Command.GetFloatValues(',');
                        // Same reordering as the first table, and again only an exact length of
                        // fourteen triggers it.
                        if (tcgd2Data.Length == TCGD_TABLE_SIZE)
                        {
                            float swapValue2;
                            swapValue2 = tcgd2Data[12];
                            tcgd2Data[12] = tcgd2Data[6];
                            tcgd2Data[6] = swapValue2;
                            swapValue2 = tcgd2Data[13];
                            tcgd2Data[13] = tcgd2Data[7];
                            tcgd2Data[7] = swapValue2;
                        }
                        Array.Copy(tcgd2Data, _tcgd2Data, Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        // Gamut selection from a raw integer. It does not alter the float tables.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        // Read through GetEnumValue, but answered as the stored enum's integer.
                        _formatterPattern =
                            (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        string inletTemp = e.Command.GetStringValue();
                        // The text before the first '?' is parsed, so "27?" stores 27; text
                        // without '?' is parsed whole. Non-digits before the '?' make int.Parse
                        // throw FormatException.
                        _inletTemp = int.Parse(inletTemp.Split('?')[0]);
                        break;
                    case ProjectorCommand.DMDTemp:
                        string dmdTemp = e.Command.GetStringValue();
                        // Parsed the same way as the inlet temperature: the integer before the
                        // first '?' is stored.
                        _dmdTemp = int.Parse(dmdTemp.Split('?')[0]);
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
                    case ProjectorCommand.EdgeBlendBLUX1:
                        // Reduced-layer blend corners are set one coordinate at a time by writing
                        // X or Y on the Point field itself.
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
                        // Blending mode is cast from an integer and answered as an integer.
                        // ResetDefaults sets Off.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        // Array size and shift values are stored unchecked, so negative shifts are
                        // kept as sent.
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
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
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
                        // PIP positions are stored as raw integers. Resets return them to 50.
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
                        // Sharpness and noise-reduction levels are cast from integers with no
                        // check against the enum's members.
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
                    case ProjectorCommand.CCSEnabled:
                        // Only exactly 1 enables CCS. Values such as 0, 2 or -1 all store false.
                        _ccsEnabled = (e.Command.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages can be set by command even though their properties are
                        // read-only.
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
                    case ProjectorCommand.SizePosEnable:
                        // Size and position values are stored unchecked. The query for scope
                        // indexes a text list with the stored integer.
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
                        // The IR address and the compensation values are stored here and survive
                        // ResetDefaults.
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Set through GetEnumValue. The query answers the GetCommandValues entry
                        // at the stored integer's position.
                        _verticalMode =
                            (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.LanIP:
                        // Because ConnectionIP reads the same field, this also moves the warp
                        // connection target.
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
                    case ProjectorCommand.WarpInput:
                        _warpInput =
                            (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        // Warp freeze and overlay are stored flags only. Neither affects
                        // SupportsOverlay or any other value.
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }

            // Handler any outgoing data.
            switch (e.Command.Command)
            {
                // Power Group
                case ProjectorCommand.Shutter:
                    // Shutter is answered with the bool itself, while Power below is answered as
                    // text.
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // The bool is turned into lowercase text, "true" or "false".
                    e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;
                case ProjectorCommand.LampMode:
                    // UpdateProjectorStatus is also called on every LampMode query, not only after
                    // a set.
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                // Input Group
                case ProjectorCommand.Input:
                    // Integer settings are answered with their stored value, whether it came from
                    // a command or a property.
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Enum settings are answered as their integer value.
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                // Color Group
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
                // Geometry Group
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
                    // Each corner query returns one coordinate of the stored Point.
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
                // WARP Group
                case ProjectorCommand.WarpSlot:
                    // The warp slot is answered as its integer value.
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;
                // 3D Group
                case ProjectorCommand.Enable3D:
                    // The 3D enable flag is answered as a bool.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // Format3D is answered as text from this fixed list, indexed by the stored
                    // integer. The value must be 0 to 4; anything else throws
                    // IndexOutOfRangeException. For example, a stored 2 answers "fpack".
                    string[] threeDFormats = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, threeDFormats[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // Answered as text from ProjectorParameters.GetParameterValues at the stored
                    // enum's integer position.
                    string[] swpValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, swpValues[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    string[] domValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, domValues[(int)_3dDominance], _mac);
                    break;
                // Lamp Group
                case ProjectorCommand.LampPower:
                    // Lamp power is 100 after the constructor or a reset unless a command changes
                    // it.
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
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
                // Installation Group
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
                // Status Group
                case ProjectorCommand.SoftwareVersion:
                    // Status strings are returned as stored. They are empty rather than null once
                    // ResetDefaults has run.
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
                // Reon VX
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
                case ProjectorCommand.InLetTemp:
                    // Temperatures are answered as integers, not in the text form they were set
                    // with.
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
                    // Each reduced-corner query returns one coordinate of its stored Point.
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
                    // Array height is answered as stored, 1 after a reset.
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
                    // PIP horizontal position is answered as stored, 50 by default.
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
                case ProjectorCommand.CCSEnabled:
                    // Answered as 1 or 0, the same integer form the set handler accepts.
                    e.Response = new DataPacket(e.Command.Command, (_ccsEnabled) ? 1 : 0, _mac);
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
                    // Answered as the GetCommandValues entry at the stored value, the list the
                    // set handler reads.
                    string[] sizePosScopeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sizePosScopeValues[(int)_sizePosScope], _mac);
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
                    string[] compModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // Same lookup as size and position scope: the stored integer selects the text
                    // entry.
                    e.Response = new DataPacket(e.Command.Command, compModeValues[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    string[] verticalModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // Vertical mode text comes from the command's value list at the stored enum's
                    // position.
                    e.Response = new DataPacket(e.Command.Command, verticalModeValues[(int)_verticalMode], _mac);
                    break;
                case ProjectorCommand.Lamp1Status:
                    // Lamp stages are answered as integers.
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
                    // The LAN address is answered from the same field that ConnectionIP returns.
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
                    string[] warpInputValues = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // Warp input is answered as the text entry at the stored integer's position.
                    e.Response = new DataPacket(e.Command.Command, warpInputValues[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;
                // Step Commands.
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
                    // All the step and action commands above change no state. They are
                    // acknowledged with a packet holding only the command and the MAC.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;
                // Others
                case ProjectorCommand.UserData:
                    // The received value is echoed unchanged and nothing is stored.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // The eight values are printed with F3, three decimals each and comma
                    // separated, so 0.6404 becomes "0.640" whatever the current culture.
                    string mcgdValues = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                      _mcgdData[0],
                                                      _mcgdData[1],
                                                      _mcgdData[2],
                                                      _mcgdData[3],
                                                      _mcgdData[4],
                                                      _mcgdData[5],
                                                      _mcgdData[6],
                                                      _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdValues, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Slots 12, 13 and 6, 7 are printed at positions 6, 7 and 12, 13, which
                    // reverses the set handler's swap. A stored v0..v5, v12, v13, v8..v11, v6, v7
                    // prints as v0..v13.
                    string tcgd1Values = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                       _tcgd1Data[0],
                                                       _tcgd1Data[1],
                                                       _tcgd1Data[2],
                                                       _tcgd1Data[3],
                                                       _tcgd1Data[4],
                                                       _tcgd1Data[5],
                                                       _tcgd1Data[12],
                                                       _tcgd1Data[13],
                                                       _tcgd1Data[8],
                                                       _tcgd1Data[9],
                                                       _tcgd1Data[10],
                                                       _tcgd1Data[11],
                                                       _tcgd1Data[6],
                                                       _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1Values, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // The second table is printed with the same position swap, so a full
                    // fourteen-value table reads back in the order it was sent.
                    string tcgd2Values = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                                                       _tcgd2Data[0],
                                                       _tcgd2Data[1],
                                                       _tcgd2Data[2],
                                                       _tcgd2Data[3],
                                                       _tcgd2Data[4],
                                                       _tcgd2Data[5],
                                                       _tcgd2Data[12],
                                                       _tcgd2Data[13],
                                                       _tcgd2Data[8],
                                                       _tcgd2Data[9],
                                                       _tcgd2Data[10],
                                                       _tcgd2Data[11],
                                                       _tcgd2Data[6],
                                                       _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2Values, _mac);
                    break;
                default:
                    // Any command without a case here is answered with error text and marked
                    // Invalid, including one the first switch stored.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called last so the base class receives the event with e.Response already filled in.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connect to the specified projector.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base result is not checked directly. The rest runs only if IsConnected is true
            // afterwards.
            base.Connect(projectorInfo);

            if (this.IsConnected)
            {
                // Reset first, then copy identity, then generate lamp data. ResetDefaults zeroes
                // lamp start counts, so lamp data made before the reset would be lost.
                ResetDefaults();

                _mac = projectorInfo.MAC;
                // The model name becomes the text of the ModelID value, replacing any name set by
                // command on an earlier connection.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Reports the reset lamp mode and mute together with the unchanged power flag.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // Setup default "fake" lamp information.
                Random randSeed = new Random();
                // Only lamp counts 1, 2 and 4 are handled. Other counts, such as 0 or 3, set
                // nothing here: serials and hours keep their previous text (empty if never set),
                // and start counts stay at the 0 ResetDefaults wrote.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Random.Next(1111111, 9999999) gives a seven-digit number from 1111111 to
                        // 9999998. Substring keeps its first six digits, so 4827361 gives 482736
                        // after the fixed prefix.
                        _lamp1SerialNo = "WXG1" + randSeed.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        // Two lamps: each serial is drawn separately from the same Random. Hours
                        // match and starts differ by lamp.
                        _lamp1SerialNo = "WXG1" + randSeed.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + randSeed.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        // Four lamps get separate random serials, equal hours and distinct start
                        // counts from 41 to 44.
                        _lamp1SerialNo = "WXG1" + randSeed.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + randSeed.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + randSeed.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + randSeed.Next(1111111, 9999999).ToString().Substring(0, 6);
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

                // Is3DProjector returns false here, so this block does not run. The 3D version
                // strings stay as ResetDefaults left them.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            // Returns false when the base connection did not succeed.
            return IsConnected;
        }

        #endregion

        #region Profile Methods

        /// <summary>
        /// Puts picture, geometry, 3D, lamp and blend settings back to fixed starting values.
        /// Power, MAC, network addresses and DHCP flags, warp input, freeze and overlay, blanking,
        /// IR address, compensation, conditioning, vertical mode, identify and freeze carry over
        /// unchanged. Strings and tables are only created when null, so existing text and table
        /// contents survive.
        /// </summary>
        public void ResetDefaults()
        {
            // Enum settings get fixed members here. A query after a reset returns each member's
            // integer value.
            _3dFrameMultiplier = FrameMultiplier3D.X2;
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

            // Version Strings.
            if (_swVersion == null)
                _swVersion = string.Empty;
            // Each string is replaced only when null, so text from the constructor, Connect or a
            // command is kept. Values never set read as empty rather than null afterwards.
            if (_fwVersion == null)
                _fwVersion = string.Empty;
            if (_fwVersion3d == null)
                _fwVersion3d = string.Empty;
            if (_romVersion == null)
                _romVersion = string.Empty;
            if (_lensVersion == null)
                _lensVersion = string.Empty;
            if (_boardID == null)
                _boardID = string.Empty;
            if (_boardID3d == null)
                _boardID3d = string.Empty;
            if (_seqVersion == null)
                _seqVersion = string.Empty;
            if (_modelName == null)
                _modelName = string.Empty;
            if (_serialNo == null)
                _serialNo = string.Empty;

            // Lamp serials and hours follow the same rule. Connect then overwrites them only for
            // lamp counts 1, 2 and 4.
            if (_lamp1SerialNo == null)
                _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null)
                _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null)
                _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null)
                _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null)
                _lamp1Hours = string.Empty;
            if (_lamp2Hours == null)
                _lamp2Hours = string.Empty;
            if (_lamp3Hours == null)
                _lamp3Hours = string.Empty;
            if (_lamp4Hours == null)
                _lamp4Hours = string.Empty;

            // Warping.
            _4cornerUL = Point.Empty;
            // Warp and reduced-blend corners return to (0,0) through Point.Empty.
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            // Edge Blend (Blu ray).
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Set Integers.
            _input = 0;
            // Lamp mode is zeroed here without calling UpdateProjectorStatus. Connect reports the
            // new state afterwards.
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
            // PIP positions return to 50 rather than 0, and the warp slot goes back to Off.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Start counts are zeroed. Connect then sets them again for lamp counts 1, 2 and 4.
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
            // The array returns to 1 by 1 with no shift.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            // Set Boolean.
            _ccsEnabled = false;
            // Mute is cleared directly, bypassing the Shutter property, so no status update
            // happens here.
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // The three DMD flags default to true.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;

            // Set Lamp Stages.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            // Size and Position.
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock defaults on, and both sizes go to 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Tables are only allocated when missing. Existing values are not cleared, so gamut
            // data sent before a reconnect remains.
            if (_mcgdData == null)
                _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null)
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null)
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Properties

        /// <summary>
        /// Is the projector DLP-Link 3D capable?
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                // Constant false, which stops the 3D branch in Connect from running.
                return false;
            }
        }

        /// <summary>
        /// Get the projector model name.
        /// </summary>
        public override string ModelName
        {
            get
            {
                // Empty before Connect. After that it holds the model ID text or the last
                // ModelName command's value.
                return _modelName;
            }
        }

        /// <summary>
        /// Get the type of DLP Link model.
        /// </summary>
        public override ModelType ModelID
        {
            get
            {
                // Set only in Connect. Before then it is the enum's zero value.
                return _modelID;
            }
        }

        /// <summary>
        /// Get the serial number of the projector.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                // Serial from Connect, replaced by any later Serial command.
                return _serialNo;
            }
        }

        /// <summary>
        /// (Base Class) 
        /// Set or get the mute of the projector.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return _pictureMute;
            }
            set
            {
                // The status update runs only when the value changes, so assigning the current
                // value does nothing. The command path calls it on every set instead.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// (Base Class)
        /// Set or get the state (i.e., warmup | normal | cooldown | standBy) of the projector.
        /// </summary>
        public override bool Power
        {
            get
            {
                return _power;
            }
            set
            {
                // Same change check as Shutter. Setting power to its current value sends no
                // update.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Set or get the lamp mode of the projector.
        /// </summary>
        public int LampMode
        {
            get
            {
                return _lampMode;
            }
            set
            {
                // Same change check as the other status properties. The integer is not validated.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        /// <summary>
        /// 3D Frame Multiplier.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get
            {
                return _3dFrameMultiplier;
            }
            set
            {
                // Shares storage with the FrameMultiplier3D command. A property write notifies
                // nothing and is only seen by the next query.
                _3dFrameMultiplier = value;
            }
        }

        /// <summary>
        /// 3D Synch Offset.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return _3dSynchOffset;
            }
            set
            {
                // No range check. ResetDefaults sets the offset to 0.
                _3dSynchOffset = value;
            }
        }

        /// <summary>
        /// Formatter Pattern.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get
            {
                return _formatterPattern;
            }
            set
            {
                _formatterPattern = value;
            }
        }

        /// <summary>
        /// Black Level Offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get
            {
                return _blackLevelOffset;
            }
            set
            {
                _blackLevelOffset = value;
            }
        }

        /// <summary>
        /// Color Space for DVI input.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get
            {
                return _digitalColorSpace;
            }
            set
            {
                _digitalColorSpace = value;
            }
        }

        /// <summary>
        /// Input Range for DVI input.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get
            {
                return _digitalRange;
            }
            set
            {
                _digitalRange = value;
            }
        }

        /// <summary>
        /// Color space to use for Component signal input.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get
            {
                return _componentColorSpace;
            }
            set
            {
                _componentColorSpace = value;
            }
        }

        /// <summary>
        /// Component Sync Type.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get
            {
                return _componentMode;
            }
            set
            {
                _componentMode = value;
            }
        }

        /// <summary>
        /// 3D Synch Polarity.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get
            {
                // The query answers text from GetParameterValues at this enum's integer position.
                return _3dSynchPolarity;
            }
            set
            {
                _3dSynchPolarity = value;
            }
        }

        /// <summary>
        /// 3D Dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get
            {
                // The query answers text from GetParameterValues at this enum's integer position.
                // ResetDefaults sets Left.
                return _3dDominance;
            }
            set
            {
                _3dDominance = value;
            }
        }

        /// <summary>
        /// 3D Format type for HDMI 1 and HDMI 2 input.
        /// </summary>
        public Format3D Format3D
        {
            get
            {
                // The Format3D query can only answer stored integers 0 to 4, because it indexes a
                // five-entry list.
                return _3dFormat;
            }
            set
            {
                _3dFormat = value;
            }
        }

        /// <summary>
        /// Dark Time usage.
        /// </summary>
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

        /// <summary>
        /// Input Source.
        /// </summary>
        public int Input
        {
            get
            {
                return _input;
            }
            set
            {
                // Stored without a range check and returned as is by the Input query.
                _input = value;
            }
        }

        /// <summary>
        /// Test Pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            get
            {
                // ResetDefaults sets GreyVBars. The query answers the integer value.
                return _testPattern;
            }
            set
            {
                _testPattern = value;
            }
        }

        /// <summary>
        /// Color temperature.
        /// </summary>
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
        /// Aspect ratio.
        /// </summary>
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

        /// <summary>
        /// Orientation of projector.
        /// </summary>
        public Orientation Orientation
        {
            get
            {
                // ResetDefaults sets DesktopFront.
                return _orientation;
            }
            set
            {
                _orientation = value;
            }
        }

        /// <summary>
        /// What port to take single link DVI from (DviD or VGA).
        /// </summary>
        public DviPort DviPort
        {
            get
            {
                // ResetDefaults sets Digital.
                return _dviPort;
            }
            set
            {
                _dviPort = value;
            }
        }

        /// <summary>
        /// 3G SDI format.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get
            {
                // ResetDefaults sets Stream1.
                return _3gsdiStream;
            }
            set
            {
                _3gsdiStream = value;
            }
        }

        /// <summary>
        /// Pro6xx-only Colour Gamut.
        /// </summary>
        public Gamut GamutTable
        {
            get
            {
                // This enum choice is independent of the MCGD and TCGD float tables.
                return _gamutTable;
            }
            set
            {
                _gamutTable = value;
            }
        }

        /// <summary>
        /// Lamp serial number (if available).
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                // Read-only here. Only Connect and the Lamp1Serial command change it.
                return _lamp1SerialNo;
            }
        }

        /// <summary>
        /// Lamp serial number (if available).
        /// </summary>
        public string Lamp2SerialNo
        {
            get
            {
                return _lamp2SerialNo;
            }
        }

        /// <summary>
        /// Lamp serial number (if available).
        /// </summary>
        public string Lamp3SerialNo
        {
            get
            {
                return _lamp3SerialNo;
            }
        }

        /// <summary>
        /// Lamp serial number (if available).
        /// </summary>
        public string Lamp4SerialNo
        {
            get
            {
                return _lamp4SerialNo;
            }
        }

        /// <summary>
        /// 4 Corner Warp First corner Upper Left.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                // Returns a copy of the Point, so changing X or Y on the result does not affect
                // the stored corner. Assign a whole Point through the setter instead.
                return _4cornerUL;
            }
            set
            {
                _4cornerUL = value;
            }
        }

        /// <summary>
        /// 4 Corner Warp Second corner Upper Right.
        /// </summary>
        public Point Corner4UR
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

        /// <summary>
        /// 4 Corner Warp Third corner Lower Left.
        /// </summary>
        public Point Corner4LL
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

        /// <summary>
        /// 4 Corner Warp Fourth corner Lower Right.
        /// </summary>
        public Point Corner4LR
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
        /// Projector brightness adjustment.
        /// </summary>
        public int Brightness
        {
            get
            {
                // Zeroed by ResetDefaults and stored without a range check.
                return _brightness;
            }
            set
            {
                _brightness = value;
            }
        }

        /// <summary>
        /// Projector contrast adjustment.
        /// </summary>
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

        /// <summary>
        /// 6xx and 9xx Gamma (deGammaTable).
        /// </summary>
        public int Gamma
        {
            get
            {
                // Maps to _degammaTable, the same field the Gamma command writes.
                return _degammaTable;
            }
            set
            {
                _degammaTable = value;
            }
        }

        /// <summary>
        /// Projector hue adjustment.
        /// </summary>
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

        /// <summary>
        /// Projector saturation adjustment.
        /// </summary>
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

        /// <summary>
        /// Projector sharpness adjustment.
        /// </summary>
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
        /// Projector red lift adjustment.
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

        /// <summary>
        /// Projector green lift adjustment.
        /// </summary>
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

        /// <summary>
        /// Projector blue lift adjustment.
        /// </summary>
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

        /// <summary>
        /// Projector red gain adjustment.
        /// </summary>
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

        /// <summary>
        /// Projector green gain adjustment.
        /// </summary>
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

        /// <summary>
        /// Projector blue gain adjustment.
        /// </summary>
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
        /// Projector horizontal position.
        /// </summary>
        public int HorzPosition
        {
            get
            {
                // Zeroed by ResetDefaults. Negative values are kept as given.
                return _horzPosition;
            }
            set
            {
                _horzPosition = value;
            }
        }

        /// <summary>
        /// Projector vertical position.
        /// </summary>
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

        /// <summary>
        /// Warping Engine.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get
            {
                // ResetDefaults sets Off.
                return _geometryEngine;
            }
            set
            {
                _geometryEngine = value;
            }
        }

        /// <summary>
        /// Projector horizontal keystone.
        /// </summary>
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

        /// <summary>
        /// Projector vertical keystone.
        /// </summary>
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

        /// <summary>
        /// Projector pin barrel.
        /// </summary>
        public int PinBarrel
        {
            get
            {
                return _pinBarrel;
            }
            set
            {
                _pinBarrel = value;
            }
        }

        /// <summary>
        /// Projector rotational value.
        /// </summary>
        public int Rotation
        {
            get
            {
                // Zeroed by ResetDefaults and stored unchecked.
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Projector lamp power setting.
        /// </summary>
        public int LampPower
        {
            get
            {
                // 100 after the constructor and after ResetDefaults.
                return _lampPower;
            }
            set
            {
                _lampPower = value;
            }
        }

        /// <summary>
        /// Lamp 1 hours.
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                // Read-only text, changed by Connect for counts 1, 2 and 4 and by the Lamp1Hours
                // command.
                return _lamp1Hours;
            }
        }

        /// <summary>
        /// Lamp 2 hours.
        /// </summary>
        public string Lamp2Hours
        {
            get
            {
                return _lamp2Hours;
            }
        }

        /// <summary>
        /// Lamp 3 hours.
        /// </summary>
        public string Lamp3Hours
        {
            get
            {
                return _lamp3Hours;
            }
        }

        /// <summary>
        /// Lamp 4 hours.
        /// </summary>
        public string Lamp4Hours
        {
            get
            {
                return _lamp4Hours;
            }
        }

        /// <summary>
        /// Lamp 1 starts.
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                // Comes from Connect or the Lamp1Starts command. ResetDefaults zeroes it.
                return _lamp1Starts;
            }
        }

        /// <summary>
        /// Lamp 2 starts.
        /// </summary>
        public int Lamp2Starts
        {
            get
            {
                return _lamp2Starts;
            }
        }

        /// <summary>
        /// Lamp 3 starts.
        /// </summary>
        public int Lamp3Starts
        {
            get
            {
                return _lamp3Starts;
            }
        }

        /// <summary>
        /// Lamp 4 starts.
        /// </summary>
        public int Lamp4Starts
        {
            get
            {
                return _lamp4Starts;
            }
        }

        /// <summary>
        /// DVI Cable Boost Compensation
        /// </summary>
        public bool DviBoostEq
        {
            get
            {
                return _dviBoostEq;
            }
            set
            {
                _dviBoostEq = value;
            }
        }

        /// <summary>
        /// Enable 3D Frame Sequential Processing.
        /// </summary>
        public bool Enable3D
        {
            get
            {
                // Stored flag only. Is3DProjector stays false regardless.
                return _3dEnable;
            }
            set
            {
                _3dEnable = value;
            }
        }

        /// <summary>
        /// Red DMD (Reon VX only).
        /// </summary>
        public bool RedDMD
        {
            get
            {
                // True after ResetDefaults, false on a fresh instance before Connect.
                return _redDMD;
            }
            set
            {
                _redDMD = value;
            }
        }

        /// <summary>
        /// Green DMD (Reon VX only).
        /// </summary>
        public bool GreenDMD
        {
            get
            {
                return _greenDMD;
            }
            set
            {
                _greenDMD = value;
            }
        }

        /// <summary>
        /// Blue DMD (Reon VX only).
        /// </summary>
        public bool BlueDMD
        {
            get
            {
                return _blueDMD;
            }
            set
            {
                _blueDMD = value;
            }
        }

        /// <summary>
        /// Number of TCGD tables?
        /// </summary>
        public int TcgdCount
        {
            get
            {
                // Constant, matching the two tables Tcgd1Data and Tcgd2Data.
                return 2; // One for normal image, one for 3D.
            }
        }

        /// <summary>
        /// Mono Colour Gamut Table.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                // Returns the live internal array, not a copy. Writes through it change what the
                // MCGDData query reports.
                return _mcgdData;
            }
        }

        /// <summary>
        /// Tri Colour Gamut Table 1.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                // Live array in stored order. For a full table received by command, positions 6, 7
                // and 12, 13 hold the values sent at 12, 13 and 6, 7.
                return _tcgd1Data;
            }
        }

        /// <summary>
        /// Tri Colour Gamut Table 2.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                // Live array in the same stored order as Tcgd1Data.
                return _tcgd2Data;
            }
        }

        /// <summary>
        /// In let temperature.
        /// </summary>
        public int InletTemp
        {
            get
            {
                // Integer from the last InLetTemp command, or the reset default.
                return _inletTemp;
            }
        }

        /// <summary>
        /// DMD temperature.
        /// </summary>
        public int DmdTemp
        {
            get
            {
                return _dmdTemp;
            }
        }

        /// <summary>
        /// Software Version.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                return _swVersion;
            }
        }

        /// <summary>
        /// Firmware Version.
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return _fwVersion;
            }
        }

        /// <summary>
        /// Firmware Version (3D).
        /// </summary>
        public string FirmwareVersion3D
        {
            get
            {
                // Null before the first ResetDefaults and empty after it, unless a
                // FirmwareVersion3D command sets it, since Connect's 3D branch does not run here.
                return _fwVersion3d;
            }
        }

        /// <summary>
        /// Factory ROM Version.
        /// </summary>
        public string ROMVersion
        {
            get
            {
                return _romVersion;
            }
        }

        /// <summary>
        /// Board ID Version.
        /// </summary>
        public string BoardID
        {
            get
            {
                return _boardID;
            }
        }

        /// <summary>
        /// Board ID Version (3D).
        /// </summary>
        public string BoardID3D
        {
            get
            {
                return _boardID3d;
            }
        }

        /// <summary>
        /// Lens Version.
        /// </summary>
        public string LensVersion
        {
            get
            {
                return _lensVersion;
            }
        }

        /// <summary>
        /// Sequence Version.
        /// </summary>
        public string SequenceVersion
        {
            get
            {
                return _seqVersion;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) reduced layer top left pixel location.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                // Returns a copy. To change one coordinate, set a whole Point here or use the
                // EdgeBlendBLUX1 or EdgeBlendBLUY1 command.
                return _edgeBlendBluReducedTLXY1;
            }
            set
            {
                _edgeBlendBluReducedTLXY1 = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) reduced layer top right pixel location.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                return _edgeBlendBluReducedTRXY2;
            }
            set
            {
                _edgeBlendBluReducedTRXY2 = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) reduced layer bottom left pixel location.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                return _edgeBlendBluReducedBLXY3;
            }
            set
            {
                _edgeBlendBluReducedBLXY3 = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) reduced layer bottom right pixel location.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                return _edgeBlendBluReducedBRXY4;
            }
            set
            {
                _edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// Edge Blend (INS) Top Amount (VX Only).
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                // Zeroed by ResetDefaults together with the other blend amounts.
                return _edgeBlendT;
            }
            set
            {
                _edgeBlendT = value;
            }
        }

        /// <summary>
        /// Edge Blend (INS) Bottom Amount (VX Only).
        /// </summary>
        public int EdgeBlendB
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

        /// <summary>
        /// Edge Blend (INS) Left Amount (VX Only).
        /// </summary>
        public int EdgeBlendL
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

        /// <summary>
        /// Edge Blend (INS) Right Amount (VX Only).
        /// </summary>
        public int EdgeBlendR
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

        /// <summary>
        /// Edge Blend (BLU-Ray) Top Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluT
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

        /// <summary>
        /// Edge Blend (BLU-Ray) Top Left Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluTL
        {
            get
            {
                return _edgeBlendBluTL;
            }
            set
            {
                _edgeBlendBluTL = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) Top Right Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluTR
        {
            get
            {
                return _edgeBlendBluTR;
            }
            set
            {
                _edgeBlendBluTR = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) Bottom Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluB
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

        /// <summary>
        /// Edge Blend (BLU-Ray) Bottom Left Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluBL
        {
            get
            {
                return _edgeBlendBluBL;
            }
            set
            {
                _edgeBlendBluBL = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) Bottom Right Amount (VX Only)..
        /// </summary>
        public int EdgeBlendBluBR
        {
            get
            {
                return _edgeBlendBluBR;
            }
            set
            {
                _edgeBlendBluBR = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) Unblended Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get
            {
                return _edgeBlendBluUnblended;
            }
            set
            {
                _edgeBlendBluUnblended = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) Middle Left Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get
            {
                return _edgeBlendBluML;
            }
            set
            {
                _edgeBlendBluML = value;
            }
        }

        /// <summary>
        /// Edge Blend (BLU-Ray) Middle Right Amount (VX Only).
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get
            {
                return _edgeBlendBluMR;
            }
            set
            {
                _edgeBlendBluMR = value;
            }
        }

        /// <summary>
        /// Enable Segmentation.
        /// </summary>
        public bool Segmentation
        {
            get
            {
                // ResetDefaults sets false.
                return _segmentation;
            }
            set
            {
                _segmentation = value;
            }
        }

        /// <summary>
        /// Selects the number of horizontal pixels of the LCD panel.
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                // Starts at 1 and resets to 1. The ArrayHeight command writes the same field.
                return _arrayHeight;
            }
            set
            {
                _arrayHeight = value;
            }
        }

        /// <summary>
        /// Selects the number of vertical pixels of the LCD panel.
        /// </summary>
        public int ArrayWidth
        {
            get
            {
                return _arrayWidth;
            }
            set
            {
                _arrayWidth = value;
            }
        }

        /// <summary>
        /// Adjust the number of pixels to shift from actual position.
        /// This can be a negative adjustment value.
        /// </summary>
        public int ArrayHSet
        {
            get
            {
                // May be negative. ResetDefaults sets 0.
                return _arrayHSet;
            }
            set
            {
                _arrayHSet = value;
            }
        }

        /// <summary>
        /// Adjust the number of pixels to shift from actual position.
        /// This can be a negative adjustment value.
        /// </summary>
        public int ArrayVSet
        {
            get
            {
                return _arrayVSet;
            }
            set
            {
                _arrayVSet = value;
            }
        }

        /// <summary>
        /// Display Mode latency.
        /// </summary>
        public Latency Latency
        {
            get
            {
                // Stored in _displayMode. ResetDefaults sets LowLatency.
                return _displayMode;
            }
            set
            {
                _displayMode = value;
            }
        }

        /// <summary>
        /// Edge Blending.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get
            {
                // ResetDefaults sets Off.
                return _edgeBlendBlending;
            }
            set
            {
                _edgeBlendBlending = value;
            }
        }

        /// <summary>
        /// Display Size amount.
        /// </summary>
        public Overscan OverScan
        {
            get
            {
                // ResetDefaults sets P0.
                return _overScan;
            }
            set
            {
                _overScan = value;
            }
        }

        /// <summary>
        /// PIP Input Source.
        /// </summary>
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

        /// <summary>
        /// PIP Mode.
        /// </summary>
        public PipMode PipMode
        {
            get
            {
                // ResetDefaults sets Off.
                return _pipMode;
            }
            set
            {
                _pipMode = value;
            }
        }

        /// <summary>
        /// PIP size to use.
        /// </summary>
        public PipSize PipSize
        {
            get
            {
                return _pipSize;
            }
            set
            {
                _pipSize = value;
            }
        }

        /// <summary>
        /// Location of the PIP.
        /// </summary>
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

        /// <summary>
        /// PIP Horizontal Position.
        /// </summary>
        public int PipHposition
        {
            get
            {
                // Defaults to 50 in both the constructor and ResetDefaults.
                return _pipHposition;
            }
            set
            {
                _pipHposition = value;
            }
        }

        /// <summary>
        /// PIP Vertical Position.
        /// </summary>
        public int PipVposition
        {
            get
            {
                return _pipVposition;
            }
            set
            {
                _pipVposition = value;
            }
        }

        /// <summary>
        /// System Configuration.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get
            {
                // ResetDefaults sets PIP.
                return _systemConfig;
            }
            set
            {
                _systemConfig = value;
            }
        }

        /// <summary>
        /// Luma Sharpness Level.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                return _ltiLevel;
            }
            set
            {
                _ltiLevel = value;
            }
        }

        /// <summary>
        /// Chroma Sharpness Level.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get
            {
                return _ctiLevel;
            }
            set
            {
                _ctiLevel = value;
            }
        }

        /// <summary>
        /// Recursive Noise Reduction Level.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get
            {
                return _trnrLevel;
            }
            set
            {
                _trnrLevel = value;
            }
        }

        /// <summary>
        /// Mosquito Noise Reduction Level.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get
            {
                return _mnrLevel;
            }
            set
            {
                _mnrLevel = value;
            }
        }

        /// <summary>
        /// Number of samples used for adjusting a VGA signal.
        /// </summary>
        public int VGASamples
        {
            get
            {
                // Zeroed by ResetDefaults.
                return _vgaSamples;
            }
            set
            {
                _vgaSamples = value;
            }
        }

        /// <summary>
        /// Sampling phase for adjusting a VGA signal.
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
        /// Detail level.
        /// </summary>
        public int Detail
        {
            get
            {
                // Zeroed by ResetDefaults.
                return _detail;
            }
            set
            {
                _detail = value;
            }
        }

        /// <summary>
        /// Level of S-Curve Power.
        /// </summary>
        public int ScurvePower
        {
            get
            {
                // Zeroed by ResetDefaults.
                return _scurvePower;
            }
            set
            {
                _scurvePower = value;
            }
        }
        
        /// <summary>
        /// Is CCS enabled?
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                // Stored as a bool. Over commands it travels as 1 or 0.
                return _ccsEnabled;
            }
            set
            {
                _ccsEnabled = value;
            }
        }

        /// <summary>
        /// Status of Lamp 1.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                // Read-only here. Only the Lamp1Status command changes it, and ResetDefaults sets
                // Off.
                return _lamp1Stage;
            }
        }

        /// <summary>
        /// Status of Lamp 2.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get
            {
                return _lamp2Stage;
            }
        }

        /// <summary>
        /// Status of Lamp 3.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get
            {
                return _lamp3Stage;
            }
        }

        /// <summary>
        /// Status of Lamp 4.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get
            {
                return _lamp4Stage;
            }
        }

        /// <summary>
        /// Size & Position enabled.
        /// </summary>
        public bool SizePositionEnable
        {
            get
            {
                // ResetDefaults sets false.
                return _sizeposEnable;
            }
            set
            {
                _sizeposEnable = value;
            }
        }

        /// <summary>
        /// Size & Position Scope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get
            {
                // The query answers the GetCommandValues text at this enum's integer position.
                return _sizePosScope;
            }
            set
            {
                _sizePosScope = value;
            }
        }

        /// <summary>
        /// Size & Position Aspect Lock.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get
            {
                // True after ResetDefaults.
                return _sizePosAspectLock;
            }
            set
            {
                _sizePosAspectLock = value;
            }
        }

        /// <summary>
        /// Enlarge or Reduce Blanking (Black box) area on image.
        /// </summary>
        public bool EnableBlanking
        {
            get
            {
                // Neither this flag nor the four blanking amounts are reset by ResetDefaults.
                return _enableBlanking;
            }
            set
            {
                _enableBlanking = value;
            }
        }
        
        /// <summary>
        /// Horizontal displayed image size adjustment
        /// Value is relative to SizePosScope.
        /// 0...100 (or 1000% if SizePosScope = OutInputArea).
        /// </summary>
        public int HorzSize
        {
            get
            {
                // 100 after ResetDefaults, 0 on a fresh instance before Connect. Stored without a
                // range check.
                return _horzSize;
            }
            set
            {
                _horzSize = value;
            }
        }

        /// <summary>
        /// Vertical displayed image size adjustment.
        /// Value is relative to SizePosScope.
        /// 0...100 (or 1000% if SizePosScope = OutInputArea).
        /// </summary>
        public int VertSize
        {
            get
            {
                // Set together with HorzSize by ResetDefaults, and likewise unchecked.
                return _vertSize;
            }
            set
            {
                _vertSize = value;
            }
        }

        /// <summary>
        /// Top Blanking mask (Black Box).
        /// </summary>
        public int BlankingT
        {
            get
            {
                // Not reset by ResetDefaults, so it persists across reconnects.
                return _blankingT;
            }
            set
            {
                _blankingT = value;
            }
        }

        /// <summary>
        /// Bottom Blanking mask (Black Box).
        /// </summary>
        public int BlankingB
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

        /// <summary>
        /// Left Blanking mask (Black Box).
        /// </summary>
        public int BlankingL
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

        /// <summary>
        /// Right Blanking mask (Black Box).
        /// </summary>
        public int BlankingR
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

        /// <summary>
        /// Infra-Red 2 address.
        /// </summary>
        public int IrAddress
        {
            get
            {
                // Not reset by ResetDefaults, so it persists across reconnects.
                return _irAddress;
            }
            set
            {
                _irAddress = value;
            }
        }

        /// <summary>
        /// Compensation Mode.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get
            {
                // Not reset. The query answers the GetCommandValues text at this enum's integer
                // position.
                return _compensationMode;
            }
            set
            {
                _compensationMode = value;
            }
        }

        /// <summary>
        /// Compensation value.
        /// Useful for 3D sync issues.
        /// </summary>
        public int Compensation
        {
            get
            {
                // Not reset by ResetDefaults.
                return _compensation;
            }
            set
            {
                _compensation = value;
            }
        }

        /// <summary>
        /// Cooling fan on Stand by mode - allow cooling cycle all night.
        /// </summary>
        public bool Conditioning
        {
            get
            {
                // Not reset by ResetDefaults.
                return _conditioning;
            }
            set
            {
                _conditioning = value;
            }
        }

        /// <summary>
        /// Vertical Mode.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get
            {
                // Not reset. It holds the enum's zero value until first set.
                return _verticalMode;
            }
            set
            {
                _verticalMode = value;
            }
        }
        /// <summary>
        /// Control IP Address on LAN.
        /// </summary>
        public string ControlIP
        {
            get
            {
                // Not reset. The warp connection uses LanIP, not this address.
                return _controlIP;
            }
            set
            {
                _controlIP = value;
            }
        }

        /// <summary>
        /// Control IP Subnet on LAN.
        /// </summary>
        public string ControlSubnet
        {
            get
            {
                return _controlSubnet;
            }
            set
            {
                _controlSubnet = value;
            }
        }
        
        /// <summary>
        /// Control 1 IP DHCP enabled?
        /// </summary>
        public bool ControlDHCP
        {
            get
            {
            	// Not reset by ResetDefaults.
            	return _controlDHCP;
            }
            set
            {
            	_controlDHCP = value;
            }
        }

        /// <summary>
        /// LAN IP address.
        /// </summary>
        public string LanIP
        {
            get
            {
                // Same field as ConnectionIP, so setting it retargets the warp connection.
                return _lanIP;
            }
            set
            {
                _lanIP = value;
            }
        }

        /// <summary>
        /// LAN Subnet address.
        /// </summary>
        public string LanSubnet
        {
            get
            {
                // Not reset by ResetDefaults.
                return _lanSubnet;
            }
            set
            {
                _lanSubnet = value;
            }
        }
        
        /// <summary>
        /// Use DHCP for Ethernet LAN connection to projector?
        /// </summary>
        public bool LanDHCP
        {
            get
            {
            	// Not reset by ResetDefaults.
            	return _lanDHCP;
            }
            set
            {
            	_lanDHCP = value;
            }
        }

        /// <summary>
        /// Selected WARP Slot.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get
            {
                // ResetDefaults sets Off.
                return _warpSlot;
            }
            set
            {
                _warpSlot = value;
            }
        }

        /// <summary>
        /// Selected input for projector to warp.
        /// </summary>
        public WarpInput WarpInput
        {
            get
            {
                // Not reset. The query answers the GetCommandValues text at this enum's integer
                // position.
                return _warpInput;
            }
            set
            {
                _warpInput = value;
            }
        }

        /// <summary>
        /// Overlay warping grid over projected image?
        /// </summary>
        public bool WarpOverlay
        {
            get
            {
                // Not reset. This flag is stored only, and SupportsOverlay stays true regardless.
                return _warpOverlay;
            }
            set
            {
                _warpOverlay = value;
            }
        }

        /// <summary>
        /// Freeze current warped image?
        /// </summary>
        public bool WarpFreeze
        {
            get
            {
                // Not reset by ResetDefaults, and stored only.
                return _warpFreeze;
            }
            set
            {
                _warpFreeze = value;
            }
        }

        #endregion
    }
}
