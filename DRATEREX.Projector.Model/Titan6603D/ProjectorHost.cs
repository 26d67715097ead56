/*
 * Simulates a projector that is driven only through command packets: each adjustable setting lives
 * in one private field, and OnCommandReceived both writes those fields and builds the reply from
 * them. A packet that carries data first stores its value; a second switch then answers every
 * packet from the stored field, so a set command is acknowledged with the value just kept and a
 * query simply reads the current one. Connect must run before replies are meaningful, because it
 * calls ResetDefaults and then copies the MAC, model and serial from the supplied information and
 * fills lamp data for the lamp count. The public properties read and write the same fields, so a
 * change made from code shows up in the next reply, and a change made by a command shows up in the
 * properties.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan6603D
{
    /// <summary>
    /// Simulated projector object for the Titan 6603D
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
    {
        // Registers;
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Enum-typed settings are stored as received and most are sent back as their integer
        /// value; only a few replies turn them into text. None is range-checked, because in C#
        /// casting any int to an enum type succeeds, so an out-of-range number is kept and later
        /// echoed unchanged.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;

        /// <summary>
        /// Holds the value of the Latency command and the Latency property; ResetDefaults sets it
        /// to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;

        /// <summary>
        /// Format3D, SynchPolarity3D and Dominance3D are parsed from text lists when set and turned
        /// back into text when answered, by using the enum's integer value as a position in a list,
        /// so the enum values must line up with those lists.
        /// </summary>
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
        /// Written by the Gamut command as a raw integer cast and exposed as GamutTable;
        /// ResetDefaults sets it to Peak.
        /// </summary>
        private Gamut _gamutTable;

        /// <summary>
        /// Processing levels written by the LumaSharpness, ChromaSharpness, RecursiveNR and
        /// MosquitoNR commands; ResetDefaults sets these four to Off but leaves _verticalMode as it
        /// was.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private VerticalMode _verticalMode;

        /// <summary>
        /// _warpInput is answered as text from the WarpInput command's value list and is never
        /// reset; _warpSlot is answered as an integer and ResetDefaults sets it to Off.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages change only through the Lamp1Status to Lamp4Status commands and
        /// ResetDefaults, which sets all four to Off; the matching properties are read-only.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Copied from ProjectorInformation on Connect and returned by ModelID; before the first
        /// Connect it holds the enum's default value, and the ModelName command never touches it.
        /// </summary>
        private ModelType _modelID;

        /// <summary>
        /// Version and identity strings: the constructor seeds most of them, any of them can be
        /// overwritten by its set command, and ResetDefaults only replaces a null value with an
        /// empty string, so text written once survives resets and reconnects.
        /// </summary>
        private string _swVersion;

        private string _fwVersion;
        /// <summary>
        /// The constructor does not set these, so they stay null until ResetDefaults turns them
        /// into empty strings or a BoardID3D or FirmwareVersion3D command writes them.
        /// </summary>
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;

        private string _modelName;

        /// <summary>
        /// The unit serial is copied from ProjectorInformation on Connect; lamp serials and hours
        /// are generated there according to the lamp count. Hours are held as text and echoed
        /// exactly as received, with no parsing.
        /// </summary>
        private string _serialNo;
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// Addresses and subnets are kept as plain text with no format check. _lanIP also feeds
        /// ConnectionIP for the warp link, and ResetDefaults leaves all four values, and both DHCP
        /// flags, unchanged.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Corner and reduced-blend positions are Point structs. The command handler writes X or Y
        /// straight into the field, which C# allows on a field; the same member assignment through
        /// a property that returns a Point copy does not compile.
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
        /// Input number as received, with no range check; ResetDefaults returns it to 0.
        /// </summary>
        private int _input;
        /// <summary>
        /// Passed to UpdateProjectorStatus together with _power and _pictureMute whenever any of
        /// the three is set by command or changed through its property.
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
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;

        /// <summary>
        /// Temperatures start at fixed readings in the constructor and ResetDefaults; only the
        /// InLetTemp and DMDTemp commands change them, and nothing in this class varies them over
        /// time.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        /// <summary>
        /// Start counts are zeroed by ResetDefaults and then set by Connect when the lamp count is
        /// one, two or four.
        /// </summary>
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;

        /// <summary>
        /// Blend widths for each edge and the per-region blend levels; all are plain integers with
        /// no range check, written by their commands and zeroed by ResetDefaults.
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
        /// Width and height start at 1, a single-unit array; the horizontal and vertical set
        /// positions start at 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// ResetDefaults sets both sizes to 100, but the constructor leaves them at 0, so they read
        /// 0 until the first Connect.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// Blanking amounts, _irAddress and _compensation are never reset; they change only through
        /// their commands or properties and keep their value across Connect.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Starts false and is not touched by ResetDefaults, so the power state carries over from
        /// one Connect to the next.
        /// </summary>
        private bool _power;
        /// <summary>
        /// Set from an integer command where only 1 counts as true, and answered as 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze flags are not cleared by ResetDefaults; they keep the last value a
        /// command or code set.
        /// </summary>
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
        /// Warp freeze and overlay flags are only written by their commands and properties and
        /// survive ResetDefaults.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        /// <summary>
        /// Gamma data tables, one MCGD table of MCGD_TABLE_SIZE values and two TCGD tables of
        /// TCGD_TABLE_SIZE values. They are allocated once and only overwritten in place, so their
        /// contents survive ResetDefaults. A TCGD table received in full is stored with entries 6–7
        /// and 12–13 exchanged relative to the order on the wire.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Copied from ProjectorInformation on Connect and passed into every reply packet; it is
        /// null until the first Connect.
        /// </summary>
        private string _mac;

        // TCGD Control table sizes
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The TCGD command handling and the TCGD reply format both use the literal 14, so this
        /// size, that length check and the fourteen-slot format string must stay in step.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Always reports true; the setter discards its value, so warping cannot be switched off
        /// through this property.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Fixed warp processor type reported for this simulated unit.
        /// </summary>
        public WarpProcessor Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Warp traffic is addressed to the LAN address, so a LanIP command or LanIP property
        /// change also moves the warp endpoint.
        /// </summary>
        public string ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Fixed port for the warp connection; it does not follow any stored setting.
        /// </summary>
        public int ConnectionPort
        {
            get { return 30000; }
        }

        /// <summary>
        /// The connection type is TCP, so the serial port is not used: the getter returns an empty
        /// string and the setter ignores its value.
        /// </summary>
        public string ComPort
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Reports overlay support; the overlay state itself is the _warpOverlay flag that the
        /// WarpOverlay command writes.
        /// </summary>
        public bool SupportsOverlay
        {
            get { return true; }
        }

        /// <summary>
        /// Seeds version strings, network addresses, temperatures, lamp power, a one-by-one array,
        /// a picture-in-picture position of 50 on each axis and the three gamma tables. Enum fields
        /// and most numbers keep their zero defaults here; the full starting state is set later by
        /// ResetDefaults when Connect succeeds.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = string.Empty;
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

            // These are the initial addresses; because ConnectionIP reads _lanIP, the first of
            // them is also the initial warp endpoint.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;

            _arrayWidth = 1;
            _arrayHeight = 1;

            _pipHposition = 50;
            _pipVposition = 50;

            _power = false;

            // Tables are allocated now so that a gamma query can be answered before any table data
            // arrives; every entry starts at zero.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles one command in two passes. If the packet carries data, the first switch parses
        /// it into the matching field, and a data command with no case there is ignored. The second
        /// switch then runs for every packet, set or query, and sets e.Response from the stored
        /// field. A command the second switch does not list gets an error reply.
        /// base.OnCommandReceived runs last, after e.Response has been filled.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // IsDataPacket separates set commands from queries; a query skips the storing switch
            // and goes straight to building the reply.
            if (e.Command.IsDataPacket)
            {
                ProjectorCommand command = e.Command.Command;

                switch (command)
                {
                    // Shutter, Power and LampMode push the combined status through
                    // UpdateProjectorStatus on every set, even when the value is unchanged, unlike
                    // the property setters, which push only on a real change.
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
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, and the reply
                        // sends it back as the enum's integer value.
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        // The Gamma command writes _degammaTable, the same field the Gamma
                        // property reads and writes.
                        _degammaTable = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        // Integer values are cast straight to the enum with no range check, and
                        // the reply later casts back to int, so any number sent is stored and
                        // echoed unchanged.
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
                    case ProjectorCommand.Corner4ULX:
                        // Each corner coordinate arrives as its own command, so a corner moves one
                        // axis at a time and the other axis keeps its earlier value.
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
                    case ProjectorCommand.WarpSlot:
                        // The slot number is cast to WarpSlot with no check and answered as an
                        // integer.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Format3D is parsed from the command's value list here, but its reply
                        // uses a fixed five-entry table further down, so both must list the
                        // formats in the same order.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        // The offset is a plain integer with no range check; ResetDefaults sets it
                        // to 0.
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // Polarity and dominance are parsed from their command value lists; their
                        // replies turn the stored value back into text from a parameter list
                        // indexed by the enum's integer value.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are stored as the raw string with no parsing, unlike lamp starts,
                    // which are parsed as integers.
                    case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts:
                        // A start count written here is replaced again the next time Connect runs,
                        // because ResetDefaults zeroes it and the lamp-count switch sets it.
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
                        // A lamp serial written here replaces the one Connect generated and is
                        // itself replaced on the next Connect when the lamp count is handled
                        // there.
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
                    case ProjectorCommand.SoftwareVersion:
                        // Version and identity strings can be overwritten by a set command and are
                        // echoed back exactly as stored.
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
                        // Only the text name changes; _modelID keeps the value copied on Connect,
                        // and the next Connect replaces this name with the ModelID's enum name.
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
                        // Values are split on commas and only the first MCGD_TABLE_SIZE are
                        // copied; if fewer arrive the remaining entries keep their previous
                        // values. For example, three values overwrite entries 0 to 2 and leave
                        // entries 3 to 7 as they were.
                        float[] mcgdData = e.Command.GetFloatValues(',');
                        Array.Copy(mcgdData, _mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Data = e.Command.GetFloatValues(',');
                        // Only a complete table of 14 values is reordered: the pair at 6–7 and the
                        // pair at 12–13 change places before storage, and the reply changes them
                        // back. For example, input a0 to a13 is stored with a12 and a13 at 6–7 and
                        // a6 and a7 at 12–13, and the reply prints a0 to a13 in the original
                        // order.
                        if (tcgd1Data.Length == 14)
                        {
                            float t1 = tcgd1Data[12];
                            float t2 = tcgd1Data[13];
                            tcgd1Data[12] = tcgd1Data[6];
                            tcgd1Data[13] = tcgd1Data[7];
                            tcgd1Data[6] = t1;
                            tcgd1Data[7] = t2;
                        }
                        // A table of any other length is copied without reordering, up to 14
                        // values, and unfilled entries keep their old values. The reply still
                        // exchanges positions 6–7 and 12–13, so with a 10-value input the new
                        // entries 6 and 7 are printed at positions 12 and 13, while positions 6
                        // and 7 show whatever entries 12 and 13 held before.
                        Array.Copy(tcgd1Data, _tcgd1Data, Math.Min(tcgd1Data.Length, 14));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Data = e.Command.GetFloatValues(',');
                        // Same reordering as the first table: a complete 14-value table has pairs
                        // 6–7 and 12–13 exchanged before it is stored, so the reply can restore
                        // the wire order.
                        if (tcgd2Data.Length == 14)
                        {
                            float t1 = tcgd2Data[12];
                            float t2 = tcgd2Data[13];
                            tcgd2Data[12] = tcgd2Data[6];
                            tcgd2Data[13] = tcgd2Data[7];
                            tcgd2Data[6] = t1;
                            tcgd2Data[7] = t2;
                        }
                        // Copies at most 14 values into the second table; shorter input leaves the
                        // later entries unchanged.
                        Array.Copy(tcgd2Data, _tcgd2Data, Math.Min(tcgd2Data.Length, 14));
                        break;
                    case ProjectorCommand.Gamut:
                        // The gamut number is cast to Gamut with no range check and answered as an
                        // integer.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // The text before the first '?' is parsed as an integer, so a value of
                        // "25?x" stores 25. A string with no '?' is parsed whole. A non-numeric
                        // prefix makes int.Parse throw FormatException, which leaves the handler
                        // before any reply is set.
                        string inletTemp = e.Command.GetStringValue();
                        _inletTemp = int.Parse(inletTemp.Split('?')[0]);
                        break;
                    case ProjectorCommand.DMDTemp:
                        string dmdTemp = e.Command.GetStringValue();
                        // Parsed the same way as the inlet temperature, and the reply sends back
                        // only the integer, not the text that followed the '?'.
                        _dmdTemp = int.Parse(dmdTemp.Split('?')[0]);
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        // Edge blend widths are stored as plain integers in separate fields per
                        // edge, with no range check.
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
                        // Each blend region level is stored in its own field; none is checked
                        // against the others.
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
                        // The reduced blend points are updated one coordinate per command, like
                        // the corners, so the other coordinate keeps its earlier value.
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
                        // Blending mode is cast to the enum with no range check; ResetDefaults
                        // sets it to Off.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        // Array height and width are stored as given; nothing checks that the set
                        // positions fall inside the array.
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
                        // VGA sampling and phase values are plain integers, zeroed by
                        // ResetDefaults.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput:
                        // Picture-in-picture settings are cast to their enums without checks and
                        // answered as integers.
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
                        // The picture-in-picture position is a plain integer per axis;
                        // ResetDefaults puts both back to 50.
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
                    case ProjectorCommand.CCSEnabled:
                        // Only an integer 1 turns CCS on; 0, 2 or any other value turns it off.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        // The Latency command writes _displayMode; there is no separate display
                        // mode command.
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp status commands set a stage directly, so a client can drive the
                        // simulated lamp stage; the stage properties only read it.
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
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        // The scope is read here and answered as text from the command's value
                        // list.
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
                        // Blanking settings are stored here and never reset by ResetDefaults.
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
                    case ProjectorCommand.CompensationMode:
                        // The mode is read here and answered as text from the command's value
                        // list; _compensation is a separate plain integer.
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // VerticalMode is parsed from the command's value list and answered as
                        // text from the same list, at the position given by its integer value.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.LanIP:
                        // Network text is stored with no validation; changing the LAN address also
                        // changes the address the warp connection reports.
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
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        // WarpInput follows the same value-list pattern as VerticalMode, parsing
                        // from the list on set and indexing into it on reply.
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    // A data command without a case here is not stored; the reply switch below
                    // still answers it if it lists the command.
                    default:
                        break;
                }
            }

            // Builds the reply for every command, set or query. Most cases send the current field
            // as it is; enum fields are cast to int, and a few are turned into text from a list.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Every reply passes _mac together with the command and its value.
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
                    // Boolean settings are passed as bool values, unlike Power, which is sent as
                    // lowercase text.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // The reply indexes this fixed table by the stored enum's integer value, so a
                    // Format3D value of 5 or more makes the lookup throw IndexOutOfRangeException.
                    var format3dValues = new[] { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, format3dValues[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // The stored polarity's integer value selects the reply text from the
                    // parameter list returned for this command.
                    var polarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, polarity[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    // Dominance is answered the same way, as the parameter-list entry at the
                    // stored enum's integer position.
                    var dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dominance[(int)_3dDominance], _mac);
                    break;
                case ProjectorCommand.LampMode:
                    // A LampMode query also calls UpdateProjectorStatus, so even a read
                    // republishes the combined power, shutter and lamp mode status.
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
                    // The shutter reply sends the bool itself, while Power below sends text.
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is sent as the text "true" or "false": bool.ToString gives "True" or
                    // "False", and ToLowerInvariant lowers it the same way under every culture.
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
                    // Lamp hours are sent back as the stored string, which is empty for lamps that
                    // Connect did not fill.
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
                case ProjectorCommand.InLetTemp:
                    // Sends only the stored integer, not the full text that the set command
                    // carried.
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
                case ProjectorCommand.CCSEnabled:
                    // CCS is answered as 1 or 0 rather than as a bool.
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
                    // The stored scope's integer value is used as a position in the command's
                    // value list, and that entry is sent as the reply.
                    var scopes = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, scopes[(int)_sizePosScope], _mac);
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
                    // Compensation mode uses the same list lookup as the scope, keyed on the
                    // stored enum's integer value.
                    var modes = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, modes[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    // The vertical mode reply reads from the same list that parsed it, so set and
                    // reply agree on the text.
                    var mode = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, mode[(int)_verticalMode], _mac);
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
                    var WarpInputValue = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // The warp input reply uses the command's value list, indexed by the stored
                    // input's integer value.
                    e.Response = new DataPacket(e.Command.Command, WarpInputValue[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Lens, nudge, calibration, AutoVGA and FactoryReset commands are accepted but
                // change no state; the reply carries only the command and _mac. FactoryReset here
                // does not call ResetDefaults.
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
                case ProjectorCommand.UserData:
                    // UserData is echoed back with the value that arrived and is not stored
                    // anywhere.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // The eight MCGD values are sent comma-separated with three decimals each,
                    // formatted with the invariant culture; for example 0.5 becomes 0.500, with a
                    // point as decimal separator.
                    string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0],
                        _mcgdData[1],
                        _mcgdData[2],
                        _mcgdData[3],
                        _mcgdData[4],
                        _mcgdData[5],
                        _mcgdData[6],
                        _mcgdData[7]);

                    e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
                    break;

                case ProjectorCommand.TCGD1Data:
                    // Positions 6–7 print stored entries 12–13 and positions 12–13 print stored
                    // entries 6–7, undoing the exchange made when a full table arrived, so the
                    // reply matches the order that was sent.
                    string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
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

                    e.Response = new DataPacket(e.Command.Command, tcgd1, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // Same reordering as the first table: stored entries 12–13 are printed at
                    // positions 6–7 and stored 6–7 at positions 12–13.
                    string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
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

                    e.Response = new DataPacket(e.Command.Command, tcgd2, _mac);
                    break;
                default:
                    // Any command with no case above, including one the project knows but this
                    // model does not answer, gets an Invalid error packet instead of being
                    // ignored.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // The base handler runs for every command, known or unknown, and only after e.Response
            // has been set.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class and, only if IsConnected is then true, restores default
        /// settings, loads identity from projectorInfo and generates lamp data. The method returns
        /// whether the connection came up.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // ResetDefaults runs before the identity fields are copied so it cannot clear
                // them; it also zeroes the lamp start counts that the switch below then sets.
                ResetDefaults();
                _mac = projectorInfo.MAC;
                // The model name text becomes the ModelID enum's name, replacing any name written
                // earlier by a command.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Publishes the reset status: ResetDefaults cleared the shutter and lamp mode, but
                // _power keeps whatever value it had before this Connect.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random with the default clock-based seed is made on every Connect.
                Random rnd = new Random();

                // Lamp data is filled only for one, two or four lamps; any other count leaves
                // serials and hours as they already were, which is empty after the first reset,
                // and starts at 0.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // rnd.Next(1111111, 9999999) returns a seven-digit number from 1111111 to
                        // 9999998, and Substring keeps its first six digits; for example 4827361
                        // gives 482736, which is appended to the fixed prefix.
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Hours and starts are fixed for each lamp count; with two lamps both
                        // report 20 hours, with 21 and 22 starts.
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    // With four lamps every lamp reports 40 hours and the starts run 41 to 44, one
                    // per lamp.
                    case 4:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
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

                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            // Returns false when the base connection did not succeed.
            return IsConnected;
        }

        /// <summary>
        /// Restores the starting state used by Connect: enums to fixed choices, most numbers to 0,
        /// points to empty, lamp stages to Off and the DMD flags to true. Strings are only made
        /// empty when null, and network, blanking, warp input, warp freeze and overlay,
        /// compensation, conditioning, vertical mode, identify and freeze settings, the power state
        /// and the gamma table contents are left as they are, so those survive a reset. It is
        /// public and can be called at any time.
        /// </summary>
        public void ResetDefaults()
        {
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

            // Null strings become empty so replies never carry null text; a non-null value, such
            // as one written by a command, is kept.
            if (_swVersion == null) _swVersion = string.Empty;
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;

            if (_modelName == null) _modelName = string.Empty;

            if (_serialNo == null) _serialNo = string.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null) _lamp1Hours = string.Empty;
            if (_lamp2Hours == null) _lamp2Hours = string.Empty;
            if (_lamp3Hours == null) _lamp3Hours = string.Empty;
            if (_lamp4Hours == null) _lamp4Hours = string.Empty;

            // Point.Empty sets both coordinates to 0.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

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
            // The picture-in-picture position returns to 50 on each axis, matching the
            // constructor, rather than to 0 like the other numbers.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // Only the warp slot is reset; the other warp settings keep their values.
            _warpSlot = WarpSlot.Off;

            // Temperatures and lamp power return to the constructor's values, overriding any
            // written by commands.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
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
            // A single-unit array, as in the constructor.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags reset to true while the other flags in this group reset to
            // false.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // All lamp stages go back to Off; nothing else in the class moves them forward.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock resets to on and both sizes to 100, while the positions above reset to
            // 0.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Tables are allocated only if missing; an existing table keeps its values, so a reset
            // never clears gamma data.
            if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Returns true if this is a 3D projector
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the simulated model name
        /// </summary>
        public override string ModelName
        {
            // Set from the ModelID name on Connect or by a ModelName command; empty before the
            // first Connect.
            get { return _modelName; }
        }

        /// <summary>
        /// Gets the ID of the simulated projector instance
        /// </summary>
        public override ModelType ModelID
        {
            // Holds the enum's default value until Connect copies it; the ModelName command does
            // not change it.
            get { return _modelID; }
        }

        /// <summary>
        /// Gets the serial number for this object
        /// </summary>
        public override string SerialNo
        {
            // Null until ResetDefaults makes it empty or Connect copies the serial, since the
            // constructor does not set it.
            get { return _serialNo; }
        }

        /// <summary>
        /// Gets or sets the shutter (picture enabled) state
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                // Status is pushed only on a real change, so setting the current value again does
                // nothing, whereas the command path pushes on every set.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the current power state of the simulated projector instance
        /// </summary>
        public override bool Power
        {
            get { return _power ; }
            set
            {
                // Same change-only rule as Shutter: UpdateProjectorStatus runs only when the power
                // state actually flips.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Integer lamp mode shared with the LampMode command; it uses the same change-only status
        /// push as Power and Shutter.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Reads and writes the frame multiplier set by the FrameMultiplier3D command;
        /// ResetDefaults sets it to X2.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Gets or sets the 3D synch offset
        /// </summary>
        public int SynchOffset3D
        {
            // Stored as a plain integer with no range check and zeroed by ResetDefaults.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets or sets the formatter pattern
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            // The FormatterPattern command sets this from its value list, but the reply sends the
            // integer value; ResetDefaults sets White.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets the black level offset
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            // The BlackLevelOffset command writes the same field from a raw integer; ResetDefaults
            // sets IRE.
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets the digital color space
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            // ResetDefaults sets RGB here and Full for the digital range below.
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the digital range
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the component color space
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            // ResetDefaults sets RGB for the component color space and ThreeWire for the sync
            // type.
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the component sync type
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets the 3D synch polarity mode
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // Setting this property changes the text the SynchPolarity3D reply picks, since the
            // reply indexes its list by this value.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets the 3D dominance mode
        /// </summary>
        public Dominance3D Dominance3D
        {
            // The Dominance3D reply picks its text by this value's integer position; ResetDefaults
            // sets Left.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Gets or sets the 3D format mode
        /// </summary>
        public Format3D Format3D
        {
            // The Format3D reply indexes a five-entry table by this value, so only the first five
            // integer values can be answered; ResetDefaults sets Auto.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets the 3D dark time mode
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            // Answered as an integer; ResetDefaults sets t0us.
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Gets or sts the I/P mode
        /// </summary>
        public int Input
        {
            // The Input command stores any integer here with no check; ResetDefaults returns it to
            // 0.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the test pattern
        /// </summary>
        public TestPattern TestPattern
        {
            // ResetDefaults sets GreyVBars; the TestPattern command sets it from its integer code.
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the colour temperature
        /// </summary>
        public ColorTemp ColorTemp
        {
            // ResetDefaults sets C5500K; the ColorTemp command writes a raw integer cast.
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the aspect ratio
        /// </summary>
        public AspectRatio AspectRatio
        {
            // ResetDefaults sets Source; answered as an integer.
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the projector orientation
        /// </summary>
        public Orientation Orientation
        {
            // ResetDefaults sets DesktopFront; answered as an integer.
            get { return _orientation; }
            set { _orientation = value; }
        }

        public DviPort DviPort
        {
            // ResetDefaults sets Digital; the DviPort command writes a raw integer cast.
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI
        {
            // ResetDefaults sets Stream1; answered as an integer.
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        public Gamut GamutTable
        {
            // Shares _gamutTable with the Gamut command; ResetDefaults sets Peak.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        public string Lamp1SerialNo
        {
            // Lamp serials are read-only here; they change only through Connect or the lamp serial
            // commands, and are empty for lamps Connect did not fill.
            get { return _lamp1SerialNo; }
        }

        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Returning a Point copies it, so to change one coordinate a caller must assign a whole
        /// Point; assigning to Corner4UL.X does not compile.
        /// </summary>
        public Point Corner4UL
        {
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        public Point Corner4UR
        {
            // Same copy rule as the upper-left corner; the command path instead writes the field's
            // X or Y directly.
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

        public int Brightness
        {
            // Picture settings are plain integers with no range check; ResetDefaults sets each to
            // 0 and the matching command writes the same field.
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
            // Reads and writes _degammaTable, the field set by the Gamma command.
            get { return _degammaTable; }
            set { _degammaTable = value; }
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
            // Lift and gain values per color are independent integers, all zeroed by
            // ResetDefaults.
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
            // Position values are zeroed by ResetDefaults and answered as plain integers.
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        public GeometryEngine GeometryEngine
        {
            // ResetDefaults sets Off; the GeometryEngine command writes a raw integer cast.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        public int HorzKeystone
        {
            // Keystone, pin-barrel and rotation values are plain integers zeroed by ResetDefaults.
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public int LampPower
        {
            // Starts at 100 and is put back to 100 by ResetDefaults, overriding any earlier
            // LampPower command.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        public string Lamp1Hours
        {
            // Hours are text as received; Connect fills them for the lamps it handles, and they
            // are empty for the rest.
            get { return _lamp1Hours; }
        }

        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        public int Lamp1Starts
        {
            // Starts are read-only here; ResetDefaults zeroes them and Connect then sets them by
            // lamp count.
            get { return _lamp1Starts; }
        }

        public int Lamp2Starts
        {
            get { return _lamp2Starts; }
        }

        public int Lamp3Starts
        {
            get { return _lamp3Starts; }
        }

        public int Lamp4Starts
        {
            get { return _lamp4Starts; }
        }

        public bool DviBoostEq
        {
            // Reset to false by ResetDefaults; answered as a bool.
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        public bool Enable3D
        {
            // Reset to false by ResetDefaults; only stored, with no effect on other 3D settings.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        public bool RedDMD
        {
            // The DMD flags all reset to true, unlike the other flags here.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        public int TcgdCount
        {
            // Fixed at two, one for each TCGD table.
            get { return 2; }
        }

        public float[] McgdData
        {
            // Returns the live array, not a copy, so writing into it changes what the next
            // MCGDData reply sends.
            get { return _mcgdData; }
        }

        public float[] Tcgd1Data
        {
            // Holds entries in storage order, with 6–7 and 12–13 exchanged relative to the wire
            // order when a full table was received; the MCGD table has no such exchange.
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            // Same storage order as the first table, and likewise the live array rather than a
            // copy.
            get { return _tcgd2Data; }
        }

        public int InletTemp
        {
            // Last value parsed from an InLetTemp command, or the reset reading.
            get { return _inletTemp; }
        }

        public int DmdTemp
        {
            // Last value parsed from a DMDTemp command, or the reset reading.
            get { return _dmdTemp; }
        }

        public string SoftwareVersion
        {
            // Seeded by the constructor and replaced only by the SoftwareVersion command.
            get { return _swVersion; }
        }

        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string FirmwareVersion3D
        {
            // Empty after ResetDefaults unless the FirmwareVersion3D command has set it.
            get { return _fwVersion3d; }
        }

        public string ROMVersion
        {
            get { return _romVersion; }
        }

        public string BoardID
        {
            get { return _boardID; }
        }

        public string BoardID3D
        {
            // Empty after ResetDefaults unless the BoardID3D command has set it.
            get { return _boardID3d; }
        }

        public string LensVersion
        {
            get { return _lensVersion; }
        }

        public string SequenceVersion
        {
            get { return _seqVersion; }
        }

        public Point EdgeBlendBluReducedTLXY1
        {
            // Same Point copy rule as the corners: assign a whole Point to change a coordinate.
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

        public int EdgeBlendT
        {
            // Edge blend widths share their fields with the edge blend commands and are zeroed by
            // ResetDefaults.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        public int EdgeBlendBluT
        {
            // Blend region levels are zeroed by ResetDefaults and written one per command.
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        public bool Segmentation
        {
            // Reset to false by ResetDefaults.
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        public int ArrayHeight
        {
            // Height and width reset to 1; nothing checks them against the set positions.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        public Latency Latency
        {
            // Backed by _displayMode; ResetDefaults sets LowLatency.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            // ResetDefaults sets Off; answered as an integer.
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        public Overscan OverScan
        {
            // ResetDefaults sets P0; answered as an integer.
            get { return _overScan; }
            set { _overScan = value; }
        }

        public PipInput PipInput
        {
            // ResetDefaults sets Composite1, Off, Small and TopLeft for the picture-in-picture
            // input, mode, size and position choices.
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        public int PipHposition
        {
            // Position values reset to 50 on each axis rather than 0.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        public SystemConfig SystemConfig
        {
            // ResetDefaults sets PIP.
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        public LumaSharpness LtiLevel
        {
            // The four processing levels reset to Off and are answered as integers.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        public int VGASamples
        {
            // VGA values are plain integers zeroed by ResetDefaults.
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        public int ScurvePower
        {
            // Zeroed by ResetDefaults; the SCurvePower command writes a plain integer.
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        public bool CcsEnabled
        {
            // True only if set here or if the CCSEnabled command sent exactly 1.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        public LampStage Lamp1Stage
        {
            // Read-only; only the lamp status commands and ResetDefaults change it.
            get { return _lamp1Stage; }
        }

        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        public bool SizePositionEnable
        {
            // Reset to false by ResetDefaults.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        public SizePosScope SizePositionScope
        {
            // Replies send the scope as text from the command's value list, so its integer value
            // must be a valid position in that list; ResetDefaults sets Global.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        public bool SizePositionAspectLock
        {
            // Reset to true by ResetDefaults.
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        public bool EnableBlanking
        {
            // Never reset; keeps its value across Connect.
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        public int HorzSize
        {
            // Both sizes reset to 100, though the constructor leaves them at 0.
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        public int BlankingT
        {
            // Blanking amounts are never reset by ResetDefaults.
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        public int IrAddress
        {
            // Never reset; changed only by the IRAddress command or this property.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        public CompensationMode CompensationMode
        {
            // Answered as text from the command's value list at this value's integer position;
            // never reset.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        public VerticalMode VerticalMode
        {
            // Answered as text from the command's value list; not reset by ResetDefaults.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        public string ControlIP
        {
            // Stored as text with no format check and kept across resets.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        public string LanIP
        {
            // Also returned by ConnectionIP, so setting it changes the warp endpoint.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        public WarpSlot WarpSlot
        {
            // The only warp setting ResetDefaults touches; it resets to Off.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        public WarpInput WarpInput
        {
            // Answered as text from the WarpInput command's value list; never reset.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        public bool WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        public bool WarpFreeze
        {
            // Only stored and echoed; it keeps its value across resets.
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
    }
}
