/*
 * Keeps the whole settings state of a simulated projector and answers control commands against it.
 * A command arrives in OnCommandReceived. If it carries data, the first switch parses it and
 * stores it in a field. The second switch then builds the reply from the stored fields, so a set
 * is answered with the value just stored, a query with the current value, and an unmatched command
 * with an error packet. Connect resets the settings through ResetDefaults, copies identity and MAC
 * from the connection data, makes up lamp data for the lamp count and pushes status. The warp
 * properties describe a fixed TCP link whose address follows the stored LAN IP.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Globalization;
using System.Xml.Serialization;

using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

#endregion

namespace DRATEREX.Projector.Model.Mercury8003D
{
    /// <summary>
    /// Every public property of this class reads and writes the same fields as the command handler.
    /// A value set over the connection is therefore what the properties report, and a value set
    /// through a property is what the next query returns.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        #region Attributes

        #region Command Descriptors Variables

        /// <summary>
        /// Enum-typed settings start at their zero value after construction and get their named
        /// defaults only when ResetDefaults runs. Most are filled by casting an integer from the
        /// command; the rest are filled through GetEnumValue and the command's list from
        /// ProjectorParameters.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting; the ComponentSyncType command and property both use
        /// this field.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting; the Latency command and the Latency property both read and
        /// write this field.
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
        /// <summary>
        /// Set and reported only as an integer cast; ResetDefaults puts it back to Digital.
        /// </summary>
        private DviPort _dviPort;		
        private Overscan _overScan;
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        private Gamut _gamutTable;
        /// <summary>
        /// The four processing levels: _ltiLevel holds LumaSharpness, _ctiLevel ChromaSharpness,
        /// _trnrLevel RecursiveNR and _mnrLevel MosquitoNR. Each is set by the command of the same
        /// enum name and reset to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Not touched by ResetDefaults, so the value persists across reconnects. Its reply is the
        /// text at the enum's position in the command's value list.
        /// </summary>
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        /// <summary>
        /// Reset to WarpSlot.Off on every connect, and exchanged as a plain integer.
        /// </summary>
        private WarpSlot _warpSlot;

        /// <summary>
        /// Changed only by the Lamp1Status to Lamp4Status commands and by ResetDefaults, which sets
        /// each to Off. The matching properties are read-only.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        #endregion

        #region String Variables

        /// <summary>
        /// Assigned only in Connect from the connection data and never reset, so ModelID keeps the
        /// last connected model.
        /// </summary>
        private ModelType _modelID;
        /// <summary>
        /// Version and identity strings. The constructor seeds most of them and commands can
        /// overwrite them. ResetDefaults replaces them only when null, so seeded or received text
        /// survives a reconnect and a reply never carries null.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        /// <summary>
        /// Not seeded by the constructor. ResetDefaults turns null into an empty string, and
        /// Connect fills them only when Is3DProjector is true.
        /// </summary>
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _modelName;
        private string _serialNo;

        /// <summary>
        /// Lamp serials and hours are kept as text and echoed back unchanged; hours are never
        /// parsed as numbers. Connect writes the ones matching the lamp count, and ResetDefaults
        /// only replaces nulls.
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
        /// Network settings are seeded in the constructor and never touched by ResetDefaults, so
        /// addresses set by command outlive a reconnect.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        /// <summary>
        /// Also the target of the warp link: ConnectionIP returns this field, so a LanIP command
        /// moves the warp connection too.
        /// </summary>
        private string _lanIP;
        private string _lanSubnet;

        #endregion

        #region Rectangles Variables

        /// <summary>
        /// Point is a struct. The paired X and Y commands can assign one coordinate in place only
        /// because these are fields; the same assignment through a property would not compile. Each
        /// corner therefore needs two commands to set fully.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Four edge-blend points whose coordinates are set one at a time by the X1–X4 and Y1–Y4
        /// commands. ResetDefaults puts them all back to Point.Empty.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        #endregion

        #region Integer Variables

        private int _input;
        /// <summary>
        /// Passed with power and shutter to UpdateProjectorStatus whenever it changes by command
        /// and whenever it is queried.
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
        /// Simulated readings seeded at 21 and 33 and restored to the same values on reset. A
        /// command sets them by parsing the text before a '?' character.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Seeded and reset to 100, and set directly by the LampPower command.
        /// </summary>
        private int _lampPower;

        /// <summary>
        /// Zeroed by ResetDefaults and then overwritten by Connect for each lamp the connection
        /// data counts, for example 41 to 44 for four lamps.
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
        /// Array size defaults to 1 by 1 rather than 0, in both the constructor and ResetDefaults.
        /// The H and V set values default to 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Size values reset to 100, while the blanking margins that follow keep their last values
        /// across resets.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        /// <summary>
        /// ResetDefaults does not touch these two, so they persist across reconnects.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        #endregion

        #region Boolean Variables

        /// <summary>
        /// Set only by the Power command or the Power property; ResetDefaults does not touch it, so
        /// power state survives a reconnect.
        /// </summary>
        private bool _power;
        /// <summary>
        /// Kept as a bool but exchanged as an integer: only 1 sets it true, and the reply is 1 or
        /// 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags reset to true, unlike most booleans here, which reset to false.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Neither flag is reset, so identify and freeze keep their last command value across
        /// connects.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        /// <summary>
        /// Blanking enable and conditioning are not covered by ResetDefaults.
        /// </summary>
        private bool _enableBlanking;
        private bool _conditioning;
        /// <summary>
        /// DHCP flags are only changed by their commands or properties and survive resets.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;

        /// <summary>
        /// Warp freeze and overlay are only set by command or property and are never reset.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        #endregion

        #region Array Variables

        /// <summary>
        /// Each table is allocated once and afterwards only overwritten in place by Array.Copy. The
        /// same array instance is handed out by the McgdData, Tcgd1Data and Tcgd2Data properties.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        #endregion

        /// <summary>
        /// Attached to every reply packet. It stays null until Connect copies it from the
        /// connection data.
        /// </summary>
        private string _mac;
        /// <summary>
        /// Limits how many received MCGD values are copied. The MCGD reply always formats exactly
        /// eight entries.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Sizes both TCGD tables. A received list of exactly this length is reordered before
        /// storing, and longer lists are cut to this many values.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;

        #endregion
        #region Enums + Properties

        #region Warp Properties

        /// <summary>
        /// The getter always reports true, and the setter discards its value.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { /* warp is always on, this is here for completeness only */ }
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
        /// Returns the stored LAN IP, so the warp link target follows LanIP commands and property
        /// sets. Its initial value comes from the constructor seed.
        /// </summary>
        public string ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Fixed port; no command or property changes it.
        /// </summary>
        public int ConnectionPort
        {
            get { return 30000; }
        }

        /// <summary>
        /// The getter always returns an empty string, and the setter discards its value.
        /// </summary>
        public string ComPort
        {
            get { return string.Empty; }
            set { /* warp is always connected over TCP/IP, this is here for completeness only */ }
        }

        public bool SupportsOverlay
        {
            get { return true; }
        }

        #endregion

        #endregion

        #region ProjectorHost Lifecycle Methods

        /// <summary>
        /// ProjectorHost Class Constructor
        /// </summary>
        public ProjectorHost()
        {
            // Empty until Connect writes the model name from the connection data or a ModelName
            // command arrives.
            _modelName = string.Empty;
            // Seeded version strings. ResetDefaults only replaces null strings, so these seeds are
            // kept until a command overwrites them.
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
            // Default LAN and control addresses. They are set only here and by commands or
            // properties.
            _lanIP = "192.168.0.100";
            _lanSubnet = "255.255.255.0";
            _controlIP = "192.168.0.102";
            _controlSubnet = "255.255.255.0";

            // Same values ResetDefaults restores, so readings look identical before and after a
            // connect.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;

            // Array size starts at 1 by 1, matching ResetDefaults.
            _arrayWidth = 1;
            _arrayHeight = 1;

            // The PIP position starts at 50 on both axes, matching ResetDefaults.
            _pipHposition = 50;
            _pipVposition = 50;

            // Power starts off, and ResetDefaults never changes it afterwards.
            _power = false;

            // Tables are allocated here so a query before any data arrives formats zeros instead
            // of failing; for example, MCGD replies with eight 0.000 entries.
            _mcgdData = new float[8];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        #endregion
        #region ProjectorHost Method Overrides

        /// <summary>
        /// Event handler for command received
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Arguments of the event data</param>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only packets that carry data change state. A query without data skips this switch
            // and goes straight to building the reply from the stored value.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
				// Power, shutter and lamp mode commands push status with all three current values
				// every time, even when the value is unchanged. The property setters push only on
				// change.
				case ProjectorCommand.Shutter:      _pictureMute = e.Command.GetBoolValue();            UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;

                case ProjectorCommand.Power:        _power = e.Command.GetBoolValue();            UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                case ProjectorCommand.LampMode:     _lampMode = e.Command.GetIntegerValue();      UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                // Stored raw without range checks, and echoed back as the same integer.
                case ProjectorCommand.Input:        _input = e.Command.GetIntegerValue();                 break;

                // The projector sends the test pattern as its integer code, and the reply
                // sends it back as that integer.
                case ProjectorCommand.TestPattern:      _testPattern = (TestPattern)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Brightness:       _brightness = e.Command.GetIntegerValue();           break;
                case ProjectorCommand.Contrast:         _contrast = e.Command.GetIntegerValue();             break;
                case ProjectorCommand.Gamma:            _degammaTable = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.Hue:              _hue = e.Command.GetIntegerValue();                  break;
                case ProjectorCommand.Saturation:       _saturation = e.Command.GetIntegerValue();           break;
                // A C# enum cast does not validate, so an integer outside the defined names is
                // stored as is and echoed back unchanged in the reply.
                case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Sharpness:        _sharpness = e.Command.GetIntegerValue();            break;
                case ProjectorCommand.ColorTemp:        _colorTemp = (ColorTemp)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.RedLift:          _redLift = e.Command.GetIntegerValue();              break;
                case ProjectorCommand.GreenLift:        _greenLift = e.Command.GetIntegerValue();            break;
                case ProjectorCommand.BlueLift:         _blueLift = e.Command.GetIntegerValue();             break;
                case ProjectorCommand.RedGain:          _redGain = e.Command.GetIntegerValue();              break;
                case ProjectorCommand.GreenGain:        _greenGain = e.Command.GetIntegerValue();            break;
                case ProjectorCommand.BlueGain:         _blueGain = e.Command.GetIntegerValue();             break;
                case ProjectorCommand.AspectRatio:      _aspectRatio = (AspectRatio)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.HPosition:        _horzPosition = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.VPosition:        _vertPosition = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.GeometryEngine:   _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue(); break;					
                case ProjectorCommand.HKeyStone:        _horzKeystone = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.VKeyStone:        _vertKeystone = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.PinBarrel:        _pinBarrel = e.Command.GetIntegerValue();            break;
                // Each coordinate is set alone; setting ULX leaves ULY at its previous value, for
                // example (0,0) after a reset becomes (120,0).
                case ProjectorCommand.Corner4ULX:       _4cornerUL.X = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Corner4ULY:       _4cornerUL.Y = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Corner4URX:       _4cornerUR.X = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Corner4URY:       _4cornerUR.Y = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Corner4LLX:       _4cornerLL.X = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Corner4LLY:       _4cornerLL.Y = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Corner4LRX:       _4cornerLR.X = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Corner4LRY:       _4cornerLR.Y = e.Command.GetIntegerValue();          break;
                case ProjectorCommand.Rotation:         _rotation = e.Command.GetIntegerValue();             break;
                // Stored from an integer cast and reported as the same integer.
                case ProjectorCommand.WarpSlot:         _warpSlot = (WarpSlot)e.Command.GetIntegerValue(); break;					

                // The 3D group: Enable3D is a plain bool, multiplier and dark time are integer
                // casts, and format, polarity and dominance go through GetEnumValue with their
                // command lists.
                case ProjectorCommand.Enable3D:          _3dEnable = e.Command.GetBoolValue();               break;

                case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue(); break;
                // The reply for this command is text rather than a number; it is looked up in a
                // five-entry local array by the enum's integer value.
                case ProjectorCommand.Format3D:          _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D)); break;
                case ProjectorCommand.DarkTime3D:        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();                      break;
                case ProjectorCommand.SynchOffset3D:     _3dSynchOffset = e.Command.GetIntegerValue();                              break;
                case ProjectorCommand.SynchPolarity3D:   _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D)); break;
                case ProjectorCommand.Dominance3D:       _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D)); break;

                case ProjectorCommand.LampPower:      _lampPower = e.Command.GetIntegerValue();                     break;
                // Lamp hours arrive and are stored as strings, so any text is accepted and echoed.
                case ProjectorCommand.Lamp1Hours:     _lamp1Hours = e.Command.GetStringValue();                     break;
                case ProjectorCommand.Lamp2Hours:     _lamp2Hours = e.Command.GetStringValue();                     break;
                case ProjectorCommand.Lamp3Hours:     _lamp3Hours = e.Command.GetStringValue();                     break;
                case ProjectorCommand.Lamp4Hours:     _lamp4Hours = e.Command.GetStringValue();                     break;

                // Lamp starts are integers set directly; Connect overwrites them on the next
                // connect.
                case ProjectorCommand.Lamp1Starts:     _lamp1Starts = e.Command.GetIntegerValue();                  break;
                case ProjectorCommand.Lamp2Starts:     _lamp2Starts = e.Command.GetIntegerValue();                  break;
                case ProjectorCommand.Lamp3Starts:     _lamp3Starts = e.Command.GetIntegerValue();                  break;
                case ProjectorCommand.Lamp4Starts:     _lamp4Starts = e.Command.GetIntegerValue();                  break;

                case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Command.GetStringValue();                    break;
                case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Command.GetStringValue();                    break;
                case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Command.GetStringValue();                    break;
                case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Command.GetStringValue();                    break;

                case ProjectorCommand.Orientation:           _orientation = (Orientation)e.Command.GetIntegerValue();      break;
                case ProjectorCommand.DviBoostEq:            _dviBoostEq = e.Command.GetBoolValue();                       break;
                case ProjectorCommand.DigitalColorSpace:     _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.DigitalRange:          _digitalRange = (DigitalRange)e.Command.GetIntegerValue();    break;
                case ProjectorCommand.DviPort:               _dviPort = (DviPort)e.Command.GetIntegerValue();              break;
                case ProjectorCommand.ComponentColorSpace:   _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ComponentSyncType:     _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();   break;
                case ProjectorCommand.Stream3GSDI:           _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();          break;

                // Version strings can be overwritten by command. They then survive resets because
                // ResetDefaults only replaces nulls.
                case ProjectorCommand.SoftwareVersion: _swVersion = e.Command.GetStringValue();                    break;
                case ProjectorCommand.BoardID:         _boardID = e.Command.GetStringValue();                      break;
                case ProjectorCommand.FirmwareVersion: _fwVersion = e.Command.GetStringValue();                    break;
                case ProjectorCommand.FactoryROMVersion: _romVersion = e.Command.GetStringValue();                 break;
                case ProjectorCommand.LensVersion:     _lensVersion = e.Command.GetStringValue();                  break;
                case ProjectorCommand.BoardID3D:       _boardID3d = e.Command.GetStringValue();                    break;
                case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Command.GetStringValue();                break;
                case ProjectorCommand.SequenceVersion: _seqVersion = e.Command.GetStringValue();                   break;
                case ProjectorCommand.ModelName:       _modelName = e.Command.GetStringValue();                    break;
                case ProjectorCommand.Serial:          _serialNo = e.Command.GetStringValue();                     break;

                case ProjectorCommand.RedDmd:          _redDMD = e.Command.GetBoolValue();                         break;
                case ProjectorCommand.GreenDmd:        _greenDMD = e.Command.GetBoolValue();                       break;
                case ProjectorCommand.BlueDmd:         _blueDMD = e.Command.GetBoolValue();                        break;

                // Multi-value commands carry a comma-separated list of floats. MCGD accepts any
                // length: only the first eight values are copied.
                case ProjectorCommand.MCGDData:
                    float[] mcgdValues = e.Command.GetFloatValues(',');
                    // Only min(length, 8) entries are replaced. With five values, entries 0–4
                    // change and 5–7 keep their previous contents; with ten values, the last two
                    // are dropped.
                    Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
                    break;

                case ProjectorCommand.TCGD1Data:
                    float[] tcgd1Values = e.Command.GetFloatValues(',');
                    // The pair swap runs only for a list of exactly fourteen values. Shorter or
                    // longer lists are copied in received order without swapping.
                    if (tcgd1Values.Length == TCGD_TABLE_SIZE)
                    {
                        // Entries 6,7 and 12,13 trade places before storing. Received [.., a, b,
                        // .., c, d] at 6,7 and 12,13 is stored as c, d at 6,7 and a, b at 12,13.
                        // The reply reverses this.
                        float swapX = tcgd1Values[12];
                        float swapY = tcgd1Values[13];
                        tcgd1Values[12] = tcgd1Values[6];
                        tcgd1Values[13] = tcgd1Values[7];
                        tcgd1Values[6] = swapX;
                        tcgd1Values[7] = swapY;
                    }
                    // Copies at most fourteen values; with fewer values, the trailing stored
                    // entries keep their old contents.
                    Array.Copy(tcgd1Values, _tcgd1Data, Math.Min(tcgd1Values.Length, TCGD_TABLE_SIZE));
                    break;

                case ProjectorCommand.TCGD2Data:
                    float[] tcgd2Values = e.Command.GetFloatValues(',');
                    // Same swap and copy as TCGD1, applied to the second table.
                    if (tcgd2Values.Length == TCGD_TABLE_SIZE)
                    {
                        float swapX = tcgd2Values[12];
                        float swapY = tcgd2Values[13];
                        tcgd2Values[12] = tcgd2Values[6];
                        tcgd2Values[13] = tcgd2Values[7];
                        tcgd2Values[6] = swapX;
                        tcgd2Values[7] = swapY;
                    }
                    Array.Copy(tcgd2Values, _tcgd2Data, Math.Min(tcgd2Values.Length, TCGD_TABLE_SIZE));
                    break;

                case ProjectorCommand.Gamut:            _gamutTable = (Gamut)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern)); break;
                // Identify and freeze are plain bool settings with no other effect.
                case ProjectorCommand.Indentify:        _identify = e.Command.GetBoolValue();                         break;
                case ProjectorCommand.Freeze:           _freeze = e.Command.GetBoolValue();                           break;
                case ProjectorCommand.InLetTemp:
                    // Temperature commands carry text that may contain a '?'. Only the characters
                    // before the first '?' are parsed as the reading.
                    string tempReading = e.Command.GetStringValue();
                    // For "27?" 27 is stored; without '?' the whole text is parsed. Non-digit
                    // text before it makes int.Parse throw FormatException, and the handler exits
                    // before any reply is set.
                    _inletTemp = int.Parse(tempReading.Split('?')[0]);
                    break;
                case ProjectorCommand.DMDTemp:
                    string dmdTemp = e.Command.GetStringValue();
                    // Same '?'-terminated parsing as the inlet reading, with the same exceptions
                    // on text that does not match.
                    _dmdTemp = int.Parse(dmdTemp.Split('?')[0]);
                    break;
                // Edge-blend and BLU margins are stored as raw integers with no range checks.
                case ProjectorCommand.EdgeBlendLeft:         _edgeBlendL = e.Command.GetIntegerValue();       break;
                case ProjectorCommand.EdgeBlendTop:          _edgeBlendT = e.Command.GetIntegerValue();       break;
                case ProjectorCommand.EdgeBlendRight:        _edgeBlendR = e.Command.GetIntegerValue();       break;
                case ProjectorCommand.EdgeBlendBottom:       _edgeBlendB = e.Command.GetIntegerValue();       break;
                case ProjectorCommand.EdgeBlendBLUBottom:    _edgeBlendBluB = e.Command.GetIntegerValue();    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Command.GetIntegerValue();  break;
                case ProjectorCommand.EdgeBlendBLUTop:       _edgeBlendBluT = e.Command.GetIntegerValue();    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:   _edgeBlendBluTL = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUTopRight:  _edgeBlendBluTR = e.Command.GetIntegerValue();   break;
                // Each reduced-area corner coordinate is set individually, like the four-corner
                // geometry points.
                case ProjectorCommand.EdgeBlendBLUX1:        _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUY1:        _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUX2:        _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUY2:        _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUX3:        _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUY3:        _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUX4:        _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBLUY4:        _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();   break;
                case ProjectorCommand.EdgeBlendBlending:     _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue(); break;

                // Array layout and VGA timing values are stored without validation.
                case ProjectorCommand.Segmentation:      _segmentation = e.Command.GetBoolValue();        break;
                case ProjectorCommand.ArrayHeight:       _arrayHeight = e.Command.GetIntegerValue();      break;
                case ProjectorCommand.ArrayWidth:        _arrayWidth = e.Command.GetIntegerValue();       break;
                case ProjectorCommand.ArrayHSet:         _arrayHSet = e.Command.GetIntegerValue();        break;
                case ProjectorCommand.ArrayVSet:         _arrayVSet = e.Command.GetIntegerValue();        break;
                case ProjectorCommand.VGASamples:        _vgaSamples = e.Command.GetIntegerValue();       break;
                case ProjectorCommand.VGAPhase:          _vgaPhase = e.Command.GetIntegerValue();         break;

                // PIP and system settings come from integer casts. The PIP H and V positions are
                // plain integers that reset to 50.
                case ProjectorCommand.Overscan:          _overScan = (Overscan)e.Command.GetIntegerValue();   break;
                case ProjectorCommand.PipInput:          _pipInput = (PipInput)e.Command.GetIntegerValue();   break;
                case ProjectorCommand.PipMode:           _pipMode = (PipMode)e.Command.GetIntegerValue();     break;
                case ProjectorCommand.PipSize:           _pipSize = (PipSize)e.Command.GetIntegerValue();     break;
                case ProjectorCommand.PipPosition:       _pipPosition = (PipPosition)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.PipHPosition:      _pipHposition = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.PipVPosition:      _pipVposition = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.SystemConfig:      _systemConfig = (SystemConfig)e.Command.GetIntegerValue();   break;

                case ProjectorCommand.Detail:            _detail = e.Command.GetIntegerValue();               break;
                case ProjectorCommand.LumaSharpness:     _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ChromaSharpness:   _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.RecursiveNR:       _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.MosquitoNR:        _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue(); break;

                // Only exactly 1 enables CCS; 0, 2 or any other value disables it.
                case ProjectorCommand.CCSEnabled:        _ccsEnabled = (e.Command.GetIntegerValue() == 1);    break;
                case ProjectorCommand.Latency:           _displayMode = (Latency)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.SCurvePower:       _scurvePower = e.Command.GetIntegerValue();          break;

                // Lamp stages can be set by command but only read through the properties.
                case ProjectorCommand.Lamp1Status:      _lamp1Stage = (LampStage)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp2Status:      _lamp2Stage = (LampStage)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp3Status:      _lamp3Stage = (LampStage)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp4Status:      _lamp4Stage = (LampStage)e.Command.GetIntegerValue(); break;

                // Size and position values are stored raw. The scope is read and reported as
                // text from its command list.
                case ProjectorCommand.SizePosEnable:     _sizeposEnable = e.Command.GetBoolValue();           break;
                case ProjectorCommand.SizePosScope:      _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope)); break;
                case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Command.GetBoolValue();       break;
                case ProjectorCommand.HSize:             _horzSize = e.Command.GetIntegerValue();             break;
                case ProjectorCommand.VSize:             _vertSize = e.Command.GetIntegerValue();             break;

                // Blanking settings are stored directly; none of them is touched by ResetDefaults.
                case ProjectorCommand.BlankingEnable:    _enableBlanking = e.Command.GetBoolValue();          break;
                case ProjectorCommand.BlankingTop:       _blankingT = e.Command.GetIntegerValue();            break;
                case ProjectorCommand.BlankingBottom:    _blankingB = e.Command.GetIntegerValue();            break;
                case ProjectorCommand.BlankingLeft:      _blankingL = e.Command.GetIntegerValue();            break;
                case ProjectorCommand.BlankingRight:     _blankingR = e.Command.GetIntegerValue();            break;

                case ProjectorCommand.IRAddress:         _irAddress = e.Command.GetIntegerValue();            break;
                // Compensation mode arrives and is reported as list text, as does vertical mode;
                // both are parsed through GetEnumValue.
                case ProjectorCommand.CompensationMode:  _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode)); break;
                case ProjectorCommand.Compensation:      _compensation = e.Command.GetIntegerValue();         break;
                case ProjectorCommand.Conditioning:      _conditioning = e.Command.GetBoolValue();            break;
                case ProjectorCommand.VerticalMode:      _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode)); break;
                // A new LAN IP also changes ConnectionIP, the address the warp link reports.
                case ProjectorCommand.LanIP:             _lanIP = e.Command.GetStringValue();                 break;
                case ProjectorCommand.LanSubnet:         _lanSubnet = e.Command.GetStringValue();             break;
                case ProjectorCommand.LanDHCP:           _lanDHCP = e.Command.GetBoolValue();                 break;
                case ProjectorCommand.ControlIP:         _controlIP = e.Command.GetStringValue();             break;
                case ProjectorCommand.ControlSubnet:     _controlSubnet = e.Command.GetStringValue();         break;
                case ProjectorCommand.ControlDHCP:       _controlDHCP = e.Command.GetBoolValue();             break;

                // Warp settings are stored only; the warp input goes through GetEnumValue with its
                // command list.
                case ProjectorCommand.WarpFreeze:        _warpFreeze = e.Command.GetBoolValue();              break;
                case ProjectorCommand.WarpOverlay:       _warpOverlay = e.Command.GetBoolValue();             break;
                case ProjectorCommand.WarpInput:         _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput)); break;
                }
            }

            // Runs for every command, set or query. It comes after the set switch so a set is
            // answered with the freshly stored value. Every reply carries the command id and _mac.
            switch (e.Command.Command)
            {
                // _mac is null until Connect runs, so a reply built before connecting carries a
                // null MAC.
                case ProjectorCommand.Input:        e.Response = new DataPacket(e.Command.Command, _input, _mac);  break;

				// Enum settings are mostly reported as their integer values, matching the integer
				// casts used when setting them.
				case ProjectorCommand.TestPattern:      e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac); break;
                case ProjectorCommand.Brightness:       e.Response = new DataPacket(e.Command.Command, _brightness, _mac);       break;
                case ProjectorCommand.Contrast:         e.Response = new DataPacket(e.Command.Command, _contrast, _mac);         break;
                case ProjectorCommand.Gamma:            e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac);     break;
                case ProjectorCommand.Hue:              e.Response = new DataPacket(e.Command.Command, _hue, _mac);              break;
                case ProjectorCommand.Saturation:       e.Response = new DataPacket(e.Command.Command, _saturation, _mac);       break;
                case ProjectorCommand.BlackLevelOffset: e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac); break;
                case ProjectorCommand.Sharpness:        e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);        break;
                case ProjectorCommand.ColorTemp:        e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);   break;

                case ProjectorCommand.RedLift:          e.Response = new DataPacket(e.Command.Command, _redLift, _mac);          break;
                case ProjectorCommand.GreenLift:        e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);        break;
                case ProjectorCommand.BlueLift:         e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);         break;
                case ProjectorCommand.RedGain:          e.Response = new DataPacket(e.Command.Command, _redGain, _mac);          break;
                case ProjectorCommand.GreenGain:        e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);        break;
                case ProjectorCommand.BlueGain:         e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);         break;

                case ProjectorCommand.AspectRatio:      e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac); break;
                case ProjectorCommand.HPosition:        e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);     break;
                case ProjectorCommand.VPosition:        e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);     break;
                case ProjectorCommand.GeometryEngine:   e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac); break;
                case ProjectorCommand.HKeyStone:        e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);     break;
                case ProjectorCommand.VKeyStone:        e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);     break;
                case ProjectorCommand.PinBarrel:        e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);        break;
                case ProjectorCommand.Corner4ULX:       e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);     break;
                case ProjectorCommand.Corner4ULY:       e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);     break;
                case ProjectorCommand.Corner4URX:       e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);     break;
                case ProjectorCommand.Corner4URY:       e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);     break;
                case ProjectorCommand.Corner4LLX:       e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);     break;
                case ProjectorCommand.Corner4LLY:       e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);     break;
                case ProjectorCommand.Corner4LRX:       e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);     break;
                case ProjectorCommand.Corner4LRY:       e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);     break;
                case ProjectorCommand.Rotation:         e.Response = new DataPacket(e.Command.Command, _rotation, _mac);        break;
                case ProjectorCommand.WarpSlot:         e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac);        break;

                // Bool settings are passed to DataPacket as bool values; how they are rendered is
                // left to DataPacket.
                case ProjectorCommand.Enable3D:          e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);        break;

                case ProjectorCommand.FrameMultiplier3D: e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac); break;
                // Reports the format as text by the enum's integer position in this five-entry
                // array; a value outside 0–4 throws IndexOutOfRangeException.
                case ProjectorCommand.Format3D:          string[] format3d = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                                                         e.Response = new DataPacket(e.Command.Command, format3d[(int)_3dFormat], _mac); break;
                case ProjectorCommand.DarkTime3D:        e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac); break;
                case ProjectorCommand.SynchOffset3D:     e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac); break;
                // This reply takes its text from ProjectorParameters.GetParameterValues, while the
                // set path used GetCommandValues. The enum's integer value is the index into the
                // list.
                case ProjectorCommand.SynchPolarity3D:   string[] syncPolarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                                                         e.Response = new DataPacket(e.Command.Command, syncPolarity[(int)_3dSynchPolarity], _mac); break;
                // Dominance is reported the same way, as list text indexed by the enum's integer
                // value.
                case ProjectorCommand.Dominance3D:       string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                                                         e.Response = new DataPacket(e.Command.Command, dominance[(int)_3dDominance], _mac); break;

                // A lamp mode query also pushes status, so reading lamp mode refreshes the status
                // with the current power, shutter and lamp mode.
                case ProjectorCommand.LampMode:          e.Response = new DataPacket(e.Command.Command, _lampMode, _mac); UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
                case ProjectorCommand.LampPower:         e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);    break;
                case ProjectorCommand.Orientation:       e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac); break;
                case ProjectorCommand.DviBoostEq:        e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac); break;
                case ProjectorCommand.DigitalColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac); break;
                case ProjectorCommand.DigitalRange:      e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac); break;
                case ProjectorCommand.DviPort:           e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac); break;
                case ProjectorCommand.ComponentColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac); break;
                case ProjectorCommand.ComponentSyncType: e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac); break;
                case ProjectorCommand.Stream3GSDI:       e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac); break;

                case ProjectorCommand.Shutter:           e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac); break;
                // Power is sent as text, not as a bool. bool.ToString gives "True" or "False",
                // which is lowered to "true" or "false".
                case ProjectorCommand.Power:             e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac); break;

                case ProjectorCommand.RedDmd:            e.Response = new DataPacket(e.Command.Command, _redDMD, _mac); break;
                case ProjectorCommand.GreenDmd:          e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);break;
                case ProjectorCommand.BlueDmd:           e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac); break;

                case ProjectorCommand.Gamut:             e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac); break;
                case ProjectorCommand.FormatterPattern:  e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac); break;
                case ProjectorCommand.Indentify:         e.Response = new DataPacket(e.Command.Command, _identify, _mac); break;
                case ProjectorCommand.Freeze:            e.Response = new DataPacket(e.Command.Command, _freeze, _mac); break;

                // Identity and lamp strings are sent as stored. They can be empty if never seeded
                // but are never null after ResetDefaults or Connect.
                case ProjectorCommand.SoftwareVersion:   e.Response = new DataPacket(e.Command.Command, _swVersion, _mac); break;
                case ProjectorCommand.BoardID:           e.Response = new DataPacket(e.Command.Command, _boardID, _mac); break;
                case ProjectorCommand.FirmwareVersion:   e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac); break;
                case ProjectorCommand.FactoryROMVersion: e.Response = new DataPacket(e.Command.Command, _romVersion, _mac); break;
                case ProjectorCommand.LensVersion:       e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac); break;
                case ProjectorCommand.BoardID3D:         e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac); break;
                case ProjectorCommand.FirmwareVersion3D: e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac); break;
                case ProjectorCommand.SequenceVersion:   e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac); break;
                case ProjectorCommand.ModelName:         e.Response = new DataPacket(e.Command.Command, _modelName, _mac); break;
                case ProjectorCommand.Serial:            e.Response = new DataPacket(e.Command.Command, _serialNo, _mac); break;
                case ProjectorCommand.Lamp1Serial:       e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac); break;
                case ProjectorCommand.Lamp2Serial:       e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac); break;
                case ProjectorCommand.Lamp3Serial:       e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac); break;
                case ProjectorCommand.Lamp4Serial:       e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac); break;
                case ProjectorCommand.Lamp1Hours:        e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac); break;
                case ProjectorCommand.Lamp2Hours:        e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac); break;
                case ProjectorCommand.Lamp3Hours:        e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac); break;
                case ProjectorCommand.Lamp4Hours:        e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac); break;
                case ProjectorCommand.Lamp1Starts:       e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac); break;
                case ProjectorCommand.Lamp2Starts:       e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac); break;
                case ProjectorCommand.Lamp3Starts:       e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac); break;
                case ProjectorCommand.Lamp4Starts:       e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac); break;

                // Temperatures are replied as bare integers, without the '?' suffix that the set
                // path requires.
                case ProjectorCommand.InLetTemp:         e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac); break;
                case ProjectorCommand.DMDTemp:           e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac); break;

                case ProjectorCommand.EdgeBlendLeft:     e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac); break;
                case ProjectorCommand.EdgeBlendTop:      e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac); break;
                case ProjectorCommand.EdgeBlendRight:    e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac); break;
                case ProjectorCommand.EdgeBlendBottom:   e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac); break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac); break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac); break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTop:     e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTopLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac); break;
                case ProjectorCommand.EdgeBlendBLUTopRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX1:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY1:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX2:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY2:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX3:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY3:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBLUX4:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac); break;
                case ProjectorCommand.EdgeBlendBLUY4:      e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac); break;
                case ProjectorCommand.EdgeBlendBlending:   e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac); break;
                case ProjectorCommand.Segmentation:        e.Response = new DataPacket(e.Command.Command, _segmentation, _mac); break;
                case ProjectorCommand.ArrayHeight:         e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac); break;
                case ProjectorCommand.ArrayWidth:          e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac); break;
                case ProjectorCommand.ArrayHSet:           e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac); break;
                case ProjectorCommand.ArrayVSet:           e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac); break;
                case ProjectorCommand.VGASamples:          e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac); break;
                case ProjectorCommand.VGAPhase:            e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac); break;

                case ProjectorCommand.Overscan:            e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac); break;
                case ProjectorCommand.PipInput:            e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac); break;
                case ProjectorCommand.PipMode:             e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac); break;
                case ProjectorCommand.PipSize:             e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac); break;
                case ProjectorCommand.PipPosition:         e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac); break;
                case ProjectorCommand.PipHPosition:        e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac); break;
                case ProjectorCommand.PipVPosition:        e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac); break;
                case ProjectorCommand.SystemConfig:        e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac); break;

                case ProjectorCommand.Detail:            e.Response = new DataPacket(e.Command.Command, _detail, _mac); break;
                case ProjectorCommand.LumaSharpness:     e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac); break;
                case ProjectorCommand.ChromaSharpness:   e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac); break;
                case ProjectorCommand.RecursiveNR:       e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac); break;
                case ProjectorCommand.MosquitoNR:        e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac); break;

                // Converts the stored flag back to the 1 or 0 form that the set path accepts.
                case ProjectorCommand.CCSEnabled:        e.Response = new DataPacket(e.Command.Command, (_ccsEnabled ? 1 : 0), _mac); break;
                case ProjectorCommand.Latency:           e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);     break;
                case ProjectorCommand.SCurvePower:       e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);     break;

                case ProjectorCommand.SizePosEnable:     e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);     break;
                // Scope is reported as the text at the enum's position in the command's value
                // list, so the list order must match the enum's integer values.
                case ProjectorCommand.SizePosScope:      string[] sizePosScopeList = ProjectorParameters.GetCommandValues(e.Command.Command);
                                                         e.Response = new DataPacket(e.Command.Command, sizePosScopeList[(int)_sizePosScope], _mac); break;
                case ProjectorCommand.SizePosAspectLock: e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac); break;
                case ProjectorCommand.HSize:             e.Response = new DataPacket(e.Command.Command, _horzSize, _mac); break;
                case ProjectorCommand.VSize:             e.Response = new DataPacket(e.Command.Command, _vertSize, _mac); break;

                case ProjectorCommand.BlankingEnable:     e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac); break;
                case ProjectorCommand.BlankingTop:        e.Response = new DataPacket(e.Command.Command, _blankingT, _mac); break;
                case ProjectorCommand.BlankingBottom:     e.Response = new DataPacket(e.Command.Command, _blankingB, _mac); break;
                case ProjectorCommand.BlankingLeft:       e.Response = new DataPacket(e.Command.Command, _blankingL, _mac); break;
                case ProjectorCommand.BlankingRight:      e.Response = new DataPacket(e.Command.Command, _blankingR, _mac); break;

                case ProjectorCommand.IRAddress:          e.Response = new DataPacket(e.Command.Command, _irAddress, _mac); break;
                // Same list lookup by enum position for compensation mode.
                case ProjectorCommand.CompensationMode:   string[] compensationModeList = ProjectorParameters.GetCommandValues(e.Command.Command);
                                                          e.Response = new DataPacket(e.Command.Command, compensationModeList[(int)_compensationMode], _mac); break;
                case ProjectorCommand.Compensation:       e.Response = new DataPacket(e.Command.Command, _compensation, _mac); break;
                case ProjectorCommand.Conditioning:       e.Response = new DataPacket(e.Command.Command, _conditioning, _mac); break;
                // Vertical mode reply uses the same position-in-list lookup.
                case ProjectorCommand.VerticalMode:       string[] verticalModeList = ProjectorParameters.GetCommandValues(e.Command.Command);
                                                          e.Response = new DataPacket(e.Command.Command, verticalModeList[(int)_verticalMode], _mac); break;

                case ProjectorCommand.Lamp1Status:      e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac); break;
                case ProjectorCommand.Lamp2Status:      e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac); break;
                case ProjectorCommand.Lamp3Status:      e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac); break;
                case ProjectorCommand.Lamp4Status:      e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac); break;

                // Network replies return the stored strings and flags; the seeded defaults apply
                // until a command or property changes them.
                case ProjectorCommand.LanIP:              e.Response = new DataPacket(e.Command.Command, _lanIP, _mac); break;
                case ProjectorCommand.LanSubnet:          e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac); break;
                case ProjectorCommand.LanDHCP:            e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac); break;
                case ProjectorCommand.ControlIP:          e.Response = new DataPacket(e.Command.Command, _controlIP, _mac); break;
                case ProjectorCommand.ControlSubnet:      e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac); break;
                case ProjectorCommand.ControlDHCP:        e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac); break;
                // Warp input is reported as list text by enum position.
                case ProjectorCommand.WarpInput:          string[] warpInputList = ProjectorParameters.GetCommandValues(e.Command.Command);
                                                          e.Response = new DataPacket(e.Command.Command, warpInputList[(int)_warpInput], _mac); break;
                case ProjectorCommand.WarpFreeze:         e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac); break;
                case ProjectorCommand.WarpOverlay:        e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac); break;

                // Lens, nudge and calibration actions keep no state. Each falls through to a reply
                // that carries only the command id and MAC.
                case ProjectorCommand.ZoomIn:            // Drop through to Zero Response
                case ProjectorCommand.ZoomOut:           // Drop through to Zero Response
                case ProjectorCommand.FocusNear:         // Drop through to Zero Response
                case ProjectorCommand.FocusFar:          // Drop through to Zero Response
                case ProjectorCommand.NudgeUp:           // Drop through to Zero Response
                case ProjectorCommand.NudgeDown:         // Drop through to Zero Response
                case ProjectorCommand.NudgeLeft:         // Drop through to Zero Response
                case ProjectorCommand.NudgeRight:        // Drop through to Zero Response
                case ProjectorCommand.LensUp:            // Drop through to Zero Response
                case ProjectorCommand.LensDown:          // Drop through to Zero Response
                case ProjectorCommand.LensLeft:          // Drop through to Zero Response
                case ProjectorCommand.LensRight:         // Drop through to Zero Response
                case ProjectorCommand.LensStop:          // Drop through to Zero Response
                case ProjectorCommand.LensCentre:        // Drop through to Zero Response
                case ProjectorCommand.CalibrateZoom:     // Drop through to Zero Response
                case ProjectorCommand.CalibrateFocus:    // Drop through to Zero Response
                case ProjectorCommand.LensSave:          // Drop through to Zero Response
                case ProjectorCommand.LensRecall:        // Drop through to Zero Response
                case ProjectorCommand.AutoVGA:           // Drop through to Zero Response
                // Factory reset only gets the empty reply here; no stored setting is changed by
                // it.
                case ProjectorCommand.FactoryReset:      e.Response = new DataPacket(e.Command.Command, _mac); break;

                // User data is not stored; the reply echoes the received value straight back.
                case ProjectorCommand.UserData:          e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac); break;
                // Formats all eight entries with three decimals, comma-separated. Untouched
                // entries appear as 0.000.
                case ProjectorCommand.MCGDData:          string mcgdValues = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                                                         e.Response = new DataPacket(e.Command.Command, mcgdValues, _mac); break;
                // Emits stored entries 12,13 at positions 6,7 and entries 6,7 at positions 12,13.
                // This undoes the swap made on receipt, so a fourteen-value set reads back in the
                // order it was sent.
                case ProjectorCommand.TCGD1Data:         string tcgd1Values = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                                                         e.Response = new DataPacket(e.Command.Command, tcgd1Values, _mac); break;
                // Same reordering for the second table.
                case ProjectorCommand.TCGD2Data:         string tcgd2Values = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                                                         e.Response = new DataPacket(e.Command.Command, tcgd2Values, _mac); break;

                // Any command with no case above gets an "Unknown command" reply marked
                // PacketError.Invalid. This includes a set that the first switch ignored.
                default:
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }

            // Called last so the base class receives the event with e.Response already filled in.
            base.OnCommandReceived(sender, e);
        }

        ///<summary>
        ///<para>Connects to a projector.  This method overrides the default ProjectorHost.Connect method to ensure the state</para>
        ///<para>is OK before connect, and sets the projector command descriptors to default values.</para>
        ///</summary>
		///<param name="projectorInfo">Connection data such as IP address, username and password</param>
        ///<returns>True if successfully connected.  False if the connection was unsuccessful</returns>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // Success is judged afterwards from IsConnected, not from the value this call returns.
            base.Connect(projectorInfo);
            
            // When the connection fails, nothing is reset and all stored settings stay as they
            // were.
            if (IsConnected)
            {
                // update defaults
                ResetDefaults();

                // Identity is copied after the reset so the new MAC, model and serial replace
                // whatever the reset left in place.
                _mac = projectorInfo.MAC;
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;

                // Pushes status after the reset, with power unchanged, shutter false and lamp mode
                // 0.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);

                // A new time-seeded Random is created per connect, so each connect produces fresh
                // lamp serials.
                Random rnd = new Random();
                // Runs after ResetDefaults, which zeroes the start counts; doing it earlier would
                // lose these values. Lamp counts other than 1, 2 and 4 set nothing. Serials and
                // hours from an earlier connect then stay, since ResetDefaults only replaces
                // nulls.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) returns a seven-digit number below the upper
                        // bound. Substring keeps its first six digits, so 4821937 gives the serial
                        // "WXG1482193".
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Hours and starts encode the lamp count. One lamp gets hours "10" and 11
                        // starts, two lamps get "20" and 21–22, four lamps get "40" and 41–44.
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
                
                // Is3DProjector decides whether the 3D firmware and board strings are filled;
                // otherwise they stay as ResetDefaults left them.
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }

            return IsConnected;
        }

        /// <summary>
        /// Resets all projector simulator variables to default values
        /// </summary>
        public void ResetDefaults()
        {
            // Public, so it can be called outside Connect as well. Enums get named defaults, but
            // the values listed below are not reset: power, identify, freeze, blanking, IR
            // address, compensation, conditioning, vertical mode, network settings and the warp
            // freeze, overlay and input.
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

            // Strings are replaced only when null. This keeps seeded and received text through the
            // reset while guaranteeing that no reply carries null.
            if (_swVersion == null)  _swVersion = string.Empty;
            if (_fwVersion == null)  _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null)  _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null)  _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null)  _seqVersion = string.Empty;
            if (_modelName == null)  _modelName = string.Empty;
            if (_serialNo == null)   _serialNo = string.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
            
            // Lamp hours get the same null-only guard. Connect then overwrites hours for lamps
            // covered by the lamp count.
            if (_lamp1Hours == null) _lamp1Hours = string.Empty;
            if (_lamp2Hours == null) _lamp2Hours = string.Empty;
            if (_lamp3Hours == null) _lamp3Hours = string.Empty;
            if (_lamp4Hours == null) _lamp4Hours = string.Empty;

            // Point.Empty is (0,0), so all geometry and blend corners return to the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Picture, geometry and timing integers all return to 0, except the few set below to
            // non-zero defaults.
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
            // PIP position resets to 50 on both axes, as in the constructor.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // The warp slot is reset here, although the other warp settings are not.
            _warpSlot = WarpSlot.Off;

            // Temperatures and lamp power return to the same values the constructor seeds.
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;

            // Starts are zeroed unconditionally, unlike the lamp strings, so Connect must set them
            // after this call.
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

            // Array size returns to 1 by 1, not 0, and the set positions to 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // DMD flags reset to true, while the other flags in this group reset to false.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;

            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            // Size and position reset to disabled, Global scope, aspect lock on and 100 on both
            // axes.
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            // Tables are allocated only if missing; existing contents are kept, so received gamut
            // data survives a reset.
            if (_mcgdData  == null) _mcgdData = new float[8];
            if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];            
        }

        #endregion

        #region ProjectorHost Property Overrides

        /// <summary>
        /// Returns false for this class, which is sealed, so no subclass can change it.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }

        public override string ModelName { get { return _modelName; } }

        public override ModelType ModelID { get { return _modelID; } }

        public override string SerialNo { get { return _serialNo; } }

        /// <summary>
        /// The setter pushes status only when the value actually changes; setting the current value
        /// does nothing.
        /// </summary>
        public override bool Shutter
        {
            get { return _pictureMute; }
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
        /// Like Shutter, only a real change updates the field and pushes status with all three
        /// values.
        /// </summary>
        public override bool Power
        {
            get { return _power; }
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
        /// Lamp Mode Variable Property
        /// </summary>
        [XmlIgnore]
        public int LampMode
        {
            get { return _lampMode; }
            set
            {
                // Equal values are ignored, so assigning the current lamp mode sends no status
                // update.
                if (value != _lampMode)
                {
                    _lampMode = value;
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                }
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// XmlIgnore keeps these properties out of XmlSerializer output. The setters below only
        /// store the value: they push no status and do no validation.
        /// </summary>
        [XmlIgnore]
        public FrameMultiplier3D FrameMult1iplier3D { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }
        [XmlIgnore]
        public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
        [XmlIgnore]
        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }
        [XmlIgnore]
        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }
        [XmlIgnore]
        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }
        [XmlIgnore]
        public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }
        [XmlIgnore]
        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }
        [XmlIgnore]
        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }
        [XmlIgnore]
        public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }
        [XmlIgnore]
        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
        [XmlIgnore]
        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
        [XmlIgnore]
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }
        /// <summary>
        /// Sets the input number that the Input command reports, with no range check.
        /// </summary>
        [XmlIgnore]
        public int Input { get { return _input; } set { _input = value; } }
        [XmlIgnore]
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
        [XmlIgnore]
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        [XmlIgnore]
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
        [XmlIgnore]
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        [XmlIgnore]
        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }
        [XmlIgnore]
        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }
        [XmlIgnore]
        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }

		/// <summary>
		/// Lamp serials are read-only here; they change only by command, in Connect, or when null
		/// through ResetDefaults.
		/// </summary>
		[XmlIgnore]
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
        [XmlIgnore]
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        [XmlIgnore]
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        [XmlIgnore]
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        /// <summary>
        /// Point is a struct, so the getter returns a copy; changing X on that copy leaves the
        /// stored corner unchanged. Assign a whole Point to update it.
        /// </summary>
        [XmlIgnore]
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        [XmlIgnore]
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        [XmlIgnore]
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        [XmlIgnore]
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
        [XmlIgnore]
        public int Brightness { get { return _brightness; } set { _brightness = value; } }
        [XmlIgnore]
        public int Contrast { get { return _contrast; } set { _contrast = value; } }
        [XmlIgnore]
        public int Gamma { get { return _degammaTable; } set { _degammaTable = value; } }
        [XmlIgnore]
        public int Hue { get { return _hue; } set { _hue = value; } }
        [XmlIgnore]
        public int Saturation { get { return _saturation; } set { _saturation = value; } }
        [XmlIgnore]
        public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }
        [XmlIgnore]
        public int RedLift { get { return _redLift; } set { _redLift = value; } }
        [XmlIgnore]
        public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }
        [XmlIgnore]
        public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }
        [XmlIgnore]
        public int RedGain { get { return _redGain; } set { _redGain = value; } }

        [XmlIgnore]
        public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }
        [XmlIgnore]
        public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }
        [XmlIgnore]
        public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
        [XmlIgnore]
        public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }
        [XmlIgnore]
        public GeometryEngine GeometryEngine { get { return _geometryEngine; } set { _geometryEngine = value; } }
        [XmlIgnore]
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
        [XmlIgnore]
        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
        [XmlIgnore]
        public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
        [XmlIgnore]
        public int Rotation { get { return _rotation; } set { _rotation = value; } }
        /// <summary>
        /// Lamp power can be set directly, bypassing the LampPower command.
        /// </summary>
        [XmlIgnore]
        public int LampPower { get { return _lampPower; } set { _lampPower = value; } }

        /// <summary>
        /// Hours are read-only strings, exactly as received or as written by Connect.
        /// </summary>
        [XmlIgnore]
        public string Lamp1Hours { get { return _lamp1Hours; } }
        [XmlIgnore]
        public string Lamp2Hours { get { return _lamp2Hours; } }
        [XmlIgnore]
        public string Lamp3Hours { get { return _lamp3Hours; } }
        [XmlIgnore]
        public string Lamp4Hours { get { return _lamp4Hours; } }

        /// <summary>
        /// Starts are read-only; after a connect they hold the counts Connect wrote, or 0 for lamps
        /// beyond the lamp count.
        /// </summary>
        [XmlIgnore]
        public int Lamp1Starts { get { return _lamp1Starts; } }
        [XmlIgnore]
        public int Lamp2Starts { get { return _lamp2Starts; } }
        [XmlIgnore]
        public int Lamp3Starts { get { return _lamp3Starts; } }
        [XmlIgnore]
        public int Lamp4Starts { get { return _lamp4Starts; } }
        [XmlIgnore]
        public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
        [XmlIgnore]
        public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }
        [XmlIgnore]
        public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
        [XmlIgnore]
        public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
        [XmlIgnore]
        public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }

        /// <summary>
        /// Fixed at 2, matching the two TCGD tables below.
        /// </summary>
        [XmlIgnore]
        public int TcgdCount { get { return 2; } }
        /// <summary>
        /// Returns the stored array itself, not a copy, so changes made by a caller appear in later
        /// replies.
        /// </summary>
        [XmlIgnore]
        public float[] McgdData { get { return _mcgdData; } }
        [XmlIgnore]
        public float[] Tcgd1Data { get { return _tcgd1Data; } }
        [XmlIgnore]
        public float[] Tcgd2Data { get { return _tcgd2Data; } }

        /// <summary>
        /// Temperatures are read-only and change only through the '?'-terminated commands or a
        /// reset.
        /// </summary>
        [XmlIgnore]
		public int InletTemp { get { return _inletTemp; } }
        [XmlIgnore]
		public int DmdTemp { get { return _dmdTemp; } }

        /// <summary>
        /// Version strings are read-only here; commands are the only way to change them after
        /// construction.
        /// </summary>
        [XmlIgnore]
        public string SoftwareVersion { get { return _swVersion; } }
        [XmlIgnore]
        public string FirmwareVersion { get { return _fwVersion; } }
        [XmlIgnore]
        public string FirmwareVersion3D { get { return _fwVersion3d; } }
        [XmlIgnore]
        public string ROMVersion { get { return _romVersion; } }
        [XmlIgnore]
        public string BoardID { get { return _boardID; } }
        [XmlIgnore]
        public string BoardID3D { get { return _boardID3d; } }
        [XmlIgnore]
        public string LensVersion { get { return _lensVersion; } }
        [XmlIgnore]
        public string SequenceVersion { get { return _seqVersion; } }

        /// <summary>
        /// Returns a copy of the stored point; set a whole Point to change it.
        /// </summary>
        [XmlIgnore]
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        [XmlIgnore]
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        [XmlIgnore]
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        [XmlIgnore]
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }
        [XmlIgnore]
        public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
        [XmlIgnore]
        public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
        [XmlIgnore]
        public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
        [XmlIgnore]
        public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }
        [XmlIgnore]
        public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
        [XmlIgnore]
        public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
        [XmlIgnore]
        public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
        [XmlIgnore]
        public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
        [XmlIgnore]
        public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
        [XmlIgnore]
        public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }
        [XmlIgnore]
        public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
        /// <summary>
        /// The middle left and right values back the EdgeBlendBLUMiddleLeft and MiddleRight
        /// commands.
        /// </summary>
        [XmlIgnore]
        public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
        [XmlIgnore]
        public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }

        [XmlIgnore]
        public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }
        [XmlIgnore]
        public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }
        [XmlIgnore]
        public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }
        [XmlIgnore]
        public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }
        [XmlIgnore]
        public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }
        /// <summary>
        /// Backed by _displayMode, the same field the Latency command uses.
        /// </summary>
        [XmlIgnore]
        public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
        [XmlIgnore]
        public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }
        [XmlIgnore]
        public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
        [XmlIgnore]
        public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
        [XmlIgnore]
        public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }
        [XmlIgnore]
        public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }
        [XmlIgnore]
        public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
        [XmlIgnore]
        public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }
        [XmlIgnore]
        public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }
        [XmlIgnore]
        public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }
        [XmlIgnore]
        public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }
        [XmlIgnore]
        public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }
        [XmlIgnore]
        public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }
        [XmlIgnore]
        public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }
        [XmlIgnore]
        public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
        [XmlIgnore]
        public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }
        [XmlIgnore]
        public int Detail { get { return _detail; } set { _detail = value; } }
        [XmlIgnore]
        public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }
        /// <summary>
        /// The bool form of the setting that commands exchange as 1 or 0.
        /// </summary>
        [XmlIgnore]
        public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }

        /// <summary>
        /// Lamp stages are read-only; only the LampNStatus commands and ResetDefaults change them.
        /// </summary>
        [XmlIgnore]
		public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        [XmlIgnore]
		public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        [XmlIgnore]
		public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        [XmlIgnore]
		public LampStage Lamp4Stage { get { return _lamp4Stage; } }

        [XmlIgnore]
        public bool SizePositionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
        [XmlIgnore]
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
        [XmlIgnore]
        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
        /// <summary>
        /// This and the blanking margins are untouched by ResetDefaults, so values set here persist
        /// across connects.
        /// </summary>
        [XmlIgnore]
        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
        [XmlIgnore]
        public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
        [XmlIgnore]
        public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
        [XmlIgnore]
        public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
        [XmlIgnore]
        public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
        [XmlIgnore]
        public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
        [XmlIgnore]
        public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
        [XmlIgnore]
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }
        [XmlIgnore]
        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
        [XmlIgnore]
        public int Compensation { get { return _compensation; } set { _compensation = value; } }
        [XmlIgnore]
        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }
        [XmlIgnore]
        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }
        /// <summary>
        /// Control network values are plain storage and never reset.
        /// </summary>
        [XmlIgnore]
        public string ControlIP { get { return _controlIP; } set { _controlIP = value; } }
        [XmlIgnore]
        public string ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
        [XmlIgnore]
        public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }
        /// <summary>
        /// Setting this also changes ConnectionIP for the warp link.
        /// </summary>
        [XmlIgnore]
        public string LanIP { get { return _lanIP; } set { _lanIP = value; } }
        [XmlIgnore]
        public string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        [XmlIgnore]
        public bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }

        /// <summary>
        /// Reset to Off on each connect, unlike the other warp properties below.
        /// </summary>
        [XmlIgnore]
        public WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }

        /// <summary>
        /// Warp input, overlay and freeze keep their values across resets.
        /// </summary>
        [XmlIgnore]
        public WarpInput WarpInput { get { return _warpInput; } set { _warpInput = value; } }
        [XmlIgnore]
        public bool WarpOverlay { get { return _warpOverlay; } set { _warpOverlay = value; } }
        [XmlIgnore]
        public bool WarpFreeze { get { return _warpFreeze; } set { _warpFreeze = value; } }

        #endregion
    }
}
