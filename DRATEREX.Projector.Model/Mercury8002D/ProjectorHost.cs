/*
 * Keeps the full settable state of one projector model in private fields and answers network
 * commands from it. OnCommandReceived first stores any value a data packet carries, then always
 * builds a reply from the stored fields, so a set is answered with the value now held. Connect
 * opens the base connection, restores defaults through ResetDefaults, copies identity from the
 * supplied ProjectorInformation and invents lamp serials, hours and start counts for the given
 * lamp count. The same fields back both the command handler and the public properties, so a value
 * set through either path is what the other reports. The warp members report a fixed processor and
 * port, with the LAN address as the warp endpoint.
 */
using System;
using System.Globalization;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Mercury8002D
{
  /// <summary>
  /// Provides emulation of the Mercury 8002D model
  /// </summary>
  public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, Warp.IReonVXWarpProjector, Warp.IWarpProjector
  {
    /// <summary>
    /// Supports warp parameter
    /// </summary>
    public bool WarpEnabled { get { return true; } set { } }

    /// <summary>
    /// Gets the warp processor parameter.
    /// </summary>
    /// <value>The processor.</value>
    public Warp.WarpProcessor Processor { get { return Warp.WarpProcessor.ReonVX; } }

    /// <summary>
    /// Gets the type of the warp connection.
    /// </summary>
    /// <value>The type of the connection.</value>
    public Warp.WarpConnectionType ConnectionType { get { return Warp.WarpConnectionType.TcpIP; } }

    /// <summary>
    /// Gets the IP address of the warp engine
    /// </summary>
    /// <value>The connection IP.</value>
    public string ConnectionIP { get { return _lanIP; } }

    /// <summary>
    /// Gets the warp connection port.
    /// </summary>
    /// <value>The connection port.</value>
    public int ConnectionPort { get { return 30000; } }

    /// <summary>
    /// Gets or sets the warp communications port.
    /// </summary>
    /// <value>The com port.</value>
    public string ComPort { get { return string.Empty; } set { } }
    /// <summary>
    /// Supports overlay parameter
    /// </summary>
    public bool SupportsOverlay { get { return true; } }

    /// <summary>
    /// Enum-valued settings. Each is written by a data packet in the first switch of
    /// OnCommandReceived and exposed through a property. The second switch reports it either as its
    /// integer value or as the entry at that index of a string table. Until ResetDefaults runs,
    /// each holds default(T) of its enum.
    /// </summary>
    private FrameMultiplier3D _3dFrameMultiplier;
    private FormatterPattern _formatterPattern;
    private BlackLevelOffset _blackLevelOffset;
    private DigitalColorSpace _digitalColorSpace;
    private DigitalRange _digitalRange;
    private ComponentColorSpace _componentColorSpace;
    /// <summary>
    /// Stores the ComponentSyncType setting for the matching command and property.
    /// </summary>
    private ComponentSyncType _componentMode;
    private SynchPolarity3D _3dSynchPolarity;
    /// <summary>
    /// Stores the Latency setting; the Latency command and the Latency property both read and write
    /// this field.
    /// </summary>
    private Latency _displayMode;
    private EdgeBlendBlending _edgeBlendBlending;
    private SizePosScope _sizePosScope;
    private CompensationMode _compensationMode;
    private Dominance3D _3dDominance;
    private Format3D _3dFormat;
    private DarkTime3D _3dDarkTime;
    /// <summary>
    /// Geometry engine choice; stored and echoed as its integer value, and set to Off by
    /// ResetDefaults.
    /// </summary>
    private Warp.GeometryEngine _geometryEngine;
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
    /// Selected gamut table, kept apart from the calibration float arrays below; ResetDefaults sets
    /// it to Peak.
    /// </summary>
    private Gamut _gamutTable;
    private LumaSharpness _ltiLevel;
    private ChromaSharpness _ctiLevel;
    private RecursiveNR _trnrLevel;
    private MosquitoNR _mnrLevel;
    private VerticalMode _verticalMode;
    /// <summary>
    /// Warp input is set through a command value table and reported as the string at its index in
    /// that table; ResetDefaults leaves it unchanged.
    /// </summary>
    private Warp.WarpInput _warpInput;
    /// <summary>
    /// Warp slot, stored and echoed as an integer; ResetDefaults sets it to Off.
    /// </summary>
    private Warp.WarpSlot _warpSlot;
    /// <summary>
    /// Lamp stages are written only by the Lamp1Status to Lamp4Status data packets, because the
    /// matching properties have no setters. ResetDefaults sets all four to Off.
    /// </summary>
    private LampStage _lamp1Stage;
    private LampStage _lamp2Stage;
    private LampStage _lamp3Stage;
    private LampStage _lamp4Stage;

    /// <summary>
    /// Copied from ProjectorInformation in Connect and exposed by ModelID; no command writes it.
    /// </summary>
    private ModelType _modelID;
    /// <summary>
    /// Version and board strings. The constructor gives some of them sample text and commands may
    /// overwrite any of them. ResetDefaults only replaces nulls with empty strings, so these values
    /// survive a reconnect.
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
    /// Starts empty, is set to the text of the model ID in Connect, and can be overwritten by the
    /// ModelName command.
    /// </summary>
    private string _modelName;
    private string _serialNo;
    /// <summary>
    /// Lamp serials stay null until ResetDefaults or Connect fills them. Connect generates them
    /// only for the lamps that the lamp count covers.
    /// </summary>
    private string _lamp1SerialNo;
    private string _lamp2SerialNo;
    private string _lamp3SerialNo;
    private string _lamp4SerialNo;
    /// <summary>
    /// Lamp hours are kept as text: commands store the raw string and replies send it back
    /// unchanged, so no number is ever parsed from them.
    /// </summary>
    private string _lamp1Hours;
    private string _lamp2Hours;
    private string _lamp3Hours;
    private string _lamp4Hours;
    /// <summary>
    /// Control and LAN addresses are plain strings with no format check; a command or property
    /// stores whatever text it is given.
    /// </summary>
    private string _controlIP;
    private string _controlSubnet;
    /// <summary>
    /// Doubles as the warp engine address, because ConnectionIP returns this field, so changing the
    /// LAN address also moves the reported warp endpoint.
    /// </summary>
    private string _lanIP;
    private string _lanSubnet;

    /// <summary>
    /// Each corner is a Point whose X and Y arrive through separate commands. Assigning
    /// _4cornerUL.X in place works because the target is a field. The same assignment through the
    /// Corner4UL property would not compile, since Point is a struct and the property returns a
    /// copy.
    /// </summary>
    private System.Drawing.Point _4cornerUL;
    private System.Drawing.Point _4cornerUR;
    private System.Drawing.Point _4cornerLL;
    private System.Drawing.Point _4cornerLR;
    /// <summary>
    /// The four EdgeBlendBLU points are also filled one coordinate per command; ResetDefaults sets
    /// each to Point.Empty, which is (0, 0).
    /// </summary>
    private System.Drawing.Point _edgeBlendBluReducedTLXY1;
    private System.Drawing.Point _edgeBlendBluReducedTRXY2;
    private System.Drawing.Point _edgeBlendBluReducedBLXY3;
    private System.Drawing.Point _edgeBlendBluReducedBRXY4;

    /// <summary>
    /// Index of the selected input, stored and returned as a raw integer with no range check.
    /// </summary>
    private int _input;
    /// <summary>
    /// Lamp mode travels with power and mute in every UpdateProjectorStatus call, so all three are
    /// passed together whenever any one changes.
    /// </summary>
    private int _lampMode;
    private int _3dSynchOffset;
    /// <summary>
    /// Picture adjustments are stored exactly as received, without clamping, and read back as
    /// integers; ResetDefaults zeroes them all.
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
    private int _horzPosition;
    private int _vertPosition;
    private int _horzKeystone;
    private int _vertKeystone;
    private int _pinBarrel;
    private int _rotation;
    private int _vgaSamples;
    private int _vgaPhase;
    /// <summary>
    /// Picture-in-picture position. It is 50 after construction and after ResetDefaults, unlike
    /// most integers, which reset to zero.
    /// </summary>
    private int _pipHposition;
    private int _pipVposition;
    private int _detail;
    private int _scurvePower;

    /// <summary>
    /// Simulated sensor readings, 21 and 33 by default. InLetTemp and DMDTemp data packets can
    /// overwrite them by parsing the text before the first '?'.
    /// </summary>
    private int _inletTemp;
    private int _dmdTemp;
    /// <summary>
    /// Lamp power starts at 100, and ResetDefaults restores it to 100.
    /// </summary>
    private int _lampPower;

    /// <summary>
    /// Start counts; Connect seeds them from the lamp count, so two lamps give 21 and 22.
    /// </summary>
    private int _lamp1Starts;
    private int _lamp2Starts;
    private int _lamp3Starts;
    private int _lamp4Starts;
    /// <summary>
    /// Edge-blend widths per side, followed by the EdgeBlendBLU region values; all are plain
    /// integers that ResetDefaults sets to zero.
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
    /// Array dimensions default to 1 by 1 rather than 0, both in the constructor and in
    /// ResetDefaults.
    /// </summary>
    private int _arrayWidth;
    private int _arrayHeight;
    private int _arrayHSet;
    private int _arrayVSet;
    /// <summary>
    /// Horizontal and vertical size are 0 after construction but 100 after ResetDefaults, so they
    /// read 100 once Connect has run.
    /// </summary>
    private int _horzSize;
    private int _vertSize;

    /// <summary>
    /// Blanking edges, IR address and compensation are not touched by ResetDefaults, so they keep
    /// their values across reconnects.
    /// </summary>
    private int _blankingT;
    private int _blankingB;
    private int _blankingL;
    private int _blankingR;
    private int _irAddress;
    private int _compensation;

    /// <summary>
    /// Neither ResetDefaults nor Connect resets power, so a reconnect keeps the previous power
    /// state.
    /// </summary>
    private bool _power;
    /// <summary>
    /// Exchanged on the wire as the integer 1 or 0 rather than as a boolean.
    /// </summary>
    private bool _ccsEnabled;
    /// <summary>
    /// Set by the Shutter command and the Shutter property; the field and the command carry
    /// different names but hold the same state.
    /// </summary>
    private bool _pictureMute;

    private bool _dviBoostEq;
    private bool _3dEnable;
    private bool _redDMD;
    /// <summary>
    /// The three DMD flags are false after construction and true after ResetDefaults.
    /// </summary>
    private bool _greenDMD;
    private bool _blueDMD;
    /// <summary>
    /// Identify and freeze flags are stored and echoed as booleans; ResetDefaults does not clear
    /// them.
    /// </summary>
    private bool _identify;
    private bool _freeze;

    private bool _segmentation;

    /// <summary>
    /// Size and position switches; ResetDefaults disables the feature but leaves the aspect lock
    /// on.
    /// </summary>
    private bool _sizeposEnable;
    private bool _sizePosAspectLock;

    private bool _enableBlanking;
    private bool _conditioning;

    /// <summary>
    /// DHCP flags are independent of the address strings, so setting one neither changes nor clears
    /// the stored IP or subnet.
    /// </summary>
    private bool _controlDHCP;
    private bool _lanDHCP;

    /// <summary>
    /// Warp freeze and overlay flags, kept as echoed booleans and public properties; ResetDefaults
    /// leaves them as they are.
    /// </summary>
    private bool _warpFreeze;
    private bool _warpOverlay;

    /// <summary>
    /// Calibration tables. Their lengths must stay at MCGD_TABLE_SIZE and TCGD_TABLE_SIZE, because
    /// the replies read every index up to 7 and up to 13 by number.
    /// </summary>
    private float[] _mcgdData;
    /// <summary>
    /// The TCGD tables hold values in an internal order in which wire positions 6 and 7 are swapped
    /// with 12 and 13; the TCGD1Data handling in OnCommandReceived does the swapping.
    /// </summary>
    private float[] _tcgd1Data;
    private float[] _tcgd2Data;

    /// <summary>
    /// Taken from ProjectorInformation in Connect and attached to every response; it is null until
    /// the first Connect.
    /// </summary>
    private string _mac;

    /// <summary>
    /// Entry counts of the MCGD and TCGD tables. They size the arrays and cap how many received
    /// values are copied.
    /// </summary>
    private const int MCGD_TABLE_SIZE = 8;
    private const int TCGD_TABLE_SIZE = 14;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProjectorHost"/> class.
    /// </summary>
    public ProjectorHost()
      : base()
    {
      // Sets the values a fresh instance reports before any Connect. Fields not named here keep
      // their default values, so strings such as the serial number stay null until ResetDefaults
      // runs.
      _modelName = string.Empty;
      // Sample version strings. Because ResetDefaults only fills nulls, these persist after
      // Connect unless a command overwrites them.
      _swVersion = "Version 49.43 sp6";
      _fwVersion = "D";
      _romVersion = "3";
      _lensVersion = "MR_NXP_E09";
      _boardID = "20";
      _seqVersion = "0.01(5120)";
      // Default addresses; the LAN address is also what ConnectionIP reports to warp clients.
      _lanIP = "192.168.0.100";
      _lanSubnet = "255.255.255.0";
      _controlIP = "192.168.0.102";
      _controlSubnet = "255.255.255.0";

      // Sensor, lamp power, array and PIP defaults, which ResetDefaults applies again.
      _inletTemp = 21;
      _dmdTemp = 33;
      _lampPower = 100;
      _arrayWidth = 1;
      _arrayHeight = 1;
      _pipHposition = 50;
      _pipVposition = 50;

      // Power starts off. ResetDefaults never touches it, so only this assignment, later commands
      // and property sets decide it.
      _power = false;
      // The tables are allocated once here, and ResetDefaults keeps any existing arrays, so
      // calibration values written before a reconnect are still reported after it.
      _mcgdData = new float[MCGD_TABLE_SIZE];
      _tcgd1Data = new float[TCGD_TABLE_SIZE];
      _tcgd2Data = new float[TCGD_TABLE_SIZE];
    }

    /// <summary>
    /// Handles one received command in two passes. The first pass runs only for data packets and
    /// writes the carried value into the matching field. The second pass runs for every command and
    /// sets e.Response from the current field values, so a query and a set both receive the value
    /// now held. A command must appear in the second switch, or it is answered as unknown even if
    /// the first switch stored its value.
    /// </summary>
    protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
      // Queries skip this block entirely; only packets that carry data change state.
      if (e.Command.IsDataPacket)
      {
        // Commands not listed here are ignored in this pass; the second switch still decides their
        // reply.
        switch (e.Command.Command)
        {
          // Shutter, power and lamp mode each push the full trio to UpdateProjectorStatus right
          // after storing, even when the new value equals the old one. The property setters, by
          // contrast, notify only on change.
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
          // The projector sends the test pattern as its integer code. Enum commands with textual
          // values convert the packet through the command's value table from ProjectorParameters
          // before the cast. Commands read with GetIntegerValue, as this one, cast the raw integer
          // instead, with no check that it names a defined member.
          case ProjectorCommand.TestPattern:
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
            _geometryEngine = (Warp.GeometryEngine)e.Command.GetIntegerValue();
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
          // Each command writes one coordinate in place and leaves the other coordinate of the
          // same corner unchanged.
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
              _warpSlot = (Warp.WarpSlot)e.Command.GetIntegerValue();
              break;
          case ProjectorCommand.Enable3D:
            _3dEnable = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.FrameMultiplier3D:
            _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.Format3D:
            // Format3D goes through the value table like TestPattern; its reply below indexes a
            // fixed five-entry array with the resulting integer.
            _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
            break;
          case ProjectorCommand.DarkTime3D:
            _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SynchOffset3D:
            _3dSynchOffset = e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SynchPolarity3D:
            // The index stored here is later used to pick a string from GetParameterValues, not
            // from GetCommandValues as on this path.
            _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D));
            break;
          case ProjectorCommand.Dominance3D:
            _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
            break;
          case ProjectorCommand.LampPower:
            _lampPower = e.Command.GetIntegerValue();
            break;
          // Lamp hours, starts and serials can be overwritten by data packets even though their
          // public properties are read-only.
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
          // Version, board, model and serial text are writable by command, so a client can change
          // what later queries report.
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
          // MCGD values arrive as one comma-separated list.
          case ProjectorCommand.MCGDData:
            float[] vals = e.Command.GetFloatValues(',');
            // Copies at most eight values into the existing array. A shorter list overwrites only
            // the leading entries and leaves the rest as they were, and any extra values are
            // dropped. For example, a list of three values replaces entries 0 to 2 only.
            Array.Copy(vals, _mcgdData, Math.Min(vals.Length, MCGD_TABLE_SIZE));
            break;
          // A complete TCGD list is reordered before it is stored.
          case ProjectorCommand.TCGD1Data:
            float[] tcgd1 = e.Command.GetFloatValues(',');
            // The swap runs only when exactly 14 values arrive; a shorter or longer list is copied
            // in received order.
            if (tcgd1.Length == TCGD_TABLE_SIZE)
            {
              // Swaps the pair at positions 6 and 7 with the pair at 12 and 13. With wire values
              // v0 to v13, the stored array becomes v0..v5, v12, v13, v8..v11, v6, v7. The reply
              // formatter swaps them back, so a full list is read back in the order it was sent.
              var red_45 = tcgd1[12];
              var blue_45 = tcgd1[13];
              tcgd1[12] = tcgd1[6];
              tcgd1[13] = tcgd1[7];
              tcgd1[6] = red_45;
              tcgd1[7] = blue_45;
            }
            // Copies at most 14 values; positions beyond a short list keep their previous
            // contents.
            Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
            break;
          // Same handling as TCGD1Data, applied to the second table.
          case ProjectorCommand.TCGD2Data:
            float[] tcgd2 = e.Command.GetFloatValues(',');
            if (tcgd2.Length == TCGD_TABLE_SIZE)
            {
              var red_45 = tcgd2[12];
              var blue_45 = tcgd2[13];
              tcgd2[12] = tcgd2[6];
              tcgd2[13] = tcgd2[7];
              tcgd2[6] = red_45;
              tcgd2[7] = blue_45;
            }
            Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
            break;
          case ProjectorCommand.Gamut:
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
          // Temperatures arrive as text with a '?' after the number. Only the characters before
          // the first '?' are parsed, so "25?" stores 25.
          case ProjectorCommand.InLetTemp:
            string temp = e.Command.GetStringValue();
            // If the text has no '?', the whole text is parsed. A non-numeric prefix makes
            // int.Parse throw FormatException, which leaves the method before the reply switch runs.
            _inletTemp = int.Parse(temp.Split('?')[0]);
            break;
          case ProjectorCommand.DMDTemp:
            string dmdtemp = e.Command.GetStringValue();
            // Same parsing rule as the inlet temperature.
            _dmdTemp = int.Parse(dmdtemp.Split('?')[0]);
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
          // The four EdgeBlendBLU points take one coordinate per command; commands numbered 1 to 4
          // fill the TL, TR, BL and BR point fields.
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
            _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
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
            // Only an integer of exactly 1 enables it; 0, 2 or any other value stores false.
            _ccsEnabled = e.Command.GetIntegerValue() == 1;
            break;
          case ProjectorCommand.Latency:
            _displayMode = (Latency)e.Command.GetIntegerValue();
            break;
          case ProjectorCommand.SCurvePower:
            _scurvePower = e.Command.GetIntegerValue();
            break;
          // Lamp stages change only through these commands; nothing in this class advances them.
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
            // Converted through the value table here; the reply returns the table entry at the
            // stored index.
            _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
            break;
          // Changing the LAN address also changes ConnectionIP for warp clients.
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
          case ProjectorCommand.WarpFreeze:
            _warpFreeze = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.WarpOverlay:
            _warpOverlay = e.Command.GetBoolValue();
            break;
          case ProjectorCommand.WarpInput:
            // The reply indexes the same GetCommandValues table with the value stored here.
            _warpInput = (Warp.WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
            break;
        }
      }
      // Reply pass. It runs for queries and sets alike and assigns e.Response before the base
      // handler is called.
      switch (e.Command.Command)
      {
        case ProjectorCommand.Input:
          // Each reply carries the command, the stored value and the MAC taken at Connect.
          e.Response = new DataPacket(e.Command.Command, _input, _mac);
          break;
        case ProjectorCommand.TestPattern:
          // Enum settings are sent as their integer values unless their case looks up text.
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
          // Booleans are passed to DataPacket as bool values; only Power is converted to text.
          e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
          break;
        case ProjectorCommand.FrameMultiplier3D:
          e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
          break;
        case ProjectorCommand.Format3D:
          // Text for each 3D format, indexed by the enum's integer, so the reply depends on the
          // Format3D values lining up with these positions. Index 2 gives "fpack", and an integer
          // outside 0 to 4 throws IndexOutOfRangeException.
          string[] formatNames = { "auto", "seq", "fpack", "tab", "sbs" };
          e.Response = new DataPacket(e.Command.Command, formatNames[(int)_3dFormat], _mac);
          break;
        case ProjectorCommand.DarkTime3D:
          e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
          break;
        case ProjectorCommand.SynchOffset3D:
          e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
          break;
        case ProjectorCommand.SynchPolarity3D:
          // Looks the text up in GetParameterValues, whereas the set path converts through
          // GetCommandValues; both tables are indexed by the same stored integer.
          string[] polarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
          e.Response = new DataPacket(e.Command.Command, polarityValues[(int)_3dSynchPolarity], _mac);
          break;
        case ProjectorCommand.Dominance3D:
          string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
          e.Response = new DataPacket(e.Command.Command, dominanceValues[(int)_3dDominance], _mac);
          break;
        // A lamp-mode query also re-sends the status trio to UpdateProjectorStatus; no other query
        // does this.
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
          // Shutter answers with the mute flag, the same value the Shutter property reports.
          e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
          break;
        case ProjectorCommand.Power:
          // Power is sent as text: bool.ToString gives "True" or "False", which is lowered to
          // "true" or "false".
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
          // Encodes the flag back into the 1 or 0 form that the set path reads.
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
          // Size and position scope is set and answered as text from GetCommandValues.
          string[] scopeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, scopeValues[(int)_sizePosScope], _mac);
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
          // Compensation mode follows the same pattern: table text comes in and goes out.
          string[] compensationModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, compensationModeValues[(int)_compensationMode], _mac);
          break;
        case ProjectorCommand.Compensation:
          e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
          break;
        case ProjectorCommand.Conditioning:
          e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
          break;
        case ProjectorCommand.VerticalMode:
          // Vertical mode reads its reply text from the table that converted it when it was set.
          string[] verticalModeValues = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, verticalModeValues[(int)_verticalMode], _mac);
          break;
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
          // Warp input is answered as the value-table text at the stored index.
          string[] warpInputValues = ProjectorParameters.GetCommandValues(e.Command.Command);
          e.Response = new DataPacket(e.Command.Command, warpInputValues[(int)_warpInput], _mac);
          break;
        case ProjectorCommand.WarpFreeze:
          e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
          break;
        case ProjectorCommand.WarpOverlay:
          e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
          break;
        // Lens motion, calibration and memory commands change no state here; they are acknowledged
        // with a packet carrying only the command and the MAC.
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
          e.Response = new DataPacket(e.Command.Command, _mac);
          break;
        // Also acknowledged without a value; neither command changes any stored setting in this
        // class.
        case ProjectorCommand.AutoVGA:
        case ProjectorCommand.FactoryReset:
          e.Response = new DataPacket(e.Command.Command, _mac);
          break;
        // User data is echoed back exactly as received, whether or not it came as a data packet.
        case ProjectorCommand.UserData:
          e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
          break;
        // Formats all eight entries with three decimals under InvariantCulture. The decimal mark
        // is therefore always '.', which keeps the comma separators unambiguous; 0.3127 becomes
        // "0.313".
        case ProjectorCommand.MCGDData:
          string mcgdStr = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
              _mcgdData[0],
              _mcgdData[1],
              _mcgdData[2],
              _mcgdData[3],
              _mcgdData[4],
              _mcgdData[5],
              _mcgdData[6],
              _mcgdData[7]);
          e.Response = new DataPacket(e.Command.Command, mcgdStr, _mac);
          break;
        case ProjectorCommand.TCGD1Data:
          // Writes stored entries 12 and 13 into wire positions 6 and 7, and stored entries 6 and
          // 7 into positions 12 and 13, which undoes the swap made on receipt. All other positions
          // are sent in stored order.
          string tcgd1Str = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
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
          e.Response = new DataPacket(e.Command.Command, tcgd1Str, _mac);
          break;
        case ProjectorCommand.TCGD2Data:
          // Same reordering for the second table.
          string tcgd2Str = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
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
          e.Response = new DataPacket(e.Command.Command, tcgd2Str, _mac);
          break;
        // Any command not matched above, including one that the first switch stored but this
        // switch lacks, gets an Invalid error packet.
        default:
          e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
          e.Response.SetPacketError(DataPacket.PacketError.Invalid);
          break;
      }

      // Runs last so that the base handler sees the response built above.
      base.OnCommandReceived(sender, e);
    }

    /// <summary>
    /// Connects through the base class and, if the connection is up, restores defaults and loads
    /// identity and lamp data from projectorInfo. The result is whether the
    /// connection came up.
    /// </summary>
    public override bool Connect(ProjectorInformation projectorInfo)
    {
      // The base call's return value is not used; IsConnected is checked instead.
      base.Connect(projectorInfo);
      if (IsConnected)
      {
        // Resets before the identity fields are written, so the values assigned after it are not
        // cleared. Power is kept because ResetDefaults does not touch it.
        ResetDefaults();
        // Every later response carries this MAC.
        _mac = projectorInfo.MAC;
        // The model name becomes the text of the model enum, replacing any name set earlier by
        // command.
        _modelName = projectorInfo.ModelID.ToString();
        _modelID = projectorInfo.ModelID;
        _serialNo = projectorInfo.SerialNo;
        // Reports the just-reset mute and lamp mode together with the retained power state.
        UpdateProjectorStatus(_power, _pictureMute, _lampMode);

        // Serials are drawn fresh from this generator on each Connect.
        Random rand = new Random();
        // Only lamp counts of 1, 2 and 4 are filled. Any other count leaves the lamp fields as
        // ResetDefaults left them: starts at 0, and serials and hours unchanged or empty.
        switch (projectorInfo.LampCount)
        {
          case 1:
            // rand.Next(1111111, 9999999) returns a seven-digit number below 9999999, and its
            // first six digits are kept, so 4827391 gives the serial WXG1482739.
            _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp1Hours = "10";
            _lamp1Starts = 11;
            break;
          case 2:
            _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
            _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
            // Hours equal ten times the lamp count, and each start count adds the lamp index, so
            // two lamps give hours of 20 and starts of 21 and 22.
            _lamp1Hours = "20";
            _lamp2Hours = "20";
            _lamp1Starts = 21;
            _lamp2Starts = 22;
            break;
          // Four lamps: hours of 40 each and starts of 41 to 44.
          case 4:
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
        // Runs only for models reporting 3D; otherwise the 3D firmware and board strings stay
        // empty after the reset.
        if (Is3DProjector)
        {
          _fwVersion3d = "F 3D";
          _boardID3d = "20 3D";
        }
      }
      return IsConnected;
    }

    /// <summary>
    /// Restores settings to a known state. Enum, integer, point and most boolean settings are
    /// overwritten. Text fields only change from null to empty, and calibration arrays are only
    /// created if missing, so versions, serials and calibration values survive. Power, network,
    /// blanking, IR, compensation, conditioning, vertical mode, identify, freeze, warp input,
    /// overlay and warp freeze keep their values.
    /// </summary>
    public void ResetDefaults()
    {
      // Enum defaults for picture, 3D, input, PIP and processing settings.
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
      _geometryEngine = Warp.GeometryEngine.Off;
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

      // Replaces nulls with empty strings so that replies never carry a null text value; an
      // existing string, however old, is kept.
      if (_swVersion == null)
        _swVersion = string.Empty;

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

      // Point.Empty is (0, 0), so every corner and EdgeBlendBLU point returns to the origin.
      _4cornerUL = System.Drawing.Point.Empty;
      _4cornerUR = System.Drawing.Point.Empty;
      _4cornerLL = System.Drawing.Point.Empty;
      _4cornerLR = System.Drawing.Point.Empty;
      _edgeBlendBluReducedTLXY1 = System.Drawing.Point.Empty;
      _edgeBlendBluReducedTRXY2 = System.Drawing.Point.Empty;
      _edgeBlendBluReducedBLXY3 = System.Drawing.Point.Empty;
      _edgeBlendBluReducedBRXY4 = System.Drawing.Point.Empty;

      // Integer settings return to zero, except those given other values below.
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
      // PIP position returns to 50, matching the constructor.
      _pipHposition = 50;
      _pipVposition = 50;
      _detail = 0;
      _scurvePower = 0;
      // Turns the warp slot off; the warp input stays as it was.
      _warpSlot = Warp.WarpSlot.Off;

      // Sensor readings and lamp power go back to their constructor values.
      _inletTemp = 21;
      _dmdTemp = 33;
      _lampPower = 100;

      // Start counts are zeroed; Connect then sets them again for 1, 2 or 4 lamps.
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

      // Array size returns to 1 by 1, and the set offsets return to 0.
      _arrayWidth = 1;
      _arrayHeight = 1;
      _arrayHSet = 0;
      _arrayVSet = 0;

      _ccsEnabled = false;
      _pictureMute = false;

      _dviBoostEq = false;
      _3dEnable = false;
      // The DMD flags come back on, whereas a new instance starts with them off.
      _redDMD = true;
      _greenDMD = true;
      _blueDMD = true;
      _segmentation = false;

      // All four lamp stages return to Off.
      _lamp1Stage = LampStage.Off;
      _lamp2Stage = LampStage.Off;
      _lamp3Stage = LampStage.Off;
      _lamp4Stage = LampStage.Off;

      _sizeposEnable = false;
      _sizePosScope = SizePosScope.Global;
      // After a reset the aspect lock is on, the scope is Global and the feature is disabled.
      _sizePosAspectLock = true;

      // Size returns to 100 in each direction; the constructor leaves these at 0.
      _horzSize = 100;
      _vertSize = 100;

      // Arrays are created only when missing, so existing calibration values are kept.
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

    #region Public properties

    /// <summary>
    /// Fixed at false for this model; Connect fills the 3D strings only when it is true.
    /// </summary>
    public override bool Is3DProjector { get { return false; } }

    /// <summary>
    /// Identity properties are read-only; their fields change through Connect or by command.
    /// </summary>
    public override string ModelName { get { return _modelName; } }

    public override ModelType ModelID { get { return _modelID; } }

    public override string SerialNo { get { return _serialNo; } }

    /// <summary>
    /// Changes the mute state and calls UpdateProjectorStatus only when the value differs, so
    /// setting the same value twice notifies once.
    /// </summary>
    public override bool Shutter { get { return _pictureMute; } set { if (value != _pictureMute) { _pictureMute = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); } } }

    /// <summary>
    /// The power setter follows the same change-only rule.
    /// </summary>
    public override bool Power { get { return _power; } set { if (value != _power) { _power = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); } } }

    /// <summary>
    /// Same change-only rule for lamp mode; any integer is accepted.
    /// </summary>
    public int LampMode { get { return _lampMode; } set { if (value != _lampMode) { _lampMode = value; UpdateProjectorStatus(_power, _pictureMute, _lampMode); } } }

    /// <summary>
    /// From here on the accessors are plain pass-throughs: setters store the value with no
    /// validation or notification, and the command handler reads the same fields.
    /// </summary>
    public FrameMultiplier3D FrameMult1iplier3D { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }

    public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }

    public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }

    public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }

    public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }

    public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }

    public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }

    public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }

    public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }

    public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }

    public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }

    public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }

    public int Input { get { return _input; } set { _input = value; } }

    public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }

    public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }

    public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }

    public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }

    public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }

    public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }

    public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }

    /// <summary>
    /// Lamp serials, hours, starts and stages have only getters; they change through Connect or
    /// data packets.
    /// </summary>
    public string Lamp1SerialNo { get { return _lamp1SerialNo; } }

    public string Lamp2SerialNo { get { return _lamp2SerialNo; } }

    public string Lamp3SerialNo { get { return _lamp3SerialNo; } }

    public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

    /// <summary>
    /// Setting a corner property replaces the whole Point; single coordinates change only through
    /// commands.
    /// </summary>
    public System.Drawing.Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }

    public System.Drawing.Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }

    public System.Drawing.Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }

    public System.Drawing.Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }

    public int Brightness { get { return _brightness; } set { _brightness = value; } }
    
    public int Contrast { get { return _contrast; } set { _contrast = value; } }

    public int Gamma { get { return _degammaTable; } set { _degammaTable = value; } }

    public int Hue { get { return _hue; } set { _hue = value; } }

    public int Saturation { get { return _saturation; } set { _saturation = value; } }

    public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }

    public int RedLift { get { return _redLift; } set { _redLift = value; } }

    public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }

    public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }

    public int RedGain { get { return _redGain; } set { _redGain = value; } }

    public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }

    public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }

    public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }

    public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }

    public Warp.GeometryEngine GeometryEngine { get { return _geometryEngine; } set { _geometryEngine = value; } }

    public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }

    public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }

    public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }

    public int Rotation { get { return _rotation; } set { _rotation = value; } }

    public int LampPower { get { return _lampPower; } set { _lampPower = value; } }

    public string Lamp1Hours { get { return _lamp1Hours; } }

    public string Lamp2Hours { get { return _lamp2Hours; } }

    public string Lamp3Hours { get { return _lamp3Hours; } }

    public string Lamp4Hours { get { return _lamp4Hours; } }

    public int Lamp1Starts { get { return _lamp1Starts; } }

    public int Lamp2Starts { get { return _lamp2Starts; } }

    public int Lamp3Starts { get { return _lamp3Starts; } }

    public int Lamp4Starts { get { return _lamp4Starts; } }

    public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }

    public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }

    public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }

    public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }

    public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }

    /// <summary>
    /// Reports two TCGD tables, matching Tcgd1Data and Tcgd2Data.
    /// </summary>
    public int TcgdCount { get { return 2; } }

    /// <summary>
    /// Returns the stored array itself, so a caller that writes into it changes what the next
    /// MCGDData reply sends.
    /// </summary>
    public float[] McgdData { get { return _mcgdData; } }

    /// <summary>
    /// Exposes the internal order, in which entries 6 and 7 hold the values sent in wire positions
    /// 12 and 13, and entries 12 and 13 hold those sent in positions 6 and 7.
    /// </summary>
    public float[] Tcgd1Data { get { return _tcgd1Data; } }

    public float[] Tcgd2Data { get { return _tcgd2Data; } }

    /// <summary>
    /// Temperatures are read-only here; only data packets and the defaults set them.
    /// </summary>
    public int InletTemp { get { return _inletTemp; } }

    public int DmdTemp { get { return _dmdTemp; } }

    /// <summary>
    /// Version properties return the stored text, which is empty after ResetDefaults if it was
    /// never set.
    /// </summary>
    public string SoftwareVersion { get { return _swVersion; } }

    public string FirmwareVersion { get { return _fwVersion; } }

    public string FirmwareVersion3D { get { return _fwVersion3d; } }

    public string ROMVersion { get { return _romVersion; } }

    public string BoardID { get { return _boardID; } }

    public string BoardID3D { get { return _boardID3d; } }

    public string LensVersion { get { return _lensVersion; } }

    public string SequenceVersion { get { return _seqVersion; } }

    /// <summary>
    /// Same whole-point rule as the corner properties.
    /// </summary>
    public System.Drawing.Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }

    public System.Drawing.Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }

    public System.Drawing.Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }

    public System.Drawing.Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }

    public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }

    public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }

    public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }

    public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }

    public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }

    public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }

    public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }

    public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }

    public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }

    public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }

    public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }

    public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }

    public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }
    
    public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }

    public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }

    public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }

    public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }

    public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }

    /// <summary>
    /// Latency reads and writes the field named _displayMode.
    /// </summary>
    public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }

    public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }

    public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }

    public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }

    public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }

    public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }

    public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }

    public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }

    public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }

    public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }

    public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }

    public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }

    public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }

    public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }

    public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }

    public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }

    public int Detail { get { return _detail; } set { _detail = value; } }

    public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }

    /// <summary>
    /// Held as a bool here, while its wire form is 1 or 0.
    /// </summary>
    public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }

    public LampStage Lamp1Stage { get { return _lamp1Stage; } }

    public LampStage Lamp2Stage { get { return _lamp2Stage; } }

    public LampStage Lamp3Stage { get { return _lamp3Stage; } }

    public LampStage Lamp4Stage { get { return _lamp4Stage; } }

    public bool SizePositionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }

    /// <summary>
    /// Scope is stored as an enum; its reply is text from the command's value table.
    /// </summary>
    public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }

    public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }

    public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }

    public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }

    public int VertSize { get { return _vertSize; } set { _vertSize = value; } }

    public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }

    public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }

    public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }

    public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }

    public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }

    public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }

    public int Compensation { get { return _compensation; } set { _compensation = value; } }

    public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }

    public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }

    /// <summary>
    /// Network setters store text without validation.
    /// </summary>
    public string ControlIP { get { return _controlIP; } set { _controlIP = value; } }

    public string ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }

    public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }

    /// <summary>
    /// Also drives ConnectionIP, so setting it moves the reported warp endpoint.
    /// </summary>
    public string LanIP { get { return _lanIP; } set { _lanIP = value; } }

    public string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }

    public bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }

    /// <summary>
    /// Warp settings are plain accessors; of these, ResetDefaults clears only the slot.
    /// </summary>
    public Warp.WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }

    /// <summary>
    /// Warp input as stored; its reply is the value-table text at this index.
    /// </summary>
    public Warp.WarpInput WarpInput
    {
        get
        {
            return _warpInput;
        }

        set
        {
            _warpInput = value;
        }
    }

    /// <summary>
    /// Overlay flag, independent of SupportsOverlay, which always returns true.
    /// </summary>
    public bool WarpOverlay
    {
      get
      {
        return _warpOverlay;
      }

      set
      {
        _warpOverlay = value;
      }
    }

    /// <summary>
    /// Freeze flag for the warp path, held in a separate field from the picture freeze flag.
    /// </summary>
    public bool WarpFreeze
    {
      get
      {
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
