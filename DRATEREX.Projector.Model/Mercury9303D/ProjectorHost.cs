/*
 * Emulates one projector for control-software tests. Incoming command packets update an in-memory
 * settings store, and every command is answered with a reply packet built from that store.
 * OnCommandReceived works in two passes: it first writes the value carried by a data packet into
 * the matching field, then always builds the reply from that field, so a set echoes the new value
 * and a query returns the stored one. Connect must run before replies carry a MAC address; it
 * calls ResetDefaults, copies identity from ProjectorInformation and fills in lamp details. Power,
 * shutter and lamp mode form the shared status, which is pushed through UpdateProjectorStatus
 * whenever it changes.
 */
using System;
using System.Drawing;
using System.Globalization;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Mercury9303D
{
    /// <summary>
    /// Sealed host for one projector model. It takes the connection and packet handling from the
    /// base ProjectorHost and adds the gamut tables of IGamutData and the warp connection details
    /// of IReonVXWarpProjector. The command handler and the public properties read and write the
    /// same private fields, so a value set through one is what the other reports.
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        // 3D
        private FrameMultiplier3D _3dFrameMultiplier;
        // Formatter
        private FormatterPattern _formatterPattern;
        // Image
        private BlackLevelOffset _blackLevelOffset;
        /// <summary>
        /// Set from the integer in the packet and returned as that integer. ResetDefaults starts it
        /// at RGB. A C# enum cast accepts any integer, so a number that names no member is still
        /// stored and echoed back.
        /// </summary>
        private DigitalColorSpace _digitalColorSpace;
        /// <summary>
        /// Integer in, integer out, like the colour space above; ResetDefaults starts it at Full.
        /// </summary>
        private DigitalRange _digitalRange;
        /// <summary>
        /// Component input colour space. It is kept apart from the digital colour space and reset
        /// to RGB.
        /// </summary>
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the value of the ComponentSyncType command and property despite its name;
        /// ResetDefaults sets ThreeWire.
        /// </summary>
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Parsed from text through GetEnumValue when set, but replied to as text taken from
        /// GetParameterValues, a different list from the one used for parsing.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting, reached through the Latency command and property;
        /// ResetDefaults sets LowLatency.
        /// </summary>
        private Latency _displayMode;
        /// <summary>
        /// Blending mode for edge blending, stored as a plain integer cast and reset to Off.
        /// </summary>
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Set from a plain integer but replied to as text: the integer indexes the list from
        /// ProjectorParameters.GetCommandValues. The stored value must therefore lie within that
        /// list's length for a reply to be built.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Replied to as text by indexing a GetCommandValues list, like the size/position scope. It
        /// is not touched by ResetDefaults, so it keeps its value across reconnects.
        /// </summary>
        private CompensationMode _compensationMode;
        // Input
        private Dominance3D _3dDominance;
        /// <summary>
        /// Parsed from text when set, and replied to from a fixed five-entry name list in the reply
        /// pass; ResetDefaults sets Auto.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// Set and replied to as an integer; ResetDefaults sets t0us.
        /// </summary>
        private DarkTime3D _3dDarkTime;
        // Geometry
        private GeometryEngine _geometryEngine;
        // Setup
        private TestPattern _testPattern;
        /// <summary>
        /// Reset to C5500K; integer cast in both directions.
        /// </summary>
        private ColorTemp _colorTemp;
        /// <summary>
        /// Reset to Source; integer cast in both directions.
        /// </summary>
        private AspectRatio _aspectRatio;
        /// <summary>
        /// Reset to DesktopFront; integer cast in both directions.
        /// </summary>
        private Orientation _orientation;
        /// <summary>
        /// Reset to Digital; integer cast in both directions.
        /// </summary>
        private DviPort _dviPort;
        /// <summary>
        /// Reset to P0; integer cast in both directions.
        /// </summary>
        private Overscan _overScan;
        /// <summary>
        /// Picture-in-picture enums are set and replied to as integers. ResetDefaults selects
        /// Composite1, Off, Small and TopLeft for input, mode, size and position.
        /// </summary>
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        /// <summary>
        /// Reset to PIP; integer cast in both directions.
        /// </summary>
        private SystemConfig _systemConfig;
        /// <summary>
        /// Reset to Stream1; integer cast in both directions.
        /// </summary>
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Names the selected gamut and is reset to Peak. It is independent of the three float
        /// tables, which the MCGD and TCGD commands fill.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// Together with the three fields below, holds the LumaSharpness, ChromaSharpness,
        /// RecursiveNR and MosquitoNR settings under these names. All four reset to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Parsed from text through GetEnumValue, and replied to as text by indexing the
        /// GetCommandValues list. ResetDefaults leaves it alone.
        /// </summary>
        private VerticalMode _verticalMode;
        /// <summary>
        /// Parsed from text, and replied to as text from the GetCommandValues list. It is not reset
        /// on Connect.
        /// </summary>
        private WarpInput _warpInput;
        /// <summary>
        /// Integer cast in both directions; ResetDefaults sets Off.
        /// </summary>
        private WarpSlot _warpSlot;
        /// <summary>
        /// The four lamp stages change only through the Lamp1Status to Lamp4Status commands. Their
        /// properties are read-only, and ResetDefaults returns each to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        // Other
        private ModelType _modelID;
        /// <summary>
        /// Empty after construction. Connect replaces it with the text of
        /// ProjectorInformation.ModelID, and a ModelName data packet can overwrite it later.
        /// </summary>
        private string _modelName;
        // --- READ-ONLY ---
        private string _swVersion;
        /// <summary>
        /// Version and board strings get fixed text in the constructor. ResetDefaults only turns
        /// nulls into empty strings, so text received by a data packet survives a reconnect.
        /// </summary>
        private string _fwVersion;
        /// <summary>
        /// The 3D firmware and board strings have no constructor value. ResetDefaults makes them
        /// empty, and Connect writes fixed text into them only when Is3DProjector returns true.
        /// </summary>
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        // Network INFORMATION
        private string _controlIP;
        /// <summary>
        /// Control and LAN addresses start with fixed values in the constructor. Only their
        /// commands or properties change them; ResetDefaults never does.
        /// </summary>
        private string _controlSubnet;
        /// <summary>
        /// The LAN address also serves as the warp ConnectionIP, so changing it moves the address
        /// warp clients are given.
        /// </summary>
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Null until Connect copies ProjectorInformation.MAC. Every reply packet is built with
        /// this value.
        /// </summary>
        private string _mac;
        // Information
        private string _serialNo;
        /// <summary>
        /// Lamp serials are generated in Connect for one, two or four lamps. ResetDefaults leaves
        /// any unused slot as an empty string.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as text, not numbers. Connect writes the same count into every lamp
        /// it fills, and data packets store whatever text arrives.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        // State
        private bool _power;
        // Data
        private Point _4cornerUL;
        /// <summary>
        /// The corner points are System.Drawing.Point structs. Each X or Y command assigns one
        /// coordinate directly on the field, which changes the stored point in place.
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced blend points are numbered 1 to 4 in top-left, top-right, bottom-left,
        /// bottom-right order, matching the EdgeBlendBLUX1 to EdgeBlendBLUY4 commands.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Picture, geometry, VGA and PIP integers. ResetDefaults zeroes all of them except the PIP
        /// offsets, which return to 50.
        /// </summary>
        private int _input, _lampMode, _3dSynchOffset, _brightness, _contrast, _degammaTable,
            _hue, _saturation, _sharpness, _redLift, _greenLift, _blueLift, _redGain, _greenGain,
            _blueGain, _horzPosition, _vertPosition, _horzKeystone, _vertKeystone, _pinBarrel, _rotation,
            _vgaSamples, _vgaPhase, _pipHposition, _pipVposition, _detail, _scurvePower;

        /// <summary>
        /// Temperatures, lamp power and lamp start counts. The temperatures are replied to as
        /// integers but arrive as text, which is cut at the first '?'.
        /// </summary>
        private int _inletTemp, _dmdTemp, _lampPower, _lamp1Starts,
            _lamp2Starts, _lamp3Starts, _lamp4Starts;

        /// <summary>
        /// Edge-blend widths for the four sides and the BLU zones, all zeroed by ResetDefaults.
        /// </summary>
        private int _edgeBlendT, _edgeBlendB, _edgeBlendL, _edgeBlendR, _edgeBlendBluT,
            _edgeBlendBluTL, _edgeBlendBluTR, _edgeBlendBluB, _edgeBlendBluBL, _edgeBlendBluBR,
            _edgeBlendBluUnblended, _edgeBlendBluML, _edgeBlendBluMR;

        // Image Array
        private int _arrayWidth, _arrayHeight, _arrayHSet, _arrayVSet, _horzSize, _vertSize;

        // Blanking
        private int _blankingT, _blankingB, _blankingL, _blankingR;

        // Remote
        private int _irAddress;

        // Colour Compensation
        private int _compensation;

        // Toggles
        private bool _ccsEnabled;
        /// <summary>
        /// Shutter state. It is one of the three values, with power and lamp mode, that
        /// UpdateProjectorStatus receives.
        /// </summary>
        private bool _pictureMute;
        /// <summary>
        /// DVI boost equalisation flag, reset to false.
        /// </summary>
        private bool _dviBoostEq;
        /// <summary>
        /// 3D enable flag, reset to false.
        /// </summary>
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags start true after ResetDefaults. Until then they keep the default
        /// false.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze are not reset by ResetDefaults, so they keep their last values
        /// across reconnects.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        /// <summary>
        /// Segmentation flag, reset to false.
        /// </summary>
        private bool _segmentation;
        /// <summary>
        /// Size/position enable starts false after a reset, while the aspect lock below starts
        /// true.
        /// </summary>
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        /// <summary>
        /// Blanking enable and the four blanking margins are not reset by ResetDefaults.
        /// </summary>
        private bool _enableBlanking;
        /// <summary>
        /// Conditioning flag; it is not reset.
        /// </summary>
        private bool _conditioning;
        /// <summary>
        /// The DHCP flags are stored and reported only. Setting one does not change the address
        /// strings.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;
        /// <summary>
        /// Warp freeze and overlay flags; ResetDefaults does not touch them.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;

        // Gamut
        private float[] _mcgdData;
        /// <summary>
        /// The two TCGD tables hold their data in internal order: entries 6 and 7 hold what arrived
        /// in positions 12 and 13, and entries 12 and 13 hold what arrived in positions 6 and 7.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// These sizes allocate the gamut arrays and cap how many received values are copied in.
        /// The MCGD and TCGD reply format strings assume exactly these counts, 8 and 14.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        #region IWarpProjector Members

        /// <summary>
        /// Always reports warp as enabled. The setter discards its value, so no caller can turn it
        /// off.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Fixed warp processor type for this model.
        /// </summary>
        public WarpProcessor Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// The warp connection is always reported as TCP/IP.
        /// </summary>
        public WarpConnectionType ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Returns the current LAN address rather than a separate warp address. A LanIP command or
        /// a LanIP property write changes what this returns.
        /// </summary>
        public string ConnectionIP
        {
            get
            {
                return _lanIP;
            }
        }

        /// <summary>
        /// Fixed port number, independent of any setting held by this class.
        /// </summary>
        public int ConnectionPort
        {
            get
            {
                return 30000;
            }
        }

        /// <summary>
        /// No serial port is reported: the getter returns an empty string and the setter discards
        /// its value.
        /// </summary>
        public string ComPort
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// Reports overlay support. The on/off state itself is kept in the WarpOverlay property.
        /// </summary>
        public bool SupportsOverlay
        {
            get
            {
                return true;
            }
        }

        #endregion
        /// <summary>
        /// Gives the fields usable values before any Connect: fixed version, board, lens and
        /// address strings, two temperatures, full lamp power, a one-by-one array and PIP offsets
        /// of 50, with power off. The MAC is left null here.
        /// </summary>
        public ProjectorHost()
        {
            this._modelName = string.Empty;
            this._swVersion = "Version 49.43 sp6";
            this._fwVersion = "D";
            this._romVersion = "3";
            this._lensVersion = "MR_NXP_E09";
            this._boardID = "20";
            this._seqVersion = "0.01(5120)";
            this._lanIP = "192.168.0.100";
            this._lanSubnet = "255.255.255.0";
            this._controlIP = "192.168.0.102";
            this._controlSubnet = "255.255.255.0";
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._pipHposition = 50;
            this._pipVposition = 50;
            // Power starts off, so the first status push after Connect reports the projector as
            // off.
            this._power = false;
            // The gamut arrays are allocated at their table sizes, so MCGD and TCGD data packets
            // can copy into them at once. ResetDefaults allocates one only when it is still null.
            this._mcgdData = new float[MCGD_TABLE_SIZE];
            this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            this._tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles every command that arrives. A data packet first stores its value in the first
        /// switch, then the second switch always sets e.Response from the current fields, and
        /// finally the base handler runs. Set and query therefore share one reply path, and a set
        /// is answered with the value just stored.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only data packets carry a value. A query skips this pass and is answered from the
            // stored field unchanged.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter, power and lamp mode are pushed to the status right after storing,
                    // always as the full set of three current values.
                    case ProjectorCommand.Shutter:
                        this._pictureMute = e.Command.GetBoolValue();
                        UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;
                    // Same status push as the shutter: the new power value goes out together with
                    // the current shutter and lamp mode.
                    case ProjectorCommand.Power:
                        this._power = e.Command.GetBoolValue();
                        UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;
                    // Lamp mode is stored as a raw integer and pushed to the status along with
                    // power and shutter.
                    case ProjectorCommand.LampMode:
                        this._lampMode = e.Command.GetIntegerValue();
                        UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                        break;
                    // Input is kept as a raw integer with no mapping to named sources.
                    case ProjectorCommand.Input:
                        this._input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The test pattern arrives as its integer code. The reply in the second
                        // switch sends it back as an integer.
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
                        // Enum settings received as integers are cast straight to the enum. Any
                        // number is stored and echoed, even one with no named member.
                        this._blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        this._sharpness = e.Command.GetIntegerValue();
                        break;
                    // Colour temperature follows the same integer cast as the black level offset.
                    case ProjectorCommand.ColorTemp:
                        this._colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                        break;
                    // Lift and gain for the three colours are plain integers, stored without range
                    // checks.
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
                    // Aspect ratio: integer cast in, integer out.
                    case ProjectorCommand.AspectRatio:
                        this._aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                        break;
                    // Positions, keystone, pin/barrel and rotation are stored exactly as received.
                    case ProjectorCommand.HPosition:
                        this._horzPosition = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        this._vertPosition = e.Command.GetIntegerValue();
                        break;
                    // Geometry engine mode, stored by integer cast.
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
                    // Each corner coordinate has its own command. Because the Point is a field,
                    // assigning X here updates the stored corner without replacing Y.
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
                    // Warp slot, stored by integer cast.
                    case ProjectorCommand.WarpSlot:
                        this._warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    // The 3D enable flag is read as a boolean from the packet.
                    case ProjectorCommand.Enable3D:
                        this._3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        this._3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The 3D format is parsed from text against the GetCommandValues list. Its
                        // reply uses a separate fixed list of five names in the second switch.
                        this._3dFormat = (Format3D)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    // Dark time arrives as an integer and is cast to the enum.
                    case ProjectorCommand.DarkTime3D:
                        this._3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        this._3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // Sync polarity is parsed from text here but answered from
                        // GetParameterValues in the reply pass.
                        this._3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        // Dominance is parsed like polarity: text in, then text from
                        // GetParameterValues out.
                        this._3dDominance = (Dominance3D)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                        break;
                    // Lamp power is an integer stored as received; it starts at 100.
                    case ProjectorCommand.LampPower:
                        this._lampPower = e.Command.GetIntegerValue();
                        break;
                    // Lamp hours are stored as whatever text arrives, with no number parsing.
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
                    // Lamp start counts are integers; these overwrite the values Connect invented.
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
                    // Lamp serials accept any text and replace the generated ones.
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
                    case ProjectorCommand.Orientation:
                        this._orientation = (Orientation)e.Command.GetIntegerValue();
                        break;
                    // DVI boost equalisation flag, read as a boolean.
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
                    // Version, board and lens strings can all be replaced by a data packet. The
                    // new text is what the next query returns, and it survives ResetDefaults
                    // because that only fills nulls.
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
                    // The received name also becomes what the ModelName property returns, until
                    // the next Connect overwrites it from ProjectorInformation.
                    case ProjectorCommand.ModelName:
                        this._modelName = e.Command.GetStringValue();
                        break;
                    // Serial number text is replaced here and also returned by the SerialNo
                    // property.
                    case ProjectorCommand.Serial:
                        this._serialNo = e.Command.GetStringValue();
                        break;
                    // The per-colour DMD flags are plain booleans.
                    case ProjectorCommand.RedDmd:
                        this._redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        this._greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        this._blueDMD = e.Command.GetBoolValue();
                        break;
                    // Values are split on commas. Up to eight are copied into the existing array:
                    // a shorter list updates only its leading entries and leaves the rest as they
                    // were, and extra values are ignored. For example "0.1,0.2,0.3" changes
                    // entries 0 to 2 only.
                    case ProjectorCommand.MCGDData:
                        float[] mcgdData = e.Command.GetFloatValues(',');
                        Array.Copy(mcgdData, this._mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;
                    // The two coordinate pairs at positions 6–7 and 12–13 are exchanged before
                    // storing. A reply exchanges them again, so a client reads back its own order.
                    // Worked trace: input a0..a13 is stored with a12,a13 at 6,7 and a6,a7 at
                    // 12,13; the reply writes entries 12,13 (a6,a7) into slots 6,7, giving back
                    // a0..a13.
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Data = e.Command.GetFloatValues(',');
                        // The swap only happens when exactly 14 values arrive. Any other count is
                        // copied in the order received.
                        if (tcgd1Data.Length == TCGD_TABLE_SIZE)
                        {
                            float tempValue1 = tcgd1Data[12];
                            float tempValue2 = tcgd1Data[13];
                            tcgd1Data[12] = tcgd1Data[6];
                            tcgd1Data[13] = tcgd1Data[7];
                            tcgd1Data[6] = tempValue1;
                            tcgd1Data[7] = tempValue2;
                        }
                        // At most 14 values are copied. Entries beyond a short list keep their
                        // previous contents.
                        Array.Copy(tcgd1Data, this._tcgd1Data, Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;
                    // Second TCGD table, handled exactly like the first: a pair swap on 14 values,
                    // then a capped copy.
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Data = e.Command.GetFloatValues(',');
                        if (tcgd2Data.Length == TCGD_TABLE_SIZE)
                        {
                            float tempValue1 = tcgd2Data[12];
                            float tempValue2 = tcgd2Data[13];
                            tcgd2Data[12] = tcgd2Data[6];
                            tcgd2Data[13] = tcgd2Data[7];
                            tcgd2Data[6] = tempValue1;
                            tcgd2Data[7] = tempValue2;
                        }
                        Array.Copy(tcgd2Data, this._tcgd2Data, Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;
                    // Gamut selection index. It is separate from the float tables.
                    case ProjectorCommand.Gamut:
                        this._gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        // The formatter pattern is parsed from text, but the reply sends it back
                        // as an integer.
                        this._formatterPattern = (FormatterPattern)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    // Identify flag under the command's own name, read as a boolean.
                    case ProjectorCommand.Indentify:
                        this._identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        this._freeze = e.Command.GetBoolValue();
                        break;
                    // The digits before the first '?' of the temperature text are parsed, or the
                    // whole text if it has none. For example "24?" stores 24.
                    case ProjectorCommand.InLetTemp:
                        string inletTemp = e.Command.GetStringValue();
                        this._inletTemp = int.Parse(inletTemp.Split('?')[0]);
                        break;
                    // DMD temperature uses the same rule: only the text before the first '?' is
                    // parsed as an integer.
                    case ProjectorCommand.DMDTemp:
                        string dmdTemp = e.Command.GetStringValue();
                        this._dmdTemp = int.Parse(dmdTemp.Split('?')[0]);
                        break;
                    // The edge-blend side widths are stored as plain integers.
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
                    // The BLU zone values have one command per zone and one field per zone.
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
                    // The reduced BLU points are set one coordinate at a time, directly on the
                    // Point fields.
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
                    // Blending mode, stored by integer cast.
                    case ProjectorCommand.EdgeBlendBlending:
                        this._edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        this._segmentation = e.Command.GetBoolValue();
                        break;
                    // Array height, width and the H/V set are plain integers. Height and width
                    // start at 1.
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
                    // VGA sampling and phase are stored as received.
                    case ProjectorCommand.VGASamples:
                        this._vgaSamples = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        this._vgaPhase = e.Command.GetIntegerValue();
                        break;
                    // Overscan, stored by integer cast.
                    case ProjectorCommand.Overscan:
                        this._overScan = (Overscan)e.Command.GetIntegerValue();
                        break;
                    // PIP input, mode, size and position are enum casts; the two PIP offsets are
                    // raw integers.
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
                    // System configuration, stored by integer cast.
                    case ProjectorCommand.SystemConfig:
                        this._systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                        break;
                    // Detail is a raw integer, unlike the four enum-based sharpness and noise
                    // levels that follow.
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
                    // Only the integer 1 turns CCS on. 0, 2 or any other number stores false.
                    case ProjectorCommand.CCSEnabled:
                        this._ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    // Stored in _displayMode by integer cast.
                    case ProjectorCommand.Latency:
                        this._displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    // S-curve power, stored as received.
                    case ProjectorCommand.SCurvePower:
                        this._scurvePower = e.Command.GetIntegerValue();
                        break;
                    // Lamp stages can only be changed here. Their public properties have no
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
                    // Size/position enable, scope and aspect lock. The scope integer is later used
                    // to index a text list.
                    case ProjectorCommand.SizePosEnable:
                        this._sizeposEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        this._sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        this._sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    // Horizontal and vertical size are raw integers; ResetDefaults sets both to
                    // 100.
                    case ProjectorCommand.HSize:
                        this._horzSize = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        this._vertSize = e.Command.GetIntegerValue();
                        break;
                    // Blanking enable and margins; ResetDefaults does not touch them.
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
                    // IR address, stored as received.
                    case ProjectorCommand.IRAddress:
                        this._irAddress = e.Command.GetIntegerValue();
                        break;
                    // The compensation mode is read here and replied to as text from
                    // GetCommandValues.
                    case ProjectorCommand.CompensationMode:
                        this._compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        this._compensation = e.Command.GetIntegerValue();
                        break;
                    // Conditioning flag, read as a boolean.
                    case ProjectorCommand.Conditioning:
                        this._conditioning = e.Command.GetBoolValue();
                        break;
                    // Vertical mode is parsed from text and replied to as text from the same
                    // GetCommandValues list.
                    case ProjectorCommand.VerticalMode:
                        this._verticalMode = (VerticalMode)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;
                    // A new LAN address also changes the warp ConnectionIP, which returns this
                    // field.
                    case ProjectorCommand.LanIP:
                        this._lanIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        this._lanSubnet = e.Command.GetStringValue();
                        break;
                    // The DHCP flag is stored only. It does not clear or replace the LAN address.
                    case ProjectorCommand.LanDHCP:
                        this._lanDHCP = e.Command.GetBoolValue();
                        break;
                    // The control address and subnet are independent of the LAN pair.
                    case ProjectorCommand.ControlIP:
                        this._controlIP = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        this._controlSubnet = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        this._controlDHCP = e.Command.GetBoolValue();
                        break;
                    // Warp input is parsed from text and replied to as text from GetCommandValues.
                    case ProjectorCommand.WarpInput:
                        this._warpInput = (WarpInput)e.Command.GetEnumValue(
                            ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                    // Warp freeze and overlay flags, read as booleans.
                    case ProjectorCommand.WarpFreeze:
                        this._warpFreeze = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        this._warpOverlay = e.Command.GetBoolValue();
                        break;
                }
            }
            // Runs for every command, data packet or query, and builds e.Response from the fields
            // as they are after the first pass. A command absent from this switch gets the error
            // reply in the default case.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // Each reply carries the command, the value and the MAC. Before Connect the
                    // MAC field is still null.
                    e.Response = new DataPacket(e.Command.Command, this._input, this._mac);
                    break;
                case ProjectorCommand.TestPattern:
                    // Enum settings are replied to as their integer value, the same form they are
                    // cast from on input.
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._testPattern, this._mac);
                    break;
                case ProjectorCommand.Brightness:
                    e.Response = new DataPacket(e.Command.Command, this._brightness, this._mac);
                    break;
                case ProjectorCommand.Contrast:
                    e.Response = new DataPacket(e.Command.Command, this._contrast, this._mac);
                    break;
                case ProjectorCommand.Gamma:
                    e.Response = new DataPacket(e.Command.Command, this._degammaTable, this._mac);
                    break;
                case ProjectorCommand.Hue:
                    e.Response = new DataPacket(e.Command.Command, this._hue, this._mac);
                    break;
                case ProjectorCommand.Saturation:
                    e.Response = new DataPacket(e.Command.Command, this._saturation, this._mac);
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._blackLevelOffset, this._mac);
                    break;
                case ProjectorCommand.Sharpness:
                    e.Response = new DataPacket(e.Command.Command, this._sharpness, this._mac);
                    break;
                case ProjectorCommand.ColorTemp:
                    e.Response = new DataPacket(e.Command.Command, (int)this._colorTemp, this._mac);
                    break;
                case ProjectorCommand.RedLift:
                    e.Response = new DataPacket(e.Command.Command, this._redLift, this._mac);
                    break;
                case ProjectorCommand.GreenLift:
                    e.Response = new DataPacket(e.Command.Command, this._greenLift, this._mac);
                    break;
                case ProjectorCommand.BlueLift:
                    e.Response = new DataPacket(e.Command.Command, this._blueLift, this._mac);
                    break;
                case ProjectorCommand.RedGain:
                    e.Response = new DataPacket(e.Command.Command, this._redGain, this._mac);
                    break;
                case ProjectorCommand.GreenGain:
                    e.Response = new DataPacket(e.Command.Command, this._greenGain, this._mac);
                    break;
                case ProjectorCommand.BlueGain:
                    e.Response = new DataPacket(e.Command.Command, this._blueGain, this._mac);
                    break;
                case ProjectorCommand.AspectRatio:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._aspectRatio, this._mac);
                    break;
                case ProjectorCommand.HPosition:
                    e.Response = new DataPacket(e.Command.Command, this._horzPosition, this._mac);
                    break;
                case ProjectorCommand.VPosition:
                    e.Response = new DataPacket(e.Command.Command, this._vertPosition, this._mac);
                    break;
                case ProjectorCommand.GeometryEngine:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._geometryEngine, this._mac);
                    break;
                case ProjectorCommand.HKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._horzKeystone, this._mac);
                    break;
                case ProjectorCommand.VKeyStone:
                    e.Response = new DataPacket(e.Command.Command, this._vertKeystone, this._mac);
                    break;
                case ProjectorCommand.PinBarrel:
                    e.Response = new DataPacket(e.Command.Command, this._pinBarrel, this._mac);
                    break;
                case ProjectorCommand.Corner4ULX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.X, this._mac);
                    break;
                case ProjectorCommand.Corner4ULY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUL.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4URX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.X, this._mac);
                    break;
                case ProjectorCommand.Corner4URY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerUR.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4LLX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.X, this._mac);
                    break;
                case ProjectorCommand.Corner4LLY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLL.Y, this._mac);
                    break;
                case ProjectorCommand.Corner4LRX:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.X, this._mac);
                    break;
                case ProjectorCommand.Corner4LRY:
                    e.Response = new DataPacket(e.Command.Command, this._4cornerLR.Y, this._mac);
                    break;
                case ProjectorCommand.Rotation:
                    e.Response = new DataPacket(e.Command.Command, this._rotation, this._mac);
                    break;
                case ProjectorCommand.WarpSlot:
                    e.Response = new DataPacket(e.Command.Command, (int)this._warpSlot, this._mac);
                    break;
                case ProjectorCommand.Enable3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dEnable, this._mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._3dFrameMultiplier, this._mac);
                    break;
                case ProjectorCommand.Format3D:
                    // The stored enum's integer picks an entry from these five names; for example
                    // a value of 2 sends "fpack". The value must stay below 5 for the index to be
                    // valid.
                    string[] frameFormats = new string[] { "auto", "seq", "fpack", "tab", "sbs" };
                    e.Response = new DataPacket(e.Command.Command, frameFormats[(int)this._3dFormat], this._mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)this._3dDarkTime, this._mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, this._3dSynchOffset, this._mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    // Unlike the parsing step, which uses GetCommandValues, the reply text for
                    // polarity comes from GetParameterValues, indexed by the enum's integer.
                    string[] synchPolarity =
                        ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    e.Response =
                        new DataPacket(e.Command.Command,
                            synchPolarity[(int)this._3dSynchPolarity], this._mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    // Dominance reply text is also taken from GetParameterValues by enum index.
                    string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response =
                        new DataPacket(e.Command.Command, dominance[(int)this._3dDominance], this._mac);
                    break;
                case ProjectorCommand.LampMode:
                    // A lamp mode query also pushes the status again, so even a plain read
                    // refreshes power, shutter and lamp mode.
                    e.Response = new DataPacket(e.Command.Command, this._lampMode, this._mac);
                    UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    e.Response = new DataPacket(e.Command.Command, this._lampPower, this._mac);
                    break;
                case ProjectorCommand.Orientation:
                    e.Response = new DataPacket(e.Command.Command, (int)this._orientation, this._mac);
                    break;
                case ProjectorCommand.DviBoostEq:
                    e.Response = new DataPacket(e.Command.Command, this._dviBoostEq, this._mac);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._digitalColorSpace, this._mac);
                    break;
                case ProjectorCommand.DigitalRange:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._digitalRange, this._mac);
                    break;
                case ProjectorCommand.DviPort:
                    e.Response = new DataPacket(e.Command.Command, (int)this._dviPort, this._mac);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._componentColorSpace,
                            this._mac);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._componentMode, this._mac);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._3gsdiStream, this._mac);
                    break;
                case ProjectorCommand.Shutter:
                    // Shutter is replied to with the boolean itself.
                    e.Response = new DataPacket(e.Command.Command, this._pictureMute, this._mac);
                    break;
                case ProjectorCommand.Power:
                    // Power is replied to as lower-case text instead. For example false gives
                    // ToString "False", which becomes "false".
                    e.Response = new DataPacket(e.Command.Command,
                        this._power.ToString().ToLowerInvariant(), this._mac);
                    break;
                case ProjectorCommand.RedDmd:
                    e.Response = new DataPacket(e.Command.Command, this._redDMD, this._mac);
                    break;
                case ProjectorCommand.GreenDmd:
                    e.Response = new DataPacket(e.Command.Command, this._greenDMD, this._mac);
                    break;
                case ProjectorCommand.BlueDmd:
                    e.Response = new DataPacket(e.Command.Command, this._blueDMD, this._mac);
                    break;
                case ProjectorCommand.Gamut:
                    e.Response = new DataPacket(e.Command.Command, (int)this._gamutTable, this._mac);
                    break;
                case ProjectorCommand.FormatterPattern:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._formatterPattern, this._mac);
                    break;
                case ProjectorCommand.Indentify:
                    e.Response = new DataPacket(e.Command.Command, this._identify, this._mac);
                    break;
                case ProjectorCommand.Freeze:
                    e.Response = new DataPacket(e.Command.Command, this._freeze, this._mac);
                    break;
                // The version and identity strings are replied to as stored. Before any data
                // packet they hold the constructor text, or the empty string set by ResetDefaults.
                case ProjectorCommand.SoftwareVersion:
                    e.Response = new DataPacket(e.Command.Command, this._swVersion, this._mac);
                    break;
                case ProjectorCommand.BoardID:
                    e.Response = new DataPacket(e.Command.Command, this._boardID, this._mac);
                    break;
                case ProjectorCommand.FirmwareVersion:
                    e.Response = new DataPacket(e.Command.Command, this._fwVersion, this._mac);
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    e.Response = new DataPacket(e.Command.Command, this._romVersion, this._mac);
                    break;
                case ProjectorCommand.LensVersion:
                    e.Response = new DataPacket(e.Command.Command, this._lensVersion, this._mac);
                    break;
                case ProjectorCommand.BoardID3D:
                    e.Response = new DataPacket(e.Command.Command, this._boardID3d, this._mac);
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    e.Response = new DataPacket(e.Command.Command, this._fwVersion3d, this._mac);
                    break;
                case ProjectorCommand.SequenceVersion:
                    e.Response = new DataPacket(e.Command.Command, this._seqVersion, this._mac);
                    break;
                case ProjectorCommand.ModelName:
                    e.Response = new DataPacket(e.Command.Command, this._modelName, this._mac);
                    break;
                case ProjectorCommand.Serial:
                    e.Response = new DataPacket(e.Command.Command, this._serialNo, this._mac);
                    break;
                // Lamp serial, hours and starts replies return whatever Connect generated or a
                // later data packet stored.
                case ProjectorCommand.Lamp1Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp2Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp3Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp4Serial:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4SerialNo, this._mac);
                    break;
                case ProjectorCommand.Lamp1Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp2Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp3Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp4Hours:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4Hours, this._mac);
                    break;
                case ProjectorCommand.Lamp1Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp1Starts, this._mac);
                    break;
                case ProjectorCommand.Lamp2Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp2Starts, this._mac);
                    break;
                case ProjectorCommand.Lamp3Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp3Starts, this._mac);
                    break;
                case ProjectorCommand.Lamp4Starts:
                    e.Response = new DataPacket(e.Command.Command, this._lamp4Starts, this._mac);
                    break;
                // Temperatures are replied to as integers, although they are set from text.
                case ProjectorCommand.InLetTemp:
                    e.Response = new DataPacket(e.Command.Command, this._inletTemp, this._mac);
                    break;
                case ProjectorCommand.DMDTemp:
                    e.Response = new DataPacket(e.Command.Command, this._dmdTemp, this._mac);
                    break;
                // The edge-blend widths and BLU zone values are echoed as plain integers.
                case ProjectorCommand.EdgeBlendLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendT, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendB, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluB, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluBL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluBR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluUnblended, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluML, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluMR, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluT, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTL, this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    e.Response = new DataPacket(e.Command.Command, this._edgeBlendBluTR, this._mac);
                    break;
                // The reduced BLU points are replied to one coordinate per command, mirroring how
                // they are set.
                case ProjectorCommand.EdgeBlendBLUX1:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.X,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedTLXY1.Y,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.X,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedTRXY2.Y,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.X,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedBLXY3.Y,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.X,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    e.Response =
                        new DataPacket(e.Command.Command, this._edgeBlendBluReducedBRXY4.Y,
                            this._mac);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._edgeBlendBlending, this._mac);
                    break;
                // Segmentation and array values are echoed without further processing.
                case ProjectorCommand.Segmentation:
                    e.Response = new DataPacket(e.Command.Command, this._segmentation, this._mac);
                    break;
                case ProjectorCommand.ArrayHeight:
                    e.Response = new DataPacket(e.Command.Command, this._arrayHeight, this._mac);
                    break;
                case ProjectorCommand.ArrayWidth:
                    e.Response = new DataPacket(e.Command.Command, this._arrayWidth, this._mac);
                    break;
                case ProjectorCommand.ArrayHSet:
                    e.Response = new DataPacket(e.Command.Command, this._arrayHSet, this._mac);
                    break;
                case ProjectorCommand.ArrayVSet:
                    e.Response = new DataPacket(e.Command.Command, this._arrayVSet, this._mac);
                    break;
                case ProjectorCommand.VGASamples:
                    e.Response = new DataPacket(e.Command.Command, this._vgaSamples, this._mac);
                    break;
                case ProjectorCommand.VGAPhase:
                    e.Response = new DataPacket(e.Command.Command, this._vgaPhase, this._mac);
                    break;
                // PIP and overscan enums go back as integers; the PIP offsets go back as raw
                // integers.
                case ProjectorCommand.Overscan:
                    e.Response = new DataPacket(e.Command.Command, (int)this._overScan, this._mac);
                    break;
                case ProjectorCommand.PipInput:
                    e.Response = new DataPacket(e.Command.Command, (int)this._pipInput, this._mac);
                    break;
                case ProjectorCommand.PipMode:
                    e.Response = new DataPacket(e.Command.Command, (int)this._pipMode, this._mac);
                    break;
                case ProjectorCommand.PipSize:
                    e.Response = new DataPacket(e.Command.Command, (int)this._pipSize, this._mac);
                    break;
                case ProjectorCommand.PipPosition:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._pipPosition, this._mac);
                    break;
                case ProjectorCommand.PipHPosition:
                    e.Response = new DataPacket(e.Command.Command, this._pipHposition, this._mac);
                    break;
                case ProjectorCommand.PipVPosition:
                    e.Response = new DataPacket(e.Command.Command, this._pipVposition, this._mac);
                    break;
                case ProjectorCommand.SystemConfig:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._systemConfig, this._mac);
                    break;
                case ProjectorCommand.Detail:
                    e.Response = new DataPacket(e.Command.Command, this._detail, this._mac);
                    break;
                case ProjectorCommand.LumaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)this._ltiLevel, this._mac);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    e.Response = new DataPacket(e.Command.Command, (int)this._ctiLevel, this._mac);
                    break;
                case ProjectorCommand.RecursiveNR:
                    e.Response = new DataPacket(e.Command.Command, (int)this._trnrLevel, this._mac);
                    break;
                case ProjectorCommand.MosquitoNR:
                    e.Response = new DataPacket(e.Command.Command, (int)this._mnrLevel, this._mac);
                    break;
                case ProjectorCommand.CCSEnabled:
                    // CCS goes back as 1 or 0, matching the integer rule used when it is set.
                    e.Response = new DataPacket(e.Command.Command, this._ccsEnabled ? 1 : 0, this._mac);
                    break;
                case ProjectorCommand.Latency:
                    e.Response = new DataPacket(e.Command.Command, (int)this._displayMode, this._mac);
                    break;
                case ProjectorCommand.SCurvePower:
                    e.Response = new DataPacket(e.Command.Command, this._scurvePower, this._mac);
                    break;
                case ProjectorCommand.SizePosEnable:
                    e.Response = new DataPacket(e.Command.Command, this._sizeposEnable, this._mac);
                    break;
                case ProjectorCommand.SizePosScope:
                    // The scope integer indexes the GetCommandValues list. For example a stored 1
                    // sends the second entry of that list.
                    string[] sizeposScopes = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, sizeposScopes[(int)this._sizePosScope], this._mac);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    e.Response = new DataPacket(e.Command.Command, this._sizePosAspectLock, this._mac);
                    break;
                case ProjectorCommand.HSize:
                    e.Response = new DataPacket(e.Command.Command, this._horzSize, this._mac);
                    break;
                case ProjectorCommand.VSize:
                    e.Response = new DataPacket(e.Command.Command, this._vertSize, this._mac);
                    break;
                // Blanking enable and margins are echoed as stored.
                case ProjectorCommand.BlankingEnable:
                    e.Response = new DataPacket(e.Command.Command, this._enableBlanking, this._mac);
                    break;
                case ProjectorCommand.BlankingTop:
                    e.Response = new DataPacket(e.Command.Command, this._blankingT, this._mac);
                    break;
                case ProjectorCommand.BlankingBottom:
                    e.Response = new DataPacket(e.Command.Command, this._blankingB, this._mac);
                    break;
                case ProjectorCommand.BlankingLeft:
                    e.Response = new DataPacket(e.Command.Command, this._blankingL, this._mac);
                    break;
                case ProjectorCommand.BlankingRight:
                    e.Response = new DataPacket(e.Command.Command, this._blankingR, this._mac);
                    break;
                case ProjectorCommand.IRAddress:
                    e.Response = new DataPacket(e.Command.Command, this._irAddress, this._mac);
                    break;
                case ProjectorCommand.CompensationMode:
                    string[] compensationModes = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // Compensation mode text is chosen by enum index from the GetCommandValues
                    // list.
                    e.Response =
                        new DataPacket(e.Command.Command, compensationModes[(int)this._compensationMode],
                            this._mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, this._compensation, this._mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, this._conditioning, this._mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    // Vertical mode is replied to as the text entry at the enum's index.
                    string[] verticalModes = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response =
                        new DataPacket(e.Command.Command, verticalModes[(int)this._verticalMode],
                            this._mac);
                    break;
                case ProjectorCommand.Lamp1Status:
                    // Lamp stages go back as integers.
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._lamp1Stage, this._mac);
                    break;
                case ProjectorCommand.Lamp2Status:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._lamp2Stage, this._mac);
                    break;
                case ProjectorCommand.Lamp3Status:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._lamp3Stage, this._mac);
                    break;
                case ProjectorCommand.Lamp4Status:
                    e.Response =
                        new DataPacket(e.Command.Command, (int)this._lamp4Stage, this._mac);
                    break;
                // Network strings and DHCP flags are echoed as stored.
                case ProjectorCommand.LanIP:
                    e.Response = new DataPacket(e.Command.Command, this._lanIP, this._mac);
                    break;
                case ProjectorCommand.LanSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._lanSubnet, this._mac);
                    break;
                case ProjectorCommand.LanDHCP:
                    e.Response = new DataPacket(e.Command.Command, this._lanDHCP, this._mac);
                    break;
                case ProjectorCommand.ControlIP:
                    e.Response = new DataPacket(e.Command.Command, this._controlIP, this._mac);
                    break;
                case ProjectorCommand.ControlSubnet:
                    e.Response = new DataPacket(e.Command.Command, this._controlSubnet, this._mac);
                    break;
                case ProjectorCommand.ControlDHCP:
                    e.Response = new DataPacket(e.Command.Command, this._controlDHCP, this._mac);
                    break;
                case ProjectorCommand.WarpInput:
                    // Warp input is replied to as text by enum index.
                    string[] warpInputs = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpInputs[(int)this._warpInput], this._mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, this._warpFreeze, this._mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, this._warpOverlay, this._mac);
                    break;
                // Lens, nudge, calibration, auto-VGA and factory-reset commands are only
                // acknowledged. No field changes and no value is returned. FactoryReset in
                // particular does not call ResetDefaults.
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
                    // This acknowledgement packet carries only the command and the MAC.
                    e.Response = new DataPacket(e.Command.Command, this._mac);
                    break;
                case ProjectorCommand.UserData:
                    // UserData is not stored. The reply echoes back exactly the value that came
                    // in.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, this._mac);
                    break;
                case ProjectorCommand.MCGDData:
                    // All eight entries are printed with three decimals, separated by commas. For
                    // example 0.6404 gives "0.640", and an entry never set gives "0.000".
                    string mcgdReponse = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        this._mcgdData[0], this._mcgdData[1], this._mcgdData[2], this._mcgdData[3], this._mcgdData[4],
                        this._mcgdData[5], this._mcgdData[6], this._mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdReponse, this._mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Entries 12–13 are printed in slots 6–7 and entries 6–7 in slots 12–13,
                    // undoing the swap made on input so the client sees its original order.
                    string tcgd1Reponse = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        this._tcgd1Data[0], this._tcgd1Data[1], this._tcgd1Data[2], this._tcgd1Data[3], this._tcgd1Data[4],
                        this._tcgd1Data[5], this._tcgd1Data[12], this._tcgd1Data[13], this._tcgd1Data[8], this._tcgd1Data[9],
                        this._tcgd1Data[10], this._tcgd1Data[11], this._tcgd1Data[6], this._tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1Reponse, this._mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // Same reordering as the first table: the stored pairs at 6–7 and 12–13 change
                    // places on the way out.
                    string tcgd2Response =
                        string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3}," +
                            "{11:F3},{12:F3},{13:F3}",
                        this._tcgd2Data[0], this._tcgd2Data[1], this._tcgd2Data[2], this._tcgd2Data[3], this._tcgd2Data[4],
                        this._tcgd2Data[5], this._tcgd2Data[12], this._tcgd2Data[13], this._tcgd2Data[8], this._tcgd2Data[9],
                        this._tcgd2Data[10], this._tcgd2Data[11], this._tcgd2Data[6], this._tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2Response, this._mac);
                    break;
                default:
                    // Any command not listed above is answered with this text and marked invalid.
                    // A value a data packet stored in the first pass would not make it valid.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", this._mac);

                    // The error flag is set after the packet is built, so the response object must
                    // exist first.
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // The base handler runs last and receives the event with e.Response already filled in.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Opens the connection through the base class and, only if that succeeded, resets the
        /// settings, adopts the identity from ProjectorInformation and invents lamp data. It
        /// returns whether the connection came up.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            // The base connection must be attempted first, because IsConnected decides whether any
            // state here is touched.
            base.Connect(projectorInfo);

            if (base.IsConnected)
            {
                // The reset runs before the identity and lamp values are written. In the opposite
                // order, the reset of the start counts to 0 would erase the values set below.
                this.ResetDefaults();

                // From here on every reply carries this MAC.
                this._mac = projectorInfo.MAC;
                // The model name is the enum's text and replaces any name received earlier.
                this._modelName = projectorInfo.ModelID.ToString();
                this._modelID = projectorInfo.ModelID;
                this._serialNo = projectorInfo.SerialNo;
                // Pushes the reset status, normally off, unmuted and lamp mode 0.
                UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);

                // A new time-seeded Random is created on each Connect, so serials differ between
                // connections.
                Random rnd = new Random();
                // Only lamp counts of 1, 2 and 4 are filled. Any other count, such as 3, leaves
                // serials and hours as they were and start counts at the 0 from the reset.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) returns a seven-digit number, and Substring keeps
                        // its first six digits. For example 4821937 gives "482193", and the serial
                        // becomes "WXG1482193".
                        this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Hours are a fixed text per lamp count, and start counts differ per lamp:
                        // one lamp gets "10" hours and 11 starts.
                        this._lamp1Hours = "10";
                        this._lamp1Starts = 11;
                        break;
                    case 2:
                        // With two lamps each gets its own random serial, "20" hours, and 21 or 22
                        // starts.
                        this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp1Hours = "20";
                        this._lamp2Hours = "20";
                        this._lamp1Starts = 21;
                        this._lamp2Starts = 22;
                        break;
                    case 4:
                        // With four lamps the serial prefix carries the lamp number 1 to 4; hours
                        // are all "40", and starts run from 41 to 44.
                        this._lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp2SerialNo = "WXG2" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp3SerialNo = "WXG3" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp4SerialNo = "WXG4" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        this._lamp1Hours = "40";
                        this._lamp2Hours = "40";
                        this._lamp3Hours = "40";
                        this._lamp4Hours = "40";
                        this._lamp1Starts = 41;
                        this._lamp2Starts = 42;
                        this._lamp3Starts = 43;
                        this._lamp4Starts = 44;
                        break;
                }
                // The 3D firmware and board strings are written only when the Is3DProjector
                // override returns true.
                if (this.Is3DProjector)
                {
                    this._fwVersion3d = "F 3D";
                    this._boardID3d = "20 3D";
                }
            }
            return IsConnected;
        }

        /// <summary>
        /// Returns the settings to a known state. Enums, numbers, points, DMD flags and lamp stages
        /// are overwritten; strings and gamut arrays are only filled when null. Network settings,
        /// blanking, IR address, compensation, conditioning, vertical mode, warp input, identify,
        /// freeze and the warp flags are left as they are. Connect calls this before writing
        /// identity and lamp data.
        /// </summary>
        public void ResetDefaults()
        {
            // Every enum gets an explicit member, so a reset state does not depend on which member
            // has the value 0.
            this._3dFrameMultiplier = FrameMultiplier3D.X2;
            this._formatterPattern = Mercury9303D.FormatterPattern.White;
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
            this._testPattern = Mercury9303D.TestPattern.GreyVBars;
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

            // Strings are only replaced when null. Received or generated text survives the reset,
            // and replies never carry a null string for these fields.
            if (this._swVersion == null) this._swVersion = string.Empty;
            if (this._fwVersion == null) this._fwVersion = string.Empty;
            if (this._fwVersion3d == null) this._fwVersion3d = string.Empty;
            if (this._romVersion == null) this._romVersion = string.Empty;
            if (this._lensVersion == null) this._lensVersion = string.Empty;
            if (this._boardID == null) this._boardID = string.Empty;
            if (this._boardID3d == null) this._boardID3d = string.Empty;
            if (this._seqVersion == null) this._seqVersion = string.Empty;
            if (this._modelName == null) this._modelName = string.Empty;
            if (this._serialNo == null) this._serialNo = string.Empty;
            if (this._lamp1SerialNo == null) this._lamp1SerialNo = string.Empty;
            if (this._lamp2SerialNo == null) this._lamp2SerialNo = string.Empty;
            if (this._lamp3SerialNo == null) this._lamp3SerialNo = string.Empty;
            if (this._lamp4SerialNo == null) this._lamp4SerialNo = string.Empty;
            if (this._lamp1Hours == null) this._lamp1Hours = string.Empty;
            if (this._lamp2Hours == null) this._lamp2Hours = string.Empty;
            if (this._lamp3Hours == null) this._lamp3Hours = string.Empty;
            if (this._lamp4Hours == null) this._lamp4Hours = string.Empty;
            // All corner and reduced blend points go back to (0,0).
            this._4cornerUL = Point.Empty;
            this._4cornerUR = Point.Empty;
            this._4cornerLL = Point.Empty;
            this._4cornerLR = Point.Empty;
            this._edgeBlendBluReducedTLXY1 = Point.Empty;
            this._edgeBlendBluReducedTRXY2 = Point.Empty;
            this._edgeBlendBluReducedBLXY3 = Point.Empty;
            this._edgeBlendBluReducedBRXY4 = Point.Empty;
            // Picture and geometry integers are zeroed.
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
            // The PIP offsets return to 50, the same value the constructor uses.
            this._pipHposition = 50;
            this._pipVposition = 50;
            this._detail = 0;
            this._scurvePower = 0;
            // Warp slot returns to Off.
            this._warpSlot = WarpSlot.Off;
            // Temperatures and lamp power go back to the constructor values, replacing any
            // temperature received since.
            this._inletTemp = 21;
            this._dmdTemp = 33;
            this._lampPower = 100;
            // Start counts are zeroed here. Connect then overwrites them for one, two or four
            // lamps.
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
            // The array size returns to one by one, with both set positions at 0.
            this._arrayWidth = 1;
            this._arrayHeight = 1;
            this._arrayHSet = 0;
            this._arrayVSet = 0;
            this._ccsEnabled = false;
            this._pictureMute = false;
            this._dviBoostEq = false;
            this._3dEnable = false;
            // The DMD flags are set true, unlike the other toggles, which reset to false.
            this._redDMD = true;
            this._greenDMD = true;
            this._blueDMD = true;
            this._segmentation = false;
            // All four lamp stages return to Off, the only place besides the status commands that
            // changes them.
            this._lamp1Stage = LampStage.Off;
            this._lamp2Stage = LampStage.Off;
            this._lamp3Stage = LampStage.Off;
            this._lamp4Stage = LampStage.Off;
            // Size/position is disabled with the aspect lock on and both sizes at 100.
            this._sizeposEnable = false;
            this._sizePosScope = SizePosScope.Global;
            this._sizePosAspectLock = true;
            this._horzSize = 100;
            this._vertSize = 100;

            // The arrays are only allocated when missing, so table data received earlier survives
            // a reset.
            if (this._mcgdData == null) this._mcgdData = new float[MCGD_TABLE_SIZE];
            if (this._tcgd1Data == null) this._tcgd1Data = new float[TCGD_TABLE_SIZE];
            if (this._tcgd2Data == null) this._tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Fixed to false for this model. Connect reads it to decide whether to fill the 3D version
        /// strings.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the name from Connect, or the last ModelName data packet.
        /// </summary>
        public override string ModelName
        {
            get
            {
                return this._modelName;
            }
        }

        /// <summary>
        /// Set only in Connect from ProjectorInformation; it keeps its default value before that.
        /// </summary>
        public override ModelType ModelID
        {
            get
            {
                return this._modelID;
            }
        }

        /// <summary>
        /// Returns the serial from Connect, or from the last Serial data packet.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                return this._serialNo;
            }
        }

        /// <summary>
        /// The setter pushes the status only when the value actually changes, so setting the
        /// current value again sends nothing.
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
                    UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Same change-only rule as Shutter: the status is pushed with the new power and the
        /// current shutter and lamp mode.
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
                    UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// Lamp mode uses the same change-only status push as Power and Shutter.
        /// </summary>
        public int LampMode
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
                    UpdateProjectorStatus(this._power, this._pictureMute, this._lampMode);
                }
            }
        }

        /// <summary>
        /// A plain accessor over the 3D frame multiplier, named as it stands. Unlike Power, it
        /// never triggers a status update.
        /// </summary>
        public FrameMultiplier3D FrameMult1iplier3D
        {
            get
            {
                return this._3dFrameMultiplier;
            }
            set
            {
                this._3dFrameMultiplier = value;
            }
        }

        /// <summary>
        /// A plain accessor for the 3D sync offset. The value is echoed on the next SynchOffset3D
        /// query.
        /// </summary>
        public int SynchOffset3D
        {
            get
            {
                return this._3dSynchOffset;
            }
            set
            {
                this._3dSynchOffset = value;
            }
        }


        /// <summary>
        /// A plain accessor. Values set here are replied to as integers.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get
            {
                return this._formatterPattern;
            }
            set
            {
                this._formatterPattern = value;
            }
        }

        /// <summary>
        /// A plain accessor with no range check. Any value set here is echoed on the next query.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get
            {
                return this._blackLevelOffset;
            }
            set
            {
                this._blackLevelOffset = value;
            }
        }

        public DigitalColorSpace DigitalColorSpace
        {
            get
            {
                return this._digitalColorSpace;
            }
            set
            {
                this._digitalColorSpace = value;
            }
        }

        public DigitalRange DigitalRange
        {
            get
            {
                return this._digitalRange;
            }
            set
            {
                this._digitalRange = value;
            }
        }

        public ComponentColorSpace ComponentColorSpace
        {
            get
            {
                return this._componentColorSpace;
            }
            set
            {
                this._componentColorSpace = value;
            }
        }

        /// <summary>
        /// Reads and writes _componentMode, the same field the ComponentSyncType command uses.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get
            {
                return this._componentMode;
            }
            set
            {
                this._componentMode = value;
            }
        }

        /// <summary>
        /// A value set here must stay within the GetParameterValues list for a query reply to find
        /// its text.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get
            {
                return this._3dSynchPolarity;
            }
            set
            {
                this._3dSynchPolarity = value;
            }
        }

        /// <summary>
        /// Like SynchPolarity3D, the stored value is used as an index into a text list when
        /// replying.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get
            {
                return this._3dDominance;
            }
            set
            {
                this._3dDominance = value;
            }
        }

        /// <summary>
        /// The value must be below 5 for a query reply, which indexes a five-entry name list.
        /// </summary>
        public Format3D Format3D
        {
            get
            {
                return this._3dFormat;
            }
            set
            {
                this._3dFormat = value;
            }
        }

        public DarkTime3D DarkTime3D
        {
            get
            {
                return this._3dDarkTime;
            }
            set
            {
                this._3dDarkTime = value;
            }
        }

        /// <summary>
        /// The raw input number, shared with the Input command.
        /// </summary>
        public int Input
        {
            get
            {
                return this._input;
            }
            set
            {
                this._input = value;
            }
        }

        /// <summary>
        /// A plain accessor; the command path sets this from text, but replies send it as an
        /// integer.
        /// </summary>
        public TestPattern TestPattern
        {
            get
            {
                return this._testPattern;
            }
            set
            {
                this._testPattern = value;
            }
        }

        public ColorTemp ColorTemp
        {
            get
            {
                return this._colorTemp;
            }
            set
            {
                this._colorTemp = value;
            }
        }

        public AspectRatio AspectRatio
        {
            get
            {
                return this._aspectRatio;
            }
            set
            {
                this._aspectRatio = value;
            }
        }

        public Orientation Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
            }
        }

        public DviPort DviPort
        {
            get
            {
                return this._dviPort;
            }
            set
            {
                this._dviPort = value;
            }
        }

        public Stream3GSDI Stream3GSDI
        {
            get
            {
                return this._3gsdiStream;
            }
            set
            {
                this._3gsdiStream = value;
            }
        }

        /// <summary>
        /// Selects the gamut. Changing it does not alter the float tables.
        /// </summary>
        public Gamut GamutTable
        {
            get
            {
                return this._gamutTable;
            }
            set
            {
                this._gamutTable = value;
            }
        }

        /// <summary>
        /// Read-only: lamp serials change only through Connect or Lamp1Serial to Lamp4Serial data
        /// packets.
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                return this._lamp1SerialNo;
            }
        }

        public string Lamp2SerialNo
        {
            get
            {
                return this._lamp2SerialNo;
            }
        }

        public string Lamp3SerialNo
        {
            get
            {
                return this._lamp3SerialNo;
            }
        }

        public string Lamp4SerialNo
        {
            get
            {
                return this._lamp4SerialNo;
            }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy. Changing X on that copy does not change
        /// the stored corner; assign a whole Point instead.
        /// </summary>
        public Point Corner4UL
        {
            get
            {
                return this._4cornerUL;
            }
            set
            {
                this._4cornerUL = value;
            }
        }

        public Point Corner4UR
        {
            get
            {
                return this._4cornerUR;
            }
            set
            {
                this._4cornerUR = value;
            }
        }

        public Point Corner4LL
        {
            get
            {
                return this._4cornerLL;
            }
            set
            {
                this._4cornerLL = value;
            }
        }

        public Point Corner4LR
        {
            get
            {
                return this._4cornerLR;
            }
            set
            {
                this._4cornerLR = value;
            }
        }

        /// <summary>
        /// Plain accessors for the picture integers, stored without range checks and echoed on the
        /// next query.
        /// </summary>
        public int Brightness
        {
            get
            {
                return (this._brightness);
            }
            set
            {
                this._brightness = value;
            }
        }

        public int Contrast
        {
            get
            {
                return (this._contrast);
            }
            set
            {
                this._contrast = value;
            }
        }

        /// <summary>
        /// Reads and writes _degammaTable, the field the Gamma command uses.
        /// </summary>
        public int Gamma
        {
            get
            {
                return (this._degammaTable);
            }
            set
            {
                this._degammaTable = value;
            }
        }

        public int Hue
        {
            get
            {
                return (this._hue);
            }
            set
            {
                this._hue = value;
            }
        }

        public int Saturation
        {
            get
            {
                return (this._saturation);
            }
            set
            {
                this._saturation = value;
            }
        }

        public int Sharpness
        {
            get
            {
                return (this._sharpness);
            }
            set
            {
                this._sharpness = value;
            }
        }

        public int RedLift
        {
            get
            {
                return (this._redLift);
            }
            set
            {
                this._redLift = value;
            }
        }

        public int GreenLift
        {
            get
            {
                return (this._greenLift);
            }
            set
            {
                this._greenLift = value;
            }
        }

        public int BlueLift
        {
            get
            {
                return (this._blueLift);
            }
            set
            {
                this._blueLift = value;
            }
        }

        public int RedGain
        {
            get
            {
                return (this._redGain);
            }
            set
            {
                this._redGain = value;
            }
        }

        public int GreenGain
        {
            get
            {
                return (this._greenGain);
            }
            set
            {
                this._greenGain = value;
            }
        }

        public int BlueGain
        {
            get
            {
                return (this._blueGain);
            }
            set
            {
                this._blueGain = value;
            }
        }

        public int HorzPosition
        {
            get
            {
                return (this._horzPosition);
            }
            set
            {
                this._horzPosition = value;
            }
        }

        public int VertPosition
        {
            get
            {
                return (this._vertPosition);
            }
            set
            {
                this._vertPosition = value;
            }
        }

        /// <summary>
        /// A plain accessor for the geometry engine mode.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get
            {
                return (this._geometryEngine);
            }
            set
            {
                this._geometryEngine = value;
            }
        }

        public int HorzKeystone
        {
            get
            {
                return (this._horzKeystone);
            }
            set
            {
                this._horzKeystone = value;
            }
        }

        public int VertKeystone
        {
            get
            {
                return (this._vertKeystone);
            }
            set
            {
                this._vertKeystone = value;
            }
        }

        public int PinBarrel
        {
            get
            {
                return (this._pinBarrel);
            }
            set
            {
                this._pinBarrel = value;
            }
        }

        public int Rotation
        {
            get
            {
                return (this._rotation);
            }
            set
            {
                this._rotation = value;
            }
        }

        /// <summary>
        /// Lamp power starts at 100 in both the constructor and ResetDefaults.
        /// </summary>
        public int LampPower
        {
            get
            {
                return (this._lampPower);
            }
            set
            {
                this._lampPower = value;
            }
        }

        /// <summary>
        /// Read-only lamp hours text, which may be empty for lamps that Connect did not fill.
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                return (this._lamp1Hours);
            }
        }

        public string Lamp2Hours
        {
            get
            {
                return (this._lamp2Hours);
            }
        }

        public string Lamp3Hours
        {
            get
            {
                return (this._lamp3Hours);
            }
        }

        public string Lamp4Hours
        {
            get
            {
                return (this._lamp4Hours);
            }
        }

        /// <summary>
        /// Read-only start counts, 0 after a reset unless Connect or a data packet set them.
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                return (this._lamp1Starts);
            }
        }

        public int Lamp2Starts
        {
            get
            {
                return (this._lamp2Starts);
            }
        }

        public int Lamp3Starts
        {
            get
            {
                return (this._lamp3Starts);
            }
        }

        public int Lamp4Starts
        {
            get
            {
                return (this._lamp4Starts);
            }
        }

        public bool DviBoostEq
        {
            get
            {
                return (this._dviBoostEq);
            }
            set
            {
                this._dviBoostEq = value;
            }
        }

        /// <summary>
        /// A plain accessor for the 3D enable flag.
        /// </summary>
        public bool Enable3D
        {
            get
            {
                return (this._3dEnable);
            }
            set
            {
                this._3dEnable = value;
            }
        }

        /// <summary>
        /// The DMD flags start true after ResetDefaults.
        /// </summary>
        public bool RedDMD
        {
            get
            {
                return (this._redDMD);
            }
            set
            {
                this._redDMD = value;
            }
        }

        public bool GreenDMD
        {
            get
            {
                return (this._greenDMD);
            }
            set
            {
                this._greenDMD = value;
            }
        }

        public bool BlueDMD
        {
            get
            {
                return (this._blueDMD);
            }
            set
            {
                this._blueDMD = value;
            }
        }

        /// <summary>
        /// Always two, matching the two TCGD tables this class keeps.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so changes made by a caller appear in the next MCGD
        /// reply.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return (this._mcgdData);
            }
        }

        /// <summary>
        /// Returns the live array in internal order: entries 6–7 and 12–13 are exchanged relative
        /// to what a client sent or will read back.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return (this._tcgd1Data);
            }
        }

        /// <summary>
        /// The second live TCGD array, with the same internal pair order as the first.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return (this._tcgd2Data);
            }
        }

        /// <summary>
        /// Read-only temperature, parsed from the text before '?' when set by command.
        /// </summary>
        public int InletTemp
        {
            get
            {
                return (this._inletTemp);
            }
        }

        public int DmdTemp
        {
            get
            {
                return (this._dmdTemp);
            }
        }

        /// <summary>
        /// Read-only version and board strings. They change only by data packet, by ResetDefaults
        /// filling nulls, or by Connect for the 3D pair.
        /// </summary>
        public string SoftwareVersion
        {
            get
            {
                return (this._swVersion);
            }
        }

        public string FirmwareVersion
        {
            get
            {
                return (this._fwVersion);
            }
        }

        public string FirmwareVersion3D
        {
            get
            {
                return (this._fwVersion3d);
            }
        }

        public string ROMVersion
        {
            get
            {
                return (this._romVersion);
            }
        }

        public string BoardID
        {
            get
            {
                return (this._boardID);
            }
        }

        public string BoardID3D
        {
            get
            {
                return (this._boardID3d);
            }
        }

        public string LensVersion
        {
            get
            {
                return (this._lensVersion);
            }
        }

        public string SequenceVersion
        {
            get
            {
                return (this._seqVersion);
            }
        }

        /// <summary>
        /// Reduced BLU points, returned by value like the corner points.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            get
            {
                return (this._edgeBlendBluReducedTLXY1);
            }
            set
            {
                this._edgeBlendBluReducedTLXY1 = value;
            }
        }

        public Point EdgeBlendBluReducedTRXY2
        {
            get
            {
                return (this._edgeBlendBluReducedTRXY2);
            }
            set
            {
                this._edgeBlendBluReducedTRXY2 = value;
            }
        }

        public Point EdgeBlendBluReducedBLXY3
        {
            get
            {
                return (this._edgeBlendBluReducedBLXY3);
            }
            set
            {
                this._edgeBlendBluReducedBLXY3 = value;
            }
        }

        public Point EdgeBlendBluReducedBRXY4
        {
            get
            {
                return (this._edgeBlendBluReducedBRXY4);
            }
            set
            {
                this._edgeBlendBluReducedBRXY4 = value;
            }
        }

        /// <summary>
        /// Edge-blend side widths as plain accessors.
        /// </summary>
        public int EdgeBlendT
        {
            get
            {
                return this._edgeBlendT;
            }
            set
            {
                this._edgeBlendT = value;
            }
        }

        public int EdgeBlendB
        {
            get
            {
                return this._edgeBlendB;
            }
            set
            {
                this._edgeBlendB = value;
            }
        }

        public int EdgeBlendL
        {
            get
            {
                return this._edgeBlendL;
            }
            set
            {
                this._edgeBlendL = value;
            }
        }

        public int EdgeBlendR
        {
            get
            {
                return this._edgeBlendR;
            }
            set
            {
                this._edgeBlendR = value;
            }
        }

        /// <summary>
        /// BLU zone values as plain accessors, one per zone field.
        /// </summary>
        public int EdgeBlendBluT
        {
            get
            {
                return this._edgeBlendBluT;
            }
            set
            {
                this._edgeBlendBluT = value;
            }
        }

        public int EdgeBlendBluTL
        {
            get
            {
                return this._edgeBlendBluTL;
            }
            set
            {
                this._edgeBlendBluTL = value;
            }
        }

        public int EdgeBlendBluTR
        {
            get
            {
                return this._edgeBlendBluTR;
            }
            set
            {
                this._edgeBlendBluTR = value;
            }
        }

        public int EdgeBlendBluB
        {
            get
            {
                return this._edgeBlendBluB;
            }
            set
            {
                this._edgeBlendBluB = value;
            }
        }

        public int EdgeBlendBluBL
        {
            get
            {
                return this._edgeBlendBluBL;
            }
            set
            {
                this._edgeBlendBluBL = value;
            }
        }

        public int EdgeBlendBluBR
        {
            get
            {
                return this._edgeBlendBluBR;
            }
            set
            {
                this._edgeBlendBluBR = value;
            }
        }

        public int EdgeBlendBluUnblended
        {
            get
            {
                return this._edgeBlendBluUnblended;
            }
            set
            {
                this._edgeBlendBluUnblended = value;
            }
        }

        /// <summary>
        /// Reads and writes _edgeBlendBluML, which the EdgeBlendBLUMiddleLeft command also uses.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get
            {
                return this._edgeBlendBluML;
            }
            set
            {
                this._edgeBlendBluML = value;
            }
        }

        /// <summary>
        /// Reads and writes _edgeBlendBluMR, which the EdgeBlendBLUMiddleRight command also uses.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get
            {
                return this._edgeBlendBluMR;
            }
            set
            {
                this._edgeBlendBluMR = value;
            }
        }

        /// <summary>
        /// A plain accessor for segmentation.
        /// </summary>
        public bool Segmentation
        {
            get
            {
                return this._segmentation;
            }
            set
            {
                this._segmentation = value;
            }
        }

        /// <summary>
        /// Array height and width start at 1 after construction and reset.
        /// </summary>
        public int ArrayHeight
        {
            get
            {
                return this._arrayHeight;
            }
            set
            {
                this._arrayHeight = value;
            }
        }

        public int ArrayWidth
        {
            get
            {
                return this._arrayWidth;
            }
            set
            {
                this._arrayWidth = value;
            }
        }

        /// <summary>
        /// Array set positions are plain integers, reset to 0.
        /// </summary>
        public int ArrayHSet
        {
            get
            {
                return this._arrayHSet;
            }
            set
            {
                this._arrayHSet = value;
            }
        }

        public int ArrayVSet
        {
            get
            {
                return this._arrayVSet;
            }
            set
            {
                this._arrayVSet = value;
            }
        }


        /// <summary>
        /// Reads and writes _displayMode.
        /// </summary>
        public Latency Latency
        {
            get
            {
                return this._displayMode;
            }
            set
            {
                this._displayMode = value;
            }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get
            {
                return this._edgeBlendBlending;
            }
            set
            {
                this._edgeBlendBlending = value;
            }
        }

        /// <summary>
        /// A plain accessor for overscan.
        /// </summary>
        public Overscan OverScan
        {
            get
            {
                return this._overScan;
            }
            set
            {
                this._overScan = value;
            }
        }

        /// <summary>
        /// Plain accessors for the PIP settings; the replies send their integer values.
        /// </summary>
        public PipInput PipInput
        {
            get
            {
                return this._pipInput;
            }
            set
            {
                this._pipInput = value;
            }
        }

        public PipMode PipMode
        {
            get
            {
                return this._pipMode;
            }
            set
            {
                this._pipMode = value;
            }
        }

        public PipSize PipSize
        {
            get
            {
                return this._pipSize;
            }
            set
            {
                this._pipSize = value;
            }
        }

        public PipPosition PipPosition
        {
            get
            {
                return this._pipPosition;
            }
            set
            {
                this._pipPosition = value;
            }
        }

        /// <summary>
        /// The PIP offsets start at 50 after construction and reset.
        /// </summary>
        public int PipHposition
        {
            get
            {
                return this._pipHposition;
            }
            set
            {
                this._pipHposition = value;
            }
        }

        public int PipVposition
        {
            get
            {
                return this._pipVposition;
            }
            set
            {
                this._pipVposition = value;
            }
        }

        /// <summary>
        /// A plain accessor; the reset value is PIP.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get
            {
                return this._systemConfig;
            }
            set
            {
                this._systemConfig = value;
            }
        }

        /// <summary>
        /// Exposes _ltiLevel as a LumaSharpness value.
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get
            {
                return this._ltiLevel;
            }
            set
            {
                this._ltiLevel = value;
            }
        }

        /// <summary>
        /// Exposes _ctiLevel as a ChromaSharpness value.
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get
            {
                return this._ctiLevel;
            }
            set
            {
                this._ctiLevel = value;
            }
        }

        /// <summary>
        /// Exposes _trnrLevel as a RecursiveNR value.
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get
            {
                return this._trnrLevel;
            }
            set
            {
                this._trnrLevel = value;
            }
        }

        /// <summary>
        /// Exposes _mnrLevel as a MosquitoNR value.
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get
            {
                return this._mnrLevel;
            }
            set
            {
                this._mnrLevel = value;
            }
        }

        /// <summary>
        /// VGA samples and phase as plain accessors.
        /// </summary>
        public int VGASamples
        {
            get
            {
                return this._vgaSamples;
            }
            set
            {
                this._vgaSamples = value;
            }
        }

        public int VGAPhase
        {
            get
            {
                return this._vgaPhase;
            }
            set
            {
                this._vgaPhase = value;
            }
        }

        /// <summary>
        /// Detail and S-curve power as plain accessors.
        /// </summary>
        public int Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
            }
        }

        public int ScurvePower
        {
            get
            {
                return this._scurvePower;
            }
            set
            {
                this._scurvePower = value;
            }
        }

        /// <summary>
        /// Stored as a boolean. The command path maps it to 1 or 0 on the wire.
        /// </summary>
        public bool CcsEnabled
        {
            get
            {
                return this._ccsEnabled;
            }
            set
            {
                this._ccsEnabled = value;
            }
        }

        /// <summary>
        /// Read-only lamp stages; only the status commands and ResetDefaults change them.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                return this._lamp1Stage;
            }
        }

        public LampStage Lamp2Stage
        {
            get
            {
                return this._lamp2Stage;
            }
        }

        public LampStage Lamp3Stage
        {
            get
            {
                return this._lamp3Stage;
            }
        }

        public LampStage Lamp4Stage
        {
            get
            {
                return this._lamp4Stage;
            }
        }

        /// <summary>
        /// A plain accessor for the size/position enable flag.
        /// </summary>
        public bool SizePositionEnable
        {
            get
            {
                return this._sizeposEnable;
            }
            set
            {
                this._sizeposEnable = value;
            }
        }

        /// <summary>
        /// The value must lie within the GetCommandValues list, which the query reply indexes with
        /// it.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get
            {
                return this._sizePosScope;
            }
            set
            {
                this._sizePosScope = value;
            }
        }

        /// <summary>
        /// The aspect lock starts true after a reset.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get
            {
                return this._sizePosAspectLock;
            }
            set
            {
                this._sizePosAspectLock = value;
            }
        }

        /// <summary>
        /// Blanking enable; it keeps its value across reconnects because ResetDefaults leaves it.
        /// </summary>
        public bool EnableBlanking
        {
            get
            {
                return this._enableBlanking;
            }
            set
            {
                this._enableBlanking = value;
            }
        }

        /// <summary>
        /// Horizontal and vertical size start at 100 after a reset.
        /// </summary>
        public int HorzSize
        {
            get
            {
                return this._horzSize;
            }
            set
            {
                this._horzSize = value;
            }
        }

        public int VertSize
        {
            get
            {
                return this._vertSize;
            }
            set
            {
                this._vertSize = value;
            }
        }

        /// <summary>
        /// Blanking margins, not reset on Connect.
        /// </summary>
        public int BlankingT
        {
            get
            {
                return this._blankingT;
            }
            set
            {
                this._blankingT = value;
            }
        }

        public int BlankingB
        {
            get
            {
                return this._blankingB;
            }
            set
            {
                this._blankingB = value;
            }
        }

        public int BlankingL
        {
            get
            {
                return this._blankingL;
            }
            set
            {
                this._blankingL = value;
            }
        }

        public int BlankingR
        {
            get
            {
                return this._blankingR;
            }
            set
            {
                this._blankingR = value;
            }
        }

        /// <summary>
        /// The IR address is stored as given and not reset.
        /// </summary>
        public int IrAddress
        {
            get
            {
                return this._irAddress;
            }
            set
            {
                this._irAddress = value;
            }
        }

        /// <summary>
        /// The value must lie within the GetCommandValues list for a query reply.
        /// </summary>
        public CompensationMode CompensationMode
        {
            get
            {
                return this._compensationMode;
            }
            set
            {
                this._compensationMode = value;
            }
        }

        /// <summary>
        /// A plain integer for the compensation amount.
        /// </summary>
        public int Compensation
        {
            get
            {
                return this._compensation;
            }
            set
            {
                this._compensation = value;
            }
        }

        /// <summary>
        /// A plain accessor for the conditioning flag.
        /// </summary>
        public bool Conditioning
        {
            get
            {
                return this._conditioning;
            }
            set
            {
                this._conditioning = value;
            }
        }

        /// <summary>
        /// The value must lie within the GetCommandValues list, which the query reply indexes.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get
            {
                return this._verticalMode;
            }
            set
            {
                this._verticalMode = value;
            }
        }

        /// <summary>
        /// The control network address, independent of the LAN address used for warp.
        /// </summary>
        public string ControlIP
        {
            get
            {
                return this._controlIP;
            }
            set
            {
                this._controlIP = value;
            }
        }

        /// <summary>
        /// The control subnet, stored as text.
        /// </summary>
        public string ControlSubnet
        {
            get
            {
                return this._controlSubnet;
            }
            set
            {
                this._controlSubnet = value;
            }
        }

        /// <summary>
        /// The control DHCP flag; setting it leaves the address strings unchanged.
        /// </summary>
        public bool ControlDHCP
        {
            get
            {
                return this._controlDHCP;
            }
            set
            {
                this._controlDHCP = value;
            }
        }

        /// <summary>
        /// Also what ConnectionIP returns, so setting it redirects the warp connection address.
        /// </summary>
        public string LanIP
        {
            get
            {
                return this._lanIP;
            }
            set
            {
                this._lanIP = value;
            }
        }

        /// <summary>
        /// The LAN subnet, stored as text.
        /// </summary>
        public string LanSubnet
        {
            get
            {
                return this._lanSubnet;
            }
            set
            {
                this._lanSubnet = value;
            }
        }

        /// <summary>
        /// The LAN DHCP flag is stored only. The LAN address stays as it is.
        /// </summary>
        public bool LanDHCP
        {
            get
            {
                return this._lanDHCP;
            }
            set
            {
                this._lanDHCP = value;
            }
        }

        /// <summary>
        /// Warp slot; ResetDefaults returns it to Off.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get
            {
                return this._warpSlot;
            }
            set
            {
                this._warpSlot = value;
            }
        }

        /// <summary>
        /// Warp input; it is not reset on Connect.
        /// </summary>
        public WarpInput WarpInput
        {
            get
            {
                return this._warpInput;
            }
            set
            {
                this._warpInput = value;
            }
        }

        /// <summary>
        /// The overlay on/off state, separate from SupportsOverlay, which is always true.
        /// </summary>
        public bool WarpOverlay
        {
            get
            {
                return this._warpOverlay;
            }
            set
            {
                this._warpOverlay = value;
            }
        }

        /// <summary>
        /// The warp freeze flag, not reset on Connect.
        /// </summary>
        public bool WarpFreeze
        {
            get
            {
                return this._warpFreeze;
            }
            set
            {
                this._warpFreeze = value;
            }
        }
    }
}
