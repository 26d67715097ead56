/*
 * Emulates a projector's network control state. Each command passes through OnCommandReceived,
 * which first stores the value of any data packet in a private field. A second switch then builds
 * the reply from those fields, so a set is answered with the value just stored and a query with
 * the current one. Connect calls ResetDefaults before loading the MAC, model, serial and per-lamp
 * details from ProjectorInformation, and every reply carries that MAC. Power, shutter and lamp
 * mode are also passed to the base through UpdateProjectorStatus, while the public properties,
 * warp members and gamut members read and write the same fields.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        #region Private Members

        /// <summary>
        /// Enum-typed settings from here down to the lamp stages are stored as received. The
        /// command handler casts incoming integers, or tokens resolved through ProjectorParameters,
        /// into these types. When answering, it casts them back to int or looks up a token by their
        /// integer value. ResetDefaults gives most of them a fixed starting member.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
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
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// One stage per lamp slot. They are set only by the Lamp1Status to Lamp4Status commands
        /// and by ResetDefaults, which puts all four at LampStage.Off; the matching properties are
        /// read-only.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Copied from ProjectorInformation in Connect and returned by ModelID; no command changes
        /// it.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Version and board identification strings. The constructor seeds several of them, and
        /// ResetDefaults only replaces those that are null. The seeded values therefore survive
        /// every Connect unless a command has overwritten them.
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
        /// _modelName and _serialNo are overwritten from ProjectorInformation on every successful
        /// Connect, after ResetDefaults has run, so a value a command set earlier is replaced on
        /// reconnect.
        /// </summary>
        private string _modelName;
        private string _serialNo;
        /// <summary>
        /// Lamp serials and hours are strings filled in Connect according to the lamp count.
        /// ResetDefaults leaves non-null values in place, so only the lamp-count branch in Connect
        /// or a command replaces them.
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
        /// Network settings are never touched by ResetDefaults. They keep their constructor values,
        /// or whatever a LanIP, LanSubnet, ControlIP or ControlSubnet command stored. _lanIP also
        /// serves as the warp ConnectionIP.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Point is a struct, so the corner and edge-blend handlers can assign X and Y of these
        /// fields separately, in place. Each command changes one coordinate and leaves the other as
        /// it was.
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
        /// Plain integer settings. Nothing in this class checks their range, so whatever integer a
        /// command carries is stored and echoed back unchanged.
        /// </summary>
        private int _input;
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
        /// Inlet and DMD temperatures start at 21 and 33 in both the constructor and ResetDefaults.
        /// They change only through the InLetTemp and DMDTemp commands, which parse them out of a
        /// string.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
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
        /// Array width and height start at 1 and the set positions at 0, from both the constructor
        /// and ResetDefaults.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// The blanking sides and the blanking flag are not reset by ResetDefaults, so they keep
        /// the last stored value.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;
        /// <summary>
        /// Power, shutter (_pictureMute) and lamp mode are the three values handed to
        /// UpdateProjectorStatus. The command handler and the Shutter, Power and LampMode setters
        /// pass all three after changing one. _power is not reset by ResetDefaults, so a reconnect
        /// reports the power state already held.
        /// </summary>
        private bool _power;
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze flags are stored and echoed, and no reset touches them.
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
        /// Warp freeze and overlay are stored and reported, and keep their values across resets.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Colour tables read through the IGamutData properties: _mcgdData holds MCGD_TABLE_SIZE
        /// values and the two TCGD tables hold TCGD_TABLE_SIZE each. Commands copy into these
        /// arrays rather than replacing them, so the references handed out by the properties always
        /// see the current contents.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// MAC of the connected unit, assigned only in Connect and passed into every reply
        /// DataPacket; before the first Connect it is null.
        /// </summary>
        private string _mac;
        /// <summary>
        /// Fixed table lengths. Incoming lists are cut to these sizes, and the query replies always
        /// format exactly this many entries.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        #endregion

        #region IReonVXWarpProjector

        /// <summary>
        /// Reported as always enabled. The setter discards its value, so assigning false has no
        /// effect.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { }
        }

        public WarpProcessor Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Returns the current LAN address. A LanIP command or a LanIP property assignment
        /// therefore also changes the address warp clients are given.
        /// </summary>
        public string ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Fixed port returned to warp clients; no command here changes it.
        /// </summary>
        public int ConnectionPort
        {
            get { return 30000; }
        }

        /// <summary>
        /// ConnectionType is TcpIP, so no serial port applies: the getter is always empty and the
        /// setter ignores its value.
        /// </summary>
        public string ComPort
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Always true. The WarpOverlay command and property keep the overlay on/off state
        /// separately in _warpOverlay.
        /// </summary>
        public bool SupportsOverlay
        {
            get { return true; }
        }

        #endregion

        #region Construction / Destruction

        /// <summary>
        /// Seeds version strings, network addresses and the same temperature, lamp power, array and
        /// picture-in-picture position values that ResetDefaults uses. It also allocates the colour
        /// tables, so queries have data before any Connect. _mac, the lamp details and the enum
        /// settings keep their type defaults until Connect runs ResetDefaults.
        /// </summary>
        public ProjectorHost()
        {
            _modelName = string.Empty;
            // These strings are not null, so the null checks in ResetDefaults leave them as they
            // are on every reset.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // LAN and control settings are separate pairs, each with its own address, subnet and
            // DHCP flag.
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
            // All three tables start filled with zeros, so a query before any table command
            // replies with zeros formatted to three decimals.
            _mcgdData = new float[8];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region DRATEREX.Projector.ProjectorHost Implementation

        /// <summary>
        /// Handles one command in two passes. For a data packet, the first switch decodes its value
        /// into the matching field. The second switch then runs for every command, data packet or
        /// query, and builds e.Response from the fields. Because the store happens first, a set is
        /// answered with the value just stored and a query reads the current state. A command with
        /// a case only in the first switch would still fall to the default reply and be marked
        /// invalid. The base handler is called last, once e.Response is in place.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets carry a value to store; for any other command this block is
            // skipped and the second switch reports the current state.
            if( e.Command.IsDataPacket )
            {
                // Application -> Projector( communication from outside world )

                switch( e.Command.Command )
                {
                    // Shutter, Power and LampMode are the only settings whose arrival is also
                    // passed to UpdateProjectorStatus. This happens every time one arrives, even
                    // with an unchanged value, unlike the property setters, which skip equal
                    // values.
                    case ProjectorCommand.Shutter:
                        _pictureMute = e.Command.GetBoolValue( );
                        this.UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                        break;

                    case ProjectorCommand.Power:
                        _power = e.Command.GetBoolValue( );
                        this.UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                        break;

                    case ProjectorCommand.LampMode:
                        _lampMode = e.Command.GetIntegerValue( );
                        this.UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                        break;

                    // Most cases follow this pattern: read the packet value with the getter for
                    // the field's type and overwrite the field. There is no range check, and the
                    // reply is built later in the second switch.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, cast here to
                        // the enum. Format3D, SynchPolarity3D, Dominance3D, FormatterPattern,
                        // VerticalMode and WarpInput go through GetEnumValue with the value list
                        // ProjectorParameters.GetCommandValues gives for the command.
                        _testPattern = ( TestPattern ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Gamma:
                        // The Gamma command is stored in _degammaTable and read back through the
                        // Gamma property.
                        _degammaTable = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Hue:
                        _hue = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Saturation:
                        _saturation = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.BlackLevelOffset:
                        // Integer-valued enums are a plain cast, so a number with no named member
                        // is still stored and later answered as that same number.
                        _blackLevelOffset = ( BlackLevelOffset ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.ColorTemp:
                        _colorTemp = ( ColorTemp ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.RedLift:
                        _redLift = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.GreenLift:
                        _greenLift = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.BlueLift:
                        _blueLift = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.RedGain:
                        _redGain = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.GreenGain:
                        _greenGain = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.BlueGain:
                        _blueGain = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = ( AspectRatio ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = ( GeometryEngine ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4ULX:
                        // Each corner coordinate is its own command. Writing X leaves Y of the
                        // same corner untouched, so setting a full corner takes two commands.
                        _4cornerUL.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4ULY:
                        _4cornerUL.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4URX:
                        _4cornerUR.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4URY:
                        _4cornerUR.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4LLX:
                        _4cornerLL.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4LLY:
                        _4cornerLL.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4LRX:
                        _4cornerLR.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Corner4LRY:
                        _4cornerLR.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Rotation:
                        _rotation = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.WarpSlot:
                        _warpSlot = ( WarpSlot ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = ( FrameMultiplier3D ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Format3D:
                        // The Format3D reply indexes a fixed five-token array with this value, so
                        // the enum obtained here has to be a valid index into that array.
                        _3dFormat = ( Format3D ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.Format3D ) );
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = ( DarkTime3D ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        // Set and reply use different lists. The value comes in through
                        // GetCommandValues, while the reply indexes GetParameterValues with the
                        // stored enum value; Dominance3D below works the same way.
                        _3dSynchPolarity = ( SynchPolarity3D ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.SynchPolarity3D ) );
                        break;

                    case ProjectorCommand.Dominance3D:
                        _3dDominance = ( Dominance3D ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.Dominance3D ) );
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours, starts and serials can be set by command even though the
                        // matching properties are read-only. Connect overwrites them again for
                        // lamp counts of 1, 2 or 4.
                        _lamp1Hours = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Lamp3Hours:
                        _lamp3Hours = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Lamp4Hours:
                        _lamp4Hours = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Lamp1Starts:
                        _lamp1Starts = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp2Starts:
                        _lamp2Starts = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp3Starts:
                        _lamp3Starts = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp4Starts:
                        _lamp4Starts = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp1Serial:
                        _lamp1SerialNo = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Lamp2Serial:
                        _lamp2SerialNo = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Lamp3Serial:
                        _lamp3SerialNo = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Lamp4Serial:
                        _lamp4SerialNo = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Orientation:
                        _orientation = ( Orientation ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = ( DigitalColorSpace ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.DigitalRange:
                        _digitalRange = ( DigitalRange ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.DviPort:
                        _dviPort = ( DviPort ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = ( ComponentColorSpace ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = ( ComponentSyncType ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = ( Stream3GSDI ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.SoftwareVersion:
                        // Identification strings can be replaced by command. ResetDefaults will
                        // not restore the constructor values afterwards, since it only fills in
                        // nulls.
                        _swVersion = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.BoardID:
                        _boardID = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Command.GetStringValue( );
                        break;

                    // A model name or serial set here lasts only until the next Connect, which
                    // takes both from ProjectorInformation.
                    case ProjectorCommand.ModelName:
                        _modelName = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue( );
                        break;

                    // Per-colour DMD flags; ResetDefaults sets all three to true.
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.MCGDData:
                        {
                            // The table arrives as comma-separated floats, and only the first
                            // MCGD_TABLE_SIZE values are copied. A shorter list overwrites just
                            // the leading entries: three values, for example, replace entries 0 to
                            // 2 and leave 3 to 7 as they were.
                            float[] data = e.Command.GetFloatValues( ',' );
                            Array.Copy( data, _mcgdData, Math.Min( data.Length, MCGD_TABLE_SIZE ) );
                            break;
                        }

                    case ProjectorCommand.TCGD1Data:
                        {
                            // The swap runs only when exactly TCGD_TABLE_SIZE values arrive.
                            // Entries 6 and 7 trade places with 12 and 13 before storing, and the
                            // reply swaps them back, so a full table reads back in the order it
                            // was sent. If the packet has a at index 6 and b at 12, b is stored at
                            // 6 and a at 12, and the query prints stored entry 12, that is a, in
                            // position 6.
                            float[] data = e.Command.GetFloatValues( ',' );
                            if( data.Length == TCGD_TABLE_SIZE )
                            {
                                float v12 = data[12];
                                float v13 = data[13];
                                data[12] = data[6];
                                data[13] = data[7];
                                data[6] = v12;
                                data[7] = v13;
                            }
                            // A list of any other length is copied unswapped and cut to
                            // TCGD_TABLE_SIZE, yet the reply still exchanges the two pairs. With
                            // 10 values, entries 6 and 7 are stored as received and come back in
                            // positions 12 and 13, while positions 6 and 7 show the older entries
                            // 12 and 13.
                            Array.Copy( data, _tcgd1Data, Math.Min( data.Length, TCGD_TABLE_SIZE ) );
                            break;
                        }
                    case ProjectorCommand.TCGD2Data:
                        {
                            // Same length check, swap and truncation as TCGD1Data, applied to the
                            // second table.
                            float[] data = e.Command.GetFloatValues( ',' );
                            if( data.Length == TCGD_TABLE_SIZE )
                            {
                                float v12 = data[12];
                                float v13 = data[13];
                                data[12] = data[6];
                                data[13] = data[7];
                                data[6] = v12;
                                data[7] = v13;
                            }
                            Array.Copy( data, _tcgd2Data, Math.Min( data.Length, TCGD_TABLE_SIZE ) );
                            break;
                        }
                    case ProjectorCommand.Gamut:
                        _gamutTable = ( Gamut ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = ( FormatterPattern ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.FormatterPattern ) );
                        break;

                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.InLetTemp:
                        {
                            string response = e.Command.GetStringValue( );
                            // The temperature arrives as a string, and only the text before the
                            // first '?' is parsed: "45?" stores 45, and "45" without a '?' stores
                            // 45 too. Text before it that is not an integer makes int.Parse throw
                            // FormatException.
                            _inletTemp = int.Parse( response.Split( '?' )[0] );
                            break;
                        }

                    case ProjectorCommand.DMDTemp:
                        {
                            string response = e.Command.GetStringValue( );
                            // Parsed the same way as the inlet temperature, with the same
                            // exception on a non-integer prefix.
                            _dmdTemp = int.Parse( response.Split( '?' )[0] );
                            break;
                        }

                    case ProjectorCommand.EdgeBlendLeft:
                        _edgeBlendL = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendTop:
                        _edgeBlendT = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendRight:
                        _edgeBlendR = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBottom:
                        _edgeBlendB = e.Command.GetIntegerValue( );
                        break;


                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUX1:
                        // The four _edgeBlendBluReduced points are set one coordinate per command,
                        // like the corner points.
                        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = ( EdgeBlendBlending ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // Array size and position values are stored unchecked. ResetDefaults puts
                        // width and height back to 1 and both set values to 0.
                        _arrayHeight = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Overscan:
                        _overScan = ( Overscan ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.PipInput:
                        _pipInput = ( PipInput ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.PipMode:
                        _pipMode = ( PipMode ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.PipSize:
                        _pipSize = ( PipSize ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.PipPosition:
                        _pipPosition = ( PipPosition ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.SystemConfig:
                        _systemConfig = ( SystemConfig ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.LumaSharpness:
                        _ltiLevel = ( LumaSharpness ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = ( ChromaSharpness ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = ( RecursiveNR ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = ( MosquitoNR ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.CCSEnabled:
                        // Any integer other than 1 turns the flag off: 2 stores false, and the
                        // query then answers 0.
                        _ccsEnabled = e.Command.GetIntegerValue( ) == 1;
                        break;

                    case ProjectorCommand.Latency:
                        // The Latency command is kept in _displayMode and read through the Latency
                        // property.
                        _displayMode = ( Latency ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages arrive as integers and are cast to LampStage; only these
                        // commands and ResetDefaults change them.
                        _lamp1Stage = ( LampStage ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = ( LampStage ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = ( LampStage ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = ( LampStage ) e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = ( SizePosScope ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.SizePosScope ) );
                        break;

                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.HSize:
                        // Size values return to 100 in ResetDefaults, while the blanking values
                        // below are not reset there and keep what the last command stored.
                        _horzSize = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.VSize:
                        _vertSize = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.BlankingTop:
                        _blankingT = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.BlankingBottom:
                        _blankingB = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.BlankingLeft:
                        _blankingL = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.BlankingRight:
                        _blankingR = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.IRAddress:
                        // IR address, compensation mode, compensation and conditioning are also
                        // outside ResetDefaults, so they persist through every reset.
                        _irAddress = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.CompensationMode:
                        _compensationMode = ( CompensationMode ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.CompensationMode ) );
                        break;

                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue( );
                        break;

                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.VerticalMode:
                        // VerticalMode is decoded through GetCommandValues and answered by
                        // indexing the same list with the stored value.
                        _verticalMode = ( VerticalMode ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.VerticalMode ) );
                        break;

                    case ProjectorCommand.LanIP:
                        // A new LanIP is also what ConnectionIP returns from then on.
                        _lanIP = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue( );
                        break;

                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.WarpInput:
                        // WarpInput uses the same list for decoding and for the reply, like
                        // VerticalMode.
                        _warpInput = ( WarpInput ) e.Command.GetEnumValue( ProjectorParameters.GetCommandValues( ProjectorCommand.WarpInput ) );
                        break;

                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Command.GetBoolValue( );
                        break;

                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue( );
                        break;
                }
            }

            // Projector -> Application( described only syntac to projector to query response )

            switch( e.Command.Command )
            {
                // Reply pass, run for every command. Each case wraps the command, the current
                // field value and _mac in a new DataPacket and assigns it to e.Response. Enum
                // fields go out as their integer value unless the case looks up a token.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket( e.Command.Command, _input, _mac );
                    break;

                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _testPattern, _mac );
                    break;

                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket( e.Command.Command, _brightness, _mac );
                    break;

                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket( e.Command.Command, _contrast, _mac );
                    break;

                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket( e.Command.Command, _degammaTable, _mac );
                    break;

                case ProjectorCommand.Hue:
                    e.Response = new DataPacket( e.Command.Command, _hue, _mac );
                    break;

                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket( e.Command.Command, _saturation, _mac );
                    break;

                case ProjectorCommand.BlackLevelOffset:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _blackLevelOffset, _mac );
                    break;

                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket( e.Command.Command, _sharpness, _mac );
                    break;

                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _colorTemp, _mac );
                    break;

                case ProjectorCommand.RedLift:
                    e.Response = new DataPacket( e.Command.Command, _redLift, _mac );
                    break;

                case ProjectorCommand.GreenLift:
                    e.Response = new DataPacket( e.Command.Command, _greenLift, _mac );
                    break;

                case ProjectorCommand.BlueLift:
                    e.Response = new DataPacket( e.Command.Command, _blueLift, _mac );
                    break;

                case ProjectorCommand.RedGain:
                    e.Response = new DataPacket( e.Command.Command, _redGain, _mac );
                    break;

                case ProjectorCommand.GreenGain:
                    e.Response = new DataPacket( e.Command.Command, _greenGain, _mac );
                    break;

                case ProjectorCommand.BlueGain:
                    e.Response = new DataPacket( e.Command.Command, _blueGain, _mac );
                    break;

                case ProjectorCommand.AspectRatio:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _aspectRatio, _mac );
                    break;

                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket( e.Command.Command, _horzPosition, _mac );
                    break;

                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket( e.Command.Command, _vertPosition, _mac );
                    break;

                case ProjectorCommand.GeometryEngine:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _geometryEngine, _mac );
                    break;

                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket( e.Command.Command, _horzKeystone, _mac );
                    break;

                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket( e.Command.Command, _vertKeystone, _mac );
                    break;

                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket( e.Command.Command, _pinBarrel, _mac );
                    break;

                case ProjectorCommand.Corner4ULX:
                    e.Response = new DataPacket( e.Command.Command, _4cornerUL.X, _mac );
                    break;

                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket( e.Command.Command, _4cornerUL.Y, _mac );
                    break;

                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket( e.Command.Command, _4cornerUR.X, _mac );
                    break;

                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket( e.Command.Command, _4cornerUR.Y, _mac );
                    break;

                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket( e.Command.Command, _4cornerLL.X, _mac );
                    break;

                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket( e.Command.Command, _4cornerLL.Y, _mac );
                    break;

                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket( e.Command.Command, _4cornerLR.X, _mac );
                    break;

                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket( e.Command.Command, _4cornerLR.Y, _mac );
                    break;

                case ProjectorCommand.Rotation:
                    e.Response = new DataPacket( e.Command.Command, _rotation, _mac );
                    break;

                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _warpSlot, _mac );
                    break;

                case ProjectorCommand.Enable3D:
                    // Bool fields are passed to DataPacket as bool; only Power is converted to a
                    // lower-case string first.
                    e.Response = new DataPacket( e.Command.Command, _3dEnable, _mac );
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _3dFrameMultiplier, _mac );
                    break;

                case ProjectorCommand.Format3D:
                    {
                        // The token is picked by the stored enum's integer value, so only values 0
                        // to 4 have a token here; any other value throws IndexOutOfRangeException
                        // when queried.
                        string[] item = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                        e.Response = new DataPacket( e.Command.Command, item[( int ) _3dFormat], _mac );
                        break;
                    }

                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _3dDarkTime, _mac );
                    break;

                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket( e.Command.Command, _3dSynchOffset, _mac );
                    break;

                case ProjectorCommand.SynchPolarity3D:
                    {
                        // The reply token comes from GetParameterValues at the enum's integer
                        // value, a different list from the GetCommandValues list used when the
                        // value was set.
                        string[] item = ProjectorParameters.GetParameterValues( ProjectorCommand.SynchPolarity3D );
                        e.Response = new DataPacket( e.Command.Command, item[( int ) _3dSynchPolarity], _mac );
                        break;
                    }

                case ProjectorCommand.Dominance3D:
                    {
                        string[] item = ProjectorParameters.GetParameterValues( ProjectorCommand.Dominance3D );
                        // Same GetParameterValues lookup as SynchPolarity3D.
                        e.Response = new DataPacket( e.Command.Command, item[( int ) _3dDominance], _mac );
                        break;
                    }

                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket( e.Command.Command, _lampMode, _mac );
                    // Unlike other queries, a LampMode query also passes power, shutter and lamp
                    // mode to UpdateProjectorStatus, after the reply is built.
                    this.UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                    break;

                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket( e.Command.Command, _lampPower, _mac );
                    break;

                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _orientation, _mac );
                    break;

                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket( e.Command.Command, _dviBoostEq, _mac );
                    break;

                case ProjectorCommand.DigitalColorSpace:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _digitalColorSpace, _mac );
                    break;

                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _digitalRange, _mac );
                    break;

                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _dviPort, _mac );
                    break;

                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _componentColorSpace, _mac );
                    break;

                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _componentMode, _mac );
                    break;

                case ProjectorCommand.Stream3GSDI:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _3gsdiStream, _mac );
                    break;

                // Shutter and Power replies differ. The shutter flag goes out as a bool, while
                // power goes out as the string true or false from bool.ToString, lower-cased.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket( e.Command.Command, _pictureMute, _mac );
                    break;

                case ProjectorCommand.Power:
                    e.Response = new DataPacket( e.Command.Command, _power.ToString( ).ToLowerInvariant( ), _mac );
                    break;

                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket( e.Command.Command, _redDMD, _mac );
                    break;

                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket( e.Command.Command, _greenDMD, _mac );
                    break;

                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket( e.Command.Command, _blueDMD, _mac );
                    break;

                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _gamutTable, _mac );
                    break;

                case ProjectorCommand.FormatterPattern:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _formatterPattern, _mac );
                    break;

                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket( e.Command.Command, _identify, _mac );
                    break;

                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket( e.Command.Command, _freeze, _mac );
                    break;

                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket( e.Command.Command, _swVersion, _mac );
                    break;

                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket( e.Command.Command, _boardID, _mac );
                    break;

                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket( e.Command.Command, _fwVersion, _mac );
                    break;

                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket( e.Command.Command, _romVersion, _mac );
                    break;

                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket( e.Command.Command, _lensVersion, _mac );
                    break;

                case ProjectorCommand.BoardID3D:
                    e.Response = new DataPacket( e.Command.Command, _boardID3d, _mac );
                    break;

                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket( e.Command.Command, _fwVersion3d, _mac );
                    break;

                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket( e.Command.Command, _seqVersion, _mac );
                    break;

                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket( e.Command.Command, _modelName, _mac );
                    break;

                case ProjectorCommand.Serial:
                    e.Response = new DataPacket( e.Command.Command, _serialNo, _mac );
                    break;

                case ProjectorCommand.Lamp1Serial:
                    e.Response = new DataPacket( e.Command.Command, _lamp1SerialNo, _mac );
                    break;

                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket( e.Command.Command, _lamp2SerialNo, _mac );
                    break;

                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket( e.Command.Command, _lamp3SerialNo, _mac );
                    break;

                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket( e.Command.Command, _lamp4SerialNo, _mac );
                    break;

                // Hours are answered as the strings stored, whether from Connect or a command.
                case ProjectorCommand.Lamp1Hours:
                    e.Response = new DataPacket( e.Command.Command, _lamp1Hours, _mac );
                    break;

                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket( e.Command.Command, _lamp2Hours, _mac );
                    break;

                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket( e.Command.Command, _lamp3Hours, _mac );
                    break;

                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket( e.Command.Command, _lamp4Hours, _mac );
                    break;

                case ProjectorCommand.Lamp1Starts:
                    e.Response = new DataPacket( e.Command.Command, _lamp1Starts, _mac );
                    break;

                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket( e.Command.Command, _lamp2Starts, _mac );
                    break;

                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket( e.Command.Command, _lamp3Starts, _mac );
                    break;

                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket( e.Command.Command, _lamp4Starts, _mac );
                    break;

                case ProjectorCommand.InLetTemp:
                    // Temperatures are answered as integers even though they are set from strings.
                    e.Response = new DataPacket( e.Command.Command, _inletTemp, _mac );
                    break;

                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket( e.Command.Command, _dmdTemp, _mac );
                    break;

                case ProjectorCommand.EdgeBlendLeft:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendL, _mac );
                    break;

                case ProjectorCommand.EdgeBlendTop:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendT, _mac );
                    break;

                case ProjectorCommand.EdgeBlendRight:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendR, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBottom:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendB, _mac );
                    break;


                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluB, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluBL, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluBR, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluUnblended, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluML, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluMR, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluT, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluTL, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluTR, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUX1:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response = new DataPacket( e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac );
                    break;

                case ProjectorCommand.EdgeBlendBlending:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _edgeBlendBlending, _mac );
                    break;

                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket( e.Command.Command, _segmentation, _mac );
                    break;

                case ProjectorCommand.ArrayHeight:
                    e.Response = new DataPacket( e.Command.Command, _arrayHeight, _mac );
                    break;

                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket( e.Command.Command, _arrayWidth, _mac );
                    break;

                case ProjectorCommand.ArrayHSet:
                    e.Response = new DataPacket( e.Command.Command, _arrayHSet, _mac );
                    break;

                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket( e.Command.Command, _arrayVSet, _mac );
                    break;

                case ProjectorCommand.VGASamples:
                    e.Response = new DataPacket( e.Command.Command, _vgaSamples, _mac );
                    break;

                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket( e.Command.Command, _vgaPhase, _mac );
                    break;

                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _overScan, _mac );
                    break;

                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _pipInput, _mac );
                    break;

                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _pipMode, _mac );
                    break;

                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _pipSize, _mac );
                    break;

                case ProjectorCommand.PipPosition:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _pipPosition, _mac );
                    break;

                case ProjectorCommand.PipHPosition:
                    e.Response = new DataPacket( e.Command.Command, _pipHposition, _mac );
                    break;

                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket( e.Command.Command, _pipVposition, _mac );
                    break;

                case ProjectorCommand.SystemConfig:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _systemConfig, _mac );
                    break;

                case ProjectorCommand.Detail:
                    e.Response = new DataPacket( e.Command.Command, _detail, _mac );
                    break;

                case ProjectorCommand.LumaSharpness:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _ltiLevel, _mac );
                    break;

                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _ctiLevel, _mac );
                    break;

                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _trnrLevel, _mac );
                    break;

                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _mnrLevel, _mac );
                    break;

                case ProjectorCommand.CCSEnabled:
                    // The flag goes back as the integer 1 or 0, mirroring the integer check used
                    // when it is set.
                    e.Response = new DataPacket( e.Command.Command, _ccsEnabled ? 1 : 0, _mac );
                    break;

                case ProjectorCommand.Latency:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _displayMode, _mac );
                    break;

                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket( e.Command.Command, _scurvePower, _mac );
                    break;

                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket( e.Command.Command, _sizeposEnable, _mac );
                    break;

                case ProjectorCommand.SizePosScope:
                    {
                        // SizePosScope is set from an integer but answered with the token at that
                        // index in the GetCommandValues list; CompensationMode below is handled
                        // the same way.
                        string[] item = ProjectorParameters.GetCommandValues( e.Command.Command );
                        e.Response = new DataPacket( e.Command.Command, item[( int ) _sizePosScope], _mac );
                        break;
                    }

                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket( e.Command.Command, _sizePosAspectLock, _mac );
                    break;

                case ProjectorCommand.HSize:
                    e.Response = new DataPacket( e.Command.Command, _horzSize, _mac );
                    break;

                case ProjectorCommand.VSize:
                    e.Response = new DataPacket( e.Command.Command, _vertSize, _mac );
                    break;

                case ProjectorCommand.BlankingEnable:
                    e.Response = new DataPacket( e.Command.Command, _enableBlanking, _mac );
                    break;

                case ProjectorCommand.BlankingTop:
                    e.Response = new DataPacket( e.Command.Command, _blankingT, _mac );
                    break;

                case ProjectorCommand.BlankingBottom:
                    e.Response = new DataPacket( e.Command.Command, _blankingB, _mac );
                    break;

                case ProjectorCommand.BlankingLeft:
                    e.Response = new DataPacket( e.Command.Command, _blankingL, _mac );
                    break;

                case ProjectorCommand.BlankingRight:
                    e.Response = new DataPacket( e.Command.Command, _blankingR, _mac );
                    break;

                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket( e.Command.Command, _irAddress, _mac );
                    break;

                case ProjectorCommand.CompensationMode:
                    {
                        // Set from an integer, answered as a token, as for SizePosScope.
                        string[] item = ProjectorParameters.GetCommandValues( e.Command.Command );
                        e.Response = new DataPacket( e.Command.Command, item[( int ) _compensationMode], _mac );
                        break;
                    }

                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket( e.Command.Command, _compensation, _mac );
                    break;

                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket( e.Command.Command, _conditioning, _mac );
                    break;

                case ProjectorCommand.VerticalMode:
                    {
                        // Indexes the same list that GetEnumValue used when the mode was set.
                        string[] item = ProjectorParameters.GetCommandValues( e.Command.Command );
                        e.Response = new DataPacket( e.Command.Command, item[( int ) _verticalMode], _mac );
                        break;
                    }

                case ProjectorCommand.Lamp1Status:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _lamp1Stage, _mac );
                    break;

                case ProjectorCommand.Lamp2Status:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _lamp2Stage, _mac );
                    break;

                case ProjectorCommand.Lamp3Status:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _lamp3Stage, _mac );
                    break;

                case ProjectorCommand.Lamp4Status:
                    e.Response = new DataPacket( e.Command.Command, ( int ) _lamp4Stage, _mac );
                    break;

                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket( e.Command.Command, _lanIP, _mac );
                    break;

                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket( e.Command.Command, _lanSubnet, _mac );
                    break;

                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket( e.Command.Command, _lanDHCP, _mac );
                    break;

                case ProjectorCommand.ControlIP:
                    e.Response = new DataPacket( e.Command.Command, _controlIP, _mac );
                    break;

                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket( e.Command.Command, _controlSubnet, _mac );
                    break;

                case ProjectorCommand.ControlDHCP:
                    e.Response = new DataPacket( e.Command.Command, _controlDHCP, _mac );
                    break;

                case ProjectorCommand.WarpInput:
                    {
                        // The reply indexes the same list that GetEnumValue used when the input
                        // was set.
                        string[] sources = ProjectorParameters.GetCommandValues( e.Command.Command );
                        e.Response = new DataPacket( e.Command.Command, sources[( int ) _warpInput], _mac );
                        break;
                    }

                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket( e.Command.Command, _warpFreeze, _mac );
                    break;

                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket( e.Command.Command, _warpOverlay, _mac );
                    break;

                // Actions with no stored state. The reply carries only the command and _mac, and
                // no field changes.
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
                    e.Response = new DataPacket( e.Command.Command, _mac );
                    break;
            
                case ProjectorCommand.UserData:
                    // UserData is not stored; the reply echoes e.Command.Value as received.
                    e.Response = new DataPacket( e.Command.Command, e.Command.Value, _mac );
                    break;

                case ProjectorCommand.MCGDData:
                    {
                        // All eight entries are formatted with three decimals and joined by
                        // commas, so 0.5 becomes 0.500. Entries never set are zero.
                        string mcgdText = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7] );
                        e.Response = new DataPacket( e.Command.Command, mcgdText, _mac );
                        break;
                    }
  
				case ProjectorCommand.TCGD1Data:
                    {
                        // Positions 6 and 7 of the reply come from stored entries 12 and 13, and
                        // positions 12 and 13 from stored 6 and 7. This undoes the swap made when
                        // a full table was set.
                        string tcgd1Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7] );
                        e.Response = new DataPacket( e.Command.Command, tcgd1Text, _mac );
                        break;
                    }
  
				case ProjectorCommand.TCGD2Data:
                    {
                        // Same output order as TCGD1Data, read from the second table.
                        string tcgd2Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7] );
                        e.Response = new DataPacket( e.Command.Command, tcgd2Text, _mac );
                        break;
                    }
  
				default:
                    // Any command without a case above is answered with this text and marked
                    // Invalid.
                    e.Response = new DataPacket( e.Command.Command, "Unknown command", _mac );
                    e.Response.SetPacketError( DataPacket.PacketError.Invalid );
                    break;
            }

            // Note: Notify parent so that CSV can be written
            base.OnCommandReceived( sender, e );
        }

        /// <summary>
        /// Connects through the base, then resets the settings and loads identity and lamp data
        /// from projectorInfo, but only if IsConnected is then true. It returns IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            // The reset should be called before setting information from
            // projector information, so that some values of the projector model are
            // not erased by the reset function.
            if (IsConnected)
            {
                ResetDefaults();

                // _mac is set after the reset and goes into every reply from now on.
                _mac = projectorInfo.MAC;

                // ModelName becomes the ModelID's enum name, replacing any name set by command.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Reports power, shutter and lamp mode after the reset. Shutter is off and lamp
                // mode is 0, while power keeps its previous value because ResetDefaults does not
                // change it.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random with the default time-based seed is created on each Connect, so
                // serials differ between connects.
                Random r = new Random();

                // Only lamp counts 1, 2 and 4 have a case. For any other count, lamp serials and
                // hours keep what they held before, since ResetDefaults replaces them only when
                // null, and the starts stay at the 0 it set.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Each serial is a fixed prefix plus the first six digits of a seven-digit
                        // number from Random.Next, whose upper bound is exclusive. 4827361, for
                        // example, gives WXG1482736.
                        _lamp1SerialNo = ("WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6)); 
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;

                    case 2:
                        _lamp1SerialNo = ("WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6));
                        _lamp2SerialNo = ("WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6));
                        // Hours and starts are fixed per lamp count: with two lamps both get 20
                        // hours, with 21 and 22 starts.
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;

                    case 4:
                        _lamp1SerialNo = ("WXG1" + r.Next(1111111, 9999999).ToString().Substring(0, 6));
                        _lamp2SerialNo = ("WXG2" + r.Next(1111111, 9999999).ToString().Substring(0, 6));
                        _lamp3SerialNo = ("WXG3" + r.Next(1111111, 9999999).ToString().Substring(0, 6));
                        _lamp4SerialNo = ("WXG4" + r.Next(1111111, 9999999).ToString().Substring(0, 6));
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

                if (this.Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        /// <summary>
        /// Returns the emulated settings to fixed starting values. Enums, points, integers and most
        /// flags are overwritten, but strings and colour tables are only created when null, so
        /// version strings, lamp details and table contents survive. Blanking, IR address,
        /// compensation, conditioning, vertical mode, network, warp input, warp freeze, overlay,
        /// identify, freeze and power are not touched. It does not call UpdateProjectorStatus;
        /// Connect does that afterwards.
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

            // Null checks only: a string that already holds a value, from the constructor or a
            // command, is kept.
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

            // Point.Empty puts both coordinates of every corner and edge-blend point at 0.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Picture, geometry and VGA integers return to 0.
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
            // Picture-in-picture positions restart at 50, not 0, matching the constructor.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;

            // Temperatures and lamp power return to the same values the constructor seeds.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Starts are zeroed here; Connect then sets them again for lamp counts 1, 2 and 4.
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

            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // DMD flags reset to true, as does the aspect lock below; the other flags reset here
            // go to false.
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
            // Aspect lock starts on and both sizes at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Tables are allocated only if missing; a reset does not clear existing contents.
            if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Fixed at false for this model.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Model name and serial are read-only here; they come from Connect or from the ModelName
        /// and Serial commands.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }

        public override ModelType ModelID
        {
            get { return _modelID; }
        }

        public override string SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// Unlike the command handler, these setters skip the status update when the value is
        /// unchanged: setting Shutter to its current value calls nothing.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                if( value != _pictureMute )
                {
                    _pictureMute = value;
                    this.UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                }
            }
        }

        /// <summary>
        /// Same compare-then-update rule as Shutter.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set
            {
                if( value != _power )
                {
                    _power = value;
                    this.UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                }
            }
        }

        /// <summary>
        /// Same rule; LampMode is an int with no range check.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                if( value != _lampMode )
                {
                    _lampMode = value;
                    this.UpdateProjectorStatus( _power, _pictureMute, _lampMode );
                }
            }
        }

        /// <summary>
        /// Reads and writes the same field as the FrameMultiplier3D command.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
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

        public int Input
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

        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Lamp serials, hours, starts and stages have getters only; they change through commands
        /// or Connect.
        /// </summary>
        public string Lamp1SerialNo
        {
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
        /// Point is returned by value, so Corner4UL.X cannot be assigned through the property;
        /// assign a whole Point to change it.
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

        /// <summary>
        /// Gamma reads and writes _degammaTable, the field the Gamma command sets.
        /// </summary>
        public int Gamma
        {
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

        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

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
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Hours are strings as stored, not numbers.
        /// </summary>
        public string Lamp1Hours
        {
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
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        public bool RedDMD
        {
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

        #region IGamutData

        /// <summary>
        /// Fixed at 2, matching the two TCGD tables held here.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the array itself, not a copy, so a caller sees later table commands and can
        /// change the stored values.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Same reference behaviour for both TCGD tables. After a full-length command, entries 6
        /// and 7 and entries 12 and 13 are stored in each other's places relative to the order
        /// sent.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        #endregion

        /// <summary>
        /// Read-only; changed only through the InLetTemp command, and set back to 21 by a reset.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Version and board strings are read-only here, but commands can replace them.
        /// </summary>
        public string SoftwareVersion
        {
            get { return _swVersion; }
        }

        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string FirmwareVersion3D
        {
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

        /// <summary>
        /// Assigns whole points, whereas the commands change one coordinate at a time.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get{ return _edgeBlendBluReducedTLXY1; }
            set{ _edgeBlendBluReducedTLXY1 = value; }
        }
        
        public Point EdgeBlendBluReducedTRXY2
        {
            get{ return _edgeBlendBluReducedTRXY2; }
            set{ _edgeBlendBluReducedTRXY2 = value; }
        }
        
        public Point EdgeBlendBluReducedBLXY3
        {
            get{ return _edgeBlendBluReducedBLXY3; }
            set{ _edgeBlendBluReducedBLXY3 = value; }
        }
        
        public Point EdgeBlendBluReducedBRXY4
        {
            get{ return _edgeBlendBluReducedBRXY4; }
            set{ _edgeBlendBluReducedBRXY4 = value; }
        }
        
        /// <summary>
        /// Edge blend values are stored without checks and reset to 0.
        /// </summary>
        public int EdgeBlendT
        {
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
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// After ResetDefaults, array dimensions are 1 and set positions 0.
        /// </summary>
        public int ArrayHeight
        {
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

        /// <summary>
        /// Latency reads and writes _displayMode.
        /// </summary>
        public Latency Latency
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }

        public PipInput PipInput
        {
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

        /// <summary>
        /// Starts at 50 from both the constructor and ResetDefaults.
        /// </summary>
        public int PipHposition
        {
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
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        public LumaSharpness LtiLevel
        {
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
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// As a property this is a plain bool; only the command converts it from and to 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Read-only lamp stages, LampStage.Off after a reset.
        /// </summary>
        public LampStage Lamp1Stage
        {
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
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Queries answer this as a token from the GetCommandValues list at the enum's integer
        /// value.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Blanking enable and the blanking sides are not reset by ResetDefaults.
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        public int HorzSize
        {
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

        /// <summary>
        /// IR address, compensation and conditioning also persist through resets.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        public CompensationMode CompensationMode
        {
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

        /// <summary>
        /// Set and answered through the GetCommandValues list; not reset by ResetDefaults.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Control network settings, separate from the LAN pair; not reset.
        /// </summary>
        public string ControlIP
        {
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

        /// <summary>
        /// LanIP is also what ConnectionIP returns to warp clients.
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

        public bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// WarpSlot is reset to WarpSlot.Off, while WarpInput, WarpOverlay and WarpFreeze keep
        /// their values across resets.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        public WarpInput WarpInput
        {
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
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion
    }
}
