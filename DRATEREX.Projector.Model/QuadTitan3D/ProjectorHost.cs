/*
 * Emulates a networked projector on the host side. OnCommandReceived first writes the value of any
 * incoming data packet into the matching private field, then a second switch builds the reply from
 * that field, so a set is answered with the value just stored and a query with the current one.
 * Connect runs ResetDefaults, records the MAC attached to every reply, and fills lamp serials,
 * hours and starts according to the lamp count. Power, shutter and lamp mode share one status path
 * through UpdateProjectorStatus, reached from commands, from property setters and from Connect.
 * The public properties read and write the same fields as the command handler, and the warp
 * members report a ReonVX processor reached over TCP at the LAN address.
 */
using System;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.QuadTitan3D
{
    /// <summary>
    /// Simulated projector host for the QuadTitan3D model.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        /// <summary>
        /// Enum-valued picture, input, 3D and geometry settings. Each is written by the first
        /// switch in OnCommandReceived, mostly by casting the integer value and in a few cases
        /// through GetEnumValue, and each gets a fixed default in ResetDefaults.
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
        /// _displayMode holds the value used by the Latency command and the Latency property;
        /// ResetDefaults sets it to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        /// <summary>
        /// _3dFormat is used as a direct index into a five-entry string array when a Format3D reply
        /// is built, so only integer values 0 to 4 map to a reply word.
        /// </summary>
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        private GeometryEngine _geometryEngine;
        private TestPattern _testPattern;
        private ColorTemp _colorTemp;
        private AspectRatio _aspectRatio;
        private Orientation _orientation;
        private DviPort _dviPort;

        /// <summary>
        /// Written by the Overscan command and the OverScan property, answered as an integer, and
        /// set back to P0 by ResetDefaults.
        /// </summary>
        private Overscan _overScan; //[Titan][ENH]
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        private SystemConfig _systemConfig;
        /// <summary>
        /// Holds the 3G-SDI stream choice; ResetDefaults sets it to Stream1 and replies send its
        /// integer value.
        /// </summary>
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Backing field for the Gamut command and the GamutTable property; ResetDefaults sets it
        /// to Peak.
        /// </summary>
        private Gamut _gamutTable;

        /// <summary>
        /// These four processing levels are stored from integer casts, answered as integers, and
        /// each set to Off by ResetDefaults.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;

        /// <summary>
        /// ResetDefaults does not touch _verticalMode, so it keeps its enum default until a
        /// VerticalMode command or property sets it; replies look up its word by integer value in
        /// the command value list.
        /// </summary>
        private VerticalMode _verticalMode;

        /// <summary>
        /// _warpInput is also left alone by ResetDefaults and is answered as a word looked up by
        /// its integer value.
        /// </summary>
        private WarpInput _warpInput;
        /// <summary>
        /// _warpSlot starts at Off here and ResetDefaults sets it back to Off on every reset.
        /// </summary>
        private WarpSlot _warpSlot = WarpSlot.Off;

        #region MAX/TITAN VARIABLES
        /// <summary>
        /// Lamp stages change only through the Lamp1Status to Lamp4Status commands; their
        /// properties are read-only and ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        #endregion

        /// <summary>
        /// The getter always returns true and the setter discards the value it is given, so warp
        /// support cannot be switched off from outside.
        /// </summary>
        public bool WarpEnabled //Warp functionality
        {
            get {
                return true;
            }
            set {
            }
        } 

        //Friend compatible variables - do not delete these, just change their values
        private ModelType _modelID;
        /// <summary>
        /// Version strings start with fixed text from the constructor and may be replaced by their
        /// commands; ResetDefaults only turns a null string into an empty one, so any text already
        /// held survives a reset.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        /// <summary>
        /// _fwVersion3d and _boardID3d get no constructor value, so they stay null until a command
        /// sets them or ResetDefaults replaces null with an empty string.
        /// </summary>
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d; 
        private string _seqVersion;
        /// <summary>
        /// _modelName is empty after construction and is replaced in Connect with the text form of
        /// the model ID.
        /// </summary>
        private string _modelName;

        /// <summary>
        /// _serialNo is copied from ProjectorInformation in Connect and can later be overwritten by
        /// a Serial command.
        /// </summary>
        private string _serialNo;

        /// <summary>
        /// Lamp serials and hours are strings both in storage and in replies; Connect generates
        /// them according to the lamp count and the matching commands may overwrite them.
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
        /// Control addresses start with fixed private-range values from the constructor and are
        /// never touched by ResetDefaults.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;

        /// <summary>
        /// _lanIP is also what ConnectionIP returns, so a LanIP command or a LanIP property set
        /// changes the address reported for warp connections.
        /// </summary>
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// The corners are Point structs held in fields, so the command handler can assign X and Y
        /// separately in place; the Corner4 properties hand out copies instead.
        /// </summary>
        private Point _4cornerUL, _4cornerUR, _4cornerLL, _4cornerLR;
        /// <summary>
        /// Reduced tile points are written one coordinate at a time by the EdgeBlendBLUX1 to
        /// EdgeBlendBLUY4 commands and cleared to Point.Empty by ResetDefaults.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// _input is stored and echoed as a plain integer with no range check; ResetDefaults sets
        /// it to 0.
        /// </summary>
        private int _input;
        /// <summary>
        /// _lampMode goes to UpdateProjectorStatus together with _power and _pictureMute whenever
        /// any of the three is set by command.
        /// </summary>
        private int _lampMode;
        private int _3dSynchOffset;

        /// <summary>
        /// Picture adjustment values are stored exactly as received, with no range checks, and
        /// ResetDefaults sets each to 0.
        /// </summary>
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
        /// Position, keystone, pin-barrel and rotation values are kept as raw integers and reset to
        /// 0.
        /// </summary>
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;

        /// <summary>
        /// VGA sample and phase values are stored as given and reset to 0.
        /// </summary>
        private int _vgaSamples;
        private int _vgaPhase;

        /// <summary>
        /// PIP positions default to 50, both in the constructor and in ResetDefaults.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;

        /// <summary>
        /// _detail and _scurvePower are stored as given and reset to 0.
        /// </summary>
        private int _detail;
        private int _scurvePower;

        /// <summary>
        /// Temperatures are parsed from text when set but answered as plain integers; they start at
        /// 21 and 33, and ResetDefaults restores those values.
        /// </summary>
        private int _inletTemp; //checks
        private int _dmdTemp; //checks
        /// <summary>
        /// Lamp power defaults to 100 in the constructor and in ResetDefaults.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Lamp start counts are set to 0 by ResetDefaults, then given fixed values in Connect
        /// according to the lamp count.
        /// </summary>
        private int _lamp1Starts;
        private int _lamp2Starts;
        private int _lamp3Starts;
        private int _lamp4Starts;

        /// <summary>
        /// Edge blend widths for the four sides are stored as integers and reset to 0.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// The EdgeBlendBlu values are stored per region and reset to 0 by ResetDefaults.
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
        /// Array width and height default to 1 rather than 0, while the H and V set positions
        /// default to 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// Horizontal and vertical size default to 100 in ResetDefaults.
        /// </summary>
        private int _horzSize;
        private int _vertSize;

        /// <summary>
        /// Blanking margins and their enable flag are not reset by ResetDefaults, so they keep
        /// whatever a command or property last stored.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        /// <summary>
        /// _irAddress and _compensation are also left alone by ResetDefaults.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// _power starts false in the constructor; ResetDefaults does not change it, so a power
        /// state carries over across reconnects.
        /// </summary>
        private bool _power;
        /// <summary>
        /// _ccsEnabled is a bool here but travels as the integer 1 or 0 on the wire.
        /// </summary>
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// DMD colour flags are set to true by ResetDefaults.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        /// <summary>
        /// Aspect lock defaults to true in ResetDefaults.
        /// </summary>
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        /// <summary>
        /// DHCP flags are not reset and start false.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;
        /// <summary>
        /// Warp freeze and overlay flags are stored and echoed as booleans and are not reset.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        /// <summary>
        /// The tables are allocated at MCGD_TABLE_SIZE and TCGD_TABLE_SIZE in the constructor and
        /// never replaced; incoming values are copied into them, so array references handed out by
        /// McgdData, Tcgd1Data and Tcgd2Data stay current.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// _mac is passed into every reply packet; it is assigned from ProjectorInformation in
        /// Connect and is null before then.
        /// </summary>
        private string _mac;

        /// <summary>
        /// MCGD_TABLE_SIZE fixes how many values the MCGD command keeps and how many the reply
        /// formats (8); TCGD_TABLE_SIZE does the same for each TCGD table (14) and also drives
        /// TcgdCount.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;       

        /// <summary>
        /// The warp processor type is fixed and does not depend on any stored setting.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpProcessor Processor {
            get {
                return DRATEREX.Projector.Warp.WarpProcessor.ReonVX;
			}
		}

        /// <summary>
        /// The warp connection is always reported as TCP/IP.
        /// </summary>
        public DRATEREX.Projector.Warp.WarpConnectionType ConnectionType {
            get {
                return  DRATEREX.Projector.Warp.WarpConnectionType.TcpIP;
			}
		}

        /// <summary>
        /// Returns the current LAN address, so it follows LanIP commands and property sets.
        /// </summary>
        public string ConnectionIP {
            get {
                return _lanIP;
			}
		}

        /// <summary>
        /// The warp port is a constant 30000 and does not depend on any stored setting.
        /// </summary>
        public int ConnectionPort {
            get {
                return  30000;
			}
        }

        /// <summary>
        /// No serial port is used for this connection, so the getter returns an empty string.
        /// </summary>
        public string ComPort {
            get {
                return string.Empty;
            }
            set {
                // Not a Serial Connection
			}
		}

        /// <summary>
        /// Overlay support is always reported as available; the overlay state itself lives in
        /// _warpOverlay.
        /// </summary>
        public bool SupportsOverlay
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Fires the command received events
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets change stored state; other packets go straight to the reply switch
            // below, so a query returns the current value without modifying anything.
            if (e.Command.IsDataPacket)
            {
                // Each case reads the value in the form its field needs: GetBoolValue for flags,
                // GetIntegerValue for numbers and integer-coded enums, GetStringValue for text,
                // and GetEnumValue with the list from ProjectorParameters.GetCommandValues for the
                // enums decoded that way.
                switch (e.Command.Command)
                {
                        #region Projector Settings
                    case ProjectorCommand.Shutter:
                        // Shutter, Power and LampMode call UpdateProjectorStatus on every set,
                        // even when the value is unchanged; the property setters call it only on a
                        // real change.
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
                        // Input needs no status update and is stored as a bare integer.
                        _input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The projector sends TestPattern as its integer code, and the reply switch
                        // answers it with its integer value.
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
                        // Integer-coded enums are cast directly, so any integer is accepted and
                        // stored, even one with no named member.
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
                    // Each corner coordinate arrives as its own command, so moving a corner takes
                    // two packets (for example Corner4ULX, then Corner4ULY); the other coordinate
                    // keeps its earlier value.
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
                        // The warp slot is stored from an integer cast and echoed as an integer.
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Format3D is decoded through GetEnumValue, and the reply turns it back
                        // into one of five words by index.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // SynchPolarity3D is decoded with GetParameterValues here, as its reply
                        // looks the word up with GetParameterValues.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        // Dominance3D follows the same pattern: decoded with GetParameterValues and
                        // answered from GetParameterValues.
                        _3dDominance = (Dominance3D) e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;

                    // Lamp power is stored without a range check.
                    case ProjectorCommand.LampPower: 
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are stored as the raw text received, replacing the value
                    // generated in Connect.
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
                        // Lamp start counts can be overwritten here; ResetDefaults sets them back
                        // to 0 on the next connection.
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
                        // Lamp serials set here replace the generated ones until the next Connect,
                        // which assigns new ones only for lamps within its lamp count.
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
                        // Version and identity strings replace the constructor text and are
                        // returned unchanged by both the reply switch and the matching properties.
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
                        // Overwriting _serialNo also changes what the SerialNo property returns.
                        _serialNo = e.Command.GetStringValue();
                        break;

                    case ProjectorCommand.RedDmd:
                        // The three DMD flags are independent booleans and ResetDefaults sets all
                        // of them back to true.
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
                        // The comma-separated values are copied into the fixed table. For example,
                        // five values fill entries 0 to 4 and leave 5 to 7 unchanged, while ten
                        // values keep only the first eight.
                        float[] mcgd = e.Command.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Command.GetFloatValues(',');
                        // Only a full 14-value list is reordered: the pair at positions 6 and 7
                        // trades places with the pair at 12 and 13 before storage, and the reply
                        // swaps them back. For example, sending 0,1,...,13 stores
                        // 0,1,2,3,4,5,12,13,8,9,10,11,6,7 and the reply answers 0 to 13.
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            float blueGainX2 = tcgd1[12];
                            float blueGainY2 = tcgd1[13];
                            tcgd1[12] = tcgd1[6];
                            tcgd1[13] = tcgd1[7];
                            tcgd1[6] = blueGainX2;
                            tcgd1[7] = blueGainY2;
                        }

                        // A list of any other length skips the swap and copies at most 14 entries,
                        // so a shorter list overwrites only the leading entries and keeps the
                        // rest.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2 = e.Command.GetFloatValues(',');
                        // TCGD2 is handled exactly like TCGD1: swap only when the length is
                        // exactly 14, then copy up to 14 entries.
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float blueGainX2 = tcgd2[12];
                            float blueGainY2 = tcgd2[13];
                            tcgd2[12] = tcgd2[6];
                            tcgd2[13] = tcgd2[7];
                            tcgd2[6] = blueGainX2;
                            tcgd2[7] = blueGainY2;
                        }

                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        // The gamut table is stored from an integer cast.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        // FormatterPattern is decoded through GetEnumValue but answered as an
                        // integer.
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        // Identify and Freeze are stored and echoed as flags; ResetDefaults does
                        // not touch either.
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.InLetTemp:
                        // The temperature text is cut at the first '?' and the part before it is
                        // parsed. For example, "32 ?" gives "32 ", and int.Parse accepts the
                        // trailing space, giving 32.
                        string s = e.Command.GetStringValue();
                        _inletTemp = int.Parse(s.Split('?')[0]); // "32 Â°C"
                        break;
                    case ProjectorCommand.DMDTemp:
                        // s is declared in the InLetTemp case; C# scopes locals declared in a
                        // switch section to the whole switch block, so this case reuses the same
                        // variable by assignment.
                        s = e.Command.GetStringValue();
                        _dmdTemp = int.Parse(s.Split('?')[0]); // "33 Â°C"
                        break;

                        #region Blending
                    // The four side blend widths are stored as raw integers.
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

                    // Each EdgeBlendBlu region value has its own command and field.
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

                    // The reduced tile corners, like the 4-corner points, are set one coordinate
                    // per command on the Point fields.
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
                        // The blending mode is stored from an integer cast and reset to Off.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        // Array size and position values are stored without checks against each
                        // other, so a set position can exceed the array size.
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
                        #endregion

                    case ProjectorCommand.VGASamples:
                        // VGA sample and phase values are stored as given.
                        _vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan: //[Titan][ENH]
                        // Overscan is stored from an integer cast.
                        _overScan = (Overscan)e.Command.GetIntegerValue();
                        break;

                    #region PIP Settings
                    case ProjectorCommand.PipInput:
                        // PIP settings are cast or stored as integers; position values start at
                        // 50.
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
                    #endregion

                    case ProjectorCommand.SystemConfig:
                        // SystemConfig is stored from an integer cast and defaults to PIP.
                        _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        // Sharpness and noise reduction levels are enum casts of the received
                        // integer.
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
                    #region MAX/TITAN SETTINGS
                    case ProjectorCommand.CCSEnabled:
                        // Only an integer of exactly 1 enables it; 0, 2 or any other value stores
                        // false, and the reply sends back 1 or 0.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        // Latency values are stored in _displayMode.
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages are written only here; no property setter exists for them.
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
                        // Size and position settings are stored as given; sizes start at 100 after
                        // a reset.
                        _sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        // SizePosScope is stored from its word in the command value list, and its
                        // reply sends the matching word from that list.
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
                        // Blanking values survive ResetDefaults because it does not assign them.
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
                        // The IR address is stored as an integer with no range check.
                        _irAddress = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.CompensationMode:
                        // CompensationMode is stored from its word, and its reply sends the word
                        // looked up by that integer.
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // VerticalMode is decoded through GetEnumValue and answered as a word from
                        // the same command value list.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.LanIP:
                        // Changing the LAN address here also changes ConnectionIP.
                        _lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.ControlIP:
                        // Control network settings are stored as given and never validated as
                        // addresses.
                        _controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Command.GetBoolValue();
                        break;

                        
                    case ProjectorCommand.WarpInput:
                        // WarpInput is decoded through GetEnumValue and answered as a word looked
                        // up by its integer value.
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        // Warp freeze and overlay are plain flags stored and echoed.
                        _warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Command.GetBoolValue();
                        break;
                        #endregion
                        #endregion
                }
            }

            // A reply is built for every command, set or query, from the stored field, so a set is
            // answered with the value as stored, after any casting or reordering above, rather
            // than the raw value sent.
            switch (e.Command.Command)
            {
                #region General Commands
                case ProjectorCommand.Input:
                    // Every reply carries the command, the value and _mac; integers and booleans
                    // keep their own types, and enums are cast to int unless a word list is used.
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // TestPattern is answered with its integer value, the form it is set with.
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
                    // Enum-backed replies send the enum's integer value, matching the integer cast
                    // used when storing.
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
                    // Each corner coordinate has its own reply, read from the stored Point field.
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
                    // The warp slot is answered as its integer value.
                    e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);
                    break;


                case ProjectorCommand.Enable3D:
                    // The 3D enable flag is answered as a boolean.
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    // _3dFormat picks the word by its integer value: 0 answers "auto" and 4
                    // answers "sbs", so only values 0 to 4 have a word.
                    string[] format3D = new string[] {"auto", "seq", "fpack", "tab", "sbs"};
                    e.Response = new DataPacket(e.Command.Command, format3D[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // The word list comes from GetParameterValues and is indexed by the integer
                    // value of _3dSynchPolarity.
                    string[] syncPolarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response = new DataPacket(e.Command.Command, syncPolarity[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    // Dominance is answered the same way, by indexing the GetParameterValues list
                    // with the stored integer value.
                    string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dominance[(int)_3dDominance], _mac);
                    break;

                // A LampMode reply also calls UpdateProjectorStatus, so even a plain query
                // re-reports the status; a set therefore reports it twice, once in each switch.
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
                    // The shutter state is answered as a boolean value.
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is the one flag answered as text: ToString gives "True" or "False",
                    // and ToLowerInvariant turns that into "true" or "false".
                    e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                    break;

                case ProjectorCommand.RedDmd:
                    // DMD flags are answered as booleans.
                    e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                    break;
                case ProjectorCommand.Gamut:
                    // Gamut is answered as its integer value.
                    e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                    break;

                case ProjectorCommand.FormatterPattern:
                    // FormatterPattern is answered as an integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                    break;
                #endregion
                #region Projector Model Commands
                case ProjectorCommand.SoftwareVersion:
                    // Version strings are answered as stored; after ResetDefaults none of them is
                    // null.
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
                    // The serial number comes from Connect unless a Serial command has replaced
                    // it.
                    e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                    break;

                case ProjectorCommand.Lamp1Serial:
                    // Lamp serials for lamps beyond the connected lamp count stay empty after a
                    // first connection.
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
                #endregion
                #region
                case ProjectorCommand.Lamp1Hours: 
                    // Lamp hours are answered as the stored text, for example "40" for a four-lamp
                    // projector right after Connect.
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
                    // Lamp starts are answered as integers, for example 41 to 44 for a four-lamp
                    // projector right after Connect.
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
                    // Temperatures are answered as bare integers, without the text that followed
                    // the number when they were set.
                    e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                    break;
                #endregion
                #region Blending
                case ProjectorCommand.EdgeBlendLeft:
                    // Blend widths are answered as stored integers.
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
                    // Each EdgeBlendBlu region is answered from its own field.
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
                    // Reduced tile coordinates are answered one axis at a time, matching how they
                    // are set.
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
                    // The blending mode is answered as an integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                    break;
                case ProjectorCommand.Segmentation:
                    // Segmentation is answered as a boolean; array values as integers.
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
                #endregion
                case ProjectorCommand.VGASamples:
                    // VGA values are answered as stored.
                    e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                    break;

                case ProjectorCommand.Overscan: //[Titan][ENH]
                    // Overscan is answered as an integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                    break;

                #region PIP Settings
                case ProjectorCommand.PipInput:
                    // PIP enums are answered as integers and PIP positions as stored numbers.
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
                #endregion

                case ProjectorCommand.SystemConfig:
                    // SystemConfig and the processing levels are answered as integers.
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
                #region MAX/TITAN SETTINGS
                case ProjectorCommand.CCSEnabled:
                    // The bool is mapped back to the integer form used on the wire: true gives 1,
                    // false gives 0.
                    e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                    break;
                case ProjectorCommand.Latency: 
                    // Latency is read from _displayMode and answered as an integer.
                    e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                    break;
                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                    break;
                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                    break;
                case ProjectorCommand.SizePosScope:
                    // The reply word is found by indexing the command value list with the integer
                    // value of _sizePosScope.
                    string[] sizePosScope = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sizePosScope[(int)_sizePosScope], _mac);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    // Size and position flags and sizes are answered as stored.
                    e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                    break;
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                    break;
                case ProjectorCommand.BlankingEnable:
                    // Blanking values are answered as stored.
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
                    // The IR address is answered as an integer.
                    e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                    break;
                case ProjectorCommand.CompensationMode:
                    // CompensationMode uses the same word-list lookup as SizePosScope.
                    string[] compensationMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, compensationMode[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    // Compensation and conditioning are answered as stored.
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;

                case ProjectorCommand.VerticalMode:
                    // VerticalMode is answered by word, indexed by its integer value.
                    string[] verticalMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, verticalMode[(int)_verticalMode], _mac);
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
                    // LAN and control network values are answered as stored strings and flags.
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
                    // WarpInput is answered by word from the command value list.
                    string[] warpInput = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpInput[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    // Warp freeze and overlay flags are answered as booleans.
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                #endregion
                // These action commands change no stored state; each is acknowledged with a packet
                // holding only the command and _mac.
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
                    // UserData echoes the received value back without storing it.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // All eight stored entries are formatted with three decimals, for example 1.5
                    // as "1.500"; entries no command has set still hold 0 and read "0.000".
                    string MCGD = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, MCGD, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Arguments 6 and 7 come from stored entries 12 and 13, and arguments 12 and
                    // 13 from entries 6 and 7, undoing the swap made when a full table was stored.
                    string TCGD1 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12],
                        _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, TCGD1, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // TCGD2 is formatted with the same reordering as TCGD1.
                    string TCGD2 = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12],
                        _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, TCGD2, _mac);
                    break;
                // Any command without a case here is answered with an error packet, and since the
                // first switch has no case for it either, nothing is stored.
                default: // Unknown command
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    // The error flag is set on the packet after it is built, so the text and the
                    // Invalid mark travel together.
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Fire received event
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Initializes a new instance of the Projector class.
        /// </summary>
        public ProjectorHost()
        {
            // Version strings and network addresses set here survive ResetDefaults, which only
            // fills null strings and does not touch the addresses; enum and picture defaults come
            // from ResetDefaults once Connect runs.
            _modelName = string.Empty;
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";

            // These are the only initial LAN and control settings, and the LAN address is also
            // what ConnectionIP returns.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            // Temperatures and lamp power are given the same values ResetDefaults uses, so they
            // are valid before any connection.
            _inletTemp = 21;  
            _dmdTemp = 33;
            _lampPower = 100;
            // Array size starts at 1 by 1, matching ResetDefaults.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _pipHposition = 50;
            _pipVposition = 50;
            // Power starts off; nothing else sets it before a Power command or property set.
            _power = false;

            // The tables are allocated here at fixed sizes; ResetDefaults only allocates them if
            // null, so their contents carry over across connections.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Connect lets the base class connect and only initialises the simulated state when
        /// IsConnected is true afterwards, and returns IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo) {
            base.Connect(projectorInfo);

            if (this.IsConnected) {
                // ResetDefaults runs first so that the values taken from projectorInfo and the
                // generated lamp data below are not overwritten by it.
                ResetDefaults();

                // The MAC from the connection info is attached to every later reply.
                _mac = projectorInfo.MAC;
                // The model name is the text form of the ModelID enum value.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // The status is reported with the values just reset, shutter false and lamp mode
                // 0, together with whatever _power already held, since ResetDefaults leaves it
                // unchanged.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new Random is created per connection and used for all the lamp serials below.
                Random rand = new Random();

                // Only lamp counts 1, 2 and 4 are filled. Any other count leaves lamp serials and
                // hours as they were, empty after a first reset, and starts at 0.
                switch (projectorInfo.LampCount) {
                    case 1:
                        // rand.Next(1111111, 9999999) returns a seven-digit number from 1111111 to
                        // 9999998, and Substring(0, 6) keeps its first six digits; for example
                        // 4827365 gives "482736" and the serial "WXG1482736".
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Hours and starts are fixed per lamp count: "10" hours and 11 starts for
                        // a single lamp.
                        _lamp1Hours = "10";
                        _lamp1Starts = 11;
                        break;

                    case 2:
                        // With two lamps each gets its own random serial, "20" hours, and starts
                        // of 21 and 22.
                        _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                        _lamp1Hours = "20";
                        _lamp2Hours = "20";
                        _lamp1Starts = 21;
                        _lamp2Starts = 22;
                        break;

                    case 4:
                        // With four lamps each gets its own serial, "40" hours, and starts of 41
                        // to 44.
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

                if (Is3DProjector) {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }   

            return IsConnected;
        }

        /// <summary>
        /// Resets the projector values to the defaults
        /// </summary>
        public void ResetDefaults() {
			// Sets picture, 3D, input, PIP and processing enums to fixed defaults and zeroes or
			// restores the numeric settings. Power, identify, freeze, blanking, IR address,
			// compensation, conditioning, vertical mode, network and warp input, freeze and
			// overlay are left as they were.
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

            // Strings are only replaced when null, so versions, serials and hours already held
            // survive the reset and only missing ones become empty.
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

            // Point.Empty puts every corner and reduced tile point at (0, 0).
            _4cornerUL = Point.Empty; _4cornerUR = Point.Empty; _4cornerLL = Point.Empty; _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Input, lamp mode and sync offset return to 0; _lampMode is what Connect then reports
            // to UpdateProjectorStatus.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;

            // Picture adjustments and colour lift and gain all return to 0.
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

            // Geometry values return to 0.
            _horzPosition = 0;
            _vertPosition = 0;
            _horzKeystone = 0;
            _vertKeystone = 0;
            _pinBarrel = 0;
            _rotation = 0;

            _vgaSamples = 0;
            _vgaPhase = 0;

            // PIP positions go back to 50 rather than 0.
            _pipHposition = 50;
            _pipVposition = 50;

            _detail = 0;
            _scurvePower = 0;
            // The warp slot returns to Off, matching its field initialiser.
            _warpSlot = WarpSlot.Off;

            // Temperatures and lamp power return to the constructor values.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Lamp starts return to 0; Connect then sets them again according to the lamp count.
            _lamp1Starts = 0;
            _lamp2Starts = 0;
            _lamp3Starts = 0;
            _lamp4Starts = 0;

            // All edge blend widths and EdgeBlendBlu values return to 0.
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

            // Array size returns to 1 by 1 and the set positions to 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            // Shutter, CCS, DVI boost, 3D and segmentation flags are cleared.
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD colours are switched back on.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;

            // All lamp stages return to Off.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            // Size and position scaling is disabled, with scope Global, aspect lock on and both
            // sizes at 100.
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Tables are allocated only if null, so any values already stored in them are kept
            // across a reset.
            if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
            if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #region Properties
        
        public override bool Is3DProjector
        {
            get
            {
                // Always false for this host.
                return false;
            }
        }

        public override string ModelName
        {
            get
            {
                // Empty until Connect sets it from the model ID.
                return _modelName;
            }
        }

        public override ModelType ModelID
        {
            get
            {
                // Holds its enum default until Connect copies ModelID from the connection info.
                return _modelID;
            }
        } 

        public override string SerialNo
        {
            get
            {
                // Returns the serial from Connect or the last Serial command.
                return _serialNo;
            }
        }

        /// <summary>
        /// Gets or sets whether the projector output is muted.
        /// </summary>
        /// <remarks>
        /// Setting a new value updates the reported projector status.
        /// </remarks>
        public override bool Shutter
        {
            get
            {
                return _pictureMute;
            }

            set
            {
                // The status is only reported on a real change, so assigning the current value
                // again does nothing.
                if (value != _pictureMute)
                {
                    _pictureMute = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the power state of the projector.
        /// </summary>
        /// <remarks>
        /// Setting a new value updates the reported projector status.
        /// </remarks>
        public override bool Power
        {
            get
            {
                return _power;
            }

            set
            {
                // As with Shutter, UpdateProjectorStatus runs only when the power state actually
                // changes.
                if (value != _power)
                {
                    _power = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        /// <summary>
        /// Holds the current LampMode
        /// </summary>
        public int LampMode
        {
            get {
                return _lampMode;
            }
            set
            {
                // The lamp mode setter likewise reports status only on a change, unlike the
                // LampMode command, which reports on every set.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }


        /// <summary>
        /// 3D frame multiplier
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get {
				// FrameMult1iplier3D reads and writes the same field as the FrameMultiplier3D
				// command, with no status update and no range check.
				return _3dFrameMultiplier;
			}
            set {
				_3dFrameMultiplier = value;
			}
        }

        /// <summary>
        /// 3D Synch offset
        /// </summary>
        public int SynchOffset3D
        {
            get {
                // The sync offset is stored as given with no range check.
                return _3dSynchOffset;
            }
            set { 
				_3dSynchOffset = value;
			}
        }

        /// <summary>
        /// Gets or sets the formatter pattern
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get
            {
                // Property sets change what a later FormatterPattern reply returns, as an integer.
                return _formatterPattern;
            }
            set
            {
                _formatterPattern = value;
            }
        }

        /// <summary>
        /// Gets or sets the black level offset
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get
            {
                // Same field as the BlackLevelOffset command; ResetDefaults sets it to IRE.
                return _blackLevelOffset;
            }
            set
            {
                _blackLevelOffset = value;
            }
        }

        /// <summary>
        /// Gets or sets the digital color space
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get
            {
                // Defaults to RGB after a reset; answered as an integer.
                return _digitalColorSpace;
            }
            set
            {
                _digitalColorSpace = value;
            }
        }

        /// <summary>
        /// Gets or sets digital range
        /// </summary>
        public DigitalRange DigitalRange
        {
            get
            {
                // Defaults to Full after a reset.
                return _digitalRange;
            }
            set
            {
                _digitalRange = value;
            }
        }

        /// <summary>
        /// Gets or sets the component color space
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get
            {
                // Defaults to RGB after a reset.
                return _componentColorSpace;
            }
            set
            {
                _componentColorSpace = value;
            }
        }

        /// <summary>
        /// Gets or sets component sync type
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get
            {
                // Backed by _componentMode, which the ComponentSyncType command also writes;
                // defaults to ThreeWire.
                return _componentMode;
            }
            set
            {
                _componentMode = value;
            }
        }

        /// <summary>
        /// Synch polarity setting for 3D
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get {
				// Any enum value can be set here, but the reply indexes a word list by it, so it
				// must lie within that list.
				return _3dSynchPolarity;
			}
            set
            {
                _3dSynchPolarity = value;
            }
        }

        /// <summary>
        /// 3D Dominance
        /// </summary>
        public Dominance3D Dominance3D
        {
            get {
				// Defaults to Left after a reset; answered by word.
				return _3dDominance;
			}
            set {
				_3dDominance = value;
			}
        }

        /// <summary>
        /// 3D Formatt
        /// </summary>
        public Format3D Format3D
        {
            get {
				// Values outside 0 to 4 cannot be mapped by the Format3D reply, which indexes a
				// five-word array.
				return _3dFormat;
			}
            set {
				_3dFormat = value;
			}
        }

        /// <summary>
        /// 3D  dark time
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get {
				// Defaults to t0us after a reset.
				return _3dDarkTime;
			}
            set {
				_3dDarkTime = value;
			}
        }

        /// <summary>
        /// Gets or sets the input to be displayed
        /// </summary>
        public int Input
        {
            get
            {
                // Same field as the Input command; no range check.
                return _input;
            }
            set
            {
                _input = value;
            }
        }

        /// <summary>
        /// Gets or sets the test pattern to be displayed
        /// </summary>
        public TestPattern TestPattern
        {
            get
            {
                // Defaults to GreyVBars after a reset.
                return _testPattern;
            }
            set
            {
                _testPattern = value;
            }
        }

        /// <summary>
        /// Color temperature
        /// </summary>
        public ColorTemp ColorTemp
        {
            get
            {
                // Defaults to C5500K after a reset.
                return _colorTemp;
            }
            set
            {
                _colorTemp = value;
            }
        }

        /// <summary>
        /// Image aspect ratio
        /// </summary>
        public AspectRatio AspectRatio
        {
            get
            {
                // Defaults to Source after a reset.
                return _aspectRatio;
            }
            set
            {
                _aspectRatio = value;
            }
        }

        /// <summary>
        /// Convenient way to extract the orientation information from
        /// the projector
        /// </summary>
        public Orientation Orientation
        {
            get
            {
                // Defaults to DesktopFront after a reset.
                return _orientation;
            }
            set
            {
                _orientation = value;
            }
        }

        /// <summary>
        /// Gets or sets the DVI port on which the interface is expecting
        /// the input on
        /// </summary>
        public DviPort DviPort
        {
            get
            {
                // Defaults to Digital after a reset.
                return _dviPort;
            }
            set
            {
                _dviPort = value;
            }
        }

        /// <summary>
        /// gets or sets 3G-SDI stream
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get {
                // Defaults to Stream1 after a reset.
                return _3gsdiStream;
            }
            set {
                _3gsdiStream = value;
            }
        }

        /// <summary>
        /// Gets or sets the gamut table
        /// </summary>
        public Gamut GamutTable
        {
            get
            {
                // Same field as the Gamut command, answered as an integer; defaults to Peak.
                return _gamutTable;
            }
            set
            {
                _gamutTable = value;
            }
        }

        #region Titan/Max
        /// <summary>
        /// Gets the serial number of lamp 1
        /// </summary> 
        public string Lamp1SerialNo
        {
            get
            {
                // Read-only; only Connect or a Lamp1Serial command changes it.
                return _lamp1SerialNo;
            }
        }

        /// <summary>
        /// Gets the serial number of lamp 2
        /// </summary>
        public string Lamp2SerialNo
        {
            get
            {
                // Empty after a first connection with a single lamp.
                return _lamp2SerialNo;
            }
        }

        /// <summary>
        /// Gets the serial number of lamp 3
        /// </summary> 
        public string  Lamp3SerialNo 
        {
            get
            {
                // Filled only when Connect sees four lamps or a Lamp3Serial command arrives.
                return _lamp3SerialNo;
            }
        }

        /// <summary>
        /// Gets the serial number of lamp 4
        /// </summary>
        public string Lamp4SerialNo
        {
            get
            {
                // Filled only when Connect sees four lamps or a Lamp4Serial command arrives.
                return _lamp4SerialNo;
            }
        }

        /// <summary>
        /// Gets or sets the position of the upper left corner 
        /// </summary> 
        public Point Corner4UL
        {
            get
            {
                // Returns a copy of the Point; because Point is a struct, callers must assign a
                // whole Point, while the command path sets one coordinate at a time on the field.
                return _4cornerUL;
            }
            set
            {
                _4cornerUL = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the upper right corner 
        /// </summary>
        public Point Corner4UR
        {
            get
            {
                // Same copy semantics as Corner4UL.
                return _4cornerUR;
            }
            set
            {
                _4cornerUR = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the lower left corner 
        /// </summary> 
        public Point Corner4LL
        {
            get
            {
                // Same copy semantics as Corner4UL.
                return _4cornerLL;
            }
            set
            {
                _4cornerLL = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the lower right corner 
        /// </summary>
        public Point Corner4LR
        {
            get
            {
                // Same copy semantics as Corner4UL.
                return _4cornerLR;
            }
            set
            {
                _4cornerLR = value;
            }
        }

        /// <summary>
        /// Gets or sets the brightness
        /// </summary>
        public int Brightness
        {
            get
            {
                // Same field as the Brightness command; no range check.
                return _brightness;
            }
            set
            {
                _brightness = value;
            }
        }

        /// <summary>
        /// Gets or sets the contrast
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
        /// Gets or sets the degamma
        /// </summary>
        public int Gamma
        {
            get
            {
                // Backed by _degammaTable, the same field the Gamma command writes.
                return _degammaTable;
            }
            set
            {
                _degammaTable = value;
            }
        }

        /// <summary>
        /// Gets or sets the hue
        /// </summary>
        public int Hue
        {
            get
            {
                // Stored as given and reset to 0.
                return _hue;
            }
            set
            {
                _hue = value;
            }
        }

        /// <summary>
        /// Gets or sets the saturation
        /// </summary>
        public int Saturation
        {
            get
            {
                // Stored as given and reset to 0.
                return _saturation;
            }
            set
            {
                _saturation = value;
            }
        }

        /// <summary>
        /// Gets or sets the sharpness
        /// </summary>
        public int Sharpness
        {
            get
            {
                // Stored as given and reset to 0.
                return _sharpness;
            }
            set
            {
                _sharpness = value;
            }
        }

        /// <summary>
        /// Gets or sets the red-lift
        /// </summary>
        public int RedLift
        {
            get
            {
                // Colour lift and gain properties share their fields with the matching commands
                // and reset to 0.
                return _redLift;
            }
            set
            {
                _redLift = value;
            }
        }

        /// <summary>
        /// Gets or sets the green-lift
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
        /// Gets or sets the blue-lift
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
        /// Gets or sets the red-gain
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
        /// Gets or sets the green-gain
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
        /// Gets or sets the blue-gain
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
        /// Gets or sets the Horizontal position
        /// </summary>
        public int HorzPosition
        {
            get
            {
                // Position values are stored as given and reset to 0.
                return _horzPosition;
            }
            set
            {
                _horzPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the Vertical position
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
        /// Gets or sets the geometry engine
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get
            {
                // Defaults to Off after a reset.
                return _geometryEngine;
            }
            set
            {
                _geometryEngine = value;
            }
        }

        /// <summary>
        /// Gets or sets the Horizontal keystone
        /// </summary>
        public int HorzKeystone
        {
            get
            {
                // Keystone values are stored as given and reset to 0.
                return _horzKeystone;
            }
            set
            {
                _horzKeystone = value;
            }
        }

        /// <summary>
        /// Gets or sets the Vertical keystone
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
        /// Gets or sets the pincushion (-ve value) / barrel 
        /// (positive value) distortion correction
        /// </summary>
        public int PinBarrel
        {
            get
            {
                // Stored without limits in either direction and reset to 0.
                return _pinBarrel;
            }
            set
            {
                _pinBarrel = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotational correction of the projected
        /// output about the optical center
        /// </summary>
        public int Rotation 
        {
            get
            {
                // Stored as given and reset to 0.
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Lamp power to set
        /// </summary>
        public int LampPower
        {
            get { 
                // Defaults to 100 and is not range checked.
                return _lampPower; 
            }
            set { 
                _lampPower = value; 
            }
        }

        /// <summary>
        /// Lamp 1 hours
        /// </summary>
        public string Lamp1Hours
        {
            get { 
                // Read-only here; set by Connect according to lamp count or by a Lamp1Hours
                // command.
                return _lamp1Hours; 
            }
        }

        /// <summary>
        /// Lamp2 hours
        /// </summary>
        public string Lamp2Hours
        {
            get { 
                // "20" or "40" after Connect depending on lamp count, otherwise empty or the last
                // command value.
                return _lamp2Hours; 
            }
        }

        /// <summary>
        /// Lamp3 hours
        /// </summary>
        public string Lamp3Hours
        {
            get { 
                // Set by Connect only for four lamps.
                return _lamp3Hours; 
            }
        }

        /// <summary>
        /// Lamp 4 hours
        /// </summary>
        public string Lamp4Hours
        {
            get { 
                // Set by Connect only for four lamps.
                return _lamp4Hours; 
            }
        }

        /// <summary>
        /// Lamp 1 starts
        /// </summary>
        public int Lamp1Starts
        { 
            get { 
                // For example 11, 21 or 41 after Connect, depending on lamp count.
                return _lamp1Starts; 
            } 
        }

        /// <summary>
        /// Lamp 2 starts
        /// </summary>
        public int Lamp2Starts
        { 
            get { 
                // 22 or 42 after Connect, depending on lamp count.
                return _lamp2Starts; 
            } 
        }

        /// <summary>
        /// Lamp 3 starts
        /// </summary>
        public int Lamp3Starts
        { 
            get { 
                // 43 after Connect with four lamps, otherwise 0 unless a command sets it.
                return _lamp3Starts; 
            } 
        }

        /// <summary>
        /// Lamp 4 starts
        /// </summary>
        public int Lamp4Starts
        { 
            get { 
                // 44 after Connect with four lamps, otherwise 0 unless a command sets it.
                return _lamp4Starts; 
            } 
        }

        /// <summary>
        /// Gets or sets whether to perform DVI Equalization,
        /// required for long (~>30ft) cable runs.
        /// </summary>
        public bool DviBoostEq
        {
            get
            {
                // Cleared by ResetDefaults.
                return _dviBoostEq;
            }
            set
            {
                _dviBoostEq = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to use 3D mode for input
        /// signal
        /// </summary>
        public bool Enable3D
        {
            get
            {
                // Cleared by ResetDefaults; answered as a boolean.
                return _3dEnable;
            }
            set
            {
                _3dEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the red color element of the DMD
        /// is on or off
        /// </summary>
        public bool RedDMD
        {
            get
            {
                // Set back to true by ResetDefaults.
                return _redDMD;
            }
            set
            {
                _redDMD = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the green color element of the DMD is on
        /// or off
        /// </summary>
        public bool GreenDMD
        {
            get
            {
                // Set back to true by ResetDefaults.
                return _greenDMD;
            }
            set
            {
                _greenDMD = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the blue color element of the DMD is on
        /// or off
        /// </summary>
        public bool BlueDMD
        {
            get
            {
                // Set back to true by ResetDefaults.
                return _blueDMD;
            }
            set
            {
                _blueDMD = value;
            }
        }

        public int TcgdCount
        {
            get
            {
                // 14 / 7 gives 2, one for each of the two TCGD tables this host keeps.
                return (TCGD_TABLE_SIZE / 7);
            }
        }

        public float[] McgdData
        {
            get
            {
                // Returns the stored array itself, so changes made through it alter what the MCGD
                // reply sends.
                return _mcgdData;
            }
        }

        public float[] Tcgd1Data
        {
            get
            {
                // Holds entries in stored order: for a full 14-value list the pairs at 6–7 and
                // 12–13 are swapped relative to the order sent on the wire.
                return _tcgd1Data;
            }
        }

        public float[] Tcgd2Data
        {
            get
            {
                // Same stored order as Tcgd1Data, with pairs 6–7 and 12–13 swapped for a full
                // list.
                return _tcgd2Data;
            }
        }

        public int InletTemp
        {
            get
            {
                // Read-only; changed only by the InLetTemp command, and reset to 21.
                return _inletTemp;
            }
        }

        public int DmdTemp
        {
            get
            {
                // Read-only; changed only by the DMDTemp command, and reset to 33.
                return _dmdTemp;
            }
        }
        
        public string SoftwareVersion
        {
            get {
                // Starts with the constructor text until a SoftwareVersion command replaces it.
                return _swVersion;
            }
        }

        // NEW
        public string FirmwareVersion
        {
            get {
                // Starts with the constructor text until a FirmwareVersion command replaces it.
                return _fwVersion;
            }
        }

        // NEW
        public string FirmwareVersion3D
        {
            get {
                // Empty after a reset unless a FirmwareVersion3D command sets it.
                return _fwVersion3d;
            }
        }

        // NEW
        public string ROMVersion
        {
            get {
                // Starts with the constructor text until a FactoryROMVersion command replaces it.
                return _romVersion;
            }
        }

        // NEW
        public string BoardID
        {
            get {
                // Starts with the constructor text until a BoardID command replaces it.
                return _boardID;
            }
        }

        // NEW
        public string BoardID3D
        {
            get {
                // Empty after a reset unless a BoardID3D command sets it.
                return _boardID3d;
            }
        }

        // NEW
        public string LensVersion
        {
            get {
                // Starts with the constructor text until a LensVersion command replaces it.
                return _lensVersion;
            }
        }

        // NEW
        public string SequenceVersion
        {
            get
            {
                // Starts with the constructor text until a SequenceVersion command replaces it.
                return _seqVersion;
            }
        }
   

        /// <summary>
        /// Gets or sets the position of the top left reduced firing tile XY1 corner for blending
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                // Returns a copy of the Point; reset to (0, 0).
                return _edgeBlendBluReducedTLXY1;
            }
            set
            {
                _edgeBlendBluReducedTLXY1 = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the top right reduced firing tile XY2 corner for blending
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                // Returns a copy of the Point; reset to (0, 0).
                return _edgeBlendBluReducedTRXY2;
            }
            set
            {
                _edgeBlendBluReducedTRXY2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the bottom left reduced firing tile XY3 corner for blending
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                // Returns a copy of the Point; reset to (0, 0).
                return _edgeBlendBluReducedBLXY3;
            }
            set
            {
                _edgeBlendBluReducedBLXY3 = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the bottom right reduced firing tile XY4 corner for blending
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                // Returns a copy of the Point; reset to (0, 0).
                return _edgeBlendBluReducedBRXY4;
            }
            set
            {
                _edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend top 
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                // Edge blend side widths share their fields with the matching commands and reset
                // to 0.
                return _edgeBlendT;
            }
            set
            {
                _edgeBlendT = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend bottom 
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
        /// Gets or sets the EdgeBlend left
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
        /// Gets or sets the EdgeBlend right 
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
        /// Gets or sets the EdgeBlend Reduced top 
        /// </summary>
        public int EdgeBlendBluT
        {
            get
            {
                // EdgeBlendBlu region values share their fields with the matching commands and
                // reset to 0.
                return _edgeBlendBluT;
            }
            set
            {
                _edgeBlendBluT = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend ReducedTopLeft 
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
        /// Gets or sets the EdgeBlend ReducedTopRight 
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
        /// Gets or sets the EdgeBlend ReducedBottom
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
        /// Gets or sets the EdgeBlend ReducedBottomLeft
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
        /// Gets or sets the EdgeBlend ReducedBottomRight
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
        /// Gets or sets the EdgeBlend ReducedUnblended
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
        /// Gets or sets the EdgeBlend ReducedMiddleLeft
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get
            {
                // Backed by _edgeBlendBluML, the field the EdgeBlendBLUMiddleLeft command writes.
                return _edgeBlendBluML;
            }
            set
            {
                _edgeBlendBluML = value;
            }
        }

        /// <summary>
        /// Gets or sets the EdgeBlend ReducedMiddleRight
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get
            {
                // Backed by _edgeBlendBluMR, the field the EdgeBlendBLUMiddleRight command writes.
                return _edgeBlendBluMR;
            }
            set
            {
                _edgeBlendBluMR = value;
            }
        }

        /// <summary>
        /// Modify EDM settings for warped or segmented displays
        /// </summary>
        public bool Segmentation
        {
            get
            {
                // Cleared by ResetDefaults.
                return _segmentation;
            }
            set
            {
                _segmentation = value;
            }
        }

        /// <summary>
        /// Define the Height array of projector for single screen sources
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                // Defaults to 1 after a reset.
                return _arrayHeight;
            }
            set
            {
                _arrayHeight = value;
            }
        }

        /// <summary>
        /// Define the Width array of projector for single screen sources
        /// </summary>
        public int ArrayWidth
        {
            get
            {
                // Defaults to 1 after a reset.
                return _arrayWidth;
            }
            set
            {
                _arrayWidth = value;
            }
        }

        /// <summary>
        /// Define the H array position of this projector in the array
        /// </summary>
        public int ArrayHSet
        {
            get
            {
                // Defaults to 0 after a reset and is not checked against ArrayWidth.
                return _arrayHSet;
            }
            set
            {
                _arrayHSet = value;
            }
        }

        /// <summary>
        /// Define the V array position of this projector in the array
        /// </summary>
        public int ArrayVSet
        {
            get
            {
                // Defaults to 0 after a reset and is not checked against ArrayHeight.
                return _arrayVSet;
            }
            set
            {
                _arrayVSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the current Latency
        /// </summary>
        public Latency Latency
        {
            get
            {
                // Backed by _displayMode; defaults to LowLatency.
                return _displayMode;
            }
            set
            {
                _displayMode = value;
            }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get {
                // Defaults to Off after a reset.
                return _edgeBlendBlending;
            }
            set {
                _edgeBlendBlending = value;
            }
        }

        //[Titan][ENH]
        public Overscan OverScan
        {
            get
            {
                // Defaults to P0 after a reset.
                return _overScan;
            }
            set
            {
                _overScan = value;
            }
        }

        public PipInput PipInput
        {
            get
            {
                // Defaults to Composite1 after a reset.
                return _pipInput;
            }
            set
            {
                _pipInput = value;
            }
        }

        public PipMode PipMode
        {
            get
            {
                // Defaults to Off after a reset.
                return _pipMode;
            }
            set
            {
                _pipMode = value;
            }
        }

        public PipSize PipSize
        {
            get
            {
                // Defaults to Small after a reset.
                return _pipSize;
            }
            set
            {
                _pipSize = value;
            }
        }

        public PipPosition PipPosition
        {
            get
            {
                // Defaults to TopLeft after a reset.
                return _pipPosition;
            }
            set
            {
                _pipPosition = value;
            }
        }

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

        public int PipVposition
        {
            get
            {
                // Defaults to 50 in both the constructor and ResetDefaults.
                return _pipVposition;
            }
            set
            {
                _pipVposition = value;
            }
        }

        /// <summary>
        /// Gets or sets the mode in which the projector is active.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get
            {
                // Defaults to PIP after a reset.
                return _systemConfig;
            }
            set
            {
                _systemConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the LumaSharpness Level.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                // Backed by _ltiLevel, the field the LumaSharpness command writes; defaults to
                // Off.
                return _ltiLevel;
            }
            set
            {
                _ltiLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the ChromaSharpness Level.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get
            {
                // Backed by _ctiLevel, the field the ChromaSharpness command writes; defaults to
                // Off.
                return _ctiLevel;
            }
            set
            {
                _ctiLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the RecursiveNR Level.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get
            {
                // Backed by _trnrLevel, the field the RecursiveNR command writes; defaults to Off.
                return _trnrLevel;
            }
            set
            {
                _trnrLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the MosquitoNR Level.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get
            {
                // Backed by _mnrLevel, the field the MosquitoNR command writes; defaults to Off.
                return _mnrLevel;
            }
            set
            {
                _mnrLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the VGASamples.
        /// </summary>
        public int VGASamples
        {
            get
            {
                // Stored as given and reset to 0.
                return _vgaSamples;
            }
            set
            {
                _vgaSamples = value;
            }
        }

        /// <summary>
        /// Gets or sets the VGAPhase.
        /// </summary>
        public int VGAPhase
        {
            get
            {
                // Stored as given and reset to 0.
                return _vgaPhase;
            }
            set
            {
                _vgaPhase = value;
            }
        }

        /// <summary>
        /// Gets or sets the Detail.
        /// </summary>
        public int Detail
        {
            get
            {
                // Stored as given and reset to 0.
                return _detail;
            }
            set
            {
                _detail = value;
            }
        }

        public int ScurvePower
        {
            get
            {
                // Same field as the SCurvePower command; reset to 0.
                return _scurvePower;
            }
            set
            {
                _scurvePower = value;
            }
        }

        #region MAX/TITAN PROPERTIES
        /// <summary>
        /// Gets or sets the CCS Enabled.
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                // Exposed as a bool here, while the command path converts to and from the integers
                // 1 and 0.
                return _ccsEnabled;
            }
            set
            {
                _ccsEnabled = value;
            }
        }

        /// <summary>
        /// Gets the Lamp1Stage.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                // Read-only; changed only by the Lamp1Status command, and reset to Off.
                return _lamp1Stage;
            }
        }

        /// <summary>
        /// Gets the Lamp2Stage.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get
            {
                // Read-only; changed only by the Lamp2Status command.
                return _lamp2Stage;
            }
        }

        /// <summary>
        /// Gets the Lamp3Stage.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get
            {
                // Read-only; changed only by the Lamp3Status command.
                return _lamp3Stage;
            }
        }

        /// <summary>
        /// Gets the Lamp4Stage.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get
            {
                // Read-only; changed only by the Lamp4Status command.
                return _lamp4Stage;
            }
        }

        /// <summary>
        /// Gets or sets the SizePositionEnable.
        /// </summary>
        public bool SizePositionEnable
        {
            get
            {
                // Cleared by ResetDefaults.
                return _sizeposEnable;
            }
            set
            {
                _sizeposEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets the SizePositionScope.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get
            {
                // Any enum value can be set, but the SizePosScope reply indexes the command value
                // list by it.
                return _sizePosScope;
            }
            set
            {
                _sizePosScope = value;
            }
        }

        /// <summary>
        /// Gets or sets the SizePositionAspectLock.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get
            {
                // Defaults to true after a reset.
                return _sizePosAspectLock;
            }
            set
            {
                _sizePosAspectLock = value;
            }
        }

        public bool EnableBlanking
        {
            get
            {
                // Not reset by ResetDefaults.
                return _enableBlanking;
            }
            set
            {
                _enableBlanking = value;
            }
        }

        public int HorzSize
        {
            get
            {
                // Defaults to 100 after a reset.
                return _horzSize;
            }
            set
            {
                _horzSize = value;
            }
        }

        public int VertSize
        {
            get
            {
                // Defaults to 100 after a reset.
                return _vertSize;
            }
            set
            {
                _vertSize = value;
            }
        }

        public int BlankingT
        {
            get
            {
                // Blanking margins keep their last value across resets.
                return _blankingT;
            }
            set
            {
                _blankingT = value;
            }
        }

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

        public int IrAddress
        {
            get
            {
                // Kept across resets and stored without a range check.
                return _irAddress;
            }
            set
            {
                _irAddress = value;
            }
        }

        public CompensationMode CompensationMode
        {
            get
            {
                // Any enum value can be set, but the CompensationMode reply indexes a word list by
                // it.
                return _compensationMode;
            }
            set
            {
                _compensationMode = value;
            }
        }

        public int Compensation
        {
            get
            {
                // Kept across resets.
                return _compensation;
            }
            set
            {
                _compensation = value;
            }
        }

        public bool Conditioning
        {
            get
            {
                // Kept across resets.
                return _conditioning;
            }
            set
            {
                _conditioning = value;
            }
        }

        public VerticalMode VerticalMode
        {
            get
            {
                // Kept across resets; the reply answers it by word.
                return _verticalMode;
            }
            set
            {
                _verticalMode = value;
            }
        }
        #endregion

        public string ControlIP
        {
            get
            {
                // Starts with the constructor address and is never reset.
                return _controlIP;
            }
            set
            {
                _controlIP = value;
            }
        }

        public string ControlSubnet
        {
            get
            {
                // Starts with the constructor subnet and is never reset.
                return _controlSubnet;
            }
            set
            {
                _controlSubnet = value;
            }
        }

        public bool ControlDHCP
        {
            get
            {
                // Starts false and is never reset.
                return _controlDHCP;
            }
            set
            {
                _controlDHCP = value;
            }
        }

        public string LanIP
        {
            get
            {
                // Setting this also changes the address ConnectionIP reports.
                return _lanIP;
            }
            set
            {
                _lanIP = value;
            }
        }

        public string LanSubnet
        {
            get
            {
                // Starts with the constructor subnet and is never reset.
                return _lanSubnet;
            }
            set
            {
                _lanSubnet = value;
            }
        }

        public bool LanDHCP
        {
            get
            {
                // Starts false and is never reset.
                return _lanDHCP;
            }
            set
            {
                _lanDHCP = value;
            }
        }
        
        public WarpSlot WarpSlot
        {
            get
            {
                // Same field as the WarpSlot command; reset to Off.
                return _warpSlot;
            }
            set
            {
                _warpSlot = value;
            }
        }

        public WarpInput WarpInput
        {
            get
            {
                // Kept across resets and answered by word.
                return _warpInput;
            }
            set
            {
                _warpInput = value;
            }
        }

        public bool WarpOverlay
        {
            get
            {
                // Holds the overlay state, while SupportsOverlay always reports true.
                return _warpOverlay;
            }
            set
            {
                _warpOverlay = value;
            }
        }

        public bool WarpFreeze
        {
            get
            {
                // Kept across resets and answered as a boolean.
                return _warpFreeze;
            }
            set
            {
                _warpFreeze = value;
            }
        }

        #endregion
        #endregion
    }
}
