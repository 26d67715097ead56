/*
 * Simulates a projector on a control connection. Every incoming command goes through
 * OnCommandReceived, which first stores the packet's value when it carries data, then builds a
 * reply from the stored field for every command, so a write is echoed back and a query reads back
 * what is stored. Connect runs the base connection, restores defaults through ResetDefaults,
 * copies identity from the ProjectorInformation and makes up lamp serials, hours and starts for
 * one, two or four lamps. Power, shutter and lamp mode changes reach UpdateProjectorStatus both
 * from commands and from the property setters. The public properties read and write the same
 * fields the commands use, so code and the connection always see one shared state.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
    /// <summary>
    /// The class is sealed and derives from the shared base host. It serves IGamutData through
    /// TcgdCount and the three colour table properties, and IReonVXWarpProjector through the fixed
    /// warp properties at the top. Apart from the constants, nothing here is static, so each
    /// instance keeps its own settings.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        #region --- Members ---

        /// <summary>
        /// The 3D settings are stored as enums. The frame multiplier and dark time arrive as
        /// integers and go back as integers. Format, synch polarity and dominance arrive through
        /// GetEnumValue and go back as text.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the value of the Latency command and the Latency property. ResetDefaults sets it
        /// back to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Written by the GeometryEngine command and property and sent back as its integer value.
        /// ResetDefaults sets it to Off.
        /// </summary>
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
        /// Written by the Gamut command and the GamutTable property. ResetDefaults sets it to Peak.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// These four fields hold the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR
        /// commands, in that order. Their public properties are LtiLevel, CtiLevel, TrnrLevel and
        /// MnrLevel. ResetDefaults sets all four to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Written only through the WarpInput command and property. ResetDefaults leaves it alone,
        /// so it survives reconnects.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages can be changed only by the Lamp1Status to Lamp4Status commands, because
        /// their public properties are read-only. ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Filled only in Connect from ProjectorInformation.ModelID and exposed through the ModelID
        /// override. No command changes it.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// The constructor seeds the version and board strings. The matching commands can overwrite
        /// them. ResetDefaults only turns a null into an empty string, so a written value lasts
        /// across reconnects.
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
        /// Connect sets this to the text of the ModelID enum. A later ModelName command replaces it
        /// until the next Connect.
        /// </summary>
        private string _modelName;
        /// <summary>
        /// Copied from ProjectorInformation.SerialNo on Connect and writable by the Serial command.
        /// ResetDefaults only turns a null into an empty string.
        /// </summary>
        private string _serialNo;
        /// <summary>
        /// Lamp serials and hours are held as text and sent back exactly as stored. Connect fills
        /// them for one, two or four lamps. The Lamp1Serial to Lamp4Serial and Lamp1Hours to
        /// Lamp4Hours commands can replace them.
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
        /// The network strings are plain text with no format check. The LAN address also serves as
        /// ConnectionIP for the warp interface. ResetDefaults does not touch any of the four.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Each four-corner point is written one coordinate at a time by the Corner4 commands.
        /// Point is a value type, so setting X or Y on the field changes the stored corner in
        /// place.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Reduced-area points: 1 is top left, 2 top right, 3 bottom left and 4 bottom right. The
        /// EdgeBlendBLUX1 to EdgeBlendBLUY4 commands set one coordinate each, and ResetDefaults
        /// puts all four back to (0,0).
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        private int _input;
        /// <summary>
        /// The integer lamp mode that every UpdateProjectorStatus call passes along with power and
        /// shutter.
        /// </summary>
        private int _lampMode;
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        /// <summary>
        /// Backs both the Gamma command and the Gamma property.
        /// </summary>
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
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// The inlet and DMD temperatures start at 21 and 33. The InLetTemp and DMDTemp commands
        /// replace them with the whole number parsed from their text. ResetDefaults restores 21 and
        /// 33.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Starts at 100 in the constructor and is set back to 100 by ResetDefaults. Any integer
        /// from a command is kept without a range check.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Connect sets the lamp start counts for the lamp count it sees. ResetDefaults zeroes all
        /// four first, so lamps beyond that count read 0.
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
        /// The array size defaults to 1 by 1 and the HSet and VSet positions to 0. The commands
        /// store any integer as given, with no check against the array size.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// The constructor does not set these, so they read 0 until the first ResetDefaults sets
        /// them to 100.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// The blanking amounts and the enable flag are not touched by ResetDefaults. Only commands
        /// or properties change them after construction.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        /// <summary>
        /// Compensation, compensation mode, conditioning, vertical mode and IR address are also
        /// left alone by ResetDefaults and keep their last written values.
        /// </summary>
        private int _compensation;
        /// <summary>
        /// Starts false. ResetDefaults does not change it, so the power state from before a
        /// reconnect is carried into the status Connect publishes.
        /// </summary>
        private bool _power;
        /// <summary>
        /// Stored as a bool but carried as the integer 1 or 0 in packets.
        /// </summary>
        private bool _ccsEnabled;
        /// <summary>
        /// The shutter state. It is read and written by the Shutter command and the Shutter
        /// property, and it is the second value passed to UpdateProjectorStatus.
        /// </summary>
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The per-colour DMD flags are set to true by ResetDefaults and are otherwise changed only
        /// by the RedDmd, GreenDmd and BlueDmd commands or properties.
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
        private bool _controlDHCP;
        private bool _lanDHCP;
        /// <summary>
        /// The warp freeze and overlay flags have no reset in ResetDefaults and start false.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Fixed-size colour tables of MCGD_TABLE_SIZE and TCGD_TABLE_SIZE floats. The replies and
        /// the properties read them in place, and command data is copied into them rather than
        /// replacing the arrays.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// The MAC address from ProjectorInformation, taken on Connect. It is passed into every
        /// reply packet and stays null until the first Connect.
        /// </summary>
        private string _mac;

        /// <summary>
        /// These lengths match the fixed format strings in the replies. The MCGD reply reads
        /// indices 0 to 7 and the TCGD replies read 0 to 13, so the arrays must be at least this
        /// long.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region --- Properties ---
        /// <summary>
        /// Always reports warping as available. The setter discards whatever is assigned.
        /// </summary>
        public bool WarpEnabled { get { return true; } set { } }
        /// <summary>
        /// Fixed processor identity for the warp interface. It is read-only and does not depend on
        /// any setting.
        /// </summary>
        public WarpProcessor Processor { get { return WarpProcessor.ReonVX; } }
        public WarpConnectionType ConnectionType { get { return WarpConnectionType.TcpIP; } }
        /// <summary>
        /// Follows the stored LAN address. A LanIP command or a LanIP property write changes where
        /// the warp connection is reported to be.
        /// </summary>
        public string ConnectionIP { get { return _lanIP; } }
        /// <summary>
        /// Constant TCP port reported for the warp connection. No setting in the class changes it.
        /// </summary>
        public int ConnectionPort { get { return 30000; } }
        /// <summary>
        /// Always empty, because ConnectionType is always TcpIP. Assignments are ignored.
        /// </summary>
        public string ComPort { get { return String.Empty; } set { } }
        /// <summary>
        /// Always true, matching the overlay flag that the WarpOverlay command and property store.
        /// </summary>
        public bool SupportsOverlay { get { return true; } }
        #endregion

        #region --- Initialisation ---
        /// <summary>
        /// Seeds the identity, version and network strings and the first set of numeric defaults.
        /// Connect later runs ResetDefaults, which repeats some numeric values but leaves the
        /// version and network strings as the constructor or a command left them.
        /// </summary>
        public ProjectorHost()
        {
            // Empty rather than null, so a ModelName query before Connect sends back an empty
            // string.
            this._modelName = String.Empty;

            // Fixed version text returned by the version queries until a matching command replaces
            // it.
            this._swVersion = "Version 49.43 sp6";
            this._fwVersion = "D";
            this._romVersion = "3";
            this._lensVersion = "MR_NXP_E09";
            this._boardID = "20";
            this._seqVersion = "0.01(5120)";
            // Initial LAN and control addresses and subnets. LanIP also feeds ConnectionIP, and
            // ResetDefaults never restores these.
            this._lanIP = "192.168.0.100";
            this._lanSubnet = "255.255.255.0";
            this._controlIP = "192.168.0.102";
            this._controlSubnet = "255.255.255.0";

            // Starting temperatures. ResetDefaults sets the same values.
            this._inletTemp = 21;
            this._dmdTemp = 33;

            // Lamp power and array size match the values ResetDefaults writes. The PIP position
            // starts at 50 on both axes.
            this._lampPower = 100;
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._pipHposition = 50;
            this._pipVposition = 50;

            // The simulated unit starts powered off. Only a Power command or the Power property
            // turns it on.
            this._power = false;
            // Allocated once here. ResetDefaults reallocates only when a table is null, so values
            // written before a reconnect stay in place.
            this._mcgdData = new float[MCGD_TABLE_SIZE];
            this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            this._tcgd2Data = new float[TCGD_TABLE_SIZE];
        }
        #endregion

        #region --- Event Handlers ---
        /// <summary>
        /// Handles one request in two passes over e.Command.Command. The first pass runs only for
        /// data packets and stores the carried value. The second pass runs for every packet and
        /// puts the stored value into e.Response. For example, a Brightness data packet with value
        /// 40 stores 40 and gets 40 back, while a Brightness query without data skips the first
        /// pass and gets whatever is stored. Commands not in the second switch get an error reply.
        /// The base handler is called last, once the reply is built.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only packets that carry data change state. A plain query falls through to the reply
            // switch below.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode are the three values that make up the projector
                    // status. Each write publishes the status again, even if the value did not
                    // change.
                    case ProjectorCommand.Shutter:
                        this._pictureMute = e.Command.GetBoolValue();
                        this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    // Unlike the Power property setter, this path calls UpdateProjectorStatus even
                    // when the value is the same.
                    case ProjectorCommand.Power:
                        this._power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    // The lamp mode is an integer, kept as given with no range check.
                    case ProjectorCommand.LampMode:
                        this._lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.Input:
                        this._input = e.Command.GetIntegerValue();
                        break;
                    // The projector sends the test pattern as its integer code, cast here to the enum.
                    // Format3D, SynchPolarity3D, Dominance3D, FormatterPattern, VerticalMode and
                    // WarpInput go through GetEnumValue with the command's value list from
                    // ProjectorParameters.
                    case ProjectorCommand.TestPattern:
                        this._testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        this._brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        this._contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        this._degammaTable = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        this._hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        this._saturation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        // Integer-valued enum settings are cast straight from the packet's integer
                        // without a range check. The reply casts back to int, so any integer
                        // written is sent back unchanged even if it names no enum member.
                        this._blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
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
                        this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Command.GetIntegerValue();
                        break;
                    // The geometry engine is stored separately from the keystone, pin-barrel,
                    // rotation and corner values. Nothing here links the engine choice to which of
                    // those are in effect.
                    case ProjectorCommand.GeometryEngine:
                        this._geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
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
                    // Each command writes one coordinate of one corner straight into the Point
                    // field. A full corner therefore needs two commands, and the other coordinate
                    // keeps its earlier value.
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
                    // The warp slot arrives as an integer and is stored as the WarpSlot enum.
                    // ResetDefaults sets it back to Off.
                    case ProjectorCommand.WarpSlot:
                        this._warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    // Stored as a bool. Nothing here checks Is3DProjector before accepting it.
                    case ProjectorCommand.Enable3D:
                        this._3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        this._3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The enum value stored here is later used to index a five-entry text
                        // table in the reply. Only values 0 to 4 have a matching reply text.
                        this._3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    // A plain integer with no range check. It is sent back as written.
                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // Set through the command value list, but the reply text is taken from
                        // ProjectorParameters.GetParameterValues. The two lookups are separate
                        // calls.
                        this._3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        this._3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;
                    // Lamp power is kept as any integer. Neither path clamps it to the starting
                    // 100.
                    case ProjectorCommand.LampPower:
                        this._lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are kept as the raw packet text. A Lamp1Hours query returns
                    // exactly this string.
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
                    // Start counts are integers that replace Connect's made-up values until the
                    // next Connect.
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
                    // A written serial replaces the random one from Connect. The next Connect
                    // overwrites it again for the lamps it covers.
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
                    // The orientation is stored as an enum cast from the integer. ResetDefaults
                    // sets it to DesktopFront.
                    case ProjectorCommand.Orientation:
                        this._orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    // The DVI, component and 3G-SDI settings that follow are independent enums.
                    // Nothing ties them to the selected input.
                    case ProjectorCommand.DviBoostEq:
                        this._dviBoostEq = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        this._digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        this._digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        this._dviPort = (DviPort)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        this._componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        this._componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        this._3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                        break;
                    // Version, board and model strings can be written by commands. The written
                    // text lasts across ResetDefaults, because that method only replaces nulls.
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
                    // Replaces the name Connect took from ModelID, until the next Connect.
                    case ProjectorCommand.ModelName:
                        this._modelName = e.Command.GetStringValue();
                        break;
                    // The Serial command changes the serial reported by the SerialNo override as
                    // well as by queries.
                    case ProjectorCommand.Serial:
                        this._serialNo = e.Command.GetStringValue();
                        break;
                    // Each DMD flag is set independently. ResetDefaults turns all three back on.
                    case ProjectorCommand.RedDmd:
                        this._redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = e.Command.GetBoolValue();
                        break;
                    // Parses a comma-separated list of floats and copies at most 8 into the stored
                    // table. For "1,2,3", entries 0 to 2 become 1, 2 and 3, and entries 3 to 7
                    // keep their previous values. For ten values only the first eight are kept.
                    case ProjectorCommand.MCGDData:
                        float[] mcgdData = e.Command.GetFloatValues(',');
                        // The target array is reused, so the MCGD property and later replies see
                        // the new values without the reference changing.
                        Array.Copy(mcgdData, this._mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;
                    // Same copy rule as MCGD but with 14 entries. A full 14-value list is
                    // reordered before it is stored.
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Data = e.Command.GetFloatValues(',');
                        // The reorder happens only for exactly 14 values. A shorter list is copied
                        // as it is into the leading entries, with no swap.
                        if (tcgd1Data.Length == 14)
                        {
                            //***
                            //*** tcgd[12],tcgd[13] => tcgd[6],tcgd[7]
                            //*** tcgd[6],tcgd[7] => tcgd[12],tcgd[13]
                            //***
                            float tcgd6 = tcgd1Data[12];
                            float tcgd7 = tcgd1Data[13];
                            tcgd1Data[12] = tcgd1Data[6];
                            tcgd1Data[13] = tcgd1Data[7];
                            tcgd1Data[6] = tcgd6;
                            tcgd1Data[7] = tcgd7;
                        }
                        // The length cap equals TCGD_TABLE_SIZE. A list longer than 14 skips the
                        // swap above and only its first 14 values are copied.
                        Array.Copy(tcgd1Data, this._tcgd1Data, Math.Min(tcgd1Data.Length, 14));
                        break;
                    // Same handling as TCGD1Data, applied to the second table.
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Data = e.Command.GetFloatValues(',');
                        // As with the first table, the swap runs only for exactly 14 values.
                        if (tcgd2Data.Length == 14)
                        {
                            //***
                            //*** tcgd[12],tcgd[13] => tcgd[6],tcgd[7]
                            //*** tcgd[6],tcgd[7] => tcgd[12],tcgd[13]
                            //***
                            float tcgd6 = tcgd2Data[12];
                            float tcgd7 = tcgd2Data[13];
                            tcgd2Data[12] = tcgd2Data[6];
                            tcgd2Data[13] = tcgd2Data[7];
                            tcgd2Data[6] = tcgd6;
                            tcgd2Data[7] = tcgd7;
                        }
                        // Copies at most 14 values. Entries past the incoming length keep their
                        // earlier values.
                        Array.Copy(tcgd2Data, this._tcgd2Data, Math.Min(tcgd2Data.Length, 14));
                        break;
                    // The gamut table is an enum cast from the integer. ResetDefaults sets it to
                    // Peak.
                    case ProjectorCommand.Gamut:
                        this._gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        // The formatter pattern comes in through the value list but goes back as
                        // its integer value.
                        this._formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    // The command name is kept as declared. Identify and Freeze are plain flags
                    // with no other effect here.
                    case ProjectorCommand.Indentify:
                        this._identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        this._freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // The temperature arrives as text. Only the digits before the first '?'
                        // are parsed, so "27?" stores 27.
                        String tempInletStr = e.Command.GetStringValue();
                        // If the text has no '?', the whole text is parsed. Text that is not a
                        // whole number makes Int32.Parse throw a FormatException.
                        int inletEnd = tempInletStr.IndexOf('?');
                        this._inletTemp = Int32.Parse(inletEnd < 0 ? tempInletStr : tempInletStr.Substring(0, inletEnd));
                        break;
                    case ProjectorCommand.DMDTemp:
                        String tempDmdStr = e.Command.GetStringValue();
                        // Same parse as the inlet temperature: the whole number before the first
                        // '?'.
                        int dmdEnd = tempDmdStr.IndexOf('?');
                        this._dmdTemp = Int32.Parse(dmdEnd < 0 ? tempDmdStr : tempDmdStr.Substring(0, dmdEnd));
                        break;
                    // The plain edge blend widths for each side are separate integers with no
                    // range check.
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
                    // Edge blend BLU levels for each region. Each command sets one level and the
                    // others keep their values.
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
                    // Each X or Y command writes one coordinate of a reduced-area point in place.
                    // Numbers 1 to 4 map to the top-left, top-right, bottom-left and bottom-right
                    // fields.
                    case ProjectorCommand.EdgeBlendBLUX1:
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
                    // The blending mode is stored apart from the widths and levels above. Setting
                    // it to Off does not clear them.
                    case ProjectorCommand.EdgeBlendBlending:
                        this._edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        this._segmentation = e.Command.GetBoolValue();
                        break;
                    // Array size and position are stored as given. An HSet beyond the width, for
                    // example, is accepted.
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
                    // The VGA sampling and phase values are plain integers.
                    case ProjectorCommand.VGASamples:
                        this._vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    // The PIP settings are stored separately. The H and V positions are integers
                    // that start at 50.
                    case ProjectorCommand.PipInput:
                        this._pipInput = (PipInput)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        this._pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        this._pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        this._pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        this._pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        this._pipVposition = e.Command.GetIntegerValue();
                        break;
                    // The system configuration is an enum cast from the integer. ResetDefaults
                    // sets it to PIP.
                    case ProjectorCommand.SystemConfig:
                        this._systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    // Detail and S-curve power are integers with no range check.
                    case ProjectorCommand.Detail:
                        this._detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        this._ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        this._ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR:
                        this._trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        this._mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                        break;
                    // Only the integer 1 turns CCS on. Any other value, including 2 or -1, turns
                    // it off.
                    case ProjectorCommand.CCSEnabled:
                        this._ccsEnabled = (e.Command.GetIntegerValue() == 1);
                        break;
                    // The Latency command writes the field named _displayMode.
                    case ProjectorCommand.Latency:
                        this._displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        this._scurvePower = e.Command.GetIntegerValue();
                        break;
                    // The only way to change lamp stages, since the LampNStage properties have no
                    // setters.
                    case ProjectorCommand.Lamp1Status:
                        this._lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        this._lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        this._lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        this._lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                        break;
                    // Size and position enable, scope and aspect lock are stored separately. The
                    // scope arrives as an integer but is sent back as text.
                    case ProjectorCommand.SizePosEnable:
                        this._sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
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
                    // The blanking values are plain fields. The enable flag does not gate the
                    // edges here.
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
                    // The IR address is an integer with no range check.
                    case ProjectorCommand.IRAddress:
                        this._irAddress = e.Command.GetIntegerValue();
                        break;
                    // The compensation mode arrives as text, and its reply is text, from
                    // the command value list.
                    case ProjectorCommand.CompensationMode:
                        this._compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        this._compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        this._conditioning = e.Command.GetBoolValue();
                        break;
                    // The vertical mode is set and sent back through the same command value list,
                    // so any text accepted here has a reply entry.
                    case ProjectorCommand.VerticalMode:
                        this._verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // Changing the LAN address also changes ConnectionIP. Nothing checks that the
                    // text is a valid address.
                    case ProjectorCommand.LanIP:
                        this._lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Command.GetBoolValue();
                        break;
                    // The control network settings are independent of the LAN ones.
                    case ProjectorCommand.ControlIP:
                        this._controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        this._controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        this._controlDHCP = e.Command.GetBoolValue();
                        break;
                    // The warp input is set and sent back through the same command value list.
                    case ProjectorCommand.WarpInput:
                        this._warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    // The warp flags back the WarpFreeze and WarpOverlay properties of the warp
                    // interface.
                    case ProjectorCommand.WarpFreeze:
                        this._warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        this._warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }

            // Runs for every packet, so a write gets the stored value back and a query gets the
            // current one. Each reply carries the command, the value and the stored MAC.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Integer settings are sent back with the DataPacket overload for integers.
                    // The value's type decides which overload is used.
                    e.Response = new DataPacket(e.Command.Command, this._input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Enum settings are sent back as their underlying integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                    break;
                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, this._brightness, _mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, this._contrast, _mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, this._degammaTable, _mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, this._hue, _mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, this._saturation, _mac);
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, this._sharpness, _mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
                    break;
                case ProjectorCommand.RedLift:
                    e.Response = new DataPacket(e.Command.Command, this._redLift, _mac);
                    break;
                case ProjectorCommand.GreenLift:
                    e.Response = new DataPacket(e.Command.Command, this._greenLift, _mac);
                    break;
                case ProjectorCommand.BlueLift:
                    e.Response = new DataPacket(e.Command.Command, this._blueLift, _mac);
                    break;
                case ProjectorCommand.RedGain:
                    e.Response = new DataPacket(e.Command.Command, this._redGain, _mac);
                    break;
                case ProjectorCommand.GreenGain:
                    e.Response = new DataPacket(e.Command.Command, this._greenGain, _mac);
                    break;
                case ProjectorCommand.BlueGain:
                    e.Response = new DataPacket(e.Command.Command, this._blueGain, _mac);
                    break;
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, this._horzPosition, _mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, this._vertPosition, _mac);
                    break;
                case ProjectorCommand.GeometryEngine:
                    e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._horzKeystone, _mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._vertKeystone, _mac);
                    break;
                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command, this._pinBarrel, _mac);
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Each corner coordinate is sent back on its own, matching the coordinate
                    // commands.
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, _mac);
                    break;
                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, _mac);
                    break;
                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, _mac);
                    break;
                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, _mac);
                    break;
                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, _mac);
                    break;
                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, _mac);
                    break;
                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, _mac);
                    break;
                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, _mac);
                    break;
                case ProjectorCommand.Rotation:
                    e.Response = new DataPacket(e.Command.Command, this._rotation, _mac);
                    break;
                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;
                case ProjectorCommand.Enable3D:
                    // Flags use the bool overload of DataPacket. Power alone is turned into text
                    // first.
                    e.Response = new DataPacket(e.Command.Command, this._3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // Text for Format3D is indexed by the enum's integer value. Value 2 gives
                    // "fpack", and only values 0 to 4 have an entry.
                    string[] f3d = new string[5] { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, f3d[(int)this._3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // The reply text comes from GetParameterValues at the enum's integer value,
                    // while the write uses GetCommandValues.
                    string[] sync = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, sync[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    // Dominance follows the same pattern as synch polarity: the text is indexed by
                    // the enum value from the parameter list.
                    string[] dom = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dom[(int)_3dDominance], _mac);
                    break;
                // A LampMode query also publishes the status again, which the Power and Shutter
                // queries do not do.
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, this._lampMode, _mac);
                    this.UpdateProjectorStatus(_power, _pictureMute, this._lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, this._lampPower, _mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, this._dviBoostEq, _mac);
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
                // The shutter reply is the bool itself, with no conversion to text.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, this._pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is sent as text. bool.ToString gives "True" or "False", and
                    // ToLowerInvariant turns that into "true" or "false".
                    e.Response = new DataPacket(e.Command.Command, this._power.ToString().ToLowerInvariant(), _mac);
                    break;
                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket(e.Command.Command, this._redDMD, _mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, this._greenDMD, _mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, this._blueDMD, _mac);
                    break;
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, this._identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, this._freeze, _mac);
                    break;
                // Version replies send back the stored text, which is empty only if it was set to
                // empty.
                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, this._swVersion, _mac);
                    break;
                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket(e.Command.Command, this._boardID, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command, this._fwVersion, _mac);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket(e.Command.Command, this._romVersion, _mac);
                    break;
                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command, this._lensVersion, _mac);
                    break;
                case ProjectorCommand.BoardID3D:
                    e.Response = new DataPacket(e.Command.Command, this._boardID3d, _mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket(e.Command.Command, this._fwVersion3d, _mac);
                    break;
                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket(e.Command.Command, this._seqVersion, _mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, this._modelName, _mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, this._serialNo, _mac);
                    break;
                // Lamp serials, hours and starts for lamps beyond the connected lamp count come
                // back as an empty string or 0, as left by ResetDefaults.
                case ProjectorCommand.Lamp1Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp1Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, _mac);
                    break;
                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, _mac);
                    break;
                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, _mac);
                    break;
                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, _mac);
                    break;
                case ProjectorCommand.Lamp1Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, _mac);
                    break;
                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, _mac);
                    break;
                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, _mac);
                    break;
                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, _mac);
                    break;
                // The temperatures are sent back as integers, even though they are written as text
                // containing a '?'.
                case ProjectorCommand.InLetTemp:
                    e.Response = new DataPacket(e.Command.Command, this._inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, this._dmdTemp, _mac);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluBR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluUnblended, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluML, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluMR, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTL, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTR, _mac);
                    break;
                // Each reduced-area coordinate is sent back from its Point field, matching the
                // write numbering 1 to 4.
                case ProjectorCommand.EdgeBlendBLUX1:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.X, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.Y, _mac);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;
                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                    break;
                case ProjectorCommand.ArrayHeight:
                    e.Response = new DataPacket(e.Command.Command, this._arrayHeight, _mac);
                    break;
                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket(e.Command.Command, this._arrayWidth, _mac);
                    break;
                case ProjectorCommand.ArrayHSet:
                    e.Response = new DataPacket(e.Command.Command, this._arrayHSet, _mac);
                    break;
                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket(e.Command.Command, this._arrayVSet, _mac);
                    break;
                case ProjectorCommand.VGASamples:
                    e.Response = new DataPacket(e.Command.Command, this._vgaSamples, _mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, this._vgaPhase, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, this._pipHposition, _mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, this._pipVposition, _mac);
                    break;
                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                    break;
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, this._detail, _mac);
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
                    // The flag is turned back into the integer 1 or 0, matching how it is written.
                    e.Response = new DataPacket(e.Command.Command, (_ccsEnabled ? 1 : 0), _mac);
                    break;
                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;
                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, this._scurvePower, _mac);
                    break;
                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, _mac);
                    break;
                case ProjectorCommand.SizePosScope:
                    // The scope is written as an integer but sent back as the text at that index
                    // in the command value list.
                    string[] sps = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sps[(int)_sizePosScope], _mac);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, _mac);
                    break;
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, this._horzSize, _mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, this._vertSize, _mac);
                    break;
                case ProjectorCommand.BlankingEnable:
                    e.Response = new DataPacket(e.Command.Command, this._enableBlanking, _mac);
                    break;
                case ProjectorCommand.BlankingTop:
                    e.Response = new DataPacket(e.Command.Command, this._blankingT, _mac);
                    break;
                case ProjectorCommand.BlankingBottom:
                    e.Response = new DataPacket(e.Command.Command, this._blankingB, _mac);
                    break;
                case ProjectorCommand.BlankingLeft:
                    e.Response = new DataPacket(e.Command.Command, this._blankingL, _mac);
                    break;
                case ProjectorCommand.BlankingRight:
                    e.Response = new DataPacket(e.Command.Command, this._blankingR, _mac);
                    break;
                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket(e.Command.Command, this._irAddress, _mac);
                    break;
                case ProjectorCommand.CompensationMode:
                    // The compensation mode is also sent back as text from the command value list
                    // at the enum's integer value.
                    string[] cmp = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, cmp[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, this._compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, this._conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    // The vertical mode is sent back as text, from the same list the write used.
                    string[] vm = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, vm[(int)_verticalMode], _mac);
                    break;
                // The stored lamp stage is sent back as its integer.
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
                // Network replies send back the stored text as it is.
                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, this._lanIP, _mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._lanSubnet, _mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, this._lanDHCP, _mac);
                    break;
                case ProjectorCommand.ControlIP:
                    e.Response = new DataPacket(e.Command.Command, this._controlIP, _mac);
                    break;
                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._controlSubnet, _mac);
                    break;
                case ProjectorCommand.ControlDHCP:
                    e.Response = new DataPacket(e.Command.Command, this._controlDHCP, _mac);
                    break;
                case ProjectorCommand.WarpInput:
                    // The warp input is sent back as text from the same list used by GetEnumValue
                    // on write.
                    string[] wpi = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, wpi[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, this._warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, this._warpOverlay, _mac);
                    break;
                // Lens, nudge, calibration, auto-VGA and factory reset commands hold no state
                // here. They get a reply carrying only the command and the MAC.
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
                // User data is not stored. The incoming value is sent straight back.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // All eight MCGD values are formatted with three decimals and joined by
                    // commas. A table of 0.5 followed by seven zeros gives
                    // "0.500,0.000,0.000,0.000,0.000,0.000,0.000,0.000".
                    string mcgd = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    //***
                    //*** tcgd[0],tcgd[1],tcgd[2],tcgd[3],tcgd[4],tcgd[5],tcgd[12],tcgd[13],tcgd[8],tcgd[9],tcgd[10],tcgd[11],tcgd[6],tcgd[7]
                    //***
                    string tcgd1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    //***
                    //*** tcgd[0],tcgd[1],tcgd[2],tcgd[3],tcgd[4],tcgd[5],tcgd[12],tcgd[13],tcgd[8],tcgd[9],tcgd[10],tcgd[11],tcgd[6],tcgd[7]
                    //***
                    string tcgd2 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2, _mac);
                    break;
                // Any command without a reply case gets "Unknown command" and the Invalid packet
                // error, whether or not it carried data.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called only after e.Response is set, so the base handler sees the finished reply.
            base.OnCommandReceived(sender, e);
        }
        #endregion

        #region --- Public Methods ---
        /// <summary>
        /// Connects through the base class and, when the connection is up, sets up a fresh
        /// simulated state. ResetDefaults runs first, then the identity from projectorInfo is
        /// copied, the status is published, and lamp data is made up for one, two or four lamps. It
        /// returns IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base result is not used. IsConnected decides whether state is set up.
            base.Connect(projectorInfo);

            // Get a new set of default settings
            if (IsConnected)
            {
                // Must come before the lamp switch, because it sets every lamp start count to 0,
                // and the switch then fills the counts for the lamps present.
                this.ResetDefaults();

                // Later replies carry this MAC. Before the first Connect they carry null.
                _mac = projectorInfo.MAC;
                // The model name is the enum member's name, which a ModelName command can override
                // later.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Power is not reset by ResetDefaults, so the published status keeps the power
                // state from before. The shutter is reset to open, and the lamp mode to 0.
                this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random is created on each Connect, so each Connect draws new lamp serials.
                Random r = new Random();

                // Set attributes
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next returns a 7-digit number from 1111111 up to 9999998, and the first
                        // six digits are kept. For example, 4837261 gives "483726", and the serial
                        // becomes "WXG1483726".
                        _lamp1SerialNo = "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Each lamp count has its own fixed hours and start values. The lamp
                        // number is added to the start value.
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        _lamp1SerialNo = "WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + r.Next(1111111, 9999999).ToString().Substring(0, 6);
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
                // The 3D board and firmware strings are filled only when the Is3DProjector
                // override returns true. Otherwise they keep whatever ResetDefaults or a command
                // left.
                if (this.Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }
            return IsConnected;
        }

        /// <summary>
        /// Puts most picture, geometry, 3D, lamp, array and flag settings back to fixed starting
        /// values. It leaves power, network, blanking, compensation, conditioning, vertical mode,
        /// IR address, warp input, freeze and overlay, identify and freeze untouched. Lamp serials
        /// and hours are cleared. Other strings and colour tables are only filled in when they are
        /// null, so written text and table values last across calls.
        /// </summary>
        public void ResetDefaults()
        {
            // Enum defaults. The 3D format, vertical mode and scope chosen here must map to
            // entries in the reply lookups.
            this._3dFrameMultiplier = FrameMultiplier3D.X2;
            this._formatterPattern = FormatterPattern.White;
            this._blackLevelOffset = BlackLevelOffset.IRE;
            this._digitalColorSpace = DigitalColorSpace.RGB;
            this._digitalRange = DigitalRange.Full;
            this._componentColorSpace = ComponentColorSpace.RGB;
            this._componentMode = ComponentSyncType.ThreeWire;
            this._3dSynchPolarity = SynchPolarity3D.Positive;
            this._displayMode = Latency.LowLatency;
            this._edgeBlendBlending = EdgeBlendBlending.Off;
            this._3dDominance = Dominance3D.Left;
            this._3dFormat = Format3D.Auto;
            this._3dDarkTime = DarkTime3D.t0us;
            this._geometryEngine = GeometryEngine.Off;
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
            // Lamp serials and hours are cleared. Otherwise only null strings are changed, and any
            // text set by the constructor, Connect or a command stays as it is.
            if (_swVersion == null) { _swVersion = String.Empty; }
            if (_fwVersion == null) { _fwVersion = String.Empty; }
            if (_fwVersion3d == null) { _fwVersion3d = String.Empty; }
            if (_romVersion == null) { _romVersion = String.Empty; }
            if (_lensVersion == null) { _lensVersion = String.Empty; }
            if (_boardID == null) { _boardID = String.Empty; }
            if (_boardID3d == null) { _boardID3d = String.Empty; }
            if (_seqVersion == null) { _seqVersion = String.Empty; }
            if (_modelName == null) { _modelName = String.Empty; }
            if (_serialNo == null) { _serialNo = String.Empty; }
            _lamp1SerialNo = String.Empty;
            _lamp2SerialNo = String.Empty;
            _lamp3SerialNo = String.Empty;
            _lamp4SerialNo = String.Empty;
            _lamp1Hours = String.Empty;
            _lamp2Hours = String.Empty;
            _lamp3Hours = String.Empty;
            _lamp4Hours = String.Empty;
            // All corner and reduced-area points go back to (0,0).
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;
            this._edgeBlendBluReducedTLXY1 = Point.Empty;
            this._edgeBlendBluReducedTRXY2 = Point.Empty;
            this._edgeBlendBluReducedBLXY3 = Point.Empty;
            this._edgeBlendBluReducedBRXY4 = Point.Empty;
            // Picture, position and geometry integers go back to 0, including the lamp mode that
            // the next status update publishes.
            this._input = 0;
            this._lampMode = 0;
            this._3dSynchOffset = 0;
            this._brightness = 0;
            this._contrast = 0;
            this._degammaTable = 0;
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
            // The PIP positions go back to 50, the same as the constructor.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            // The warp slot goes to Off, while the warp input, freeze and overlay keep their
            // values.
            this._warpSlot = WarpSlot.Off;
            // The temperatures go back to the constructor values of 21 and 33.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            // The start counts are zeroed here so that Connect can set only the lamps that exist.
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
            // The array size goes back to a single unit at position 0,0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            // Only these flags are reset. Blanking enable, conditioning and the network DHCP flags
            // keep their values.
            this._ccsEnabled = false;
            this._pictureMute = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // All three DMDs are switched back on.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            // All four lamps are set to Off, whatever the lamp count.
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            // Size and position go back to disabled, global scope, aspect lock on and 100 on both
            // axes.
            this._sizeposEnable = false;
            this._sizePosScope = SizePosScope.Global;
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;
            // The tables are allocated only when null. Existing tables keep their values and are
            // not cleared.
            if (_mcgdData == null)
            {
                this._mcgdData = new float[MCGD_TABLE_SIZE];
            }
            if (_tcgd1Data == null)
            {
                this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            }
            if (_tcgd2Data == null)
            {
                this._tcgd2Data = new float[TCGD_TABLE_SIZE];
            }
        }
        #endregion
        #region --- Properties ---

        /// <summary>
        /// Always false for this host, so Connect never fills the 3D board and firmware strings.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Read-only here. It changes through Connect or the ModelName command.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }

        /// <summary>
        /// Reports the ModelType copied on Connect, or the default enum value before the first
        /// Connect.
        /// </summary>
        public override ModelType ModelID
        {
            get { return this._modelID; }
        }

        /// <summary>
        /// Read-only here. The value comes from Connect or the Serial command.
        /// </summary>
        public override string SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// Unlike the Shutter command, the setter publishes the status only when the value actually
        /// changes. Setting the same value twice sends one update.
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
                    this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Publishes power, shutter and lamp mode together, and only when the power state changes.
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
                    this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Same rule as Power and Shutter: assigning the current value sends no status update.
        /// </summary>
        public Int32 LampMode
        {
            get
            {
                return this._lampMode;
            }
            set
            {
                if (value != this._lampMode)
                {
                    this._lampMode = value;
                    this.UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// The name is kept as declared. It reads and writes the same field as the
        /// FrameMultiplier3D command, with no status update.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get { return this._3dFrameMultiplier; }
            set { this._3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Plain read and write. Values written here come back from SynchOffset3D queries.
        /// </summary>
        public Int32 SynchOffset3D
        {
            get { return this._3dSynchOffset; }
            set { this._3dSynchOffset = value; }
        }

        public FormatterPattern FormatterPattern
        {
            get { return this._formatterPattern; }
            set { this._formatterPattern = value; }
        }

        public BlackLevelOffset BlackLevelOffset
        {
            get { return this._blackLevelOffset; }
            set { this._blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get { return this._digitalColorSpace; }
            set { this._digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange
        {
            get { return this._digitalRange; }
            set { this._digitalRange = value; }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get { return this._componentColorSpace; }
            set { this._componentColorSpace = value; }
        }

        public ComponentSyncType ComponentSyncType
        {
            get { return this._componentMode; }
            set { this._componentMode = value; }
        }

        /// <summary>
        /// The value written here is later used as an index into the parameter value list for the
        /// reply.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get { return this._3dSynchPolarity; }
            set { this._3dSynchPolarity = value; }
        }

        public Dominance3D Dominance3D
        {
            get { return this._3dDominance; }
            set { this._3dDominance = value; }
        }

        /// <summary>
        /// Values written here also feed the five-entry text table in the Format3D reply, which
        /// covers only 0 to 4.
        /// </summary>
        public Format3D Format3D
        {
            get { return this._3dFormat; }
            set { this._3dFormat = value; }
        }

        public DarkTime3D DarkTime3D
        {
            get { return this._3dDarkTime; }
            set { this._3dDarkTime = value; }
        }

        /// <summary>
        /// The input is a plain integer shared with the Input command, with no range check.
        /// </summary>
        public Int32 Input
        {
            get { return this._input; }
            set { this._input = value; }
        }

        public TestPattern TestPattern
        {
            get { return this._testPattern; }
            set { this._testPattern = value; }
        }

        public ColorTemp ColorTemp
        {
            get { return this._colorTemp; }
            set { this._colorTemp = value; }
        }

        public AspectRatio AspectRatio
        {
            get { return this._aspectRatio; }
            set { this._aspectRatio = value; }
        }

        public Orientation Orientation
        {
            get { return this._orientation; }
            set { this._orientation = value; }
        }

        public DviPort DviPort
        {
            get { return this._dviPort; }
            set { this._dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI
        {
            get { return this._3gsdiStream; }
            set { this._3gsdiStream = value; }
        }

        public Gamut GamutTable
        {
            get { return this._gamutTable; }
            set { this._gamutTable = value; }
        }

        /// <summary>
        /// The lamp serials are read-only here and change through Connect or the Lamp1Serial to
        /// Lamp4Serial commands.
        /// </summary>
        public String Lamp1SerialNo
        {
            get { return _lamp1SerialNo; }
        }

        public String Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        public String Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        public String Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Point is a value type, so the getter returns a copy. Changing X on the result leaves the
        /// stored corner unchanged, and only assigning a whole Point through the setter changes it.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { this._4cornerUL = value; }
        }

        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { this._4cornerUR = value; }
        }

        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { this._4cornerLL = value; }
        }

        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { this._4cornerLR = value; }
        }

        public Int32 Brightness
        {
            get { return this._brightness; }
            set { this._brightness = value; }
        }

        public Int32 Contrast
        {
            get { return this._contrast; }
            set { this._contrast = value; }
        }

        /// <summary>
        /// Reads and writes the field that the Gamma command uses.
        /// </summary>
        public Int32 Gamma
        {
            get { return this._degammaTable; }
            set { this._degammaTable = value; }
        }

        public Int32 Hue
        {
            get { return this._hue; }
            set { this._hue = value; }
        }

        public Int32 Saturation
        {
            get { return this._saturation; }
            set { this._saturation = value; }
        }

        public Int32 Sharpness
        {
            get { return this._sharpness; }
            set { this._sharpness = value; }
        }

        public Int32 RedLift
        {
            get { return this._redLift; }
            set { this._redLift = value; }
        }

        public Int32 GreenLift
        {
            get { return this._greenLift; }
            set { this._greenLift = value; }
        }

        public Int32 BlueLift
        {
            get { return this._blueLift; }
            set { this._blueLift = value; }
        }

        public Int32 RedGain
        {
            get { return this._redGain; }
            set { this._redGain = value; }
        }

        public Int32 GreenGain
        {
            get { return this._greenGain; }
            set { this._greenGain = value; }
        }

        public Int32 BlueGain
        {
            get { return this._blueGain; }
            set { this._blueGain = value; }
        }

        public Int32 HorzPosition
        {
            get { return this._horzPosition; }
            set { this._horzPosition = value; }
        }

        public Int32 VertPosition
        {
            get { return this._vertPosition; }
            set { this._vertPosition = value; }
        }

        public GeometryEngine GeometryEngine
        {
            get { return this._geometryEngine; }
            set { this._geometryEngine = value; }
        }

        public Int32 HorzKeystone
        {
            get { return this._horzKeystone; }
            set { this._horzKeystone = value; }
        }

        public Int32 VertKeystone
        {
            get { return this._vertKeystone; }
            set { this._vertKeystone = value; }
        }

        public Int32 PinBarrel
        {
            get { return this._pinBarrel; }
            set { this._pinBarrel = value; }
        }

        public Int32 Rotation
        {
            get { return this._rotation; }
            set { this._rotation = value; }
        }

        /// <summary>
        /// Lamp power is shared with the LampPower command and the same unclamped integer.
        /// </summary>
        public Int32 LampPower
        {
            get { return this._lampPower; }
            set { this._lampPower = value; }
        }

        /// <summary>
        /// The hours are text as stored, for example "20" after a two-lamp Connect, or an empty
        /// string for lamps outside the connected count.
        /// </summary>
        public String Lamp1Hours
        {
            get { return _lamp1Hours; }
        }

        public String Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        public String Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        public String Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Read-only start counts. They are 0 for lamps beyond the connected count, because
        /// ResetDefaults zeroes them.
        /// </summary>
        public Int32 Lamp1Starts
        {
            get { return _lamp1Starts; }
        }

        public Int32 Lamp2Starts
        {
            get { return _lamp2Starts; }
        }

        public Int32 Lamp3Starts
        {
            get { return _lamp3Starts; }
        }

        public Int32 Lamp4Starts
        {
            get { return _lamp4Starts; }
        }

        public Boolean DviBoostEq
        {
            get { return this._dviBoostEq; }
            set { this._dviBoostEq = value; }
        }

        public Boolean Enable3D
        {
            get { return this._3dEnable; }
            set { this._3dEnable = value; }
        }

        public Boolean RedDMD
        {
            get { return this._redDMD; }
            set { this._redDMD = value; }
        }

        public Boolean GreenDMD
        {
            get { return this._greenDMD; }
            set { this._greenDMD = value; }
        }

        public Boolean BlueDMD
        {
            get { return this._blueDMD; }
            set { this._blueDMD = value; }
        }

        /// <summary>
        /// Matches the two TCGD tables exposed below.
        /// </summary>
        public Int32 TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the stored array itself, so changes made through it change the values later
        /// replies send.
        /// </summary>
        public Single[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the stored order, not the order on the wire. After a 14-value write, entries 6
        /// and 7 hold what arrived at 12 and 13, and entries 12 and 13 hold what arrived at 6 and
        /// 7.
        /// </summary>
        public Single[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Same stored order and the same live array as Tcgd1Data, for the second table.
        /// </summary>
        public Single[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// The temperatures are read-only here and change only through the InLetTemp and DMDTemp
        /// commands or ResetDefaults.
        /// </summary>
        public Int32 InletTemp
        {
            get { return this._inletTemp; }
        }

        public Int32 DmdTemp
        {
            get { return this._dmdTemp; }
        }

        /// <summary>
        /// The version strings are read-only here. Commands can still overwrite them.
        /// </summary>
        public String SoftwareVersion
        {
            get { return _swVersion; }
        }

        public String FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Empty unless a FirmwareVersion3D command has set it, because the 3D fill in Connect
        /// depends on Is3DProjector.
        /// </summary>
        public String FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }

        public String ROMVersion
        {
            get { return _romVersion; }
        }

        public String BoardID
        {
            get { return _boardID; }
        }

        public String BoardID3D
        {
            get { return _boardID3d; }
        }

        public String LensVersion
        {
            get { return _lensVersion; }
        }

        public String SequenceVersion
        {
            get { return _seqVersion; }
        }

        /// <summary>
        /// The reduced-area points return copies, as with the corner properties. Assign a whole
        /// Point to change the stored value.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        public Int32 EdgeBlendT
        {
            get { return this._edgeBlendT; }
            set { this._edgeBlendT = value; }
        }

        public Int32 EdgeBlendB
        {
            get { return this._edgeBlendB; }
            set { this._edgeBlendB = value; }
        }

        public Int32 EdgeBlendL
        {
            get { return this._edgeBlendL; }
            set { this._edgeBlendL = value; }
        }

        public Int32 EdgeBlendR
        {
            get { return this._edgeBlendR; }
            set { this._edgeBlendR = value; }
        }

        public Int32 EdgeBlendBluT
        {
            get { return this._edgeBlendBluT; }
            set { this._edgeBlendBluT = value; }
        }

        public Int32 EdgeBlendBluTL
        {
            get { return this._edgeBlendBluTL; }
            set { this._edgeBlendBluTL = value; }
        }

        public Int32 EdgeBlendBluTR
        {
            get { return this._edgeBlendBluTR; }
            set { this._edgeBlendBluTR = value; }
        }

        public Int32 EdgeBlendBluB
        {
            get { return this._edgeBlendBluB; }
            set { this._edgeBlendBluB = value; }
        }

        public Int32 EdgeBlendBluBL
        {
            get { return this._edgeBlendBluBL; }
            set { this._edgeBlendBluBL = value; }
        }

        public Int32 EdgeBlendBluBR
        {
            get { return this._edgeBlendBluBR; }
            set { this._edgeBlendBluBR = value; }
        }

        public Int32 EdgeBlendBluUnblended
        {
            get { return this._edgeBlendBluUnblended; }
            set { this._edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// The name differs from the field _edgeBlendBluML, but both refer to the same value as the
        /// EdgeBlendBLUMiddleLeft command.
        /// </summary>
        public Int32 EdgeBlendBluMiddleL
        {
            get { return this._edgeBlendBluML; }
            set { this._edgeBlendBluML = value; }
        }

        public Int32 EdgeBlendBluMiddleR
        {
            get { return this._edgeBlendBluMR; }
            set { this._edgeBlendBluMR = value; }
        }

        public Boolean Segmentation
        {
            get { return this._segmentation; }
            set { this._segmentation = value; }
        }

        public Int32 ArrayHeight
        {
            get { return this._arrayHeight; }
            set { this._arrayHeight = value; }
        }

        public Int32 ArrayWidth
        {
            get { return this._arrayWidth; }
            set { this._arrayWidth = value; }
        }

        public Int32 ArrayHSet
        {
            get { return this._arrayHSet; }
            set { this._arrayHSet = value; }
        }

        public Int32 ArrayVSet
        {
            get { return this._arrayVSet; }
            set { this._arrayVSet = value; }
        }

        /// <summary>
        /// Backed by _displayMode, the field the Latency command writes.
        /// </summary>
        public Latency Latency
        {
            get { return this._displayMode; }
            set { this._displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return this._edgeBlendBlending; }
            set { this._edgeBlendBlending = value; }
        }

        /// <summary>
        /// The casing of the name differs from the Overscan command, but they share the same field.
        /// </summary>
        public Overscan OverScan
        {
            get { return this._overScan; }
            set { this._overScan = value; }
        }

        public PipInput PipInput
        {
            get { return this._pipInput; }
            set { this._pipInput = value; }
        }

        public PipMode PipMode
        {
            get { return this._pipMode; }
            set { this._pipMode = value; }
        }

        public PipSize PipSize
        {
            get { return this._pipSize; }
            set { this._pipSize = value; }
        }

        public PipPosition PipPosition
        {
            get { return this._pipPosition; }
            set { this._pipPosition = value; }
        }

        public Int32 PipHposition
        {
            get { return this._pipHposition; }
            set { this._pipHposition = value; }
        }

        public Int32 PipVposition
        {
            get { return this._pipVposition; }
            set { this._pipVposition = value; }
        }

        public SystemConfig SystemConfig
        {
            get { return this._systemConfig; }
            set { this._systemConfig = value; }
        }

        /// <summary>
        /// The property names LtiLevel, CtiLevel, TrnrLevel and MnrLevel are kept as declared. They
        /// map to the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return this._ltiLevel; }
            set { this._ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel
        {
            get { return this._ctiLevel; }
            set { this._ctiLevel = value; }
        }

        public RecursiveNR TrnrLevel
        {
            get { return this._trnrLevel; }
            set { this._trnrLevel = value; }
        }

        public MosquitoNR MnrLevel
        {
            get { return this._mnrLevel; }
            set { this._mnrLevel = value; }
        }

        public Int32 VGASamples
        {
            get { return this._vgaSamples; }
            set { this._vgaSamples = value; }
        }

        public Int32 VGAPhase
        {
            get { return this._vgaPhase; }
            set { this._vgaPhase = value; }
        }

        public Int32 Detail
        {
            get { return this._detail; }
            set { this._detail = value; }
        }

        public Int32 ScurvePower
        {
            get { return this._scurvePower; }
            set { this._scurvePower = value; }
        }

        /// <summary>
        /// Stored as a bool. Commands read and write it as 1 or 0.
        /// </summary>
        public Boolean CcsEnabled
        {
            get { return this._ccsEnabled; }
            set { this._ccsEnabled = value; }
        }

        /// <summary>
        /// Read-only. Only the Lamp1Status to Lamp4Status commands and ResetDefaults change lamp
        /// stages.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get { return this._lamp1Stage; }
        }

        public LampStage Lamp2Stage
        {
            get { return this._lamp2Stage; }
        }

        public LampStage Lamp3Stage
        {
            get { return this._lamp3Stage; }
        }

        public LampStage Lamp4Stage
        {
            get { return this._lamp4Stage; }
        }

        public Boolean SizePositionEnable
        {
            get { return this._sizeposEnable; }
            set { this._sizeposEnable = value; }
        }

        /// <summary>
        /// The enum value written here is used as an index into the command value list for the
        /// SizePosScope reply.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get { return this._sizePosScope; }
            set { this._sizePosScope = value; }
        }

        public Boolean SizePositionAspectLock
        {
            get { return this._sizePosAspectLock; }
            set { this._sizePosAspectLock = value; }
        }

        public Boolean EnableBlanking
        {
            get { return this._enableBlanking; }
            set { this._enableBlanking = value; }
        }

        public Int32 HorzSize
        {
            get { return this._horzSize; }
            set { this._horzSize = value; }
        }

        public Int32 VertSize
        {
            get { return this._vertSize; }
            set { this._vertSize = value; }
        }

        public Int32 BlankingT
        {
            get { return this._blankingT; }
            set { this._blankingT = value; }
        }

        public Int32 BlankingB
        {
            get { return this._blankingB; }
            set { this._blankingB = value; }
        }

        public Int32 BlankingL
        {
            get { return this._blankingL; }
            set { this._blankingL = value; }
        }

        public Int32 BlankingR
        {
            get { return this._blankingR; }
            set { this._blankingR = value; }
        }

        public Int32 IrAddress
        {
            get { return this._irAddress; }
            set { this._irAddress = value; }
        }

        /// <summary>
        /// Also used as an index into the command value list when the CompensationMode reply is
        /// built.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get { return this._compensationMode; }
            set { this._compensationMode = value; }
        }

        public Int32 Compensation
        {
            get { return this._compensation; }
            set { this._compensation = value; }
        }

        public Boolean Conditioning
        {
            get { return this._conditioning; }
            set { this._conditioning = value; }
        }

        /// <summary>
        /// Shares its value list with the VerticalMode command in both directions.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return this._verticalMode; }
            set { this._verticalMode = value; }
        }

        /// <summary>
        /// Plain text with no address check. It is independent of the LAN settings.
        /// </summary>
        public String ControlIP
        {
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        public String ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        public Boolean ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Writing here also changes the ConnectionIP reported to the warp interface.
        /// </summary>
        public String LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public String LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public Boolean LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// ResetDefaults sets this back to Off on every Connect.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Not reset on Connect. Its reply text comes from the WarpInput command value list.
        /// </summary>
        public WarpInput WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        /// <summary>
        /// Backs the overlay flag for the warp interface, whose SupportsOverlay is always true.
        /// </summary>
        public Boolean WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        /// <summary>
        /// Like WarpOverlay, this flag survives ResetDefaults and is sent back as a bool.
        /// </summary>
        public Boolean WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion
    }
}
