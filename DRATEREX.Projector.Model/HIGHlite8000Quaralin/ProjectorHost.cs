/*
 * Simulates one projector model's control state for tests: private fields hold picture, geometry,
 * 3D, edge-blend, lamp, version, network and gamut-table values, and OnCommandReceived is the one
 * path by which commands read or change them. A data packet first stores its value in the matching
 * field, then the same command reaches the reply switch, which builds a DataPacket from the
 * current field plus the MAC taken at connect. Connect must run first: it calls ResetDefaults,
 * copies identity from ProjectorInformation and makes up lamp data. The public properties use the
 * same fields, so local edits and command traffic share one state.
 */
using System;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite8000Quaralin
{
    /// <summary>
    /// A class that manages the state of a HIGHlite8000Quaralin projector.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
    {
        #region Variables

        /// <summary>
        /// Enum-typed settings. Most are set by casting the command's integer straight to the enum,
        /// and a C# enum cast keeps any integer, so the number received is stored and echoed back
        /// as is. A few are parsed with GetEnumValue against the command's value list instead.
        /// ResetDefaults restores most of them, but _compensationMode, _verticalMode and _warpInput
        /// keep their values.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs both the ComponentSyncType command and the ComponentSyncType property.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting, read and written by the Latency command and the Latency
        /// property.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Reported as the entry of the SizePosScope command's value list at this value's integer,
        /// so the number stored must be a valid index into that list.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Also reported as an entry of its command's value list at its integer value, and
        /// ResetDefaults does not touch it, so it survives reconnects.
        /// </summary>
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        /// <summary>
        /// Reported by indexing a fixed five-name list in the reply switch, so its integer value
        /// must stay between 0 and 4 for a query to succeed.
        /// </summary>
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
        /// The gamut selection only; the float tables are held separately in _mcgdData, _tcgd1Data
        /// and _tcgd2Data. ResetDefaults sets it to Peak.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// These four back the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands
        /// and the LtiLevel, CtiLevel, TrnrLevel and MnrLevel properties, and ResetDefaults puts
        /// each to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Set through GetEnumValue and reported as the entry of the command's value list at its
        /// integer value; ResetDefaults leaves it, and _warpInput below, unchanged.
        /// </summary>
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        /// <summary>
        /// Set by integer cast, reported as an integer, and one of the warp fields that
        /// ResetDefaults does restore, to Off.
        /// </summary>
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages change only through the Lamp1Status to Lamp4Status commands; their
        /// properties are read-only and ResetDefaults puts all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Assigned only in Connect, from ProjectorInformation.ModelID; no command changes it.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Version strings. The constructor seeds the main ones and matching commands can overwrite
        /// any of them. ResetDefaults only replaces null with an empty string, so an overwritten
        /// value survives later reconnects.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        /// <summary>
        /// Null after construction; ResetDefaults turns it and _fwVersion3d into empty strings, and
        /// Connect fills both only when Is3DProjector is true.
        /// </summary>
        private string _boardID3d;
        private string _seqVersion;
        /// <summary>
        /// Empty at construction and replaced by the ModelID's enum name in Connect; the ModelName
        /// command can overwrite it until the next Connect.
        /// </summary>
        private string _modelName;
        /// <summary>
        /// Null until Connect copies ProjectorInformation.SerialNo in, after which the Serial
        /// command may replace it.
        /// </summary>
        private string _serialNo;
        /// <summary>
        /// Lamp serials and hours are strings, unlike the integer start counts. They stay null
        /// until the first ResetDefaults, and Connect fills only the lamps covered by LampCount, so
        /// other lamps keep an empty string or whatever an earlier Connect or command stored.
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
        /// Network settings are plain strings stored without any format check. ResetDefaults does
        /// not touch them or the two DHCP flags, so command-set values carry over across
        /// reconnects.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Corner and reduced edge-blend points. Each X and Y arrives by its own command; because
        /// System.Drawing.Point is a struct held in a field, assigning .X or .Y changes the stored
        /// point in place. ResetDefaults sets all eight to Point.Empty, which is (0,0).
        /// </summary>
        private System.Drawing.Point _4cornerUL;
        private System.Drawing.Point _4cornerUR;
        private System.Drawing.Point _4cornerLL;
        private System.Drawing.Point _4cornerLR;
        private System.Drawing.Point _edgeBlendBluReducedTLXY1;
        private System.Drawing.Point _edgeBlendBluReducedTRXY2;
        private System.Drawing.Point _edgeBlendBluReducedBLXY3;
        private System.Drawing.Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// A plain number with no mapping to a named source; any integer received is stored and
        /// echoed back.
        /// </summary>
        private int _input;
        /// <summary>
        /// One of the three values passed to UpdateProjectorStatus, together with _power and
        /// _pictureMute.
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
        /// Whole-number temperatures: the set commands parse them out of text, while replies send
        /// them back as integers. The constructor and ResetDefaults both start them at 21 and 33.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Starts at 100 in both the constructor and ResetDefaults; no range check applies when
        /// set.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Integer start counts. ResetDefaults sets them to 0, and Connect then sets them according
        /// to LampCount, for example 41 to 44 for four lamps.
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
        /// Array width and height start at 1 in both the constructor and ResetDefaults, while the
        /// two set indices start at 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// _horzSize and _vertSize are 0 after construction and become 100 after ResetDefaults, so
        /// their values before and after the first Connect differ.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// The blanking edges, _enableBlanking, _irAddress, _compensation and _conditioning are not
        /// restored by ResetDefaults and keep whatever a command or property last set.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;
        /// <summary>
        /// Passed to UpdateProjectorStatus with _pictureMute and _lampMode. ResetDefaults leaves it
        /// alone, so the power state set before a reconnect carries over into the new connection.
        /// </summary>
        private bool _power;
        /// <summary>
        /// A bool here but an integer on the wire: the CCSEnabled set treats exactly 1 as true and
        /// any other number as false, and the reply sends 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        /// <summary>
        /// Backs both the Shutter command and the Shutter property.
        /// </summary>
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags are false after construction and become true after ResetDefaults.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// _identify and _freeze are changed only by their commands, have no property, and are not
        /// reset by ResetDefaults.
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
        /// _warpFreeze and _warpOverlay are likewise untouched by ResetDefaults.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Gamut tables of MCGD_TABLE_SIZE and TCGD_TABLE_SIZE floats. The arrays are created once
        /// and their contents are only overwritten by this class, never cleared. After a full
        /// 14-value set the TCGD arrays hold indices 6-7 and 12-13 swapped relative to the order
        /// used on the wire.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// The MAC from ProjectorInformation, set in Connect and attached to every reply; it is
        /// null until the first Connect.
        /// </summary>
        private string _mac;

        /// <summary>
        /// The reply format strings assume exactly these lengths: the MCGD reply reads indices 0-7
        /// and the TCGD replies 0-13, so a size change needs matching changes to those format
        /// strings.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProjectorHost()
        {
            // Seeds the state that exists before any Connect: versions, network addresses, a few
            // status numbers and the gamut arrays. Every other field keeps its C# default (0,
            // false, null or the enum's zero value) until ResetDefaults runs from Connect.
            _modelName = string.Empty;

            // These are what version queries return unless a command overwrites them;
            // ResetDefaults keeps them because they are no longer null.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

            // Starting addresses for the two networks; commands and properties can replace them,
            // and ResetDefaults never does.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            // status
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            _arrayWidth = 1;
            _arrayHeight = 1;
            // PIP positions start at 50, the same value ResetDefaults restores.
            _pipHposition = 50;
            _pipVposition = 50;
            // Power starts off; since ResetDefaults does not reset _power, this is the power state
            // the first Connect passes to UpdateProjectorStatus.
            _power = false;

            // The arrays exist from construction, so a gamut query before any gamut set replies
            // with all-zero tables instead of failing.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method that overrides the OnCommandReceived method.
        /// </summary>
        /// <param name="sender">Sender of the command.</param>
        /// <param name="e">Received data event argument.</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // IsDataPacket marks a command that carries a value. Only those pass through the
            // setter switch; a plain query skips it and goes straight to the reply switch.
            if (e.Command.IsDataPacket)
            {
                // Each case converts the value with the getter that matches the field's type and
                // stores it, with no range or validity check. There is no default case, so a data
                // packet for a command not listed here changes nothing before the reply switch
                // runs.
                switch (e.Command.Command)
                {
                    #region Setters
                    // Shutter, Power and LampMode are the three values UpdateProjectorStatus
                    // takes, so each of these cases passes all three after storing its own,
                    // keeping the status in step whichever one changed.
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

                    // The projector sends the test pattern as its integer code, cast to the enum;
                    // the reply below sends it back as the same plain integer.
                    case ProjectorCommand.TestPattern:
                        _testPattern =
                            (TestPattern)
                                e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;

                    // The Gamma command maps onto _degammaTable; the Gamma reply and the Gamma
                    // property read the same field.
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
                        _blackLevelOffset = (BlackLevelOffset) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp) e.Command.GetIntegerValue();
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
                        _aspectRatio = (AspectRatio) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (GeometryEngine) e.Command.GetIntegerValue();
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

                    // Each corner coordinate has its own command, so a full four-corner change
                    // takes eight packets; each one changes only the X or Y of the stored point
                    // and leaves the other coordinate as it was.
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

                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (WarpSlot) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D) e.Command.GetIntegerValue();
                        break;

                    // Parsed against the command's value list here, but the reply uses a fixed
                    // five-name array instead, so both must put the formats in the same order for
                    // a set value to be reported back under the same name.
                    case ProjectorCommand.Format3D:
                        _3dFormat =
                            (Format3D)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;

                    // Parsed against GetCommandValues here but replied by indexing
                    // GetParameterValues, so the enum's numeric value must also be a valid
                    // position in that second list.
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity =
                            (SynchPolarity3D)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.SynchPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        _3dDominance =
                            (Dominance3D)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;

                    // Lamp hours are taken as strings and stored without parsing, so whatever text
                    // arrives is what later queries return; the start counts below are parsed as
                    // integers instead.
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

                    // A command serial replaces the one Connect generated. The next Connect
                    // overwrites serials for lamps up to LampCount, while higher-numbered lamps
                    // keep the command value.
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
                        _orientation = (Orientation) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = (DigitalColorSpace) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI) e.Command.GetIntegerValue();
                        break;

                    // Version and identity fields can be overwritten here. ResetDefaults does not
                    // undo this because it only fills nulls, but Connect reassigns ModelName and
                    // Serial from ProjectorInformation.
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

                    case ProjectorCommand.ModelName:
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

                    // Copies at most MCGD_TABLE_SIZE values from the comma-separated list into the
                    // existing array. Extra values are dropped and missing ones leave old entries
                    // in place: a list of 5 values updates indices 0-4 and leaves 5-7 as they
                    // were. The array object stays the same, so references from McgdData see the
                    // change.
                    case ProjectorCommand.MCGDData:
                        float[] mcgd = e.Command.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;

                    // A full 14-value table has pairs 6-7 and 12-13 exchanged before storage. With
                    // input a0..a13 the array ends up holding a12, a13 at 6-7 and a6, a7 at 12-13;
                    // the reply format swaps them back, so a query returns the values in the order
                    // they were sent.
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Command.GetFloatValues(',');
                        // The swap applies only when exactly 14 values arrive. A shorter list is
                        // copied into the leading slots without swapping, and a longer one is cut
                        // to TCGD_TABLE_SIZE, also unswapped.
                        if (tcgd1.Length == 14) //TCGD1
                        {
                            float temp12 = tcgd1[12];
                            float temp13 = tcgd1[13];

                            tcgd1[12] = tcgd1[6];
                            tcgd1[13] = tcgd1[7];
                            tcgd1[6] = temp12;
                            tcgd1[7] = temp13;
                        }
                        // Math.Min keeps Array.Copy within both arrays; slots beyond the input
                        // length keep their previous values.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    // Same handling as TCGD1Data, including the pair swap on exactly 14 values,
                    // for the second table.
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2 = e.Command.GetFloatValues(',');
                        if (tcgd2.Length == 14) //TCGD2
                        {
                            float temp12 = tcgd2[12];
                            float temp13 = tcgd2[13];

                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];
                            tcgd2[6] = temp12;
                            tcgd2[7] = temp13;
                        }
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut) e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern =
                            (FormatterPattern)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(
                                    ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;

                    // Everything before the first '?' is parsed as an int, so "34?" stores 34.
                    // Without a '?', the whole text is parsed; non-numeric text before it makes
                    // int.Parse throw FormatException, which leaves this handler before the reply
                    // switch builds any response.
                    case ProjectorCommand.InLetTemp:
                        string inletTemp = e.Command.GetStringValue();
                        _inletTemp = int.Parse(inletTemp.Split('?')[0]);
                        break;

                    // Same parsing as InLetTemp, with the same exception, for the DMD temperature.
                    case ProjectorCommand.DMDTemp:
                        string dmdTemp = e.Command.GetStringValue();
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

                    // The BLU edge-blend regions are single integers each, set and reported
                    // independently; the four reduced points below are split into X and Y commands
                    // like the corners.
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
                        _edgeBlendBlending = (EdgeBlendBlending) e.Command.GetIntegerValue();
                        break;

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

                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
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
                    // Arrives as an integer: exactly 1 turns it on, and 0 or any other number
                    // turns it off.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = (e.Command.GetIntegerValue() == 1 ? true : false);
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency) e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    // The only way the lamp stages change; the reply sends the stage as its
                    // integer value.
                    case ProjectorCommand.Lamp1Status:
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
                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    // Set and replied as a string from the command's value list,
                    // so the text sent is matched to its index in that list for the later query
                    // to answer.
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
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
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    // Follows the same pattern as SizePosScope: text comes in, and the reply
                    // is the list entry at that integer.
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode) e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    // Like WarpInput below, parsed with GetEnumValue and replied with the list
                    // entry at its numeric value.
                    case ProjectorCommand.VerticalMode:
                        _verticalMode =
                            (VerticalMode)
                                e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // Network values are stored as given with no format check; they only change
                    // what later queries and properties return.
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
                #endregion
                }
            }

            // Runs for every command, query or set, so a set is answered with the value just
            // stored. Each reply is a DataPacket of the command, the current value and _mac; cases
            // that exist only here, such as the action commands, reply without storing anything.
            switch (e.Command.Command)
            {
                #region Getters
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;

                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int) _testPattern, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, (int) _blackLevelOffset, _mac);
                    break;

                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                    break;

                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (int) _colorTemp, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, (int) _aspectRatio, _mac);
                    break;

                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                    break;

                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                    break;

                case ProjectorCommand.GeometryEngine:
                    e.Response = new DataPacket(e.Command.Command, (int) _geometryEngine, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, (int) _warpSlot, _mac);
                    break;

                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int) _3dFrameMultiplier, _mac);
                    break;

                // The reply uses this fixed name list with the enum's integer value as the index:
                // value 0 answers "auto" and 4 answers "sbs", while any value outside 0 to 4
                // throws IndexOutOfRangeException before a response is set.
                case ProjectorCommand.Format3D:
                    string[] format =
                    {
                        "auto",
                        "seq",
                        "fpack",
                        "tab",
                        "sbs"
                    };

                    e.Response = new DataPacket(e.Command.Command, format[(int) _3dFormat], _mac);
                    break;

                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int) _3dDarkTime, _mac);
                    break;

                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;

                case ProjectorCommand.SynchPolarity3D:
                    // The reply text is the entry of GetParameterValues at the enum's numeric
                    // value; the list is fetched again on every query.
                    string[] polarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, polarity[(int) _3dSynchPolarity], _mac);
                    break;

                case ProjectorCommand.Dominance3D:
                    string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dominance[(int) _3dDominance], _mac);
                    break;

                // Querying LampMode also calls UpdateProjectorStatus with the current values. For
                // a LampMode set this is the second call in the same handler, after the one in the
                // setter case.
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;

                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;

                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int) _orientation, _mac);
                    break;

                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
                    break;

                case ProjectorCommand.DigitalColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int) _digitalColorSpace, _mac);
                    break;

                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket(e.Command.Command, (int) _digitalRange, _mac);
                    break;

                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command, (int) _dviPort, _mac);
                    break;

                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int) _componentColorSpace, _mac);
                    break;

                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket(e.Command.Command, (int) _componentMode, _mac);
                    break;

                case ProjectorCommand.Stream3GSDI:
                    e.Response = new DataPacket(e.Command.Command, (int) _3gsdiStream, _mac);
                    break;

                // Shutter passes the bool to DataPacket directly, while Power below sends the
                // lower-case text of its bool.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;

                // bool.ToString gives "True" or "False", and ToLowerInvariant turns that into
                // "true" or "false" for the reply.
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
                    e.Response = new DataPacket(e.Command.Command, (int) _gamutTable, _mac);
                    break;

                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket(e.Command.Command, (int) _formatterPattern, _mac);
                    break;

                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;

                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;

                // Version strings are sent as stored; before the first Connect the 3D ones are
                // still null, and after it they are at least empty strings.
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

                // The ModelID's enum name after Connect, unless a later ModelName set has replaced
                // it.
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                    break;

                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;

                // Lamp replies send whatever Connect generated or a command stored. For lamps
                // beyond LampCount the text fields hold an empty string or an earlier value, and
                // the start counts hold 0.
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
                // Temperatures go back as integers even though the set commands take them as
                // '?'-terminated text.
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
                    e.Response = new DataPacket(e.Command.Command, (int) _edgeBlendBlending, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, (int) _overScan, _mac);
                    break;

                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int) _pipInput, _mac);
                    break;

                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, (int) _pipMode, _mac);
                    break;

                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket(e.Command.Command, (int) _pipSize, _mac);
                    break;

                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket(e.Command.Command, (int) _pipPosition, _mac);
                    break;
                case ProjectorCommand.PipHPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                    break;

                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                    break;

                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket(e.Command.Command, (int) _systemConfig, _mac);
                    break;

                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                    break;

                case ProjectorCommand.LumaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int) _ltiLevel, _mac);
                    break;

                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int) _ctiLevel, _mac);
                    break;

                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket(e.Command.Command, (int) _trnrLevel, _mac);
                    break;

                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket(e.Command.Command, (int) _mnrLevel, _mac);
                    break;

                // Converts the flag back to the 1/0 form the set command accepts.
                case ProjectorCommand.CCSEnabled:
                    e.Response = new DataPacket(e.Command.Command, (_ccsEnabled ? 1 : 0), _mac);
                    break;

                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, (int) _displayMode, _mac);
                    break;

                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;

                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;

                // The braces keep the local list inside this case. The stored enum's integer is
                // the index into the command's value list.
                case ProjectorCommand.SizePosScope:
                    {
                        string[] scopes = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, scopes[(int) _sizePosScope], _mac);
                    }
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

                // Same list lookup as SizePosScope. Because ResetDefaults does not reset
                // _compensationMode, the reply reflects the last set even after a reconnect.
                case ProjectorCommand.CompensationMode:
                    {
                        string[] modes = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, modes[(int) _compensationMode], _mac);
                    }
                    break;

                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;

                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;

                case ProjectorCommand.VerticalMode:
                    {
                        string[] mode = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, mode[(int) _verticalMode], _mac);
                    }
                    break;
                case ProjectorCommand.Lamp1Status:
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
                // Replies with the list entry at the stored value, the reverse of how the set case
                // parsed it with GetEnumValue.
                case ProjectorCommand.WarpInput:
                    {
                        string[] srcs = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, srcs[(int) _warpInput], _mac);
                    }
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;
                #endregion
                #region Actions

                // Action commands keep no state here: they get an acknowledgement built from the
                // command and _mac only, and nothing changes whether or not the packet carried
                // data.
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

                // Echoes the request's Value back unchanged; nothing is kept.
                case ProjectorCommand.UserData:
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                // Writes all eight MCGD values with three decimals, separated by commas, in index
                // order; a stored 0.25 comes out as 0.250. string.Format uses the invariant culture,
                // so the decimal mark is always a point.
                case ProjectorCommand.MCGDData:
                    string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0],
                        _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
                    break;

                // Positions 6-7 print stored indices 12-13 and positions 12-13 print stored 6-7,
                // undoing the swap made when a 14-value table was set. After setting a0..a13,
                // stored[6]=a12 and stored[12]=a6, so position 6 prints a6 and position 12 prints
                // a12, matching the input order.
                case ProjectorCommand.TCGD1Data:
                    string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd1Data[0],
                        _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12],
                        _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6],
                        _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1, _mac);
                    break;

                // Same reordering as TCGD1Data, for the second table.
                case ProjectorCommand.TCGD2Data:
                    string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[0],
                        _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12],
                        _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6],
                        _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2, _mac);
                    break;

                #endregion
                // Any command without a reply case gets the text "Unknown command" marked with
                // PacketError.Invalid.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // The base handler runs last, after any setter has updated the fields and e.Response
            // is filled, so it sees the final reply for this command.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Called when the control connects to the projector
        /// </summary>
        /// <param name="projectorInfo">information about the projector</param>
        /// <returns>true or false if the connect was successful</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base class decides whether the connection succeeded; the state is reset and
            // filled from projectorInfo only when IsConnected is true afterwards.
            base.Connect(projectorInfo);

            if (IsConnected)
            {
                // ResetDefaults runs first so that the identity and lamp values written next are
                // not overwritten by it.
                ResetDefaults();

                // From here on every reply carries this MAC.
                _mac = projectorInfo.MAC;

                // ModelName becomes the enum member's name through ToString, replacing any earlier
                // ModelName set.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Reports the fresh state: _pictureMute and _lampMode are now false and 0, while
                // _power keeps its earlier value because ResetDefaults does not reset it.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // One Random per Connect supplies the digits for every lamp serial made below.
                Random rnd = new Random();
                int lamps = projectorInfo.LampCount;

                // Only lamp counts of 1, 2 and 4 are handled; any other count leaves every lamp at
                // what ResetDefaults left (starts 0, serials and hours empty or as set earlier).
                // Hours and starts are fixed per case, e.g. two lamps get hours "20" and starts 21
                // and 22.
                switch (lamps)
                {
                    case 1:
                        // rnd.Next(1111111, 9999999) yields a seven-digit number from 1111111 to
                        // 9999998, and Substring(0, 6) keeps its first six digits. For 4827193 the
                        // serial is WXG1 followed by 482719, so every serial is ten characters.
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;

                    case 2:
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;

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

                // When Is3DProjector is true the 3D firmware and board strings get fixed values;
                // otherwise they stay as ResetDefaults left them.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            // The result follows IsConnected, which also shows whether the state was actually
            // reset and filled.
            return IsConnected;
        }

        /// <summary>
        /// Set the projector state back to default
        /// </summary>
        public void ResetDefaults()
        {
            // Not a full reset: _power, network strings and DHCP flags, blanking values, IR
            // address, compensation, conditioning, vertical mode, warp input, warp freeze and
            // overlay, identify, freeze and the gamut table contents are left alone. It is public,
            // so it can be called outside Connect.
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

            // String fields are replaced only when null, so values from the constructor, an
            // earlier Connect or a command survive, and after this point none of these getters
            // returns null.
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

            // Point.Empty is (0,0), so the corner points and reduced BLU points all return to the
            // origin.
            _4cornerUL = System.Drawing.Point.Empty;
            _4cornerUR = System.Drawing.Point.Empty;
            _4cornerLL = System.Drawing.Point.Empty;
            _4cornerLR = System.Drawing.Point.Empty;
            _edgeBlendBluReducedTLXY1 = System.Drawing.Point.Empty;
            _edgeBlendBluReducedTRXY2 = System.Drawing.Point.Empty;
            _edgeBlendBluReducedBLXY3 = System.Drawing.Point.Empty;
            _edgeBlendBluReducedBRXY4 = System.Drawing.Point.Empty;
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
            // PIP positions go back to 50, matching the constructor, unlike most integers here,
            // which go to 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
            // Temperatures and lamp power return to the constructor's numbers.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Start counts go to 0; Connect then sets them for the lamps within LampCount.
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
            // A 1 by 1 array with set indices 0, the same width and height as the constructor.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags come back true, unlike the false they have after construction.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock on and both sizes 100, values the constructor did not set.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Arrays are only created when missing; existing tables keep their contents, so a
            // gamut set survives both a reset and a reconnect.
            if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Properties

        /// <summary>
        /// Indicates whether this is a 3D projector or not.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                // Fixed false for this model; Connect reads it to decide whether to fill the 3D
                // firmware and board strings.
                return false;
            }
        }

        /// <summary>
        /// Gets the model name.
        /// </summary>
        public override string ModelName
        {
            // The enum name of the connected ModelID, or a ModelName command value set since;
            // empty before Connect.
            get { return _modelName; }
        }

        /// <summary>
        /// Gets the model ID.
        /// </summary>
        public override ModelType ModelID
        {
            // The enum's default value until Connect assigns projectorInfo.ModelID.
            get { return _modelID; }
        }

        /// <summary>
        /// Gets the serial no.
        /// </summary>
        public override string SerialNo
        {
            // Null before the first Connect.
            get { return _serialNo; }
        }

        /// <summary>
        /// Gets or sets the shutter.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            // Setting the same value does nothing; a change stores it and passes power, mute and
            // lamp mode to UpdateProjectorStatus. The Shutter command, by contrast, calls
            // UpdateProjectorStatus even when the value is unchanged.
            set
            {
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the power.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            // Same change-only rule as Shutter, while the Power command always calls
            // UpdateProjectorStatus.
            set
            {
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
            get { return _lampMode; }
            // Change-only like Power and Shutter, with no range check on the mode number.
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
        /// Gets or sets the 3D frame multiplier.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            // Reads and writes the same field as the FrameMultiplier3D command.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Gets or sets the 3D synchronisation offset.
        /// </summary>
        public int SynchOffset3D
        {
            // Any int is accepted, and the SynchOffset3D query reports it unchanged.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets or sets the formatter pattern.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            // Stored without mapping; the FormatterPattern query replies with its integer value.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets the black level offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets the digital colour space.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the digital colour range.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the component color space.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the component sync type.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets the synchronisation polarity.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // The SynchPolarity3D query uses this value as an index into the parameter list, so it
            // must be a listed position.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets the dominance.
        /// </summary>
        public Dominance3D Dominance3D
        {
            // The Dominance3D query uses this value as an index into the parameter list in the
            // same way.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Gets or sets the format 3D.
        /// </summary>
        public Format3D Format3D
        {
            // The Format3D query indexes its five-name list with this value, so only values 0 to 4
            // can be reported.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets the dark time 3D.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Gets or sets the input
        /// </summary>
        public int Input
        {
            // Same field as the Input command, with no check on the number.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the test pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the colour temperature.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the orientation.
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Gets or sets the DVI port.
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Gets or sets the 3G/SDi stream.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Gets or sets the gamut.
        /// </summary>
        public Gamut GamutTable
        {
            // Only the selection; the float tables are reached through McgdData, Tcgd1Data and
            // Tcgd2Data.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Gets the lamp 1 serial no.
        /// </summary>
        public string Lamp1SerialNo
        {
            // Read-only: lamp serials change only through Connect or the Lamp1Serial command, and
            // hold empty or earlier values for lamps beyond LampCount.
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// Gets the lamp 2 serial no.
        /// </summary>
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// Gets the lamp 3 serial no.
        /// </summary>
        public string Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Gets the lamp 4 serial no.
        /// </summary>
        public string Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Gets or sets the upper left corner.
        /// </summary>
        public System.Drawing.Point Corner4UL
        {
            // Returns a copy because Point is a struct; to change one coordinate, read the point,
            // modify it and assign the whole point back.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets or sets the upper right corner.
        /// </summary>
        public System.Drawing.Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets or sets the lower left corner.
        /// </summary>
        public System.Drawing.Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets or sets the lower right corner.
        /// </summary>
        public System.Drawing.Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        #region Settings

        /// <summary>
        /// Gets or sets the projector's brightness.
        /// </summary>
        public int Brightness
        {
            // The picture properties below share their fields with the matching commands, so a
            // value set here is what the next query returns; none of them checks ranges.
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets the projector's contrast.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets the projector's gamma.
        /// </summary>
        public int Gamma
        {
            // Named Gamma but backed by _degammaTable, the same field the Gamma command uses.
            get { return _degammaTable; }
            set { _degammaTable = value; }
        }

        /// <summary>
        /// Gets or sets the projector's hue.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets the projector's saturation.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets the projector's sharpness.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets the projector's red lift.
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets the projector's green lift.
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets the projector's blue lift.
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets the projector's red gain.
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets or sets the projector's green gain.
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets or sets the projector's blue gain.
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets or sets the projector's horizontal position.
        /// </summary>
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets or sets the projector's vertical position.
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }
        
        /// <summary>
        /// Gets or sets the projector's geometryengine mode.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }
        /// <summary>
        /// Gets or sets the projector's horizontal keystone.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the projector's vertical keystone.
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the projector's pin barrel.
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets or sets the projector's rotation.
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets the lamp power.
        /// </summary>
        public int LampPower
        {
            // Starts at 100; any int is accepted.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Gets the lamp 1 hours.
        /// </summary>
        public string Lamp1Hours
        {
            // Hours as stored text, e.g. "40" for each lamp after a four-lamp Connect.
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// Gets the lamp 2 hours.
        /// </summary>
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// Gets the lamp 3 hours.
        /// </summary>
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// Gets the lamp 4 hours.
        /// </summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Gets the lamp 1 starts.
        /// </summary>
        public int Lamp1Starts
        {
            // Set by Connect, e.g. 21 and 22 for a two-lamp projector, or by the Lamp1Starts
            // command.
            get { return _lamp1Starts; }
        }

        /// <summary>
        /// Gets the lamp 2 starts.
        /// </summary>
        public int Lamp2Starts
        {
            get { return _lamp2Starts; }
        }

        /// <summary>
        /// Gets the lamp 3 starts.
        /// </summary>
        public int Lamp3Starts
        {
            get { return _lamp3Starts; }
        }

        /// <summary>
        /// Gets the lamp 4 starts.
        /// </summary>
        public int Lamp4Starts
        {
            get { return _lamp4Starts; }
        }

        /// <summary>
        /// Gets or sets the DVI EQ.
        /// </summary>
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets or sets the enable 3D.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Gets or sets the red DMD.
        /// </summary>
        public bool RedDMD
        {
            // True after ResetDefaults; false before the first Connect or after a RedDmd set to
            // false.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Gets or sets the green DMD.
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Gets or sets the blue DMD.
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Get the tcgd count.
        /// </summary>
        public int TcgdCount
        {
            // Fixed count of TCGD tables, matching the two arrays Tcgd1Data and Tcgd2Data.
            get { return 2; }
        }

        /// <summary>
        /// Gets the mgcd data.
        /// </summary>
        public float[] McgdData
        {
            // Returns the live array, not a copy, so changes made through it show up in the next
            // MCGDData reply; it is always MCGD_TABLE_SIZE long.
            get { return _mcgdData; }
        }

        /// <summary>
        /// Gets the tcgd1 data.
        /// </summary>
        public float[] Tcgd1Data
        {
            // The live array in storage order: after a full 14-value set, indices 6-7 and 12-13
            // are swapped relative to the wire format, so a caller reading it directly sees a12,
            // a13 at 6-7.
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Gets the tcgd2 data.
        /// </summary>
        public float[] Tcgd2Data
        {
            // Same storage order as Tcgd1Data, for the second table.
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Gets the inlet temperature.
        /// </summary>
        public int InletTemp
        {
            // The integer parsed from the last InLetTemp set, or 21 after construction or reset.
            get { return _inletTemp; }
        }

        /// <summary>
        /// Gets the DMD temperature.
        /// </summary>
        public int DmdTemp
        {
            // The integer parsed from the last DMDTemp set, or 33 after construction or reset.
            get { return _dmdTemp; }
        }

        #endregion

        #region Versions

        /// <summary>
        /// Gets the software version.
        /// </summary>
        public string SoftwareVersion
        {
            // The constructor's version string unless a SoftwareVersion command replaced it;
            // ResetDefaults keeps it.
            get { return _swVersion; }
        }

        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Gets the 3D firmware version.
        /// </summary>
        public string FirmwareVersion3D
        {
            // Null before the first Connect, and empty after it unless a command or the 3D branch
            // of Connect filled it.
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// Gets the ROM version.
        /// </summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }

        /// <summary>
        /// Gets the Board ID version.
        /// </summary>
        public string BoardID
        {
            get { return _boardID; }
        }

        /// <summary>
        /// Gets the 3D board ID.
        /// </summary>
        public string BoardID3D
        {
            // Null before the first Connect, then empty unless a BoardID3D command or the 3D
            // branch of Connect set it.
            get { return _boardID3d; }
        }

        /// <summary>
        /// Gets the Lens version.
        /// </summary>
        public string LensVersion
        {
            get { return _lensVersion; }
        }

        /// <summary>
        /// Gets the sequence version.
        /// </summary>
        public string SequenceVersion
        {
            get { return _seqVersion; }
        }

        #endregion

        #region Edge Blend

        /// <summary>
        /// Gets the edgeblend blu correction reduced tlxy1.
        /// </summary>
        public System.Drawing.Point EdgeBlendBluReducedTLXY1
        {
            // Like the corner properties, returns a copy of the struct; the EdgeBlendBLUX1 and
            // EdgeBlendBLUY1 commands each change one coordinate of this same field.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu correction reduced trxy2.
        /// </summary>
        public System.Drawing.Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu correction reduced blxy3
        /// </summary>
        public System.Drawing.Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu correction reduced brxy4
        /// </summary>
        public System.Drawing.Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Gets the edgeblend t.
        /// </summary>
        public int EdgeBlendT
        {
            // The edge-blend widths share fields with the EdgeBlendTop, Bottom, Left and Right
            // commands and reset to 0.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }
        /// <summary>
        /// Gets the edgeblend b.
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }
        /// <summary>
        /// Gets the edgeblend l.
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }
        /// <summary>
        /// Gets the edgeblend r.
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu t.
        /// </summary>
        public int EdgeBlendBluT
        {
            // Each BLU edge-blend region has its own command and resets to 0.
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu tl.
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu tr.
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu b.
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu bl.
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu br.
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu unblended.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu middle l.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            // EdgeBlendBluMiddleL and EdgeBlendBluMiddleR use _edgeBlendBluML and _edgeBlendBluMR,
            // the fields set by the EdgeBlendBLUMiddleLeft and EdgeBlendBLUMiddleRight commands.
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }
        /// <summary>
        /// Gets the edgeblend blu middle r.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Gets or sets the warp segmentation.
        /// </summary>
        public bool Segmentation
        {
            // Reset to false and set by the Segmentation command.
            get { return _segmentation; }
            set { _segmentation = value; }
        }
        /// <summary>
        /// Gets or sets the array height.
        /// </summary>
        public int ArrayHeight
        {
            // Starts at 1; any int is accepted.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// Gets or sets the array width.
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Gets or sets the array hset.
        /// </summary>
        public int ArrayHSet
        {
            // ArrayHSet and ArrayVSet start at 0 and are set by their commands with no bounds
            // check against width or height.
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// Gets or sets the array vset.
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        #endregion

        /// <summary>
        /// Gets or sets the latency.
        /// </summary>
        public Latency Latency
        {
            // Backed by _displayMode; ResetDefaults sets LowLatency.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend blending.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Gets or sets the overscan.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// Gets or sets the PIP input.
        /// </summary>
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary>
        /// Gets or sets the PIP mode.
        /// </summary>
        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary>
        /// Gets or sets the PIP size.
        /// </summary>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// Gets or sets the PIP position.
        /// </summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }
        /// <summary>
        /// Gets or sets the PIP horizontal position.
        /// </summary>
        public int PipHposition
        {
            // PIP position numbers start at 50 and return to 50 on reset.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary>
        /// Gets or sets the PIP vertical position.
        /// </summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary>
        /// Gets or sets the system config.
        /// </summary>
        public SystemConfig SystemConfig
        {
            // ResetDefaults sets PIP.
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Gets or sets the LTI level.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the CTI level.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the trnr level.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the mnr level.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the VGA samples.
        /// </summary>
        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// Gets or sets the VGA phase.
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets the detail.
        /// </summary>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Gets or sets the scurve power.
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Gets or sets whether CCS is enabled.
        /// </summary>
        public bool CcsEnabled
        {
            // Stored as bool; the CCSEnabled command converts to and from 1/0.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Gets the lamp 1 stage.
        /// </summary>
        public LampStage Lamp1Stage
        {
            // Read-only: only the Lamp1Status command changes it, and it is Off after reset.
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Gets the lamp 2 stage.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Gets the lamp 3 stage.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Gets the lamp 4 stage.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Gets or sets the size pos enable.
        /// </summary>
        public bool SizePositionEnable
        {
            // SizePositionEnable, SizePositionScope and SizePositionAspectLock back the
            // SizePosEnable, SizePosScope and SizePosAspectLock commands.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Gets or sets the scope of size pos.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // The SizePosScope query looks this value up in its command list, so it must be a
            // valid index there.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// Gets or sets the size pos aspect lock.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Gets or sets the enable blanking.
        /// </summary>
        public bool EnableBlanking
        {
            // Not reset by ResetDefaults, like the four blanking edges.
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// Gets or sets the HSize.
        /// </summary>
        public int HorzSize
        {
            // 0 until ResetDefaults sets it to 100.
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary>
        /// Gets or sets the VSize.
        /// </summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary>
        /// Gets or sets the blanking t.
        /// </summary>
        public int BlankingT
        {
            // The blanking edges keep their values across reconnects.
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary>
        /// Gets or sets the blanking b.
        /// </summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary>
        /// Gets or sets the blanking l.
        /// </summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary>
        /// Gets or sets the blanking r.
        /// </summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Gets or sets the ir address.
        /// </summary>
        public int IrAddress
        {
            // Not restored by ResetDefaults.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Gets or sets the compensation mode.
        /// </summary>
        public CompensationMode CompensationMode
        {
            // The CompensationMode query looks this value up in its command list; the value
            // survives ResetDefaults.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// Gets or sets the compensation.
        /// </summary>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// Gets or sets the conditioning.
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Gets or sets the vertical mode.
        /// </summary>
        public VerticalMode VerticalMode
        {
            // Queried as the list entry at this value, and kept across ResetDefaults.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Gets or sets the control IP.
        /// </summary>
        public string ControlIP
        {
            // The network strings are stored without checks and are never reset.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary>
        /// Gets or sets the control subnet.
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the control DHCP.
        /// </summary>
        public bool ControlDHCP
        {
            // The DHCP flags are plain bools; turning one on does not change the stored address.
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Gets or sets the lan IP.
        /// </summary>
        public string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets the lan subnet.
        /// </summary>
        public string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the lan DHCP.
        /// </summary>
        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        #endregion
    }
}
