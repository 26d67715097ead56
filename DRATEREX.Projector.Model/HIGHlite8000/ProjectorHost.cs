/*
 * Simulates a HIGHlite 8000 projector as an in-memory set of picture, geometry, 3D, lamp,
 * edge-blend, network and colour-gamut values. Every incoming command goes through
 * OnCommandReceived in two stages. First, a data packet writes its value into the matching field.
 * Then every command, set or query, gets a reply built from that field's current value and tagged
 * with the MAC stored at connect time. Connect must run first: it calls ResetDefaults, copies MAC,
 * model and serial from the supplied information and invents lamp data. The public properties read
 * and write the same fields, and Shutter, Power and LampMode also push status through
 * UpdateProjectorStatus.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
    /// <summary>
    /// Encapsulates a HIGHlite 8000 model projector class.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
    {
        #region Constants

        /// <summary>
        /// Length of the MCGD table. A set copies at most this many values, and the MCGD query
        /// formats exactly indices 0 to 7, so the backing array must never be shorter than this.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. The pair reordering in OnCommandReceived runs only when a set
        /// carries exactly this many values, and the TCGD queries format indices 0 to 13, so both
        /// arrays must hold at least this many entries.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region Fields

        // local vars
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// A set decodes this against the command's value list, but the reply sends the enum's
        /// integer, so the reply does not echo the sent token. ResetDefaults returns it to White.
        /// </summary>
        private FormatterPattern _formatterPattern;
        /// <summary>
        /// A raw integer from the packet is cast straight to the enum with no range check, so any
        /// number is stored and echoed back as that same number.
        /// </summary>
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and the Latency property despite its field name; ResetDefaults
        /// sets LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Written resolved through the command's value list and read back by indexing the same
        /// list with its integer, so a stored number outside the list makes the next SizePosScope query
        /// throw IndexOutOfRangeException. ResetDefaults sets Global.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Its reply indexes the command's value list just like the size/position scope.
        /// ResetDefaults never touches it, so it stays at the enum's zero value until a command or
        /// the property changes it.
        /// </summary>
        private CompensationMode _compensationMode;

        // local vars
        private Dominance3D _3dDominance;
        /// <summary>
        /// Its integer value indexes the five-entry reply table in OnCommandReceived, so only 0 to
        /// 4 can be queried without throwing; ResetDefaults sets Auto.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// Stored from and replied as the raw integer; ResetDefaults sets t0us.
        /// </summary>
        private DarkTime3D _3dDarkTime;

        // local vars
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// Set and replied as its integer; ResetDefaults sets GreyVBars.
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
        private SystemConfig _systemConfig;
        /// <summary>
        /// Integer cast on a set and integer on the reply; ResetDefaults selects Stream1.
        /// </summary>
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// The selected gamut mode, kept apart from the MCGD and TCGD number tables below;
        /// ResetDefaults sets Peak.
        /// </summary>
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Decoded against the command's value list and replied by indexing that same list with its
        /// integer, so a set round-trips the sent token as long as decoding yields the list
        /// position. ResetDefaults leaves it alone.
        /// </summary>
        private VerticalMode _verticalMode;

        // local vars
        private WarpInput _warpInput;
        /// <summary>
        /// Stored and replied as a plain integer; ResetDefaults sets Off.
        /// </summary>
        private WarpSlot _warpSlot;
        /// <summary>
        /// The four lamp stages change only through the Lamp1Status to Lamp4Status commands or
        /// ResetDefaults, which sets all to Off; the lamp-count switch in Connect leaves them as
        /// they are.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // projector info vars
        private ModelType _modelID;
        /// <summary>
        /// The version and board strings start from constructor literals or null. A matching data
        /// packet replaces them with any text, and ResetDefaults only turns null ones into empty
        /// strings, so values written by a client survive a reset.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _modelName;
        /// <summary>
        /// Connect copies this from the supplied projector information after resetting; a Serial
        /// command can overwrite it afterwards.
        /// </summary>
        private string _serialNo;
        /// <summary>
        /// Connect fills as many lamp serials as the lamp count covers; the rest keep whatever
        /// ResetDefaults or earlier writes left, which is an empty string after the first reset.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Hours are kept as text and never parsed, so a Lamp1Hours to Lamp4Hours set stores and
        /// echoes any string, numeric or not.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// The network strings and DHCP flags are set only by the constructor, their commands or
        /// their properties. ResetDefaults leaves them untouched, and a DHCP flag changes none of
        /// the address strings.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        /// <summary>
        /// Held as plain text with no check that it forms a valid mask.
        /// </summary>
        private string _lanSubnet;

        // local vars
        private Point _4cornerUL;
        /// <summary>
        /// The four corner points are written one coordinate per command, so between an X packet
        /// and its Y packet a corner holds the new X with the old Y. ResetDefaults puts all four at
        /// Point.Empty, which is (0, 0).
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Reduced-blend points numbered 1 to 4 map to top-left, top-right, bottom-left and
        /// bottom-right; the EdgeBlendBLUX1 to EdgeBlendBLUY4 commands write their X and Y one at a
        /// time.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Source selection as a plain integer with no range check; ResetDefaults sets 0.
        /// </summary>
        private int _input;

        // local private vars.
        private int _lampMode;
        /// <summary>
        /// Plain integer with no range check, replied unchanged; ResetDefaults sets 0.
        /// </summary>
        private int _3dSynchOffset;

        // local vars
        private int _brightness;
        private int _contrast;
        /// <summary>
        /// Backs both the Gamma command and the Gamma property; it is a plain integer stored and
        /// echoed unchanged, whatever its name suggests.
        /// </summary>
        private int _degammaTable;
        private int _hue;
        private int _saturation;
        private int _sharpness;

        /// <summary>
        /// The six lift and gain values take any integer, echo it unchanged and return to 0 on
        /// ResetDefaults.
        /// </summary>
        private int _redLift;
        private int _greenLift;
        private int _blueLift;
        private int _redGain;
        private int _greenGain;
        private int _blueGain;

        /// <summary>
        /// Position, keystone, pincushion and rotation values are plain integers with no bounds;
        /// ResetDefaults zeros all six.
        /// </summary>
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;

        /// <summary>
        /// VGA sampling values are stored as sent and reset to 0.
        /// </summary>
        private int _vgaSamples;
        private int _vgaPhase;

        /// <summary>
        /// The picture-in-picture offsets start at 50 both here and in ResetDefaults, unlike most
        /// integer settings in this class, which reset to 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;

        /// <summary>
        /// Stored as sent, replied unchanged and reset to 0.
        /// </summary>
        private int _detail;
        private int _scurvePower;

        // local vars
        private int _inletTemp;
        /// <summary>
        /// Both temperatures are set from text cut at a '?' and replied as integers; the
        /// constructor and ResetDefaults both restore 21 and 33.
        /// </summary>
        private int _dmdTemp;
        /// <summary>
        /// Defaults to 100 in both the constructor and ResetDefaults; a LampPower set accepts any
        /// integer.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// ResetDefaults zeros the start counts, then Connect writes fixed counts for the lamps its
        /// lamp count covers, for example 41 to 44 for four lamps.
        /// </summary>
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;

        // local vars
        private int _edgeBlendT;
        /// <summary>
        /// The four edge-blend widths are unbounded integers that reset to 0.
        /// </summary>
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// The BLU blend values, including the unblended and middle entries, are unbounded integers
        /// that ResetDefaults zeros.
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

        // local vars
        private int _arrayWidth;
        /// <summary>
        /// Array height and width start at 1 both here and after a reset; the set positions start
        /// at 0.
        /// </summary>
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        // adv. config
        private int _horzSize;
        /// <summary>
        /// Size values reset to 100; the four blanking values below are never touched by
        /// ResetDefaults.
        /// </summary>
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        /// <summary>
        /// Neither the IR address nor the compensation amount is changed by ResetDefaults.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        // bool local vars
        private bool _power;
        /// <summary>
        /// Set from an integer where only exactly 1 counts as true, and replied as 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        /// <summary>
        /// Backs the Shutter command and property; every set path for it also pushes status through
        /// UpdateProjectorStatus.
        /// </summary>
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;

        /// <summary>
        /// The three DMD flags reset to true, unlike the other flags here, which reset to false.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;

        /// <summary>
        /// Identify and freeze survive ResetDefaults; only their commands change them.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;

        // adv. config
        private bool _sizeposEnable;
        /// <summary>
        /// Resets to true, while the other size/position switch resets to false.
        /// </summary>
        private bool _sizePosAspectLock;
        /// <summary>
        /// Not touched by ResetDefaults, so a blanking state set before a reconnect is still
        /// reported after it.
        /// </summary>
        private bool _enableBlanking;
        private bool _conditioning;

        // local vars
        private bool _controlDHCP;
        /// <summary>
        /// Flag only; turning it on leaves the LAN address and subnet strings as they were.
        /// </summary>
        private bool _lanDHCP;
        /// <summary>
        /// Warp freeze and overlay are changed only by their commands and survive ResetDefaults.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        // local vars
        private float[] _mcgdData;
        /// <summary>
        /// Held with the value pair at indices 6 and 7 exchanged with the pair at 12 and 13
        /// relative to the wire order whenever a full table was set; the TCGD query exchanges them
        /// back.
        /// </summary>
        private float[] _tcgd1Data;
        /// <summary>
        /// Same layout and reordering rule as the first TCGD table.
        /// </summary>
        private float[] _tcgd2Data;

        // Projector.
        private string _mac;
        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor.
        /// </summary>
        public ProjectorHost()
        {

            // Starts empty; Connect replaces it with the name of the model ID's enum member.
            _modelName = string.Empty;
            // Fixed identity defaults; ResetDefaults keeps them because it only fills null
            // strings, while the 3D firmware and board IDs stay null here until ResetDefaults.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // Default network settings; nothing but a network command or property replaces them
            // later.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";
            // The same temperature and lamp-power values ResetDefaults restores, so queries before
            // Connect report the same numbers as after it.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // A 1 by 1 array, matching the value ResetDefaults applies.
            _arrayWidth = 1;
            _arrayHeight = 1;
            // Centred picture-in-picture offsets, repeated in ResetDefaults.
            _pipHposition = 50;
            _pipVposition = 50;
            // Power is set off here only; ResetDefaults keeps its value, so a reconnect keeps the
            // last power state.
            _power = false;
            // Created with a literal length of 8, equal to MCGD_TABLE_SIZE; the MCGD query reads
            // indices 0 to 7, so a shorter array would make it throw.
            _mcgdData = new float[8];
            // Both TCGD tables start zero-filled at full length, so a query before any set returns
            // fourteen zeros formatted as 0.000.
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }
  

        #endregion
        // *****************************************************************************
        // PROTECTED METHODS

        #region OnCommandReceived

        /// <summary>
        /// Raises the <see cref="Projector.ProjectorHost.CommandReceived"/>
        /// event when a command is received.
        /// </summary>
        /// <param name="sender">
        /// <see cref="Object"/> that is raising the event.
        /// </param>
        /// <param name="e">
        /// <see cref="ConnectionDataEventArgs"/> containing event
        /// data.
        /// </param>
        protected override void OnCommandReceived(object sender,
            ConnectionDataEventArgs e)
        {

            // Stage one runs only for data packets, the commands that carry a value, and stores
            // that value. Queries skip it and go straight to stage two, which answers both kinds
            // from the current fields, so a set is answered with the value it just stored.
            if (e.Command.IsDataPacket)
            {
                // Commands with no case in this switch still reach stage two; UserData and the
                // lens and calibration actions change no state at all.
                switch (e.Command.Command)
                {
                    // Shutter, Power and LampMode are the only settings whose set pushes status
                    // immediately, each time passing all three current values together.
                    case ProjectorCommand.Shutter:
                        // Stored before the status push, so UpdateProjectorStatus already sees the
                        // new mute state.
                        _pictureMute = e.Command.GetBoolValue();
                        // Called on every Shutter set, even if the value is unchanged, unlike the
                        // Shutter property, which skips unchanged values.
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    case ProjectorCommand.Power:
                        // Power is read as a boolean; the reply in stage two sends it back as
                        // lower-case text.
                        _power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;

                    case ProjectorCommand.LampMode:
                        // Lamp mode is a plain integer with no range check; the status push below
                        // uses it as stored.
                        _lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                        break;
                    case ProjectorCommand.Input:
                        // Any integer is accepted as the source number; no list of valid inputs is
                        // checked.
                        _input = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, which the
                        // reply later sends back the same way.
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Brightness:
                        // Picture settings from here on are stored exactly as sent, with no range
                        // check.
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

                    case ProjectorCommand.BlackLevelOffset:
                        // The integer is cast to the enum without validation; this holds for every
                        // integer-to-enum case below, so an undefined number is stored and echoed
                        // back as that number.
                        _blackLevelOffset = (BlackLevelOffset) e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemp:
                        // Integer cast with no range check; the reply returns the same integer.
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
                        _aspectRatio = (AspectRatio)e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.GeometryEngine:
                        // Stored only; selecting a geometry engine does not clear or change the
                        // keystone, corner or warp values.
                        _geometryEngine = (GeometryEngine)e.Command.
                            GetIntegerValue();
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
                        // Each corner coordinate is its own command and changes only X or Y of the
                        // point. This works on the field itself; going through the Corner4UL
                        // property would not compile, because Point is a struct and the property
                        // returns a copy.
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
                        // Integer cast with no range check; ResetDefaults sets Off.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        // Stored only; enabling 3D does not change the other 3D settings.
                        _3dEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        // Integer cast, replied as the same integer.
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // Decoded against the command's value list; the decoded value must stay
                        // below five, because the reply indexes a five-entry string table with it.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(
                                ProjectorCommand.Format3D));
                        break;

                    case ProjectorCommand.DarkTime3D:
                        // Integer cast with no range check.
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        // Plain integer, stored and echoed unchanged.
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        // Decoded with GetCommandValues, while the reply indexes
                        // GetParameterValues for the same command, so the two lists must keep the
                        // same order for a set to echo the token that was sent.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.
                            GetEnumValue(
                            ProjectorParameters.GetCommandValues(
                                ProjectorCommand.SynchPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        // Same decoding and reply pairing as the synch polarity above, with the
                        // same ordering rule between the two lists.
                        _3dDominance = (Dominance3D) e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(
                                ProjectorCommand.Dominance3D));
                        break;

                    case ProjectorCommand.LampPower:
                        // Any integer is stored; nothing caps it at the default of 100.
                        _lampPower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        // Hours are stored as raw text; nothing checks that it is a number.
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
                        // Start counts overwrite the values Connect invented; ResetDefaults zeros
                        // them again.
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
                        // A set replaces the serial Connect invented; ResetDefaults keeps it
                        // because the string is not null.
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
                        // Integer cast; ResetDefaults sets DesktopFront.
                        _orientation = (Orientation)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviBoostEq:
                        // Boolean stored and replied; ResetDefaults sets false.
                        _dviBoostEq = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.DigitalColorSpace:
                        // Integer cast; the two digital settings reset to RGB and Full.
                        _digitalColorSpace = (DigitalColorSpace)e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange) e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.DviPort:
                        // Integer cast; ResetDefaults sets Digital.
                        _dviPort = (DviPort)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace)e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType) e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.Stream3GSDI:
                        // Integer cast; ResetDefaults sets Stream1.
                        _3gsdiStream = (Stream3GSDI) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SoftwareVersion:
                        // Identity strings can be overwritten by a client, and since ResetDefaults
                        // only fills nulls, the written text survives a later reconnect.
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
                        // A client can rename the model, but the next Connect sets the name back
                        // to the model ID's enum member name.
                        _modelName = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.Serial:
                        // Overwritten again by the serial from the projector information on the
                        // next Connect.
                        _serialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.RedDmd:
                        // Each DMD flag is stored independently; nothing links them to power or
                        // shutter.
                        _redDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.MCGDData:
                        // Parses comma-separated numbers and copies at most eight into the table.
                        // With fewer values only the leading entries change; extra values past the
                        // eighth are dropped. For example, three values overwrite indices 0 to 2
                        // and leave 3 to 7 as they were.
                        float[] mcgdData = e.Command.GetFloatValues(',');
                        // The copy length is the smaller of the received count and the table size,
                        // which keeps the fixed-size array intact.
                        Array.Copy(mcgdData, _mcgdData, Math.Min(
                            mcgdData.Length, MCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD1Data:
                        // Parsed into a new array, so the reordering below never touches the
                        // stored table until the copy.
                        float[] tcgd1Data = e.Command.GetFloatValues(',');
                        // Only a full 14-value table is reordered. A shorter or longer list is
                        // copied in wire order without the exchange, so its pairs at 6 and 7 and
                        // at 12 and 13 are stored unswapped.
                        if (tcgd1Data.Length == TCGD_TABLE_SIZE)
                        {
                            // Example: wire values a, b sit at 6 and 7 and c, d at 12 and 13.
                            // After these four assignments the array holds c, d at 6 and 7 and a,
                            // b at 12 and 13. The query writes indices 12 and 13 into reply slots
                            // 6 and 7, restoring a, b.
                            float tcgd12 = tcgd1Data[12];
                            float tcgd13 = tcgd1Data[13];
                            tcgd1Data[12] = tcgd1Data[6];
                            tcgd1Data[13] = tcgd1Data[7];
                            tcgd1Data[6] = tcgd12;
                            tcgd1Data[7] = tcgd13;
                        }

                        // Copies at most fourteen values; a shorter list leaves the trailing
                        // stored entries unchanged.
                        Array.Copy(tcgd1Data, _tcgd1Data, Math.Min(
                            tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD2Data:
                        // Second TCGD table, parsed the same way as the first.
                        float[] tcgd2Data = e.Command.GetFloatValues(',');
                        // Same full-table rule: only exactly fourteen values get the pair
                        // exchange.
                        if (tcgd2Data.Length == TCGD_TABLE_SIZE)
                        {
                            // Exchanges the pair at 6 and 7 with the pair at 12 and 13 so the
                            // TCGD2 query restores the sent order.
                            float tcgd12 = tcgd2Data[12];
                            float tcgd13 = tcgd2Data[13];
                            tcgd2Data[12] = tcgd2Data[6];
                            tcgd2Data[13] = tcgd2Data[7];
                            tcgd2Data[6] = tcgd12;
                            tcgd2Data[7] = tcgd13;
                        }

                        // Truncates at fourteen values, as for the first table.
                        Array.Copy(tcgd2Data, _tcgd2Data, Math.Min(
                            tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.Gamut:
                        // Integer cast; only the mode changes, the MCGD and TCGD number tables
                        // stay as they were.
                        _gamutTable = (Gamut) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        // Decoded against the command's value list; the reply sends the integer.
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(
                            ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Indentify:
                        // Stored only, with no timer or automatic reset; the flag stays set until
                        // a later command clears it, even across ResetDefaults.
                        _identify = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        // Stored only and kept across ResetDefaults.
                        _freeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.InLetTemp:
                        // Takes the text before the first '?' and parses it as an integer; for
                        // example "25?" yields "25" and stores 25. Text with no '?' is parsed whole,
                        // and a non-numeric prefix makes Int32.Parse throw FormatException.
                        string inletval = e.Command.GetStringValue();
                        // An empty prefix, as in "?", reaches Int32.Parse as an empty string and
                        // throws FormatException.
                        _inletTemp = Int32.Parse(inletval.Split('?')[0]);
                        break;

                    case ProjectorCommand.DMDTemp:
                        // Same rule as the inlet temperature: the text must start with an integer.
                        string dmdval = e.Command.GetStringValue();
                        _dmdTemp = Int32.Parse(dmdval.Split('?')[0]);
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        // The four edge-blend widths accept any integer and are echoed unchanged.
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
                        // BLU blend values are stored independently; changing one never adjusts
                        // its neighbours.
                        _edgeBlendBluB = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        // Plain integer, stored as sent and reset to 0.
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
                        // The BLU X1 to Y4 commands write the X or Y of the reduced-blend points:
                        // 1 top-left, 2 top-right, 3 bottom-left, 4 bottom-right.
                        _edgeBlendBluReducedTLXY1.X = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.EdgeBlendBlending:
                        // Integer cast; ResetDefaults sets Off.
                        _edgeBlendBlending = (EdgeBlendBlending) e.Command.
                            GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        // Boolean stored and replied; ResetDefaults sets false.
                        _segmentation = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // No lower bound is applied, so zero or negative array sizes are stored as
                        // sent.
                        _arrayHeight = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayHSet:
                        // The set positions are not checked against the array size; an HSet beyond
                        // ArrayWidth is stored unchanged.
                        _arrayHSet = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGASamples:
                        // VGA values are plain integers stored as sent.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        // Integer cast; ResetDefaults sets P0.
                        _overScan = (Overscan) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipInput:
                        // Picture-in-picture enums are integer casts with no range check.
                        _pipInput = (PipInput) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipSize:
                        // Integer cast; ResetDefaults sets Small.
                        _pipSize = (PipSize)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipHPosition:
                        // Offsets are plain integers; their default of 50 returns on
                        // ResetDefaults.
                        _pipHposition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SystemConfig:
                        // Integer cast; ResetDefaults sets PIP.
                        _systemConfig = (SystemConfig) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Detail:
                        // Plain integer, reset to 0.
                        _detail = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.LumaSharpness:
                        // The four processing levels are integer casts that ResetDefaults sets to
                        // Off.
                        _ltiLevel = (LumaSharpness) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = (ChromaSharpness) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = (RecursiveNR) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = (MosquitoNR) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CCSEnabled:
                        // Only an integer equal to 1 turns this on; 0, 2 or any other number turns
                        // it off. The reply converts back to 1 or 0, so a set of 2 is answered
                        // with 0.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;

                    case ProjectorCommand.Latency:
                        // Stored in the field named for display mode; the reply and the Latency
                        // property read it from there.
                        _displayMode = (Latency) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        // Plain integer, reset to 0.
                        _scurvePower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Status:
                        // Integer cast per lamp; the stages are independent of power and lamp
                        // mode.
                        _lamp1Stage = (LampStage) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = (LampStage) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = (LampStage) e.Command.GetIntegerValue();
                        break;

                    // adv. config:

                    case ProjectorCommand.SizePosEnable:
                        // Boolean; ResetDefaults sets false.
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosScope:
                        // Matched against the command's value list, and its reply looks up a string
                        // by the stored index, so the text sent comes back on the next
                        // query.
                        _sizePosScope = (SizePosScope) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;

                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.HSize:
                        // Sizes take any integer; ResetDefaults sets both back to 100.
                        _horzSize = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingEnable:
                        // Kept across ResetDefaults, like the four blanking amounts below.
                        _enableBlanking = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.BlankingTop:
                        // Blanking amounts are plain integers, not reset on reconnect.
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
                        // Kept across ResetDefaults.
                        _irAddress = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.CompensationMode:
                        // Matched against the command's value list, which the reply indexes with it, so it
                        // must stay inside that list.
                        _compensationMode = (CompensationMode) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;

                    case ProjectorCommand.Compensation:
                        // Plain integer, kept across ResetDefaults.
                        _compensation = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        // Boolean, kept across ResetDefaults.
                        _conditioning = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // Decoded against the command's value list; the reply indexes the same
                        // list.
                        _verticalMode = (VerticalMode) e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(
                                ProjectorCommand.VerticalMode));
                        break;

                    // lan config:

                    case ProjectorCommand.LanIP:
                        // Stored as sent with no address or mask validation.
                        _lanIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        // Flag only; the LAN address strings stay unchanged.
                        _lanDHCP = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ControlIP:
                        // Control network strings follow the same rule: stored as sent, never
                        // reset.
                        _controlIP = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpInput:
                        // Decoded against the command's value list and replied by indexing that
                        // same list.
                        _warpInput = (WarpInput)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(
                                ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        // Boolean, kept across ResetDefaults.
                        _warpFreeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlay:
                        // Boolean, kept across ResetDefaults.
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }

            // Stage two builds the reply for every command, set or query, from the fields as they
            // stand now. Each reply carries the command, the value and _mac, which stays null
            // until Connect assigns it.
            switch (e.Command.Command)
            {
                // * Source *
                case ProjectorCommand.Input:
                    // Replies with the stored source number as an integer.
                    e.Response = new DataPacket(e.Command.Command,
                        _input, _mac);
                    break;

                    // * Test Pattern *
                case ProjectorCommand.TestPattern:
                    // Replies with the enum's integer, the form a set sends.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_testPattern, _mac);
                    break;

                // * Brightness *
                case ProjectorCommand.Brightness:
                    // Plain integer settings are echoed exactly as stored.
                    e.Response = new DataPacket(e.Command.Command,
                        _brightness, _mac);
                    break;

                // * Contrast *
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command,
                        _contrast, _mac);
                    break;

                // * Gamma *
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command,
                        _degammaTable, _mac);
                    break;

                // * Hue *
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command,
                        _hue, _mac);
                    break;

                // * Saturation *
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command,
                        _saturation, _mac);
                    break;

                // * Black Level Offset*
                case ProjectorCommand.BlackLevelOffset:
                    // Enum fields are replied as their underlying integer, so an undefined number
                    // stored by a set comes back unchanged.
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _blackLevelOffset, _mac);
                    break;

                // * Sharpness *
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command,
                        _sharpness, _mac);
                    break;

                // * Colour Temperature *
                case ProjectorCommand.ColorTemp:
                    // Integer reply of the stored colour temperature enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_colorTemp, _mac);
                    break;

                // * Red lift *
                case ProjectorCommand.RedLift:
                    e.Response = new DataPacket(e.Command.Command,
                        _redLift, _mac);
                    break;

                // * Green lift *
                case ProjectorCommand.GreenLift:
                    e.Response = new DataPacket(e.Command.Command,
                        _greenLift, _mac);
                    break;

                // * Blue lift *
                case ProjectorCommand.BlueLift:
                    e.Response = new DataPacket(e.Command.Command,
                        _blueLift, _mac);
                    break;

                // * Red gain *
                case ProjectorCommand.RedGain:
                    e.Response = new DataPacket(e.Command.Command,
                        _redGain, _mac);
                    break;

                // * Green gain *
                case ProjectorCommand.GreenGain:
                    e.Response = new DataPacket(e.Command.Command,
                        _greenGain, _mac);
                    break;

                // * Blue gain *
                case ProjectorCommand.BlueGain:
                    e.Response = new DataPacket(e.Command.Command,
                        _blueGain, _mac);
                    break;

                // * Aspect Ratio *
                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_aspectRatio, _mac);
                    break;

                // * Horizontal Position *
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command,
                        _horzPosition, _mac);
                    break;

                // * Vertical Position *
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command,
                        _vertPosition, _mac);
                    break;

                // * Geometry engine *
                case ProjectorCommand.GeometryEngine:
                    // Integer reply of the geometry engine enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_geometryEngine, _mac);
                    break;

                // * Keystone *
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command,
                        _horzKeystone, _mac);
                    break;

                // * Vertical Key Stone *
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command,
                        _vertKeystone, _mac);
                    break;

                // * Pincushion/Barrel *
                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command,
                        _pinBarrel, _mac);
                    break;

                // * 4 corner upper left X*
                case ProjectorCommand.Corner4ULX:
                    // Each coordinate query returns one half of the stored point.
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerUL.X, _mac);
                    break;

                // * 4 corner upper left Y*
                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerUL.Y, _mac);
                    break;

                // * 4 corner upper right X*
                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerUR.X, _mac);
                    break;

                // * 4 corner upper right Y*
                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerUR.Y, _mac);
                    break;

                // * 4 corner lower left X*
                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerLL.X, _mac);
                    break;

                // * 4 corner lower left Y*
                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerLL.Y, _mac);
                    break;

                // * 4 corner lower right X*
                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerLR.X, _mac);
                    break;

                // * 4 corner lower right Y*
                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket(e.Command.Command,
                        _4cornerLR.Y, _mac);
                    break;

                // * Rotation *
                case ProjectorCommand.Rotation:
                    // Plain integer echo.
                    e.Response = new DataPacket(e.Command.Command,
                        _rotation, _mac);
                    break;

                // * Warp slot *
                case ProjectorCommand.WarpSlot:
                    // Integer reply of the warp slot enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_warpSlot, _mac);
                    break;

                // * Enable 3D *
                case ProjectorCommand.Enable3D:
                    // Flags use the bool form of DataPacket, except Power, which is sent as text
                    // below.
                    e.Response = new DataPacket(e.Command.Command,
                        _3dEnable, _mac);
                    break;

                // * 3D frame multiplier *
                case ProjectorCommand.FrameMultiplier3D:
                    // Integer reply of the frame multiplier enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_3dFrameMultiplier, _mac);
                    break;

                // * 3D format *
                case ProjectorCommand.Format3D:
                    // Maps enum values 0 to 4 to reply words by index, so Format3D must keep its
                    // members in this order; a stored value of 5 or more throws
                    // IndexOutOfRangeException here.
                    string[] format3DValues = new string[]
                        { "auto", "seq", "fpack", "tab", "sbs" };
                    // The index is the enum's integer; with the reset default Auto at 0, the reply
                    // carries the first entry.
                    e.Response = new DataPacket(e.Command.Command,
                        format3DValues[(int)_3dFormat], _mac);
                    break;

                // * 3D dark time *
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_3dDarkTime, _mac);
                    break;

                // * 3D synch offset *
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command,
                        _3dSynchOffset, _mac);
                    break;

                // * 3D synch polarity *
                case ProjectorCommand.SynchPolarity3D:
                    // Indexes the parameter list by the enum's integer; a stored value of 1
                    // replies with the list's second entry, and a value past the list's end
                    // throws.
                    string[] syncPolarityValues = ProjectorParameters.
                        GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command,
                        syncPolarityValues[(int)_3dSynchPolarity], _mac);
                    break;

                // * 3D Dominance *
                case ProjectorCommand.Dominance3D:
                    // Same lookup as the polarity reply, applied to the dominance enum.
                    string[] dominanceValues = ProjectorParameters.
                        GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command,
                        dominanceValues[(int)_3dDominance], _mac);
                    break;

                // *  Lamp Mode *
                case ProjectorCommand.LampMode:
                    // Replies with the stored lamp mode integer.
                    e.Response = new DataPacket(e.Command.Command,
                        _lampMode, _mac);
                    // A LampMode query also pushes status, so even a pure query refreshes
                    // UpdateProjectorStatus; a LampMode set therefore pushes it twice, once per
                    // stage.
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;

                // * Lamp Power *
                case ProjectorCommand.LampPower:
                    // Integer reply; 100 unless set.
                    e.Response = new DataPacket(e.Command.Command,
                        _lampPower, _mac);
                    break;

                // * Orientation *
                case ProjectorCommand.Orientation:
                    // Integer reply of the orientation enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_orientation, _mac);
                    break;

                // * DVI Boost EQ *
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command,
                        _dviBoostEq, _mac);
                    break;

                // * Digital colour space *
                case ProjectorCommand.DigitalColorSpace:
                    // Integer reply of the colour space enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_digitalColorSpace, _mac);
                    break;

                // * Digital range *
                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_digitalRange, _mac);
                    break;

                // * DVI Port *
                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_dviPort, _mac);
                    break;

                // * Component colour space *
                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_componentColorSpace, _mac);
                    break;

                // * Componnet Mode *
                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_componentMode, _mac);
                    break;

                // * 3G-SDI Stream *
                case ProjectorCommand.Stream3GSDI:
                    // Integer reply of the stream enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_3gsdiStream, _mac);
                    break;

                // * Picture mute *
                case ProjectorCommand.Shutter:
                    // Shutter is replied as a bool, unlike power just below.
                    e.Response = new DataPacket(e.Command.Command,
                        _pictureMute, _mac);
                    break;

                // * power state *
                case ProjectorCommand.Power:
                    // Power is replied as lower-case text, "true" or "false", built from
                    // bool.ToString, while the other flags pass the bool itself.
                    e.Response = new DataPacket(e.Command.Command,
                        _power.ToString().ToLowerInvariant(), _mac);
                    break;

                // * red dmd state *
                case ProjectorCommand.RedDmd:
                    // DMD flags are replied as bools.
                    e.Response = new DataPacket(e.Command.Command,
                        _redDMD, _mac);
                    break;

                // * green dmd state *
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command,
                        _greenDMD, _mac);
                    break;

                // * blue dmd state *
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command,
                        _blueDMD, _mac);
                    break;

                // * Gamut table *
                case ProjectorCommand.Gamut:
                    // Integer reply of the gamut mode; the number tables have their own commands
                    // below.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_gamutTable, _mac);
                    break;

                // * Formatter pattern *
                case ProjectorCommand.FormatterPattern:
                    // Integer reply, so a set answered here returns a number rather than the token
                    // it was decoded from.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_formatterPattern, _mac);
                    break;

                // * Identify state *
                case ProjectorCommand.Indentify:
                    // Bool reply of the identify flag.
                    e.Response = new DataPacket(e.Command.Command,
                        _identify, _mac);
                    break;

                // * Freeze state *
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command,
                        _freeze, _mac);
                    break;

                // * Software version *
                case ProjectorCommand.SoftwareVersion:
                    // Identity strings are never null after ResetDefaults, so these replies carry
                    // at least an empty string once Connect has run.
                    e.Response = new DataPacket(e.Command.Command,
                        _swVersion, _mac);
                    break;

                // * Board ID *
                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket(e.Command.Command,
                        _boardID, _mac);
                    break;

                // * Firmware version *
                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command,
                        _fwVersion, _mac);
                    break;

                // * ROM version *
                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket(e.Command.Command,
                        _romVersion, _mac);
                    break;
                // * Lens version *
                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command,
                        _lensVersion, _mac);
                    break;
                // * 3D Board ID *
                case ProjectorCommand.BoardID3D:
                    // Empty after reset unless a BoardID3D command or a 3D-capable Connect filled
                    // it.
                    e.Response = new DataPacket(e.Command.Command,
                        _boardID3d, _mac);
                    break;

                // * 3D firmware version *
                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket(e.Command.Command,
                        _fwVersion3d, _mac);
                    break;

                // * Sequence version *
                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket(e.Command.Command,
                        _seqVersion, _mac);
                    break;

                // * Model name *
                case ProjectorCommand.ModelName:
                    // The enum member name from Connect unless a ModelName command replaced it.
                    e.Response = new DataPacket(e.Command.Command,
                        _modelName, _mac);
                    break;

                // * Serial *
                case ProjectorCommand.Serial:
                    // The serial from Connect unless a Serial command replaced it.
                    e.Response = new DataPacket(e.Command.Command,
                        _serialNo, _mac);
                    break;

                // * Lamp serial values *
                case ProjectorCommand.Lamp1Serial:
                    // For lamps beyond the count given at connect, this reports whatever the field
                    // already held: empty after the first reset, or a value from an earlier
                    // connect or set.
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp1SerialNo, _mac);
                    break;
                
                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp2SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp3SerialNo, _mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp4SerialNo, _mac);
                    break;

                // * Lamp hours *
                case ProjectorCommand.Lamp1Hours:
                    // Hours go out as the stored text, for example "40" after a four-lamp connect.
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp1Hours, _mac);
                    break;

                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp2Hours, _mac);
                    break;

                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp3Hours, _mac);
                    break;

                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp4Hours, _mac);
                    break;

                // * Lamp starts (ON-OFF *
                case ProjectorCommand.Lamp1Starts:
                    // Start counts go out as integers; 0 for lamps the connect count did not
                    // cover.
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp1Starts, _mac);
                    break;

                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp2Starts, _mac);
                    break;

                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp3Starts, _mac);
                    break;

                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket(e.Command.Command,
                        _lamp4Starts, _mac);
                    break;

                // * Inlet Temperature *
                case ProjectorCommand.InLetTemp:
                    // Integer reply; the '?' form is only used when setting.
                    e.Response = new DataPacket(e.Command.Command,
                        _inletTemp, _mac);
                    break;

                // * DMD Temperature *
                case ProjectorCommand.DMDTemp:
                    // Integer reply of the DMD temperature.
                    e.Response = new DataPacket(e.Command.Command,
                        _dmdTemp, _mac);
                    break;

                // * edge blending left
                case ProjectorCommand.EdgeBlendLeft:
                    // Edge-blend widths are echoed as stored.
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendL, _mac);
                    break;

                // * edge blending top
                case ProjectorCommand.EdgeBlendTop:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendT, _mac);
                    break;

                // * edge blending right
                case ProjectorCommand.EdgeBlendRight:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendR, _mac);
                    break;

                // * edge blending bottom
                case ProjectorCommand.EdgeBlendBottom:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendB, _mac);
                    break;

                // * edge blending BLU bottom
                case ProjectorCommand.EdgeBlendBLUBottom:
                    // BLU blend values are echoed as stored.
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluB, _mac);
                    break;

                // * edge blending BLU bottom left
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluBL, _mac);
                    break;

                // * edge blending BLU bottom right
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluBR, _mac);
                    break;

                // * edge blending BLU unblended amount
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    // Unblended amount echoed as a plain integer.
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluUnblended, _mac);
                    break;

                // * edge blending BLU middle left
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluML, _mac);
                    break;

                // * edge blending BLU middle right
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluMR, _mac);
                    break;

                // * edge blending BLU top
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluT, _mac);
                    break;

                // * edge blending BLU top left
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluTL, _mac);
                    break;

                // * edge blending BLU top right
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluTR, _mac);
                    break;

                // * edge blending BLU X1
                case ProjectorCommand.EdgeBlendBLUX1:
                    // Reduced-point coordinates are replied one component at a time, mirroring how
                    // they are set.
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedTLXY1.X, _mac);
                    break;

                // * edge blending BLU Y1
                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedTLXY1.Y, _mac);
                    break;

                // * edge blending BLU X2
                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedTRXY2.X, _mac);
                    break;

                // * edge blending BLU Y2
                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedTRXY2.Y, _mac);
                    break;

                // * edge blending BLU X3
                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedBLXY3.X, _mac);
                    break;

                // * edge blending BLU Y3
                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedBLXY3.Y, _mac);
                    break;

                // * edge blending BLU X4
                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedBRXY4.X, _mac);
                    break;

                // * edge blending BLU Y4
                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response = new DataPacket(e.Command.Command,
                        _edgeBlendBluReducedBRXY4.Y, _mac);
                    break;

                // * edgeblend blending
                case ProjectorCommand.EdgeBlendBlending:
                    // Integer reply of the blending enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_edgeBlendBlending, _mac);
                    break;

                // * segmentation
                case ProjectorCommand.Segmentation:
                    // Bool reply of the segmentation flag.
                    e.Response = new DataPacket(e.Command.Command,
                        _segmentation, _mac);
                    break;

                // * array height
                case ProjectorCommand.ArrayHeight:
                    // Array sizes echo as stored, 1 after a reset.
                    e.Response = new DataPacket(e.Command.Command,
                        _arrayHeight, _mac);
                    break;

                // * array width
                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket(e.Command.Command,
                        _arrayWidth, _mac);
                    break;

                // * array hset
                case ProjectorCommand.ArrayHSet:
                    // Set positions echo as stored, 0 after a reset.
                    e.Response = new DataPacket(e.Command.Command,
                        _arrayHSet, _mac);
                    break;

                // * array vset
                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket(e.Command.Command,
                        _arrayVSet, _mac);
                    break;

                // * VGA samples
                case ProjectorCommand.VGASamples:
                    // VGA values echo as stored.
                    e.Response = new DataPacket(e.Command.Command,
                        _vgaSamples, _mac);
                    break;

                // * VGA phase
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command,
                        _vgaPhase, _mac);
                    break;

                // * Overscan
                case ProjectorCommand.Overscan:
                    // Picture-in-picture enums and overscan are replied as integers.
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _overScan, _mac);
                    break;

                // * Pip input
                case ProjectorCommand.PipInput:
                    // Integer reply of the picture-in-picture input enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _pipInput, _mac);
                    break;

                // * PipMode
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _pipMode, _mac);
                    break;

                // * PipSize
                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _pipSize, _mac);
                    break;

                // * PipPosition
                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _pipPosition, _mac);
                    break;

                // * Pip Horizontal Position
                case ProjectorCommand.PipHPosition:
                    // Offsets echo as stored, 50 after a reset.
                    e.Response = new DataPacket(e.Command.Command,
                        _pipHposition, _mac);
                    break;

                // * Pip Vertical Position
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command,
                        _pipVposition, _mac);
                    break;

                // * System Configuration
                case ProjectorCommand.SystemConfig:
                    // Integer reply of the system configuration enum.
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _systemConfig, _mac);
                    break;

                // * Detail
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command,
                        _detail, _mac);
                    break;

                // * Luma sharpness (LTI)
                case ProjectorCommand.LumaSharpness:
                    // Processing levels are replied as integers.
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _ltiLevel, _mac);
                    break;

                // * Chroma sharpness (CTI)
                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _ctiLevel, _mac);
                    break;

                // * Recursive NR (TRNR)
                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _trnrLevel, _mac);
                    break;

                // * Mosquito NR (MNR)
                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket(e.Command.Command,
                        (int) _mnrLevel, _mac);
                    break;

                // * CCS Enabled
                case ProjectorCommand.CCSEnabled:
                    // Converts the flag back to 1 or 0, the same form the set reads.
                    e.Response = new DataPacket(e.Command.Command,
                        _ccsEnabled ? 1 : 0, _mac);
                    break;
                
                // * Latency *
                case ProjectorCommand.Latency:
                    // Reads the display-mode field that the Latency set wrote.
                    e.Response = new DataPacket(e.Command.Command,
                        (int)_displayMode, _mac);
                    break;

                // * SCurve Power *
                case ProjectorCommand.SCurvePower:
                    // Plain integer echo.
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;

                case ProjectorCommand.Lamp1Status:
                    // Lamp stages are replied as integers, Off after a reset.
                    e.Response = new DataPacket(e.Command.Command, (int) _lamp1Stage, _mac);
                    break;

                case ProjectorCommand.Lamp2Status:
                    e.Response = new DataPacket(e.Command.Command, (int) _lamp2Stage, _mac);
                    break;

                case ProjectorCommand.Lamp3Status:
                    e.Response = new DataPacket(e.Command.Command, (int) _lamp3Stage, _mac);
                    break;

                case ProjectorCommand.Lamp4Status:
                    e.Response = new DataPacket(e.Command.Command, (int) _lamp4Stage, _mac);
                    break;

                // * adv. config:

                case ProjectorCommand.SizePosEnable:
                    // Bool reply of the size/position switch.
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;

                case ProjectorCommand.SizePosScope:
                    // The reply is the command's value list indexed by the stored integer; after a
                    // reset the index is Global's integer value.
                    string[] sizePosValues = ProjectorParameters.
                        GetCommandValues(e.Command.Command);
                    // A stored integer past the end of the list throws IndexOutOfRangeException
                    // here, not when it was set.
                    e.Response = new DataPacket(e.Command.Command,
                        sizePosValues[(int)_sizePosScope], _mac);
                    break;

                case ProjectorCommand.SizePosAspectLock:
                    // Bool reply, true after a reset.
                    e.Response = new DataPacket(e.Command.Command,
                        _sizePosAspectLock, _mac);
                    break;

                case ProjectorCommand.HSize:
                    // Size values echo as stored, 100 after a reset.
                    e.Response = new DataPacket(e.Command.Command,
                        _horzSize, _mac);
                    break;

                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command,
                        _vertSize, _mac);
                    break;

                case ProjectorCommand.BlankingEnable:
                    // Blanking values survive reconnects, so these replies can carry settings from
                    // before the last Connect.
                    e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
                    break;

                case ProjectorCommand.BlankingTop:
                    // Plain integer echo of the top blanking amount.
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
                    // Plain integer echo, kept across reconnects.
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;

                case ProjectorCommand.CompensationMode:
                    // Looks up the compensation mode's token by its integer; before any set the
                    // index is 0, the list's first entry.
                    string[] compenseModeValues = ProjectorParameters.GetCommandValues(
                        e.Command.Command);
                    // An index outside the list throws here.
                    e.Response = new DataPacket(e.Command.Command,
                        compenseModeValues[(int) _compensationMode], _mac);
                    break;

                case ProjectorCommand.Compensation:
                    // Plain integer echo.
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;

                case ProjectorCommand.Conditioning:
                    // Bool reply, kept across reconnects.
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;

                case ProjectorCommand.VerticalMode:
                    // Reply token chosen by indexing the command's value list with the stored
                    // enum.
                    string[] verticalModeValues = ProjectorParameters.GetCommandValues(
                        e.Command.Command);
                    // Never reset, so the index stays 0 until a VerticalMode set.
                    e.Response = new DataPacket(e.Command.Command, verticalModeValues[(int)_verticalMode], _mac);
                    break;

                // * status *
                case ProjectorCommand.LanIP:
                    // Network replies send the stored strings and flags unchanged.
                    e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                    break;

                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                    break;

                // Bool reply of the LAN DHCP flag.
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                    break;

                case ProjectorCommand.ControlIP:
                    // The control address as set, or the constructor default.
                    e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                    break;

                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                    break;

                case ProjectorCommand.ControlDHCP:
                    // Bool reply of the control DHCP flag.
                    e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                    break;

                case ProjectorCommand.WarpInput:
                    // Looks up the warp input's token in the same list its set was decoded
                    // against.
                    string[] warpInputValues = ProjectorParameters.GetCommandValues(
                        e.Command.Command);
                    // A stored value beyond that list throws IndexOutOfRangeException.
                    e.Response = new DataPacket(e.Command.Command, warpInputValues[(int) _warpInput], _mac);
                    break;

                case ProjectorCommand.WarpFreeze:
                    // Bool reply of the warp freeze flag.
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;

                case ProjectorCommand.WarpOverlay:
                    // Bool reply of the warp overlay flag.
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Action commands with no stored state: set or query, the reply carries only the
                // command and the MAC, with no value.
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
                    // No field changes for these actions, not even FactoryReset, which leaves
                    // every setting as it was.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;

                // * User Data *
                case ProjectorCommand.UserData:
                    // Echoes the received value back without storing it, so a later query returns
                    // whatever that query itself carried.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                // * MCGD Table *
                case ProjectorCommand.MCGDData:
                    // Formats the eight stored values with three decimals each, separated by
                    // commas; 0.31271 becomes "0.313". The number format uses the invariant
                    // culture.
                    string mcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3}," +
                        "{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0],
                        _mcgdData[1],
                        _mcgdData[2],
                        _mcgdData[3],
                        _mcgdData[4],
                        _mcgdData[5],
                        _mcgdData[6],
                        _mcgdData[7]);
                    // The whole table goes out as one string value.
                    e.Response = new DataPacket(e.Command.Command, mcgdData, _mac);
                    break;

                // *  TCGD1 Table
                case ProjectorCommand.TCGD1Data:
                    // Reads indices 12 and 13 into reply slots 6 and 7 and indices 6 and 7 into
                    // slots 12 and 13, undoing the exchange made when a full table was set; the
                    // other indices go out in place.
                    string tcgd1Data = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3}," + "{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}," +
                        "{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd1Data[0],		// Red
                        _tcgd1Data[1],
                        _tcgd1Data[2],
                        _tcgd1Data[3],
                        _tcgd1Data[4],		// Green
                        _tcgd1Data[5],
                        _tcgd1Data[12],		// Blue
                        _tcgd1Data[13],
                        _tcgd1Data[8],		// Cyan
                        _tcgd1Data[9],
                        _tcgd1Data[10],		// Magenta
                        _tcgd1Data[11],
                        _tcgd1Data[6],		// Yellow
                        _tcgd1Data[7]);
                    // The fourteen formatted values go out as one comma-separated string.
                    e.Response = new DataPacket(e.Command.Command, tcgd1Data, _mac);
                    break;

                // *  TCGD2 Table
                case ProjectorCommand.TCGD2Data:
                    // Same slot mapping as the first table, so a full set followed by a query
                    // returns the values as sent.
                    string tcgd2Data = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3}," + "{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}," +
                        "{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[0],		// Red
                        _tcgd2Data[1],
                        _tcgd2Data[2],
                        _tcgd2Data[3],
                        _tcgd2Data[4],		// Green
                        _tcgd2Data[5],
                        _tcgd2Data[12],		// Blue
                        _tcgd2Data[13],
                        _tcgd2Data[8],		// Cyan
                        _tcgd2Data[9],
                        _tcgd2Data[10],		// Magenta
                        _tcgd2Data[11],
                        _tcgd2Data[6],		// Yellow
                        _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2Data, _mac);
                    break;

                // Any command without a case here gets the text "Unknown command" and is marked
                // with the Invalid packet error.
                default:
                    e.Response = new DataPacket(
                        e.Command.Command, "Unknown command", _mac);
                    // The error flag is set after the packet is built, on the same response
                    // object.
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // The base handler runs last, after e.Response is set, so the CommandReceived event it
            // raises sees the final reply.
            base.OnCommandReceived(sender, e);
        }
  

        #endregion


        // *****************************************************************************
        // PUBLIC METHODS

        /// <summary>
        /// Connects to a projector.
        /// </summary>
        /// <param name="projectorInfo">
        /// Projector information.
        /// </param>
        /// <returns>
        /// True or false if the operation was successful.
        /// </returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base implementation decides IsConnected; its return value is not used here.
            base.Connect(projectorInfo);

            // All setup below runs only when the base call left the host connected.
            if (IsConnected)
            {
                // The reset must come before the lamp values below, because ResetDefaults zeros
                // the start counts; in the other order the invented counts would be wiped.
                ResetDefaults();

                // Every reply carries this MAC, so commands answered before Connect carry null.
                _mac = projectorInfo.MAC;

                // The model name becomes ModelID's enum member name, replacing any name a
                // ModelName command set earlier.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                // The serial is copied as given; a null serial here stays null, since
                // ResetDefaults ran before this line.
                _serialNo = projectorInfo.SerialNo;

                // Status is pushed after the reset: mute is now false and lamp mode 0, while power
                // keeps its previous value because ResetDefaults does not touch it.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                // The parameterless Random is seeded from the system clock, so each connect
                // usually invents different serials; two connects within the clock's resolution
                // can repeat them.
                Random rnd = new Random();
                // Only lamp counts 1, 2 and 4 invent lamp data. Any other count leaves serials and
                // hours as they were and the start counts at the 0 set by ResetDefaults.
                switch (projectorInfo.LampCount)
                {
                    // One lamp: serial, 10 hours and 11 starts for lamp 1 only.
                    case 1:
                        // Next(1111111, 9999999) yields a seven-digit number from 1111111 to
                        // 9999998, and Substring(0, 6) keeps its first six digits; 4827391 gives
                        // "WXG1482739". The digit after the fixed prefix letters is the lamp
                        // number.
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).
                            ToString().Substring(0, 6);
                        // Hours and starts are fixed per lamp count: one lamp gets 10 hours and 11
                        // starts, two lamps 20 hours each and 21 and 22 starts, four lamps 40
                        // hours each and 41 to 44 starts.
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;

                    // Two lamps: lamps 3 and 4 keep their previous serials and hours.
                    case 2:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).
                            ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).
                                ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;

                    // Four lamps fill all four serials, hours and start counts.
                    case 4:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).
                            ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).
                            ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).
                            ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).
                            ToString().Substring(0, 6);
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

                // The 3D board and firmware strings are filled only when Is3DProjector reports
                // true; otherwise they keep what ResetDefaults or earlier sets left.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }               
            }

            
            return IsConnected;            
        }


        /// <summary>
        /// Resets all local variables to their projectors
        /// initial state.
        /// </summary>
        public void ResetDefaults()
        {
            // Puts picture, geometry, 3D, lamp and edge-blend settings back to fixed values.
            // Power, identify, freeze, blanking, IR address, compensation, conditioning, vertical
            // mode, warp input, warp freeze and overlay, and all network settings are left
            // untouched.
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

            // 3D defaults: left-eye dominance, automatic format and zero dark time.
            _3dDominance = Dominance3D.Left;
            _3dFormat = Format3D.Auto;
            _3dDarkTime = DarkTime3D.t0us;

            _geometryEngine = GeometryEngine.Off;
            // Picture defaults are applied here; the reply for each goes out as the enum's
            // integer.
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
            // Resets the gamut mode only; the table arrays are handled at the end of this method.
            _gamutTable = Gamut.Peak;

            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Identity strings are only filled when null, never cleared, so constructor defaults,
            // client-written values and earlier invented lamp data survive; afterwards none of
            // these fields is null.
            if (_swVersion == null) _swVersion = string.Empty;
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;

            // After this, the model name and serial fields are never null; the lamp serial and
            // hours fields below get the same treatment.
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

            // Point.Empty is (0, 0), so all four corner coordinate queries then report 0.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            // The four reduced-blend points also return to (0, 0).
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Plain integer settings return to 0 unless listed below with another default.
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

            // The only integer picture settings that reset to 50 rather than 0.
            _pipHposition = 50;
            _pipVposition = 50;

            _detail = 0;
            _scurvePower = 0;

            // Warp slot returns to Off, while warp input, freeze and overlay keep their values.
            _warpSlot = WarpSlot.Off;

            // Temperatures and lamp power match the constructor's values.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Start counts go to 0 so that Connect can write fresh ones for the lamps it covers.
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

            // A single-projector array at position 0, 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            // Mute is cleared here, but the status is not pushed; Connect pushes it afterwards.
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;

            // All three DMD flags come back on.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;

            _segmentation = false;

            // Lamp stages all return to Off regardless of power.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            // Size/position switch off, scope global and aspect lock on.
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            _sizePosAspectLock = true;
            // Sizes return to 100; blanking amounts are not reset.
            _horzSize = 100;
            _vertSize = 100;

            // Arrays are allocated only when missing; existing table contents are kept across a
            // reset, so gamut data set before a reconnect is still reported.
            if (_mcgdData == null)
                _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null)
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null)
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        // *****************************************************************************
        // PUBLIC PROPERTIES
        #region properties

        /// <summary>
        /// Gets whether the projector supports 3D.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                // Fixed false for this model; Connect checks it before filling the 3D version
                // strings.
                return false;
            }
        }


        /// <summary>
        /// Gets the projectors model name.
        /// </summary>
        public override string ModelName
        {
            get
            {
                // The model ID's enum name after Connect, or whatever a ModelName command wrote
                // since.
                return _modelName;
            }
        }


        /// <summary>
        /// Gets the projectors model identifier.
        /// </summary>
        public override ModelType ModelID
        {
            get
            {
                // Set only by Connect; before that it holds the enum's zero value.
                return _modelID;
            }
        }


        /// <summary>
        /// Gets the projectors serial number.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                // The serial from Connect or the last Serial command.
                return _serialNo;
            }
        }



        /// <summary>
        /// Gets or sets the shutter state.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                // Reads the same mute field the Shutter command writes.
                return _pictureMute;
            }
            set
            {
                // Only a real change triggers UpdateProjectorStatus; assigning the current value
                // does nothing, whereas the command path pushes on every Shutter set.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }


        /// <summary>
        /// Gets or sets the power status.
        /// </summary>
        public override bool Power
        {
            get
            {
                // Reads the power flag, which survives ResetDefaults.
                return _power;
            }
            set
            {
                // Pushes status only when the value changes, passing the current mute and lamp
                // mode with it.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the lamp mode.
        /// </summary>
        public int LampMode
        {
            get
            {
                return _lampMode;
            }
            set
            {
                // Change-only push, like Shutter and Power.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }


        /// <summary>
        /// Gets or sets the 3D frame multiplier.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get
            {
                return _3dFrameMultiplier;
            }
            set
            {
                // Writes the field the FrameMultiplier3D command uses; nothing else changes with
                // it.
                _3dFrameMultiplier = value;
            }
        }


        /// <summary>
        /// Gets or sets the 3D synch offset.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return _3dSynchOffset;
            }
            set
            {
                // No range check; the next SynchOffset3D query echoes this value.
                _3dSynchOffset = value;
            }
        }

        /// <summary>
        /// Gets or sets the formatter pattern.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get
            {
                return _formatterPattern;
            }
            set
            {
                // The next FormatterPattern query replies with this value's integer.
                _formatterPattern = value;
            }
        }


        /// <summary>
        /// Gets or sets black level offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get
            {
                return _blackLevelOffset;
            }
            set
            {
                // Any enum value, defined or not, is stored and replied as its integer.
                _blackLevelOffset = value;
            }
        }

        /// <summary>
        /// Gets or sets the digital colour space.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get
            {
                return _digitalColorSpace;
            }
            set
            {
                // Stored without pushing any status.
                _digitalColorSpace = value;
            }
        }

        /// <summary>
        /// Gets or sets the digital range.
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
        /// Gets or sets the component colour space.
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
        /// Gets or sets the component mode.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get
            {
                return _componentMode;
            }
            set
            {
                // Writes the field that the ComponentSyncType command and reply share.
                _componentMode = value;
            }
        }


        /// <summary>
        /// Gets or sets the 3D synch polarity.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get
            {
                return _3dSynchPolarity;
            }
            set
            {
                // Must stay within the command's parameter list, since the reply indexes that list
                // with this value's integer.
                _3dSynchPolarity = value;
            }
        }


        /// <summary>
        /// Gets or sets the 3D dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get
            {
                return _3dDominance;
            }
            set
            {
                // Same index rule as the synch polarity: a value past the parameter list makes the
                // next query throw.
                _3dDominance = value;
            }
        }


        /// <summary>
        /// Gets or sets the 3D format.
        /// </summary>
        public Format3D Format3D
        {
            get
            {
                return _3dFormat;
            }
            set
            {
                // Values of 5 or more can be stored here but make the next Format3D query throw,
                // since its reply table has five entries.
                _3dFormat = value;
            }
        }


        /// <summary>
        /// Gets or sets the 3D dark time.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get
            {
                return _3dDarkTime;
            }
            set
            {
                // Stored as is and replied as the integer.
                _3dDarkTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the input.
        /// </summary>
        public int Input
        {
            get
            {
                return _input;
            }
            set
            {
                // Any integer is accepted as the source number.
                _input = value;
            }
        }

        /// <summary>
        /// Gets or sets the test pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            get
            {
                return _testPattern;
            }
            set
            {
                // The next TestPattern query replies with this value's integer.
                _testPattern = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour temp.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get
            {
                return _colorTemp;
            }
            set
            {
                // Stored without validation; the reply sends the integer.
                _colorTemp = value;
            }
        }


        /// <summary>
        /// Gets or sets the aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get
            {
                return _aspectRatio;
            }
            set
            {
                // Stored without validation; the reply sends the integer.
                _aspectRatio = value;
            }
        }


        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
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
        /// Gets or sets the DVI slot.
        /// </summary>
        public DviPort DviPort
        {
            get
            {
                return _dviPort;
            }
            set
            {
                // Stored without validation; the reply sends the integer.
                _dviPort = value;
            }
        }

        /// <summary>
        /// Gets or sets the 3G-Sdi path.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get
            {
                return _3gsdiStream;
            }
            set
            {
                // Shares its field with the Stream3GSDI command.
                _3gsdiStream = value;
            }
        }

        /// <summary>
        /// Gets or sets the gamut mode.
        /// </summary>
        public Gamut GamutTable
        {
            get
            {
                return _gamutTable;
            }
            set
            {
                // Sets only the gamut mode, not the table data.
                _gamutTable = value;
            }
        }

        /// <summary>
        /// Gets the lamp 1 serial number.
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                // Read-only here; the Lamp1Serial command and Connect are the only writers.
                return _lamp1SerialNo;
            }
        }

        /// <summary>
        /// Gets the lamp 2 serial number.
        /// </summary>
        public string Lamp2SerialNo
        {
            get
            {
                // Empty after a one-lamp connect unless set earlier by command.
                return _lamp2SerialNo;
            }
        }

        /// <summary>
        /// Gets the lamp 3 serial number.
        /// </summary>
        public string Lamp3SerialNo
        {
            get
            {
                return _lamp3SerialNo;
            }
        }

        /// <summary>
        /// Gets the lamp 4 serial number.
        /// </summary>
        public string Lamp4SerialNo
        {
            get
            {
                return _lamp4SerialNo;
            }
        }

        /// <summary>
        /// Gets or sets the 4 corner upper left.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                // Returns a copy of the point; to change a corner, assign a whole Point through
                // the setter.
                return _4cornerUL;
            }
            set
            {
                // Updates both coordinates at once, unlike the command path, which writes X and Y
                // separately.
                _4cornerUL = value;
            }
        }

        /// <summary>
        /// Gets or sets the 4 corner upper right.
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
        /// Gets or sets the 4 corner lower left.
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
        /// Gets or sets the 4 corner lower right.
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
        /// Gets or sets the brightness state.
        /// </summary>
        public int Brightness
        {
            get
            {
                return _brightness;
            }
            set
            {
                // No range check; the next Brightness query echoes it.
                _brightness = value;
            }
        }


        /// <summary>
        /// Gets or sets the contrast state.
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
        /// Gets or sets the Gamma  value.
        /// </summary>
        public int Gamma
        {
            get
            {
                return _degammaTable;
            }
            set
            {
                // Writes the same field as the Gamma command.
                _degammaTable = value;
            }
        }


        /// <summary>
        /// Gets or sets the hue state.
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
        /// Gets or sets the saturation state.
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
        /// Gets or sets the sharpness state.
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
        /// Gets or sets the red lift state.
        /// </summary>
        public int RedLift
        {
            get
            {
                return _redLift;
            }
            set
            {
                // Lift and gain properties write the fields their commands use, without range
                // checks.
                _redLift = value;
            }
        }


        /// <summary>
        /// Gets or sets the green lift state.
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
        /// Gets or sets the blue lift state.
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
        /// Gets or sets the red gain state.
        /// </summary>
        public int RedGain
        {
            get
            {
                return _redGain;
            }
            set
            {
                // Shares its field with the RedGain command.
                _redGain = value;
            }
        }


        /// <summary>
        /// Gets or sets the green gain state.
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
        /// Gets or sets the blue gain state.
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
        /// Gets or sets the horizontal position state.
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


        /// <summary>
        /// Gets or sets the vertical position state.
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
        /// Gets or sets the geometry engine.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get
            {
                return _geometryEngine;
            }
            set
            {
                // Does not change keystone, corner or warp values.
                _geometryEngine = value;
            }
        }


        /// <summary>
        /// Gets or sets the horizontal keystone state.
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
        /// Gets or sets the vertical keystone state.
        /// </summary>
        public int VertKeystone
        {
            get
            {
                return _vertKeystone;
            }
            set
            {
                // Any integer is stored.
                _vertKeystone = value;
            }
        }


        /// <summary>
        /// Gets or sets the pincushion/barrel state.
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
        /// Gets or sets the rotation.
        /// </summary>
        public int Rotation
        {
            get
            {
                return _rotation;
            }
            set
            {
                // Any integer is stored; no wrap to a fixed range.
                _rotation = value;
            }
        }

        /// <summary>
        /// Gets or sets lamp power.
        /// </summary>
        public int LampPower
        {
            get
            {
                return _lampPower;
            }
            set
            {
                // No cap at 100; any integer is stored.
                _lampPower = value;
            }
        }


        /// <summary>
        /// Gets lamp 1 hours.
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                // Read-only text; written by Lamp1Hours commands or Connect.
                return _lamp1Hours;
            }
        }

        /// <summary>
        /// Gets lamp 2 hours.
        /// </summary>
        public string Lamp2Hours
        {
            get
            {
                return _lamp2Hours;
            }
        }

        /// <summary>
        /// Gets lamp 3 hours.
        /// </summary>
        public string Lamp3Hours
        {
            get
            {
                return _lamp3Hours;
            }
        }

        /// <summary>
        /// Gets lamp 4 hours.
        /// </summary>
        public string Lamp4Hours
        {
            get
            {
                return _lamp4Hours;
            }
        }


        /// <summary>
        /// Gets lamp 1 starts.
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                // Read-only; ResetDefaults zeros it and Connect may set it.
                return _lamp1Starts;
            }
        }

        /// <summary>
        /// Gets lamp 2 starts.
        /// </summary>
        public int Lamp2Starts
        {
            get
            {
                return _lamp2Starts;
            }
        }

        /// <summary>
        /// Gets lamp 3 starts.
        /// </summary>
        public int Lamp3Starts
        {
            get
            {
                return _lamp3Starts;
            }
        }

        /// <summary>
        /// Gets lamp 4 starts.
        /// </summary>
        public int Lamp4Starts
        {
            get
            {
                return _lamp4Starts;
            }
        }

        /// <summary>
        /// Gets or sets the DVI boost EQ state.
        /// </summary>
        public bool DviBoostEq
        {
            get
            {
                return _dviBoostEq;
            }
            set
            {
                // Shares its field with the DviBoostEq command.
                _dviBoostEq = value;
            }
        }


        /// <summary>
        /// Gets or sets the 3D state.
        /// </summary>
        public bool Enable3D
        {
            get
            {
                return _3dEnable;
            }
            set
            {
                // Only the flag changes; other 3D settings stay as they are.
                _3dEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the red DMD state.
        /// </summary>
        public bool RedDMD
        {
            get
            {
                return _redDMD;
            }
            set
            {
                // Shares its field with the RedDmd command.
                _redDMD = value;
            }
        }


        /// <summary>
        /// Gets or sets the green DMD state.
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
        /// Gets or sets the blue DMD state.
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
        /// Gets the number of tcgd tables.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                // Two, matching the two TCGD arrays this class keeps.
                return 2;
            }
        }


        /// <summary>
        /// Gets the MCGD table.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                // Returns the live array, not a copy, so writing into it changes what the next
                // MCGD query reports.
                return _mcgdData;
            }
        }


        /// <summary>
        /// Gets the tcgd 1 table.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                // Returns the live array in stored order, with pairs 6-7 and 12-13 exchanged
                // relative to the wire order if a full table was last set.
                return _tcgd1Data;
            }
        }


        /// <summary>
        /// Gets the tcgd 2 table.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                // Same stored order as the first table and also the live array.
                return _tcgd2Data;
            }
        }


        /// <summary>
        /// Gets inlet temperature value.
        /// </summary>
        public int InletTemp
        {
            get
            {
                // Read-only; changed only by the InLetTemp command or reset to 21.
                return _inletTemp;
            }
        }


        /// <summary>
        /// Gets DMD temperature value.
        /// </summary>
        public int DmdTemp
        {
            get
            {
                // Read-only; changed only by the DMDTemp command or reset to 33.
                return _dmdTemp;
            }
        }

        /// <summary>
        /// Gets the software version.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                // The constructor default unless a SoftwareVersion command replaced it.
                return _swVersion;
            }
        }


        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return _fwVersion;
            }
        }


        /// <summary>
        /// Gets the 3D firmware version.
        /// </summary>
        public string FirmwareVersion3D
        {
            get
            {
                // Empty after reset unless a command or a 3D-capable Connect filled it.
                return _fwVersion3d;
            }
        }

        /// <summary>
        /// Gets the ROM version.
        /// </summary>
        public string ROMVersion
        {
            get
            {
                return _romVersion;
            }
        }

        /// <summary>
        /// Gets the board ID version.
        /// </summary>
        public string BoardID
        {
            get
            {
                // The constructor default unless a BoardID command replaced it.
                return _boardID;
            }
        }

        /// <summary>
        /// Gets the 3D board ID version.
        /// </summary>
        public string BoardID3D
        {
            get
            {
                return _boardID3d;
            }
        }

        /// <summary>
        /// Gets the lens version.
        /// </summary>
        public string LensVersion
        {
            get
            {
                // The constructor default unless a LensVersion command replaced it.
                return _lensVersion;
            }
        }

        /// <summary>
        /// Gets the sequence version.
        /// </summary>
        public string SequenceVersion
        {
            get
            {
                return _seqVersion;
            }
        }


        /// <summary>
        /// Gets or sets the edgeblend blu top left xy1 value.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                // Backs the EdgeBlendBLUX1 and EdgeBlendBLUY1 commands.
                return _edgeBlendBluReducedTLXY1;
            }
            set
            {
                _edgeBlendBluReducedTLXY1 = value;
            }
        }


        /// <summary>
        /// Gets or sets the edgeblend blu top right xy2 value.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                // Backs the EdgeBlendBLUX2 and EdgeBlendBLUY2 commands.
                return _edgeBlendBluReducedTRXY2;
            }
            set
            {
                _edgeBlendBluReducedTRXY2 = value;
            }
        }


        /// <summary>
        /// Gets or sets the edgeblend blu bottom left xy3 value.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                // Backs the EdgeBlendBLUX3 and EdgeBlendBLUY3 commands.
                return _edgeBlendBluReducedBLXY3;
            }
            set
            {
                _edgeBlendBluReducedBLXY3 = value;
            }
        }


        /// <summary>
        /// Gets or sets the edgeblend blu bottom right xy4 value.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                // Backs the EdgeBlendBLUX4 and EdgeBlendBLUY4 commands.
                return _edgeBlendBluReducedBRXY4;
            }
            set
            {
                _edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// Gets or sets edgeblend top.
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                return _edgeBlendT;
            }
            set
            {
                // Edge-blend setters store any integer with no check against the array layout.
                _edgeBlendT = value;
            }
        }

        /// <summary>
        /// Gets or sets edgeblend bottom.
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
        /// Gets or sets edgeblend left.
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
        /// Gets or sets edgeblend right.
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
        /// Gets or sets edgeblend blu top.
        /// </summary>
        public int EdgeBlendBluT
        {
            get
            {
                return _edgeBlendBluT;
            }
            set
            {
                // Shares its field with the EdgeBlendBLUTop command.
                _edgeBlendBluT = value;
            }
        }

        /// <summary>
        /// Gets or sets edgeblend blu top left.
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
        /// Gets or sets edgeblend blu top right.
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
        /// Gets or sets edgeblend blu bottom.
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
        /// Gets or sets edgeblend blu bottom left.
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
        /// Gets or sets edgeblend blu bottom right.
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
        /// Gets or sets edgeblend blu unblended.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get
            {
                // Backs the EdgeBlendBLUUnBlended command.
                return _edgeBlendBluUnblended;
            }
            set
            {
                _edgeBlendBluUnblended = value;
            }
        }

        /// <summary>
        /// Gets or sets edgeblend blu middle left.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get
            {
                // Backs the EdgeBlendBLUMiddleLeft command.
                return _edgeBlendBluML;
            }
            set
            {
                _edgeBlendBluML = value;
            }
        }


        /// <summary>
        /// Gets or sets edgeblend blu middle right.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get
            {
                // Backs the EdgeBlendBLUMiddleRight command.
                return _edgeBlendBluMR;
            }
            set
            {
                _edgeBlendBluMR = value;
            }
        }


        /// <summary>
        /// Gets or sets segmentation.
        /// </summary>
        public bool Segmentation
        {
            get
            {
                return _segmentation;
            }
            set
            {
                // Shares its field with the Segmentation command.
                _segmentation = value;
            }
        }
        /// <summary>
        /// Gets or sets edgeblend array height.
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                return _arrayHeight;
            }
            set
            {
                // Stored without bounds; zero or negative sizes are accepted.
                _arrayHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets edgeblend array width.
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
        /// Gets or sets edgeblend array hset.
        /// </summary>
        public int ArrayHSet
        {
            get
            {
                return _arrayHSet;
            }
            set
            {
                // Not checked against ArrayWidth.
                _arrayHSet = value;
            }
        }

        /// <summary>
        /// Gets or sets edgeblend array vset.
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
        /// Gets or sets the display mode (Latency).
        /// </summary>
        public Latency Latency
        {
            get
            {
                // Returns the display-mode field that the Latency command writes.
                return _displayMode;
            }
            set
            {
                _displayMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlendBlending.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get
            {
                return _edgeBlendBlending;
            }
            set
            {
                // Shares its field with the EdgeBlendBlending command.
                _edgeBlendBlending = value;
            }
        }

        /// <summary>
        /// Gets or sets the overscan.
        /// </summary>
        public Overscan OverScan
        {
            get
            {
                return _overScan;
            }
            set
            {
                // Shares its field with the Overscan command.
                _overScan = value;
            }
        }


        /// <summary>
        /// Gets or sets pip input.
        /// </summary>
        public PipInput PipInput
        {
            get
            {
                return _pipInput;
            }
            set
            {
                // Shares its field with the PipInput command.
                _pipInput = value;
            }
        }


        /// <summary>
        /// Gets or sets pip mode.
        /// </summary>
        public PipMode PipMode
        {
            get
            {
                return _pipMode;
            }
            set
            {
                // Shares its field with the PipMode command.
                _pipMode = value;
            }
        }

        /// <summary>
        /// Gets or sets pip size.
        /// </summary>
        public PipSize PipSize
        {
            get
            {
                return _pipSize;
            }
            set
            {
                // Shares its field with the PipSize command.
                _pipSize = value;
            }
        }

        /// <summary>
        /// Gets or sets pip postion.
        /// </summary>
        public PipPosition PipPosition
        {
            get
            {
                return _pipPosition;
            }
            set
            {
                // Shares its field with the PipPosition command.
                _pipPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets pip horizontal postion.
        /// </summary>
        public int PipHposition
        {
            get
            {
                return _pipHposition;
            }
            set
            {
                // Stored without bounds; the default of 50 returns on reset.
                _pipHposition = value;
            }
        }

        /// <summary>
        /// Gets or sets pip vertical postion.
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
        /// Gets or sets the system configuration.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get
            {
                return _systemConfig;
            }
            set
            {
                // Shares its field with the SystemConfig command.
                _systemConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the luma sharpness.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                return _ltiLevel;
            }
            set
            {
                // Processing level setters write the fields their commands use.
                _ltiLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the chroma sharpness.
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
        /// Gets or sets the recursive noise reduction.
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
        /// Gets or sets the mosqito noise reduction.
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
        /// Gets or sets the VGA samples.
        /// </summary>
        public int VGASamples
        {
            get
            {
                return _vgaSamples;
            }
            set
            {
                // Stored without range checks.
                _vgaSamples = value;
            }
        }

        /// <summary>
        /// Gets or sets the VGA phase.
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
        /// Gets or sets the detail.
        /// </summary>
        public int Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Stored without range checks.
                _detail = value;
            }
        }

        /// <summary>
        /// Gets or sets the scurve power.
        /// </summary>
        public int ScurvePower
        {
            get
            {
                return _scurvePower;
            }
            set
            {
                // Stored without range checks.
                _scurvePower = value;
            }
        }

        /// <summary>
        /// Gets or sets the CCS enabled.
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                return _ccsEnabled;
            }
            set
            {
                // A true value here is replied as 1 by the CCSEnabled query.
                _ccsEnabled = value;
            }
        }

        /// <summary>
        /// Gets the lamp 1 stage.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                // Read-only; only the Lamp1Status command or ResetDefaults changes it.
                return _lamp1Stage;
            }
        }
        /// <summary>
        /// Gets the lamp 2 stage.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get
            {
                // Read-only; only the Lamp2Status command or ResetDefaults changes it.
                return _lamp2Stage;
            }
        }
        /// <summary>
        /// Gets the lamp 3 stage.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get
            {
                return _lamp3Stage;
            }
        }
        /// <summary>
        /// Gets the lamp 4 stage.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get
            {
                return _lamp4Stage;
            }
        }

        // adv. config 

        /// <summary>
        /// Gets or sets the sizepos enable state.
        /// </summary>
        public bool SizePositionEnable
        {
            get
            {
                return _sizeposEnable;
            }
            set
            {
                // Shares its field with the SizePosEnable command.
                _sizeposEnable = value;
            }
        }


        /// <summary>
        /// Gets or sets the sizepos scope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get
            {
                // The stored integer selects the reply token in the command's value list.
                return _sizePosScope;
            }
            set
            {
                // A value outside that list is stored but makes the next SizePosScope query throw.
                _sizePosScope = value;
            }
        }


        /// <summary>
        /// Gets or sets the sizepos aspect lock.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get
            {
                return _sizePosAspectLock;
            }
            set
            {
                // Resets to true on reconnect.
                _sizePosAspectLock = value;
            }
        }

        /// <summary>
        /// Gets or sets the enable blanking.
        /// </summary>
        public bool EnableBlanking
        {
            get
            {
                return _enableBlanking;
            }
            set
            {
                // Kept across reconnects.
                _enableBlanking = value;
            }
        }


        /// <summary>
        /// Gets or sets the sizepos horizontal size.
        /// </summary>
        public int HorzSize
        {
            get
            {
                return _horzSize;
            }
            set
            {
                // Resets to 100 on reconnect.
                _horzSize = value;
            }
        }


        /// <summary>
        /// Gets or sets the sizepos vertical size.
        /// </summary>
        public int VertSize
        {
            get
            {
                return _vertSize;
            }
            set
            {
                // Resets to 100 on reconnect.
                _vertSize = value;
            }
        }

        /// <summary>
        /// Gets or sets blanking top.
        /// </summary>
        public int BlankingT
        {
            get
            {
                return _blankingT;
            }
            set
            {
                // Blanking amounts set here survive ResetDefaults.
                _blankingT = value;
            }
        }

        /// <summary>
        /// Gets or sets blanking bottom.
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
        /// Gets or sets blanking left.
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
        /// Gets or sets blanking right.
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
        /// Gets or sets the Ir Address value.
        /// </summary>
        public int IrAddress
        {
            get
            {
                return _irAddress;
            }
            set
            {
                // Kept across reconnects.
                _irAddress = value;
            }
        }


        /// <summary>
        /// Gets or sets the compensation mode.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get
            {
                // The stored value indexes the command's value list when queried.
                return _compensationMode;
            }
            set
            {
                // Must stay inside that list for the next query to succeed.
                _compensationMode = value;
            }
        }


        /// <summary>
        /// Gets or sets the compensation.
        /// </summary>
        public int Compensation
        {
            get
            {
                return _compensation;
            }
            set
            {
                // Plain integer, kept across reconnects.
                _compensation = value;
            }
        }

        /// <summary>
        /// Gets or sets au conditioning state.
        /// </summary>
        public bool Conditioning
        {
            get
            {
                return _conditioning;
            }
            set
            {
                // Kept across reconnects.
                _conditioning = value;
            }
        }


        /// <summary>
        /// Gets or sets the vertical mode.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get
            {
                // Indexes the command's value list when queried; 0 until first set.
                return _verticalMode;
            }
            set
            {
                // A value outside the list is stored but makes the next VerticalMode query throw.
                _verticalMode = value;
            }
        }

        // status 
        /// <summary>
        /// Gets or sets the control IP.
        /// </summary>
        public string ControlIP
        {
            get
            {
                return _controlIP;
            }
            set
            {
                // Stored as given with no format check; never reset.
                _controlIP = value;
            }
        }

        /// <summary>
        /// Gets or sets the control subnet.
        /// </summary>
        public string ControlSubnet
        {
            get
            {
                return _controlSubnet;
            }
            set
            {
                // Stored as given; never reset.
                _controlSubnet = value;
            }
        }


        /// <summary>
        /// Gets or sets the control DHCP.
        /// </summary>
        public bool ControlDHCP
        {
            get
            {
                return _controlDHCP;
            }
            set
            {
                // Flag only; does not change the control address strings.
                _controlDHCP = value;
            }
        }


        /// <summary>
        /// Gets or sets the lan IP.
        /// </summary>
        public string LanIP
        {
            get
            {
                return _lanIP;
            }
            set
            {
                // Stored as given with no format check; never reset.
                _lanIP = value;
            }
        }


        /// <summary>
        /// Gets or sets the lan subnet.
        /// </summary>
        public string LanSubnet
        {
            get
            {
                return _lanSubnet;
            }
            set
            {
                // Stored as given; never reset.
                _lanSubnet = value;
            }
        }


        /// <summary>
        /// Gets or sets the lan DHCP.
        /// </summary>
        public bool LanDHCP
        {
            get
            {
                return _lanDHCP;
            }
            set
            {
                // Flag only; does not change the LAN address strings.
                _lanDHCP = value;
            }
        }
        #endregion
    }
}
