/*
 * Emulates one projector on top of the base ProjectorHost. It keeps every picture, geometry,
 * edge-blend, lamp, network and warp setting in private fields, and both the public properties and
 * the command handler read and write those same fields. Each incoming command passes through
 * OnCommandReceived. If the command carries data, the value is stored first; a response packet is
 * then always built from the stored state and tagged with the MAC captured on Connect. Connect
 * must succeed before the state is meaningful: it calls ResetDefaults, copies identity from
 * ProjectorInformation, pushes the power, shutter and lamp mode status, and generates sample lamp
 * serials, hours and start counts. Shutter, power and lamp mode are the only values whose changes
 * are forwarded through UpdateProjectorStatus; every other setting is a plain stored value.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite6603D
{
    /// <summary>
    /// Implements the base host together with the gamut and warp interfaces. All state lives in the
    /// fields below and is shared by the command handler and the properties, so a value set over
    /// the connection is visible through the matching property, and a property write is returned by
    /// the next query. Fields are read and written without locking.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector, IWarpProjector
    {
        #region Private Members
        /// <summary>
        /// Enum-typed settings. Each is written in OnCommandReceived, either by casting the
        /// received integer or by GetEnumValue against a ProjectorParameters value list. Each is
        /// answered either as its integer value or as the list entry at that index, so the numeric
        /// enum value is what travels on the wire.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType command and property; it is stored under this field name.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency command and the Latency property; it is stored under this field name
        /// and reset to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Backs CompensationMode. ResetDefaults leaves it unchanged, so it keeps the last value
        /// received across reconnects.
        /// </summary>
        private CompensationMode _compensationMode;

        /// <summary>
        /// Backs Dominance3D. Its response is the entry of the ProjectorParameters list at this
        /// enum's numeric index.
        /// </summary>
        private Dominance3D _3dDominance;
        /// <summary>
        /// Backs Format3D. It is set through GetEnumValue but answered from a fixed five-entry text
        /// list indexed by the enum's numeric value.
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
        /// Backs the Gamut command and the GamutTable property; it resets to Peak.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// Backs LumaSharpness. The next three fields back ChromaSharpness, RecursiveNR and
        /// MosquitoNR in the same way, and all four reset to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Backs VerticalMode. It is answered as text from the command's value list and is never
        /// touched by ResetDefaults.
        /// </summary>
        private VerticalMode _verticalMode;
        
        /// <summary>
        /// WarpSlot is cleared to Off by ResetDefaults, but WarpInput keeps whatever was last
        /// received.
        /// </summary>
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        
        /// <summary>
        /// Lamp stages can be written only by the Lamp1Status to Lamp4Status commands; their
        /// properties are read-only. All four reset to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Assigned only in Connect from ProjectorInformation.ModelID and read back through the
        /// ModelID property; no command writes it.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Identity and version strings. The constructor seeds several of them and matching
        /// commands overwrite them. ResetDefaults only replaces a null with an empty string, so a
        /// value written here survives a reset.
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
        /// Written by the ModelName command, but Connect replaces it with the ModelID text on every
        /// successful connection.
        /// </summary>
        private string _modelName;
        private string _serialNo;
        /// <summary>
        /// Lamp serials and hours are kept as text from end to end. Connect generates them
        /// according to the lamp count, and a command value is stored and echoed back without any
        /// parsing.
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
        /// Network addresses are written only by commands and properties, are never reset, and are
        /// sent back exactly as stored. _lanIP is also returned as the warp ConnectionIP.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;


        /// <summary>
        /// Four-corner geometry points. Each X and each Y has its own command, which updates the
        /// field in place because these are Point fields rather than properties.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Reduced-level edge-blend points, numbered 1 to 4 for the corners their names give. Each
        /// coordinate is set by its own EdgeBlendBLUX or EdgeBlendBLUY command.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// The input number as received, with no range check. It resets to 0.
        /// </summary>
        private int _input;
        /// <summary>
        /// Lamp mode. Together with power and shutter, it is passed to UpdateProjectorStatus
        /// whenever it changes.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// The 3D synch offset as a signed integer. It is stored and echoed without a range check
        /// and reset to 0.
        /// </summary>
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        /// <summary>
        /// Backs the Gamma command and property; it is stored under this field name.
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
        /// <summary>
        /// Picture-in-picture position values. Both the constructor and ResetDefaults set them to
        /// 50.
        /// </summary>
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;

        /// <summary>
        /// Temperatures. The constructor and ResetDefaults set them to 21 and 33; they are written
        /// only by the InLetTemp and DMDTemp commands, which parse the text before a '?'. Both
        /// properties are read-only.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power. The constructor and ResetDefaults set it to 100; the LampPower command and
        /// property overwrite it without a range check.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Lamp start counts. Connect fills them according to the lamp count, ResetDefaults zeroes
        /// them, and the Lamp1Starts to Lamp4Starts commands overwrite them.
        /// </summary>
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;



        /// <summary>
        /// Plain edge-blend widths per side. They are stored and echoed as integers and reset to 0.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;

        /// <summary>
        /// Per-zone edge-blend values for top, bottom, the corners, the middle sides and the
        /// unblended area. Each has its own command and resets to 0.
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
        /// The array size defaults to 1 by 1 in both the constructor and ResetDefaults. The HSet
        /// and VSet values default to 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        
        /// <summary>
        /// Size values. ResetDefaults sets both to 100, but the constructor leaves them at 0, so
        /// they read 0 until the first successful Connect.
        /// </summary>
        private int _horzSize;
        private int _vertSize;

        /// <summary>
        /// Blanking edges, together with the blanking enable flag and the IR address. ResetDefaults
        /// never touches any of them, so they keep their values across reconnects.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Power. ResetDefaults does not clear it; only the constructor sets it false, so a
        /// reconnect reports the previous power state.
        /// </summary>
        private bool _power;
        /// <summary>
        /// Stored as a bool but carried on the wire as the integer 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The DMD colour channel flags. ResetDefaults sets all three to true.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze flags. They are set only by commands and are not touched by
        /// ResetDefaults.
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
        private bool _conditioning;

        /// <summary>
        /// DHCP flags for the two network interfaces. They are stored as received and never reset.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;

        /// <summary>
        /// Colour tables of fixed length. The command handler copies at most the table size into
        /// them, and responses always format every slot.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Table lengths used both for allocation and as the copy limit on receive. The response
        /// format strings are written for exactly these counts: 8 values and 14 values.
        /// </summary>
        private const int MCGD_TABLE_SIZE    = 8;
        private const int TCGD_TABLE_SIZE    = 14;

        /// <summary>
        /// Attached to every response packet. It is null until Connect assigns projectorInfo.MAC.
        /// </summary>
        private string _mac;
        /// <summary>
        /// Warp freeze and overlay flags. They are set by command or property and kept across
        /// ResetDefaults.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        #endregion Private Members


        #region Warp Interface Properties
        /// <summary>
        /// Always reports warp as enabled; the setter discards the value it is given.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { }
        }
        /// <summary>
        /// Fixed warp processor type, independent of any stored setting.
        /// </summary>
        public WarpProcessor Processor
        {
            get { return WarpProcessor.ReonVX; }
        }
        /// <summary>
        /// The warp connection is always TCP/IP, which is why ComPort below is empty.
        /// </summary>
        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }
        /// <summary>
        /// Follows _lanIP, so a LanIP command or a LanIP property write also changes the address
        /// reported for the warp connection.
        /// </summary>
        public string ConnectionIP
        {
            get { return _lanIP; }
        }
        /// <summary>
        /// A fixed port number that no command or setting can change.
        /// </summary>
        public int ConnectionPort
        {
            get { return 30000; }
        }
        /// <summary>
        /// Returns an empty string and ignores writes, because the connection type above is TcpIP
        /// and not serial.
        /// </summary>
        public string ComPort
        {
            get { return string.Empty; }
            set { }
        }
        /// <summary>
        /// Always true, matching the WarpOverlay flag that commands and the property can toggle.
        /// </summary>
        public bool SupportsOverlay
        {
            get { return true; }
        }
        #endregion Warp Interface Properties


        /// <summary>
        /// Seeds identity strings, network addresses, temperatures, lamp power, array size and the
        /// picture-in-picture position. Most other fields keep their language defaults until
        /// Connect calls ResetDefaults: zero, false, null or the first enum value.
        /// </summary>
        public ProjectorHost()
        {
            // The model name starts empty; Connect replaces it with the ModelID text.
            _modelName = string.Empty;

            // Sample version and board values. ResetDefaults keeps them because it only replaces
            // null strings, so they are reported until a command overwrites them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

            // Default addresses and subnets for both interfaces. They are returned as stored, and
            // the LAN address also serves as the warp ConnectionIP.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;

            // A 1 by 1 array, the same value ResetDefaults restores.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
               
            _power = false;          
     
            // Allocated here so the MCGDData, TCGD1Data and TCGD2Data responses can index slots 0
            // to 7 or 0 to 13 before any table data has arrived.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }


        #region Overridable Methods
        /// <summary>
        /// Handles one command in two stages. If the command is a data packet, its value is parsed
        /// and stored. A second switch then always sets e.Response from the stored state, so a set
        /// is answered with the value now held and a query with the current value. Commands with no
        /// response case get an "Unknown command" packet flagged Invalid. The base handler is
        /// called last, after e.Response is filled in.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets change state; a plain query skips this switch and goes straight to
            // the response switch below.
            if (e.Command.IsDataPacket)
            {
                // Every setting stored in this switch also has a case in the response switch, so
                // each set is echoed rather than falling into the unknown-command path.
                switch (e.Command.Command)
                {
                    // Shutter, power and lamp mode always pass all three current values to
                    // UpdateProjectorStatus. Changing one therefore reports the other two again as
                    // well.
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
                    // Integer settings are stored as received with no range check. For example, a
                    // Brightness of -5 is kept and echoed back as -5.
                    case ProjectorCommand.Input:
                        _input = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, which is cast to the enum.
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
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

                    case ProjectorCommand.BlackLevelOffset:
                        // Integer-coded enums are cast directly from the received number. A number
                        // outside the enum's named values is stored as an unnamed value and echoed
                        // back as that same number.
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
                    // Each corner coordinate has its own command, so updating X leaves Y as it
                    // was. Setting a whole corner takes two commands.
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
                        // The warp slot arrives as an integer and is cast. ResetDefaults returns
                        // it to Off.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;

                    // Lamp power as an integer, with no limit applied.
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours stay strings here and in the response; they are never parsed into
                    // numbers.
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

                    // Start counts overwrite the sample values Connect generated for the connected
                    // lamps.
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

                    // Lamp serials can be written for any of the four lamps, regardless of the
                    // lamp count Connect used.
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

                    // Version and identity strings are stored verbatim. ResetDefaults on the next
                    // Connect keeps them, except the model name and serial, which Connect replaces
                    // from ProjectorInformation.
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

                    // Each DMD colour channel is a separate on/off flag, stored as received.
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
                        {
                            // Copies at most MCGD_TABLE_SIZE values into the existing table. With
                            // 5 values, slots 5 to 7 keep their old contents; with 10 values, the
                            // last 2 are dropped.
                            float[] list = e.Command.GetFloatValues(',');
                            Array.Copy(list, _mcgdData, Math.Min(list.Length, MCGD_TABLE_SIZE));
                        }
                        break;

                    case ProjectorCommand.TCGD1Data:
                        {
                            // Uses the same comma-separated float parsing as MCGDData, but targets
                            // a table of TCGD_TABLE_SIZE entries.
                            float[] tcgd = e.Command.GetFloatValues(',');
                            // this is for internal storage and reconverted when responding
                            if (tcgd.Length == 14)
                            {
                                // With exactly 14 values, the pairs at 6,7 and 12,13 trade places
                                // before storing. Received values a0 to a13 are held with a12,a13
                                // in slots 6,7 and a6,a7 in slots 12,13.
                                float v12 = tcgd[12];
                                float v13 = tcgd[13];
                                tcgd[12] = tcgd[6];
                                tcgd[13] = tcgd[7];
                                tcgd[6] = v12;
                                tcgd[7] = v13;
                            }
                            // A list of any other length is copied without the swap into the
                            // leading slots, up to 14; slots beyond the list keep their earlier
                            // contents.
                            Array.Copy(tcgd, _tcgd1Data, Math.Min(tcgd.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.TCGD2Data:
                        {
                            // Handled exactly like TCGD1Data, including the 14-value pair swap,
                            // but stored in the second table.
                            float[] tcgd = e.Command.GetFloatValues(',');
                            // this is for internal storage and reconverted when responding
                            if (tcgd.Length == 14)
                            {
                                float v12 = tcgd[12];
                                float v13 = tcgd[13];
                                tcgd[12] = tcgd[6];
                                tcgd[13] = tcgd[7];
                                tcgd[6] = v12;
                                tcgd[7] = v13;
                            }
                            // As with the first table, at most TCGD_TABLE_SIZE values are copied,
                            // and the table object itself is kept.
                            Array.Copy(tcgd, _tcgd2Data, Math.Min(tcgd.Length, TCGD_TABLE_SIZE));
                        }
                        break;

                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;

                    // The command name is used as it stands; it toggles the identify flag.
                    case ProjectorCommand.Indentify:
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        {
                            // Keeps only the text before the first '?', so "24?" stores 24. A
                            // value without a '?' is parsed whole.
                            string inTemp = e.Command.GetStringValue();
                            int markerIndex = inTemp.IndexOf('?');
                            _inletTemp = int.Parse(markerIndex < 0 ? inTemp : inTemp.Substring(0, markerIndex));
                        }
                        break;
                    case ProjectorCommand.DMDTemp:
                        {
                            // Parsed the same way as the inlet temperature: the digits before the
                            // first '?' become the stored integer.
                            string dmdTemp = e.Command.GetStringValue();
                            _dmdTemp = int.Parse(dmdTemp.Split('?')[0]);
                        }
                        break;

                    // Plain edge-blend widths per side, stored without validation.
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

                    // Per-zone edge-blend values, each written by its own command into its own
                    // field.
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

                    // Reduced-level point coordinates. Each command changes one axis of one point
                    // and leaves the other axis untouched.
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

                    // The blending mode is cast from the received integer; ResetDefaults sets it
                    // to Off.
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    // Array dimensions and positions are stored as received. Nothing here checks
                    // that HSet or VSet fall within the width or height.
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
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;

                    // Picture-in-picture settings: four enums cast from integers, plus free
                    // integer positions.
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
                    // Only a value of exactly 1 enables CCS. A value of 0, 2 or any other number
                    // stores false, which is later answered as 0.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = (e.Command.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    // Lamp stages can be set for all four lamps, whatever lamp count was used on
                    // Connect.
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

                    // Size and position flags and sizes, stored without cross-checks. Aspect lock
                    // does not adjust VSize when HSize changes.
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

                    // Blanking flag and edges. They are stored here and never reset by
                    // ResetDefaults.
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

                    // The compensation mode arrives and is answered as text from the
                    // command's value list.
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
                        // The vertical mode arrives as text and goes through GetEnumValue; its
                        // response indexes the same list with the stored number.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;

                    // Address and subnet text is stored as received, with no format check. A new
                    // LanIP also changes the warp ConnectionIP.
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
                        // The warp input arrives as text through GetEnumValue and is answered by
                        // indexing the same value list.
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }

            // Runs for every command, whether a data packet or a query. Each case rebuilds
            // e.Response from the field, so a value written above is echoed immediately.
            switch (e.Command.Command)
            {
                // Integer fields, and enums cast to int, are sent back as numbers through the
                // integer packet constructor.
                case ProjectorCommand.Input:
                    e.Response = new DataPacket(e.Command.Command, this._input, _mac);
                    break;

                case ProjectorCommand.TestPattern:
                    e.Response = new DataPacket(e.Command.Command, (int)this._testPattern, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, _mac);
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
                    e.Response = new DataPacket(e.Command.Command, this._rotation, _mac);
                    break;
                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)this._warpSlot, _mac);
                    break;

                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    {
                        // Format3D is answered from this fixed five-entry list indexed by the
                        // enum's numeric value; a value of 2, for example, is answered with the
                        // third entry. The enum must therefore number its members 0 to 4 in this
                        // order.
                        string[] values = { "auto", "seq", "fpack", "tab", "sbs" };
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dFormat], _mac);
                    }
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    {
                        // Text-valued enums are answered by indexing a ProjectorParameters value
                        // list with the enum's numeric value, so the enum numbering must match the
                        // list order. These two cases call GetParameterValues, while the other
                        // text cases below call GetCommandValues.
                        string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dSynchPolarity], _mac);
                    }
                    break;
                case ProjectorCommand.Dominance3D:
                    {
                        string[] values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_3dDominance], _mac);
                    }
                    break;

                // Answering a lamp mode command also pushes the status again. A lamp mode set
                // therefore calls UpdateProjectorStatus twice: once when storing and once here.
                case ProjectorCommand.LampMode:
                    e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                    break;

                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)this._orientation, _mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, this._dviBoostEq, _mac);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)this._digitalColorSpace, _mac);
                    break;
                case ProjectorCommand.DigitalRange:
                    e.Response = new DataPacket(e.Command.Command, (int)this._digitalRange, _mac);
                    break;
                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command, (int)this._dviPort, _mac);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                    break;

                case ProjectorCommand.Stream3GSDI:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3gsdiStream, _mac);
                    break;

                // Shutter is sent through the bool overload.
                case ProjectorCommand.Shutter:
                    e.Response = new DataPacket(e.Command.Command, this._pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is sent as the lowercase text "true" or "false", produced from
                    // bool.ToString, rather than through the bool overload used for Shutter.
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
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;

                // Version and identity strings are returned as stored. After ResetDefaults they
                // are never null, but they may be empty.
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
                // For lamps beyond the connected count, these are empty strings left by
                // ResetDefaults or values from an earlier connection.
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

                // Temperatures go back as integers, without the '?' that the set command's text
                // carried.
                case ProjectorCommand.InLetTemp:
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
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

                // Per-zone edge-blend values, each answered from its own field.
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

                // Each reduced-level point coordinate is answered separately, matching the
                // one-axis set commands.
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
                // Array height and width default to 1, and the set positions default to 0.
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
                // Converted back to 1 or 0, the same integer form in which it was received.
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
                // The scope is answered as the text at its numeric index in the command's value
                // list; Global is the value after a reset.
                case ProjectorCommand.SizePosScope:
                    {
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_sizePosScope], _mac);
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

                case ProjectorCommand.CompensationMode:
                    {
                        // As with size scope, the enum's numeric value must match its position in
                        // the list.
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_compensationMode], _mac);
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
                        // Answered as text from the same list that was used to parse the value on
                        // set.
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_verticalMode], _mac);
                    }
                    break;

                // Stages are answered as integers, unlike the text-valued enums above.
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

                // Network values are answered as stored text or bools.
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
                    {
                        // The stored warp input is answered as the list entry at its numeric
                        // value.
                        string[] values = ProjectorParameters.GetCommandValues(e.Command.Command);
                        e.Response = new DataPacket(e.Command.Command, values[(int)_warpInput], _mac);
                    }
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Action commands that hold no state. They fall through to a response with no
                // value, which acknowledges receipt whether or not the command carried data.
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
                    // The two-argument packet constructor builds a response with only the command
                    // and the MAC.
                    e.Response = new DataPacket(e.Command.Command, _mac);
                    break;

                case ProjectorCommand.UserData:
                    // UserData is echoed back unchanged and never stored.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                case ProjectorCommand.MCGDData:
                    {
                        // Formats all eight slots with three decimals under the invariant culture,
                        // so the decimal separator is always a period. For example, 0.5 becomes
                        // "0.500" even on a system whose culture uses a comma, which would
                        // otherwise clash with the comma between values.
                        string mcgd = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _mcgdData[0],
                            _mcgdData[1],
                            _mcgdData[2],
                            _mcgdData[3],
                            _mcgdData[4],
                            _mcgdData[5],
                            _mcgdData[6],
                            _mcgdData[7]);
                        e.Response = new DataPacket(e.Command.Command, mcgd, _mac);
                    }
                    break;

                case ProjectorCommand.TCGD1Data:
                    {
                        // Writes slots 12,13 at positions 6,7 and slots 6,7 at positions 12,13,
                        // undoing the swap made on receive. A 14-value list sent as a0 to a13 is
                        // therefore answered in that same order.
                        string tcgd1 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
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
                    }
                    break;
                case ProjectorCommand.TCGD2Data:
                    {
                        // The same reordering as TCGD1Data, applied to the second table.
                        string tcgd2 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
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
                    }
                    break;
                // Any command without a case above is answered with error text instead of a value,
                // and the packet is marked Invalid.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called after e.Response is set, so the base handler receives the completed response.
            base.OnCommandReceived(sender, e);
        }
        #endregion Overridable Methods


        #region Public Methods
        /// <summary>
        /// Connects through the base class. Only when IsConnected is true afterwards does it reset
        /// settings, capture the MAC, model and serial from projectorInfo, push the power, shutter
        /// and lamp mode status, and generate sample lamp data. It returns IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);

            if (this.IsConnected)
            {
                // Must run before the assignments and lamp generation below. It zeroes the lamp
                // start counts and clears the enums, and the code after it then fills in the
                // connection-specific values.
                ResetDefaults();

                // From here on, every response packet carries this MAC.
                _mac = projectorInfo.MAC;
                // Replaces any name set by command with the ModelID text, so ModelName and ModelID
                // agree after each connection.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Reports the reset state. Shutter and lamp mode were just cleared, while power
                // keeps its earlier value because ResetDefaults leaves it alone.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random is created on each Connect to generate the lamp serial numbers.
                Random rand = new Random();

                // Only counts of 1, 2 and 4 fill lamp data. Any other count leaves serials and
                // hours as ResetDefaults left them, and the start counts at 0.
                int lampCount = projectorInfo.LampCount;
                switch (lampCount)
                {
                    case 1:
                        // Each serial is a fixed prefix plus the first six digits of a seven-digit
                        // random number; 4827361, for example, contributes 482736. Hours are text,
                        // and start counts differ per lamp so each can be told apart.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;
                    case 2:
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;
                    case 4:
                        // All four lamps get serials with the lamp number in the prefix, 40 hours
                        // each, and start counts 41 to 44.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp3SerialNo = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp4SerialNo = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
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

            // False when the base connection did not succeed.
            return IsConnected;
        }
        #endregion Public Methods


        #region ResetDefaults method

        /// <summary>
        /// Resets setting to 'Factory Defaults'
        /// </summary>
        public void ResetDefaults()
        {
            // Restores enum settings, numeric settings, corner points, lamp stages and start
            // counts. Strings are only replaced when null, so identity text and addresses stay.
            // Power, blanking, the IR address, compensation, conditioning, vertical mode,
            // identify, freeze and the warp input, freeze and overlay flags also keep their
            // values.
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
            
            // These null checks make sure every identity, version, serial and hours string is
            // non-null after a reset, so responses send empty text rather than null. Existing text
            // is left as it is.
            if (_swVersion == null)
            {
                _swVersion = string.Empty;
            }

            if (_fwVersion == null)
            {
                _fwVersion = string.Empty;
            }

            if (_fwVersion3d == null)
            {
                _fwVersion3d = string.Empty;
            }

            if (_romVersion == null)
            {
                _romVersion = string.Empty;
            }

            if (_lensVersion == null)
            {
                _lensVersion = string.Empty;
            }

            if (_boardID == null)
            {
                _boardID = string.Empty;
            }

            if (_boardID3d == null)
            {
                _boardID3d = string.Empty;
            }

            if (_seqVersion == null)
            {
                _seqVersion = string.Empty;
            }

            if (_modelName == null)
            {
                _modelName = string.Empty;
            }

            if (_serialNo == null)
            {
                _serialNo = string.Empty;
            }

            if (_lamp1SerialNo == null)
            {
                _lamp1SerialNo = string.Empty;
            }

            if (_lamp2SerialNo == null)
            {
                _lamp2SerialNo = string.Empty;
            }

            if (_lamp3SerialNo == null)
            {
                _lamp3SerialNo = string.Empty;
            }

            if (_lamp4SerialNo == null)
            {
                _lamp4SerialNo = string.Empty;
            }

            if (_lamp1Hours == null)
            {
                _lamp1Hours = string.Empty;
            }

            if (_lamp2Hours == null)
            {
                _lamp2Hours = string.Empty;
            }

            if (_lamp3Hours == null)
            {
                _lamp3Hours = string.Empty;
            }

            if (_lamp4Hours == null)
            {
                _lamp4Hours = string.Empty;
            }

            // Point.Empty sets both coordinates to 0 for every corner and reduced-level point.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Picture, geometry and VGA values all return to 0. The exception is the
            // picture-in-picture position, which returns to 50 each way, matching the constructor.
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
            // The warp slot is cleared here, but the warp input and flags are left as they were.
            _warpSlot = WarpSlot.Off;

            // The same temperature and lamp power values the constructor sets. A later temperature
            // command overwrites them.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Start counts are zeroed here and then overwritten by Connect for lamp counts of 1, 2
            // or 4.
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

            // The array returns to a single 1 by 1 unit with both set positions at 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;

            _pictureMute = false;
            _dviBoostEq = false;

            _3dEnable = false;

            // The DMD colour channels reset to on, not off.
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
            // Aspect lock resets to on, with both sizes at 100. This is the only place the sizes
            // get a non-zero default.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Tables are allocated only when missing. Existing contents are kept, so colour table
            // data survives a reset and a reconnect.
            if (_mcgdData == null)
            {
                _mcgdData = new float[MCGD_TABLE_SIZE];
            }
            if (_tcgd1Data == null)
            {
                _tcgd1Data = new float[TCGD_TABLE_SIZE];
            }
            if (_tcgd2Data == null)
            {
                _tcgd2Data = new float[TCGD_TABLE_SIZE];
            }           
        }
        #endregion ResetDefaults method


        #region IDigitalProjector implementation

        /// <summary>
        /// Always false for this class, so 3D identity values are only ever set through commands.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }
        /// <summary>
        /// Reflects the last ModelName command or the ModelID text set on Connect, whichever came
        /// later.
        /// </summary>
        public override string ModelName
        {
            get { return _modelName; }
        }
        public override ModelType ModelID
        {
            get { return _modelID; }
        }
        /// <summary>
        /// Set on Connect from projectorInfo.SerialNo and overwritable by the Serial command.
        /// </summary>
        public override string SerialNo
        {
            get { return _serialNo; }
        }

        /// <summary>
        /// Gets or sets the shutter status of the projector
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
            set
            {
                // Status is pushed only on an actual change, whereas the Shutter command pushes it
                // on every set, even when the value is unchanged.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the power status of the projector
        /// </summary>
        public override bool Power
        {
            get { return _power; }
            set
            {
                // As with Shutter, writing the current value does nothing, and a change reports
                // all three status values.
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
            set
            {
                // A change is pushed with the current power and shutter; writing the same number
                // is ignored.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }
        /// <summary>
        /// From here on, setters change only the field: no status update, no validation. The next
        /// query over the connection returns the new value.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get { return _3dFrameMultiplier; }
            set
            {
                _3dFrameMultiplier = value;
            }
        }
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set
            {
                _3dSynchOffset = value;
            }
        }
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set
            {
                _formatterPattern = value;
            }
        }
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set
            {
                _blackLevelOffset = value;
            }
        }
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set
            {
                _digitalColorSpace = value;
            }
        }
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set
            {
                _digitalRange = value;
            }
        }
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set
            {
                _componentColorSpace = value;
            }
        }
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set
            {
                _componentMode = value;
            }
        }
        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set
            {
                _3dSynchPolarity = value;
            }
        }
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set
            {
                _3dDominance = value;
            }
        }
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set
            {
                _3dFormat = value;
            }
        }
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set
            {
                _3dDarkTime = value;
            }
        }
        /// <summary>
        /// The same field the Input command writes, with no range check.
        /// </summary>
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
            set
            {
                _colorTemp = value;
            }
        }
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }
        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
            }
        }
        public DviPort DviPort
        {
            get { return _dviPort; }
            set
            {
                _dviPort = value;
            }
        }
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set
            {
                _3gsdiStream = value;
            }
        }
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set
            {
                _gamutTable = value;
            }
        }

        /// <summary>
        /// Lamp serials, hours, starts and stages are read-only through properties; they change
        /// only through commands or Connect.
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
        /// Point is a struct, so the getter returns a copy. Changing X on the returned value does
        /// not affect the stored corner; assign a whole Point instead.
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
        /// Backed by the field the Gamma command writes, so both routes share one value.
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

        /// <summary>
        /// Lamp power has a setter, unlike the other lamp values below.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }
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


        /// <summary>
        /// Fixed at two, matching the two TCGD tables this class holds.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }
        /// <summary>
        /// Returns the stored array itself, so writing into it changes what MCGDData responses
        /// report. It always has MCGD_TABLE_SIZE entries, because received data is copied in rather
        /// than replacing the array.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }
        /// <summary>
        /// Slots are held in stored order. When a 14-value list was received, pairs 6,7 and 12,13
        /// are swapped relative to the order on the wire.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }
        /// <summary>
        /// Same stored order and sharing as Tcgd1Data, for the second table.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }
        /// <summary>
        /// Read-only; only the InLetTemp and DMDTemp commands change these values.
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
        /// Version strings are read-only here, but the matching commands can overwrite them.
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
        /// As with the corners, these return struct copies; assign a whole Point to change one.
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

        /// <summary>
        /// Plain edge-blend widths shared with the EdgeBlendLeft, Top, Right and Bottom commands.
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

        /// <summary>
        /// Per-zone values shared with the EdgeBlendBLU commands of the same zone.
        /// </summary>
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
        /// <summary>
        /// Backed by the middle-left and middle-right zone fields.
        /// </summary>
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
        /// Array dimensions with no checks against the set positions.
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
        /// Backed by _displayMode, the same field the Latency command writes.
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
        /// <summary>
        /// LtiLevel, CtiLevel, TrnrLevel and MnrLevel back the LumaSharpness, ChromaSharpness,
        /// RecursiveNR and MosquitoNR commands respectively.
        /// </summary>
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
        /// The bool behind the CCSEnabled command, which travels on the wire as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Lamp stages are read-only and change only through the LampNStatus commands or
        /// ResetDefaults.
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
        /// <summary>
        /// These properties share their fields with the SizePosEnable, SizePosScope and
        /// SizePosAspectLock commands.
        /// </summary>
        public bool SizePositionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }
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

        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }
        /// <summary>
        /// Read 0 until the first Connect, and 100 after any reset.
        /// </summary>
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
        /// <summary>
        /// Blanking edges, unaffected by ResetDefaults.
        /// </summary>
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
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Compensation settings share their fields with the matching commands and are never reset.
        /// </summary>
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

        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Control interface settings, stored as given and never reset.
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
        /// Writing LanIP also changes the warp ConnectionIP, which returns this same field.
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
        /// Warp settings. Only WarpSlot is reset by ResetDefaults; input, overlay and freeze
        /// persist.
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
        #endregion IDigitalProjector implementation

    }
}
