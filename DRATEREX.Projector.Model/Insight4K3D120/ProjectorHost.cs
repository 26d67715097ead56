/*
 * Acts as one projector model at the far end of a command link. OnCommandReceived first applies
 * the value of any set packet to a private field, then builds a reply from the stored value for
 * sets and gets alike, then passes the event to the base handler. Connect calls the base connect;
 * if that leaves the host connected, it runs ResetDefaults, copies identity from the supplied
 * ProjectorInformation and fills lamp serials, hours and start counts for one, two or four lamps.
 * Shutter, power and lamp mode are the shared status values sent through UpdateProjectorStatus.
 * The public properties read and write the same fields directly, without sending or building any
 * packet.
 */
#region Using directives

using System;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

#endregion

namespace DRATEREX.Projector.Model.Insight4K3D120
{
/// <summary>
/// Derives from the ProjectorHost of the parent namespace, which supplies Connect, IsConnected,
/// UpdateProjectorStatus and the base command handler used below. It implements IGamutData through
/// McgdData, Tcgd1Data, Tcgd2Data and TcgdCount. Every setting lives in a private field that both
/// the command handler and a property can reach, so a change made through either path shows up in
/// the other.
/// </summary>
public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData
{
    #region Fields

    /// <summary>
    /// Enum-valued settings. Most, the test pattern among them, are set by casting the packet's
    /// integer onto the enum. 3D format, the 3D sync polarities, 3D dominance and vertical mode
    /// are set through GetEnumValue, which looks the received text up in a list of allowed
    /// values. Until Connect runs ResetDefaults, each holds its enum's zero value.
    /// </summary>
    private FrameMultiplier3D _3dFrameMultiplier;
    private FormatterPattern _formatterPattern;
    private BlackLevelOffset _blackLevelOffset;
    private DigitalColorSpace _digitalColorSpace;
    private DigitalRange _digitalRange;
    private ComponentColorSpace _componentColorSpace;
    private ComponentSyncType _componentMode;
    private SynchPolarity3D _3dSyncOutPolarity;
    private SynchPolarity3D _3dSyncInPolarity;
    private Latency _displayMode;
    private EdgeBlendBlending _edgeBlendBlending;
    private SizePosScope _sizePosScope;
    private CompensationMode _compensationMode;
    private Dominance3D _3dDominance;
    private Format3D _3dFormat;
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
    /// <summary>
    /// Stages for up to four lamps. ResetDefaults sets all four to Off. A LampNStatus packet can
    /// change each one, and the LampNStage properties only read them.
    /// </summary>
    private LampStage _lamp1Stage;
    private LampStage _lamp2Stage;
    private LampStage _lamp3Stage;
    private LampStage _lamp4Stage;
    /// <summary>
    /// Assigned only from ProjectorInformation.ModelID in Connect. A ModelName packet changes
    /// _modelName but never this value.
    /// </summary>
    private ModelType _modelID;

    /// <summary>
    /// Version and board strings are sent back verbatim in replies. The constructor seeds some of
    /// them, packets can overwrite any of them, and ResetDefaults only replaces those that are
    /// still null. A value set by packet therefore survives a reconnect.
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
    /// Starts empty. Connect replaces it with the name of the model enum member, and a later
    /// ModelName packet replaces that.
    /// </summary>
    private string _modelName;
    private string _serialNo;
    /// <summary>
    /// Lamp serials and hours are strings. A LampNHours packet stores whatever text arrives, with
    /// no numeric check, and the next reply returns it unchanged.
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
    /// Network settings are plain text. Nothing checks that an address or mask is well formed. Only
    /// the constructor and packets or properties write them, and ResetDefaults leaves them as they
    /// are.
    /// </summary>
    private string _controlIP;
    private string _controlSubnet;
    private string _lanIP;
    private string _lanSubnet;
    /// <summary>
    /// Scaler and blanking rectangles are each kept as one comma-separated string, not parsed into
    /// numbers. ResetDefaults gives them a four-number default only when they are null.
    /// </summary>
    private string _scalerCoords;
    private string _videoSoftwareVersion;
    private string _videoBoardId;
    private string _blankingCoords;

    /// <summary>
    /// Point is a struct. The command handler writes X and Y straight into these fields one axis at
    /// a time. Through a property the whole point must be replaced, because setting X on the copy a
    /// property returns does not compile.
    /// </summary>
    private System.Drawing.Point _4cornerUL;
    private System.Drawing.Point _4cornerUR;
    private System.Drawing.Point _4cornerLL;
    private System.Drawing.Point _4cornerLR;
    /// <summary>
    /// Corner points of the reduced blend area, filled by the EdgeBlendBLUX1–X4 and Y1–Y4 commands
    /// one axis at a time. ResetDefaults puts all four back to (0,0).
    /// </summary>
    private System.Drawing.Point _edgeBlendBluReducedTLXY1;
    private System.Drawing.Point _edgeBlendBluReducedTRXY2;
    private System.Drawing.Point _edgeBlendBluReducedBLXY3;
    private System.Drawing.Point _edgeBlendBluReducedBRXY4;

    /// <summary>
    /// Numeric settings are stored exactly as received. None is clamped or range checked, so any
    /// int a packet carries is echoed back unchanged by the next query.
    /// </summary>
    private int _3dDarkTime;
    private int _input;
    private int _lampMode;
    private int _3dSynchOffset;
    private int _brightness;
    private int _contrast;
    private int _gamma;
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
    /// The replies send these temperatures as plain integers. A set packet for either must carry
    /// text with a '?' after the number, and the handler keeps only the part before it.
    /// </summary>
    private int _inletTemp;
    private int _dmdTemp;
    /// <summary>
    /// Starts at 100, the same value ResetDefaults restores, so lamp power reads the same before
    /// and after the first Connect.
    /// </summary>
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
    /// The tiling array defaults to 1 by 1. The H and V set values are not checked against these
    /// dimensions.
    /// </summary>
    private int _arrayWidth;
    private int _arrayHeight;
    private int _arrayHSet;
    private int _arrayVSet;
    /// <summary>
    /// Horizontal and vertical size reset to 100 in ResetDefaults. The constructor does not set
    /// them, so before the first Connect they read 0.
    /// </summary>
    private int _horzSize;
    private int _vertSize;
    private int _blankingT;
    private int _blankingB;
    private int _blankingL;
    private int _blankingR;
    private int _irAddress;
    private int _compensation;
    /// <summary>
    /// Live TOD values. A TODSetting packet writes all five, and the TODSetting reply formats them
    /// as five comma-separated integers. Every TODPresetN set copies them into row N-1 of
    /// _todData.
    /// </summary>
    private int _todGlobal;
    private int _todRed;
    private int _todGreen;
    private int _todBlue;
    private int _todIR;

    /// <summary>
    /// ResetDefaults never touches this flag, so a power state set before a reconnect is kept and
    /// goes into the status update Connect sends.
    /// </summary>
    private bool _power;
    /// <summary>
    /// Sent as an integer on the wire. Only 1 means true, anything else stores false, and the reply
    /// turns it back into 1 or 0.
    /// </summary>
    private bool _ccsEnabled;
    private bool _pictureMute;
    private bool _dviBoostEq;
    private bool _3dEnable;
    private bool _redDMD;
    private bool _greenDMD;
    private bool _blueDMD;
    /// <summary>
    /// Identify and freeze are only stored and echoed in replies. No property exposes them, and
    /// ResetDefaults does not clear them.
    /// </summary>
    private bool _identify;
    private bool _freeze;
    private bool _segmentation;
    private bool _sizeposEnable;
    private bool _sizePosAspectLock;
    /// <summary>
    /// Blanking enable and conditioning are not reset by ResetDefaults, so they keep their values
    /// across reconnects.
    /// </summary>
    private bool _enableBlanking;
    private bool _conditioning;
    private bool _controlDHCP;
    private bool _lanDHCP;
    private bool _scalerEnabled;
    private bool _3dSyncOutEnable;
    private bool _3dSyncInEnable;

    /// <summary>
    /// Fixed-length colour tables, allocated in the constructor. Packets copy values into them
    /// rather than replacing the arrays, so the array references handed out by CscMatrix, McgdData,
    /// Tcgd1Data and Tcgd2Data always show the current contents.
    /// </summary>
    private float[] _cscMatrix;
    private float[] _mcgdData;
    private float[] _tcgd1Data;
    private float[] _tcgd2Data;
    private int[,] _todData; // 10 presets x 5 values
    /// <summary>
    /// Connect sets this from ProjectorInformation.MAC, and every reply carries it. It stays null
    /// until Connect runs.
    /// </summary>
    private string _mac;

    /// <summary>
    /// The CSC reply formats exactly CSC_TABLE_SIZE values and the MCGD reply MCGD_TABLE_SIZE
    /// values. Each TCGD table holds TCGD_TABLE_SIZE values, of which replies show only the first
    /// eight.
    /// </summary>
    private const int CSC_TABLE_SIZE = 12;
    private const int MCGD_TABLE_SIZE = 8;
    private const int TCGD_TABLE_SIZE = 14;
    /// <summary>
    /// Dimensions of _todData: TOD_PRESETS rows, one for each of TODPreset1 to TODPreset10, each
    /// with TOD_TABLE_SIZE columns in the order global, red, green, blue, IR.
    /// </summary>
    private const int TOD_TABLE_SIZE = 5;
    private const int TOD_PRESETS = 10;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Seeds firmware, network, sensor and picture-in-picture defaults and allocates the tables. It
    /// does not call ResetDefaults, so enum fields start at their zero value and several strings
    /// stay null until Connect.
    /// </summary>
    public ProjectorHost()
    {
        _modelName = string.Empty;

        // ResetDefaults only fills strings that are still null, so the version text seeded here
        // survives the first reset. Only packets change it.
        _swVersion = "Version 49.43 sp6";
        _fwVersion = "D";
        _romVersion = "3";
        _lensVersion = "MR_NXP_E09";
        _boardID = "20";
        _seqVersion = "0.01(5120)";

        // Network defaults are written only here. Neither ResetDefaults nor Connect sets them
        // again, so only packets or the LAN properties change them afterwards.
        _lanIP = "192.168.0.100";
        _lanSubnet = "255.255.255.0";
        _controlIP = "192.168.0.102";
        _controlSubnet = "255.255.255.0";

        // These match the values ResetDefaults writes, so sensor and lamp power readings are the
        // same before and after the first Connect.
        _inletTemp = 21;
        _dmdTemp = 33;
        _lampPower = 100;

        // A 1 by 1 array, the same default ResetDefaults restores.
        _arrayWidth = 1;
        _arrayHeight = 1;

        // Picture-in-picture positions start at 50, matching ResetDefaults. Power starts off, and
        // ResetDefaults never changes it.
        _pipHposition = 50;
        _pipVposition = 50;
        _power = false;

        // Tables are sized once from the constants. Later code copies into them, and ResetDefaults
        // allocates only when a table is null, so their contents persist across reconnects.
        _cscMatrix = new float[CSC_TABLE_SIZE];
        _mcgdData = new float[MCGD_TABLE_SIZE];
        _tcgd1Data = new float[TCGD_TABLE_SIZE];
        _tcgd2Data = new float[TCGD_TABLE_SIZE];
        // Ten preset rows of five zeros. Rows are only ever overwritten from the live TOD values
        // by a TODPresetN set.
        _todData = new int[TOD_PRESETS, TOD_TABLE_SIZE];
    }

    #endregion Constructors

    #region Connection Methods

    /// <summary>
    /// Handles one incoming command in two passes. The first switch stores the value of a set
    /// packet. The second builds e.Response from the stored state for every command, so a set is
    /// answered with the value just stored and a get with the current one. A command with no reply
    /// case gets an Invalid error reply.
    /// </summary>
    protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
        // Only data packets carry a value to store. Gets skip this switch and go straight to
        // building the reply.
        if (e.Command.IsDataPacket)
        {
            switch (e.Command.Command)
            {
                // Shutter, power and lamp mode each call UpdateProjectorStatus with all three
                // current values, so the reported status always combines them. These sets notify
                // even when the value has not changed, unlike the property setters.
                case ProjectorCommand.Shutter:
                {
                    _pictureMute = e.Command.GetBoolValue();
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                }
                case ProjectorCommand.Power:
                {
                    _power = e.Command.GetBoolValue();
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                }
                // On a set, LampMode reaches UpdateProjectorStatus twice: once here and again when
                // the reply is built below.
                case ProjectorCommand.LampMode:
                {
                    _lampMode = e.Command.GetIntegerValue();
                    UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                    break;
                }
                case ProjectorCommand.Input:
                {
                    // Stored as a bare integer with no range check. The reply echoes whatever was
                    // sent.
                    _input = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.TestPattern:
                {
                    // The projector sends the test pattern as its integer code, which is cast to the
                    // enum. Unlike the 3D settings, the reply sends the enum's integer value too.
                    _testPattern = (TestPattern)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Brightness:
                {
                    _brightness = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Contrast:
                {
                    _contrast = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Gamma:
                {
                    _gamma = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Hue:
                {
                    _hue = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Saturation:
                {
                    _saturation = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.BlackLevelOffset:
                {
                    // Casting an integer to an enum accepts any number, including ones with no
                    // named member. The value is stored and echoed back as that number.
                    _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Sharpness:
                {
                    _sharpness = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ColorTemp:
                {
                    // Colour temperature arrives as an integer and is cast onto the enum.
                    // ResetDefaults sets C5500K.
                    _colorTemp = (ColorTemp)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.RedLift:
                {
                    // The lift and gain values for the three colours are independent integers with
                    // no clamping. ResetDefaults sets all six to 0.
                    _redLift = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.GreenLift:
                {
                    _greenLift = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.BlueLift:
                {
                    _blueLift = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.RedGain:
                {
                    _redGain = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.GreenGain:
                {
                    _greenGain = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.BlueGain:
                {
                    _blueGain = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.AspectRatio:
                {
                    _aspectRatio = (AspectRatio)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.HPosition:
                {
                    // Position offsets are stored as signed integers and reset to 0.
                    _horzPosition = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.VPosition:
                {
                    _vertPosition = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ScalerEnabled:
                {
                    // Scaler enable is independent of the coordinates string. Turning it off keeps
                    // the stored rectangle.
                    _scalerEnabled = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.ScalerCoordinates:
                {
                    // The four coordinates are not parsed here, so a malformed string is echoed
                    // back unchanged by the next ScalerCoordinates reply.
                    _scalerCoords = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.BlankingCoordinates:
                {
                    // Stored as received, just like the scaler rectangle. ResetDefaults restores
                    // its default text only when it is null.
                    _blankingCoords = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.GeometryEngine:
                {
                    // The engine choice and the keystone, pin-barrel, rotation and corner values
                    // below are stored independently. Selecting an engine does not clear the
                    // values for another.
                    _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.HKeyStone:
                {
                    _horzKeystone = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.VKeyStone:
                {
                    _vertKeystone = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.PinBarrel:
                {
                    _pinBarrel = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4ULX:
                {
                    // Each corner arrives as two commands, one per axis. Writing X through the
                    // field keeps the Y already stored, so the two axes can be set in either
                    // order.
                    _4cornerUL.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4ULY:
                {
                    _4cornerUL.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4URX:
                {
                    _4cornerUR.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4URY:
                {
                    _4cornerUR.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4LLX:
                {
                    _4cornerLL.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4LLY:
                {
                    _4cornerLL.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4LRX:
                {
                    _4cornerLR.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Corner4LRY:
                {
                    _4cornerLR.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Rotation:
                {
                    _rotation = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Enable3D:
                {
                    // The 3D enable flag is independent of the other 3D settings. Turning it off
                    // keeps format, timing and sync values as they are.
                    _3dEnable = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.Format3D:
                {
                    // The set path and the reply both use the parameter values list, so the enum's
                    // integer value must match the position of its text in that list.
                    _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                    break;
                }
                case ProjectorCommand.FrameMultiplier3D:
                {
                    // The multiplier arrives as an integer and is cast onto the enum.
                    // ResetDefaults sets X1.
                    _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.DarkTime3D:
                {
                    // Dark time and sync offset are plain integers with no range check.
                    // ResetDefaults sets both to 0.
                    _3dDarkTime = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.SynchOffset3D:
                {
                    _3dSynchOffset = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.SyncOutEnabled3D:
                {
                    // Sync out and sync in each have an enable flag and a polarity. The polarities
                    // are parsed from parameter-list text, and the replies send that text back.
                    _3dSyncOutEnable = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.SyncOutPolarity3D:
                {
                    _3dSyncOutPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
                    break;
                }
                case ProjectorCommand.SyncInEnabled3D:
                {
                    _3dSyncInEnable = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.SyncInPolarity3D:
                {
                    _3dSyncInPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
                    break;
                }
                case ProjectorCommand.Dominance3D:
                {
                    _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D));
                    break;
                }
                case ProjectorCommand.LampPower:
                {
                    // Lamp power is stored without clamping. ResetDefaults and the constructor set
                    // 100.
                    _lampPower = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp1Hours:
                {
                    // Hours arrive and are kept as text. Connect writes fixed values for the
                    // connected lamp count, and a packet can replace them afterwards.
                    _lamp1Hours = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Lamp2Hours:
                {
                    _lamp2Hours = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Lamp3Hours:
                {
                    _lamp3Hours = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Lamp4Hours:
                {
                    _lamp4Hours = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Lamp1Starts:
                {
                    // Start counts are integers. Connect sets them per lamp count after
                    // ResetDefaults has zeroed all four.
                    _lamp1Starts = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp2Starts:
                {
                    _lamp2Starts = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp3Starts:
                {
                    _lamp3Starts = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp4Starts:
                {
                    _lamp4Starts = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp1Serial:
                {
                    // A serial set here replaces the random one Connect generated and is kept
                    // across reconnects, because ResetDefaults only fills null strings.
                    _lamp1SerialNo = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Lamp2Serial:
                {
                    _lamp2SerialNo = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Lamp3Serial:
                {
                    _lamp3SerialNo = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Lamp4Serial:
                {
                    _lamp4SerialNo = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Orientation:
                {
                    // Orientation and the input-port settings below are integer casts.
                    // ResetDefaults sets DesktopFront orientation, the Digital DVI port, the RGB
                    // colour spaces, the Full range, the ThreeWire sync type and Stream1.
                    _orientation = (Orientation)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.DviBoostEq:
                {
                    _dviBoostEq = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.DigitalColorSpace:
                {
                    _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.DigitalRange:
                {
                    _digitalRange = (DigitalRange)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.DviPort:
                {
                    _dviPort = (DviPort)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ComponentColorSpace:
                {
                    _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ComponentSyncType:
                {
                    _componentMode = (ComponentSyncType)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Stream3GSDI:
                {
                    _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.SoftwareVersion:
                {
                    // The client can overwrite version and board strings. Later replies return the
                    // new text until another packet changes it.
                    _swVersion = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.BoardID:
                {
                    _boardID = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.FirmwareVersion:
                {
                    _fwVersion = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.FactoryROMVersion:
                {
                    _romVersion = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.LensVersion:
                {
                    _lensVersion = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.BoardID3D:
                {
                    _boardID3d = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.FirmwareVersion3D:
                {
                    _fwVersion3d = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.SequenceVersion:
                {
                    _seqVersion = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.ModelName:
                {
                    // Replaces the model name Connect took from ProjectorInformation. ModelID
                    // keeps its enum value.
                    _modelName = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.Serial:
                {
                    // The serial number can be overwritten, and the next Connect replaces it again
                    // from ProjectorInformation.SerialNo.
                    _serialNo = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.RedDmd:
                {
                    // Each colour DMD flag is independent. ResetDefaults turns all three on.
                    _redDMD = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.GreenDmd:
                {
                    _greenDMD = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.BlueDmd:
                {
                    _blueDMD = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.CSCMatrix:
                {
                    // The packet must carry at least twelve comma-separated floats. Array.Copy
                    // throws when the source is shorter, and values past the twelfth are ignored.
                    Array.Copy(e.Command.GetFloatValues(','), _cscMatrix, CSC_TABLE_SIZE);
                    break;
                }
                case ProjectorCommand.TODSetting:
                {
                    // The packet must hold at least five comma-separated integers, in the order
                    // global, red, green, blue, IR. Fewer makes the index access throw, and extras
                    // are ignored. Only the live values change here; no preset row is written.
                    int[] todValues = e.Command.GetIntegerValues(',');

                    _todGlobal = todValues[0];
                    _todRed = todValues[1];
                    _todGreen = todValues[2];
                    _todBlue = todValues[3];
                    _todIR = todValues[4];
                    break;
                }
                case ProjectorCommand.MCGDData:
                {
                    float[] values = e.Command.GetFloatValues(',');
                    // Copies at most eight values. A shorter packet overwrites only the leading
                    // entries: three values replace indices 0 to 2 and leave 3 to 7 as they were.
                    Array.Copy(values, _mcgdData, Math.Min(values.Length, MCGD_TABLE_SIZE));
                    break;
                }
                case ProjectorCommand.TCGD1Data:
                {
                    float[] values = e.Command.GetFloatValues(',');

                    // Only a full 14-value packet is reordered: the pair at indices 12 and 13
                    // swaps with the pair at 6 and 7. With values v0 to v13 the table ends as
                    // v0..v5, v12, v13, v8..v11, v6, v7. The reply, which shows entries 0 to 7,
                    // therefore reports v12 and v13 in the last two places.
                    if (values.Length == TCGD_TABLE_SIZE)
                    {
                        float tempTCGD = values[12];
                        float tempTCGD2 = values[13];
                        values[12] = values[6];
                        values[13] = values[7];
                        values[6] = tempTCGD;
                        values[7] = tempTCGD2;
                    }

                    // Shorter packets skip the reorder and fill only their own length, keeping the
                    // remaining entries. Longer packets are cut to fourteen values.
                    Array.Copy(values, _tcgd1Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
                    break;
                }
                case ProjectorCommand.TCGD2Data:
                {
                    float[] values = e.Command.GetFloatValues(',');

                    // Same reordering as TCGD1Data, applied to the second table: indices 6 and 7
                    // trade places with 12 and 13 only when exactly fourteen values arrive.
                    if (values.Length == TCGD_TABLE_SIZE)
                    {
                        float tempTCGD = values[12];
                        float tempTCGD2 = values[13];
                        values[12] = values[6];
                        values[13] = values[7];
                        values[6] = tempTCGD;
                        values[7] = tempTCGD2;
                    }

                    Array.Copy(values, _tcgd2Data, Math.Min(values.Length, TCGD_TABLE_SIZE));
                    break;
                }
                case ProjectorCommand.Gamut:
                {
                    // The gamut table choice is an integer cast. ResetDefaults sets Peak.
                    _gamutTable = (Gamut)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.FormatterPattern:
                {
                    // The formatter pattern arrives as an integer. ResetDefaults stores the enum's
                    // zero value.
                    _formatterPattern = (FormatterPattern)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Indentify:
                {
                    _identify = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.Freeze:
                {
                    _freeze = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.InLetTemp:
                {
                    string s = e.Command.GetStringValue();
                    // Keeps the text before the first '?', so "27?" gives 27. Without a '?',
                    // the whole text is parsed. Text before the '?' that is not an
                    // integer makes Int32.Parse throw.
                    _inletTemp = Int32.Parse(s.Split('?')[0]);
                    break;
                }
                case ProjectorCommand.DMDTemp:
                {
                    string s = e.Command.GetStringValue();
                    // Parsed the same way as the inlet temperature: the integer before the first
                    // '?'.
                    _dmdTemp = Int32.Parse(s.Split('?')[0]);
                    break;
                }
                case ProjectorCommand.EdgeBlendLeft:
                {
                    // Edge-blend widths for the four sides. They are stored and echoed without
                    // range checks, and ResetDefaults sets them to zero.
                    _edgeBlendL = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendTop:
                {
                    _edgeBlendT = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendRight:
                {
                    _edgeBlendR = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBottom:
                {
                    _edgeBlendB = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUBottom:
                {
                    // Per-region blend levels (top, bottom, the four corners, middle left, middle
                    // right and the unblended area). Each is an independent integer, reset to 0.
                    _edgeBlendBluB = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                {
                    _edgeBlendBluBL = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                {
                    _edgeBlendBluBR = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                {
                    _edgeBlendBluUnblended = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                {
                    _edgeBlendBluML = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                {
                    _edgeBlendBluMR = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUTop:
                {
                    _edgeBlendBluT = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                {
                    _edgeBlendBluTL = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUTopRight:
                {
                    _edgeBlendBluTR = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX1:
                {
                    // Each reduced-area corner arrives as two commands, one per axis. Writing one
                    // axis through the field keeps the other.
                    _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY1:
                {
                    _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX2:
                {
                    _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY2:
                {
                    _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX3:
                {
                    _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY3:
                {
                    _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUX4:
                {
                    _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBLUY4:
                {
                    _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.EdgeBlendBlending:
                {
                    // The blending mode is an integer cast. ResetDefaults sets Off but keeps the
                    // widths reset above at 0.
                    _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Segmentation:
                {
                    // Segmentation is a plain flag, reset to false. It is not linked to the array
                    // dimensions.
                    _segmentation = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.ArrayHeight:
                {
                    // Width and height default to 1. HSet and VSet default to 0 and are not
                    // checked against width or height.
                    _arrayHeight = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ArrayWidth:
                {
                    _arrayWidth = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ArrayHSet:
                {
                    _arrayHSet = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ArrayVSet:
                {
                    _arrayVSet = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.VGASamples:
                {
                    // VGA samples and phase are raw integers, reset to 0. The AutoVGA command
                    // below does not change them.
                    _vgaSamples = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.VGAPhase:
                {
                    _vgaPhase = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Overscan:
                {
                    // Overscan arrives as an integer cast onto the enum. ResetDefaults sets P0.
                    _overScan = (Overscan)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.PipInput:
                {
                    // Picture-in-picture source, mode, size and preset position are enum casts.
                    // ResetDefaults sets Composite1, Off, Small and TopLeft.
                    _pipInput = (PipInput)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.PipMode:
                {
                    _pipMode = (PipMode)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.PipSize:
                {
                    _pipSize = (PipSize)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.PipPosition:
                {
                    _pipPosition = (PipPosition)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.PipHPosition:
                {
                    // Free picture-in-picture positions are integers with no clamping, and they
                    // default to 50.
                    _pipHposition = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.PipVPosition:
                {
                    _pipVposition = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.SystemConfig:
                {
                    // System configuration is an integer cast. ResetDefaults sets PIP.
                    _systemConfig = (SystemConfig)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Detail:
                {
                    _detail = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.LumaSharpness:
                {
                    // Sharpening and noise-reduction levels are integer casts onto their enums.
                    // ResetDefaults sets all four to Off.
                    _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.ChromaSharpness:
                {
                    _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.RecursiveNR:
                {
                    _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.MosquitoNR:
                {
                    _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.CCSEnabled:
                {
                    // Only exactly 1 enables this setting; 0, 2 or -1 all store false.
                    _ccsEnabled = e.Command.GetIntegerValue() == 1 ? true : false;
                    break;
                }
                case ProjectorCommand.Latency:
                {
                    // The Latency command writes the field named _displayMode, which the Latency
                    // property also exposes.
                    _displayMode = (Latency)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.SCurvePower:
                {
                    _scurvePower = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp1Status:
                {
                    // Lamp stages are only ever set by packets. Their properties are read-only.
                    _lamp1Stage = (LampStage)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp2Status:
                {
                    _lamp2Stage = (LampStage)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp3Status:
                {
                    _lamp3Stage = (LampStage)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Lamp4Status:
                {
                    _lamp4Stage = (LampStage)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.SizePosEnable:
                {
                    // Size and position enable, scope and aspect lock are reset to false, Global
                    // and true.
                    _sizeposEnable = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.SizePosScope:
                {
                    // The set path maps the text through the command values list, from which the
                    // reply sends text at that index.
                    _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                    break;
                }
                case ProjectorCommand.SizePosAspectLock:
                {
                    _sizePosAspectLock = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.HSize:
                {
                    // Sizes are integers with no clamping. ResetDefaults sets both to 100.
                    _horzSize = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.VSize:
                {
                    _vertSize = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.BlankingEnable:
                {
                    // Blanking enable and margins are not touched by ResetDefaults, so they
                    // persist across reconnects.
                    _enableBlanking = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.BlankingTop:
                {
                    _blankingT = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.BlankingBottom:
                {
                    _blankingB = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.BlankingLeft:
                {
                    _blankingL = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.BlankingRight:
                {
                    _blankingR = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.IRAddress:
                {
                    // The IR address is stored without a range check and is not reset on
                    // reconnect.
                    _irAddress = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.CompensationMode:
                {
                    // Set from a plain integer, but the reply sends text from the command values
                    // list at that index. Neither this nor Compensation is reset on reconnect.
                    _compensationMode = (CompensationMode)e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Compensation:
                {
                    _compensation = e.Command.GetIntegerValue();
                    break;
                }
                case ProjectorCommand.Conditioning:
                {
                    // Conditioning is a plain flag and keeps its value across reconnects.
                    _conditioning = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.VerticalMode:
                {
                    // Parsed from the command values list, and the reply indexes that same list by
                    // the enum value, so set and get go through the same text.
                    _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                    break;
                }
                case ProjectorCommand.LanIP:
                {
                    // LAN and control addresses, masks and DHCP flags are stored exactly as
                    // received. Turning DHCP on does not clear the stored address.
                    _lanIP = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.LanSubnet:
                {
                    _lanSubnet = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.LanDHCP:
                {
                    _lanDHCP = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.ControlIP:
                {
                    _controlIP = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.ControlSubnet:
                {
                    _controlSubnet = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.ControlDHCP:
                {
                    _controlDHCP = e.Command.GetBoolValue();
                    break;
                }
                case ProjectorCommand.VideoSoftwareVersion:
                {
                    // Video software and board strings can be replaced by packet. ResetDefaults
                    // gives them default text only when null.
                    _videoSoftwareVersion = e.Command.GetStringValue();
                    break;
                }
                case ProjectorCommand.VideoBoardId:
                {
                    _videoBoardId = e.Command.GetStringValue();
                    break;
                }
            }
        }

        // Runs for gets and sets alike. Each case wraps the current value in a DataPacket for the
        // same command, tagged with the stored MAC.
        switch (e.Command.Command)
        {
            case ProjectorCommand.Input:
            {
                // Replies with the integer input number stored by the last set, or 0 after a
                // reset.
                e.Response = new DataPacket(e.Command.Command, _input, _mac);
                break;
            }
            case ProjectorCommand.TestPattern:
            {
                // Sends the test pattern as its integer value.
                e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac);
                break;
            }
            case ProjectorCommand.Brightness:
            {
                e.Response = new DataPacket(e.Command.Command, _brightness, _mac);
                break;
            }
            case ProjectorCommand.Contrast:
            {
                e.Response = new DataPacket(e.Command.Command, _contrast, _mac);
                break;
            }
            case ProjectorCommand.Gamma:
            {
                e.Response = new DataPacket(e.Command.Command, _gamma, _mac);
                break;
            }
            case ProjectorCommand.Hue:
            {
                e.Response = new DataPacket(e.Command.Command, _hue, _mac);
                break;
            }
            case ProjectorCommand.Saturation:
            {
                e.Response = new DataPacket(e.Command.Command, _saturation, _mac);
                break;
            }
            case ProjectorCommand.BlackLevelOffset:
            {
                // Enum settings without a value list are sent as their integer value: (int) of the
                // stored enum.
                e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac);
                break;
            }
            case ProjectorCommand.Sharpness:
            {
                e.Response = new DataPacket(e.Command.Command, _sharpness, _mac);
                break;
            }
            case ProjectorCommand.ColorTemp:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac);
                break;
            }
            case ProjectorCommand.RedLift:
            {
                e.Response = new DataPacket(e.Command.Command, _redLift, _mac);
                break;
            }
            case ProjectorCommand.GreenLift:
            {
                e.Response = new DataPacket(e.Command.Command, _greenLift, _mac);
                break;
            }
            case ProjectorCommand.BlueLift:
            {
                e.Response = new DataPacket(e.Command.Command, _blueLift, _mac);
                break;
            }
            case ProjectorCommand.RedGain:
            {
                e.Response = new DataPacket(e.Command.Command, _redGain, _mac);
                break;
            }
            case ProjectorCommand.GreenGain:
            {
                e.Response = new DataPacket(e.Command.Command, _greenGain, _mac);
                break;
            }
            case ProjectorCommand.BlueGain:
            {
                e.Response = new DataPacket(e.Command.Command, _blueGain, _mac);
                break;
            }
            case ProjectorCommand.AspectRatio:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac);
                break;
            }
            case ProjectorCommand.HPosition:
            {
                // Position, keystone and geometry replies echo the stored integers as they are.
                e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac);
                break;
            }
            case ProjectorCommand.VPosition:
            {
                e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac);
                break;
            }
            case ProjectorCommand.ScalerEnabled:
            {
                // Flags are passed to DataPacket as bool values.
                e.Response = new DataPacket(e.Command.Command, _scalerEnabled, _mac);
                break;
            }
            case ProjectorCommand.ScalerCoordinates:
            {
                // Rectangle strings are returned exactly as stored, including any text a set
                // packet supplied.
                e.Response = new DataPacket(e.Command.Command, _scalerCoords, _mac);
                break;
            }
            case ProjectorCommand.BlankingCoordinates:
            {
                e.Response = new DataPacket(e.Command.Command, _blankingCoords, _mac);
                break;
            }
            case ProjectorCommand.GeometryEngine:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac);
                break;
            }
            case ProjectorCommand.HKeyStone:
            {
                e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac);
                break;
            }
            case ProjectorCommand.VKeyStone:
            {
                e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac);
                break;
            }
            case ProjectorCommand.PinBarrel:
            {
                e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac);
                break;
            }
            case ProjectorCommand.Corner4ULX:
            {
                // Each corner axis is reported separately, matching the per-axis set commands.
                e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac);
                break;
            }
            case ProjectorCommand.Corner4ULY:
            {
                e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac);
                break;
            }
            case ProjectorCommand.Corner4URX:
            {
                e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac);
                break;
            }
            case ProjectorCommand.Corner4URY:
            {
                e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac);
                break;
            }
            case ProjectorCommand.Corner4LLX:
            {
                e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac);
                break;
            }
            case ProjectorCommand.Corner4LLY:
            {
                e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac);
                break;
            }
            case ProjectorCommand.Corner4LRX:
            {
                e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac);
                break;
            }
            case ProjectorCommand.Corner4LRY:
            {
                e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac);
                break;
            }
            case ProjectorCommand.Rotation:
            {
                e.Response = new DataPacket(e.Command.Command, _rotation, _mac);
                break;
            }
            case ProjectorCommand.Enable3D:
            {
                e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                break;
            }
            case ProjectorCommand.Format3D:
            {
                // Turns the enum back into text by its position in the parameter list. The list
                // must have an entry at the enum's index, or indexing throws
                // IndexOutOfRangeException.
                string[] valueList = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                e.Response = new DataPacket(e.Command.Command, valueList[(int)_3dFormat], _mac);
                break;
            }
            case ProjectorCommand.FrameMultiplier3D:
            {
                // The frame multiplier reply is the enum's integer, not list text.
                e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                break;
            }
            case ProjectorCommand.DarkTime3D:
            {
                e.Response = new DataPacket(e.Command.Command, _3dDarkTime, _mac);
                break;
            }
            case ProjectorCommand.SynchOffset3D:
            {
                e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                break;
            }
            case ProjectorCommand.SyncOutEnabled3D:
            {
                e.Response = new DataPacket(e.Command.Command, _3dSyncOutEnable, _mac);
                break;
            }
            case ProjectorCommand.SyncOutPolarity3D:
            {
                // Polarity replies send the parameter-list text at the enum's index, matching how
                // the set path parsed it.
                string[] valueList = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                e.Response = new DataPacket(e.Command.Command, valueList[(int)_3dSyncOutPolarity], _mac);
                break;
            }
            case ProjectorCommand.SyncInEnabled3D:
            {
                e.Response = new DataPacket(e.Command.Command, _3dSyncInEnable, _mac);
                break;
            }
            case ProjectorCommand.SyncInPolarity3D:
            {
                string[] valueList = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                e.Response = new DataPacket(e.Command.Command, valueList[(int)_3dSyncInPolarity], _mac);
                break;
            }
            case ProjectorCommand.Dominance3D:
            {
                // The dominance reply is text taken from the parameter list at the enum's index.
                string[] valueList = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                e.Response = new DataPacket(e.Command.Command, valueList[(int)_3dDominance], _mac);
                break;
            }
            case ProjectorCommand.LampMode:
            {
                // A LampMode get also pushes status, so status is refreshed on queries as well as
                // on sets.
                e.Response = new DataPacket(e.Command.Command, _lampMode, _mac);
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                break;
            }
            case ProjectorCommand.LampPower:
            {
                e.Response = new DataPacket(e.Command.Command, _lampPower, _mac);
                break;
            }
            case ProjectorCommand.Orientation:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac);
                break;
            }
            case ProjectorCommand.DviBoostEq:
            {
                e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac);
                break;
            }
            case ProjectorCommand.DigitalColorSpace:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac);
                break;
            }
            case ProjectorCommand.DigitalRange:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac);
                break;
            }
            case ProjectorCommand.DviPort:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac);
                break;
            }
            case ProjectorCommand.ComponentColorSpace:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac);
                break;
            }
            case ProjectorCommand.ComponentSyncType:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac);
                break;
            }
            case ProjectorCommand.Stream3GSDI:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac);
                break;
            }
            case ProjectorCommand.Shutter:
            {
                // Shutter state is sent as a bool. Picture mute and shutter share the same field.
                e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                break;
            }
            case ProjectorCommand.Power:
            {
                // Power is sent as lower-case text: true becomes "True" from ToString and then
                // "true". The other flags pass a bool to DataPacket.
                e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac);
                break;
            }
            case ProjectorCommand.RedDmd:
            {
                // DMD enable replies report the per-colour flags that ResetDefaults turned on.
                e.Response = new DataPacket(e.Command.Command, _redDMD, _mac);
                break;
            }
            case ProjectorCommand.GreenDmd:
            {
                e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac);
                break;
            }
            case ProjectorCommand.BlueDmd:
            {
                e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac);
                break;
            }
            case ProjectorCommand.Gamut:
            {
                // The gamut selection is sent as its integer value.
                e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac);
                break;
            }
            case ProjectorCommand.FormatterPattern:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac);
                break;
            }
            case ProjectorCommand.Indentify:
            {
                // Identify and freeze are only echoed. No other code here reads them.
                e.Response = new DataPacket(e.Command.Command, _identify, _mac);
                break;
            }
            case ProjectorCommand.Freeze:
            {
                e.Response = new DataPacket(e.Command.Command, _freeze, _mac);
                break;
            }
            case ProjectorCommand.SoftwareVersion:
            {
                // Version, board and lens strings are sent as stored. On the first Connect, any
                // still unset become empty text.
                e.Response = new DataPacket(e.Command.Command, _swVersion, _mac);
                break;
            }
            case ProjectorCommand.BoardID:
            {
                e.Response = new DataPacket(e.Command.Command, _boardID, _mac);
                break;
            }
            case ProjectorCommand.FirmwareVersion:
            {
                e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac);
                break;
            }
            case ProjectorCommand.FactoryROMVersion:
            {
                e.Response = new DataPacket(e.Command.Command, _romVersion, _mac);
                break;
            }
            case ProjectorCommand.LensVersion:
            {
                e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac);
                break;
            }
            case ProjectorCommand.BoardID3D:
            {
                e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac);
                break;
            }
            case ProjectorCommand.FirmwareVersion3D:
            {
                e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac);
                break;
            }
            case ProjectorCommand.SequenceVersion:
            {
                e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac);
                break;
            }
            case ProjectorCommand.ModelName:
            {
                // The model name is the enum member's name set by Connect, unless a ModelName
                // packet replaced it.
                e.Response = new DataPacket(e.Command.Command, _modelName, _mac);
                break;
            }
            case ProjectorCommand.Serial:
            {
                e.Response = new DataPacket(e.Command.Command, _serialNo, _mac);
                break;
            }
            case ProjectorCommand.Lamp1Serial:
            {
                // Lamp serials are the values Connect generated unless a LampNSerial packet
                // replaced them. On a first connect, lamps beyond the connected count reply with
                // empty text.
                e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac);
                break;
            }
            case ProjectorCommand.Lamp2Serial:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac);
                break;
            }
            case ProjectorCommand.Lamp3Serial:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac);
                break;
            }
            case ProjectorCommand.Lamp4Serial:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac);
                break;
            }
            case ProjectorCommand.Lamp1Hours:
            {
                // Hours are sent as the stored text, for example "20" for each lamp of a two-lamp
                // projector after Connect.
                e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac);
                break;
            }
            case ProjectorCommand.Lamp2Hours:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac);
                break;
            }
            case ProjectorCommand.Lamp3Hours:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac);
                break;
            }
            case ProjectorCommand.Lamp4Hours:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac);
                break;
            }
            case ProjectorCommand.Lamp1Starts:
            {
                // Start counts are sent as integers, for example 41 to 44 for the four lamps of a
                // four-lamp projector after Connect.
                e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac);
                break;
            }
            case ProjectorCommand.Lamp2Starts:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac);
                break;
            }
            case ProjectorCommand.Lamp3Starts:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac);
                break;
            }
            case ProjectorCommand.Lamp4Starts:
            {
                e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac);
                break;
            }
            case ProjectorCommand.InLetTemp:
            {
                // Replies with the integer alone, without the '?' suffix the set packet must
                // carry.
                e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac);
                break;
            }
            case ProjectorCommand.DMDTemp:
            {
                e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendLeft:
            {
                // Side blend widths are echoed as stored integers.
                e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendTop:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendRight:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBottom:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUBottom:
            {
                // Per-region blend levels are echoed one value per command.
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUBottomLeft:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUBottomRight:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUUnBlended:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUMiddleLeft:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUMiddleRight:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUTop:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUTopLeft:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUTopRight:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUX1:
            {
                // Reduced-area corners are reported one axis per command, from the point fields.
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUY1:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUX2:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUY2:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUX3:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUY3:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUX4:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBLUY4:
            {
                e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                break;
            }
            case ProjectorCommand.EdgeBlendBlending:
            {
                // The blending mode is sent as its integer value.
                e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac);
                break;
            }
            case ProjectorCommand.Segmentation:
            {
                e.Response = new DataPacket(e.Command.Command, _segmentation, _mac);
                break;
            }
            case ProjectorCommand.ArrayHeight:
            {
                // Array dimensions and position echo the stored integers. The defaults are 1, 1, 0
                // and 0.
                e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac);
                break;
            }
            case ProjectorCommand.ArrayWidth:
            {
                e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac);
                break;
            }
            case ProjectorCommand.ArrayHSet:
            {
                e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac);
                break;
            }
            case ProjectorCommand.ArrayVSet:
            {
                e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac);
                break;
            }
            case ProjectorCommand.VGASamples:
            {
                // VGA sample and phase values are echoed as stored.
                e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac);
                break;
            }
            case ProjectorCommand.VGAPhase:
            {
                e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac);
                break;
            }
            case ProjectorCommand.Overscan:
            {
                // Overscan and the picture-in-picture enums are sent as integers.
                e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac);
                break;
            }
            case ProjectorCommand.PipInput:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac);
                break;
            }
            case ProjectorCommand.PipMode:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac);
                break;
            }
            case ProjectorCommand.PipSize:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac);
                break;
            }
            case ProjectorCommand.PipPosition:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac);
                break;
            }
            case ProjectorCommand.PipHPosition:
            {
                // Picture-in-picture positions are integers, defaulting to 50.
                e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac);
                break;
            }
            case ProjectorCommand.PipVPosition:
            {
                e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac);
                break;
            }
            case ProjectorCommand.SystemConfig:
            {
                // System configuration is sent as its integer value.
                e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac);
                break;
            }
            case ProjectorCommand.Detail:
            {
                e.Response = new DataPacket(e.Command.Command, _detail, _mac);
                break;
            }
            case ProjectorCommand.LumaSharpness:
            {
                // Sharpening and noise-reduction levels are sent as integers.
                e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac);
                break;
            }
            case ProjectorCommand.ChromaSharpness:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac);
                break;
            }
            case ProjectorCommand.RecursiveNR:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac);
                break;
            }
            case ProjectorCommand.MosquitoNR:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac);
                break;
            }
            case ProjectorCommand.CCSEnabled:
            {
                // Converts the flag back to the wire form: true becomes 1, false becomes 0.
                e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac);
                break;
            }
            case ProjectorCommand.Latency:
            {
                // Reports the _displayMode field as the Latency value.
                e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac);
                break;
            }
            case ProjectorCommand.SCurvePower:
            {
                // The S-curve power is echoed as stored and defaults to 0.
                e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac);
                break;
            }
            case ProjectorCommand.SizePosEnable:
            {
                e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac);
                break;
            }
            case ProjectorCommand.SizePosScope:
            {
                // Replies with the command-values text at the enum's index, the list the set path
                // reads.
                string[] valueList = ProjectorParameters.GetCommandValues(e.Command.Command);
                e.Response = new DataPacket(e.Command.Command, valueList[(int)_sizePosScope], _mac);
                break;
            }
            case ProjectorCommand.SizePosAspectLock:
            {
                e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac);
                break;
            }
            case ProjectorCommand.HSize:
            {
                // Sizes are echoed as integers, 100 after a reset.
                e.Response = new DataPacket(e.Command.Command, _horzSize, _mac);
                break;
            }
            case ProjectorCommand.VSize:
            {
                e.Response = new DataPacket(e.Command.Command, _vertSize, _mac);
                break;
            }
            case ProjectorCommand.BlankingEnable:
            {
                e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac);
                break;
            }
            case ProjectorCommand.BlankingTop:
            {
                // Blanking margins are echoed as stored; no reconnect clears them.
                e.Response = new DataPacket(e.Command.Command, _blankingT, _mac);
                break;
            }
            case ProjectorCommand.BlankingBottom:
            {
                e.Response = new DataPacket(e.Command.Command, _blankingB, _mac);
                break;
            }
            case ProjectorCommand.BlankingLeft:
            {
                e.Response = new DataPacket(e.Command.Command, _blankingL, _mac);
                break;
            }
            case ProjectorCommand.BlankingRight:
            {
                e.Response = new DataPacket(e.Command.Command, _blankingR, _mac);
                break;
            }
            case ProjectorCommand.IRAddress:
            {
                // The IR address is echoed as stored.
                e.Response = new DataPacket(e.Command.Command, _irAddress, _mac);
                break;
            }
            case ProjectorCommand.CompensationMode:
            {
                // Replies with the command-values text at the mode's index, so a set of 0 is
                // answered with the list's first entry.
                string[] modeList = ProjectorParameters.GetCommandValues(e.Command.Command);
                e.Response = new DataPacket(e.Command.Command, modeList[(int)_compensationMode], _mac);
                break;
            }
            case ProjectorCommand.Compensation:
            {
                e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                break;
            }
            case ProjectorCommand.Conditioning:
            {
                e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                break;
            }
            case ProjectorCommand.VerticalMode:
            {
                string[] verticalModeList = ProjectorParameters.GetCommandValues(e.Command.Command);
                // Converts the stored mode back into the same list text the set path parsed.
                e.Response = new DataPacket(e.Command.Command, verticalModeList[(int)_verticalMode], _mac);
                break;
            }
            case ProjectorCommand.Lamp1Status:
            {
                // Lamp stage is sent as an integer, the Off member after a reset.
                e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac);
                break;
            }
            case ProjectorCommand.Lamp2Status:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac);
                break;
            }
            case ProjectorCommand.Lamp3Status:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac);
                break;
            }
            case ProjectorCommand.Lamp4Status:
            {
                e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac);
                break;
            }
            case ProjectorCommand.LanIP:
            {
                // Network replies return stored text and flags unchanged.
                e.Response = new DataPacket(e.Command.Command, _lanIP, _mac);
                break;
            }
            case ProjectorCommand.LanSubnet:
            {
                e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac);
                break;
            }
            case ProjectorCommand.LanDHCP:
            {
                e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac);
                break;
            }
            case ProjectorCommand.ControlIP:
            {
                e.Response = new DataPacket(e.Command.Command, _controlIP, _mac);
                break;
            }
            case ProjectorCommand.ControlSubnet:
            {
                e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac);
                break;
            }
            case ProjectorCommand.ControlDHCP:
            {
                e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac);
                break;
            }
            case ProjectorCommand.TODSetting:
            {
                // Formats the five live values with the general specifier: global 100, red 90,
                // green 95, blue 80 and IR 0 give 100,90,95,80,0.
                string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                break;
            }
            case ProjectorCommand.TODPreset1:
            {
                // A set copies the live TOD values into row 0 and gets a reply with no value. A
                // get of preset 1 answers with that row, as the preset was last saved.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[0, 0], _todData[0, 1], _todData[0, 2], _todData[0, 3], _todData[0, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[0, 0] = _todGlobal;
                    _todData[0, 1] = _todRed;
                    _todData[0, 2] = _todGreen;
                    _todData[0, 3] = _todBlue;
                    _todData[0, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset2:
            {
                // Same as preset 1, using row 1.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[1, 0], _todData[1, 1], _todData[1, 2], _todData[1, 3], _todData[1, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[1, 0] = _todGlobal;
                    _todData[1, 1] = _todRed;
                    _todData[1, 2] = _todGreen;
                    _todData[1, 3] = _todBlue;
                    _todData[1, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset3:
            {
                // Preset 3 uses row 2. A get after a TODSetting of 50,40,40,40,0 and a set of
                // preset 3 returns 50,40,40,40,0.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[2, 0], _todData[2, 1], _todData[2, 2], _todData[2, 3], _todData[2, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[2, 0] = _todGlobal;
                    _todData[2, 1] = _todRed;
                    _todData[2, 2] = _todGreen;
                    _todData[2, 3] = _todBlue;
                    _todData[2, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset4:
            {
                // Preset 4 uses row 3 and is copied from the live values on a set.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[3, 0], _todData[3, 1], _todData[3, 2], _todData[3, 3], _todData[3, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[3, 0] = _todGlobal;
                    _todData[3, 1] = _todRed;
                    _todData[3, 2] = _todGreen;
                    _todData[3, 3] = _todBlue;
                    _todData[3, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset5:
            {
                // Preset 5 uses row 4, written the same way as the other presets.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[4, 0], _todData[4, 1], _todData[4, 2], _todData[4, 3], _todData[4, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[4, 0] = _todGlobal;
                    _todData[4, 1] = _todRed;
                    _todData[4, 2] = _todGreen;
                    _todData[4, 3] = _todBlue;
                    _todData[4, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset6:
            {
                // Preset 6 uses row 5. A set answers with a packet carrying no value.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[5, 0], _todData[5, 1], _todData[5, 2], _todData[5, 3], _todData[5, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[5, 0] = _todGlobal;
                    _todData[5, 1] = _todRed;
                    _todData[5, 2] = _todGreen;
                    _todData[5, 3] = _todBlue;
                    _todData[5, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset7:
            {
                // Preset 7 uses row 6 and takes the live global, red, green, blue and IR values in
                // that column order.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[6, 0], _todData[6, 1], _todData[6, 2], _todData[6, 3], _todData[6, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[6, 0] = _todGlobal;
                    _todData[6, 1] = _todRed;
                    _todData[6, 2] = _todGreen;
                    _todData[6, 3] = _todBlue;
                    _todData[6, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset8:
            {
                // Preset 8 uses row 7, copied from the live values on a set.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[7, 0], _todData[7, 1], _todData[7, 2], _todData[7, 3], _todData[7, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[7, 0] = _todGlobal;
                    _todData[7, 1] = _todRed;
                    _todData[7, 2] = _todGreen;
                    _todData[7, 3] = _todBlue;
                    _todData[7, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset9:
            {
                // Preset 9 uses row 8, in the same pattern.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[8, 0], _todData[8, 1], _todData[8, 2], _todData[8, 3], _todData[8, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[8, 0] = _todGlobal;
                    _todData[8, 1] = _todRed;
                    _todData[8, 2] = _todGreen;
                    _todData[8, 3] = _todBlue;
                    _todData[8, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.TODPreset10:
            {
                // Preset 10 uses row 9, the last row of the ten allocated in the constructor.
                if (e.Command.IsGetData)
                {
                    string tmp = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todData[9, 0], _todData[9, 1], _todData[9, 2], _todData[9, 3], _todData[9, 4]);
                    e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                }
                else
                {
                    _todData[9, 0] = _todGlobal;
                    _todData[9, 1] = _todRed;
                    _todData[9, 2] = _todGreen;
                    _todData[9, 3] = _todBlue;
                    _todData[9, 4] = _todIR;
                    e.Response = new DataPacket(e.Command.Command, _mac);
                }
                break;
            }
            case ProjectorCommand.UserData:
            {
                // Echoes the incoming value unchanged and stores nothing, so a get and a set both
                // get back what was sent.
                e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                break;
            }
            case ProjectorCommand.CSCMatrix:
            {
                // Formats all twelve entries with four decimals, so 1 becomes 1.0000.
                // It is formatted in the invariant culture, so the decimal mark is always a dot.
                string tmp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9:F4},{10:F4},{11:F4}", _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
                    _cscMatrix[6], _cscMatrix[7], _cscMatrix[8], _cscMatrix[9], _cscMatrix[10], _cscMatrix[11]);
                e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                break;
            }
            case ProjectorCommand.MCGDData:
            {
                // Formats the eight MCGD entries with three decimals, so 0.5 becomes 0.500.
                string tmp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5],
                    _mcgdData[6], _mcgdData[7]);
                e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                break;
            }
            case ProjectorCommand.TCGD1Data:
            {
                // Reports only entries 0 to 7 of the fourteen stored, after any reorder applied on
                // set. Entries 8 to 13 are kept but are not part of this reply.
                string tmp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5],
                    _tcgd1Data[6], _tcgd1Data[7]);
                e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                break;
            }
            case ProjectorCommand.TCGD2Data:
            {
                // Same eight-entry, three-decimal reply for the second TCGD table.
                string tmp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5],
                    _tcgd2Data[6], _tcgd2Data[7]);
                e.Response = new DataPacket(e.Command.Command, tmp, _mac);
                break;
            }
            case ProjectorCommand.VideoSoftwareVersion:
            {
                // The video strings are sent as stored. After the first Connect they hold their
                // default text if no packet set them.
                e.Response = new DataPacket(e.Command.Command, _videoSoftwareVersion, _mac);
                break;
            }
            case ProjectorCommand.VideoBoardId:
            {
                e.Response = new DataPacket(e.Command.Command, _videoBoardId, _mac);
                break;
            }
            // Lens motion, calibration, lens memory, VGA auto and factory reset commands change no
            // state here. They are answered with a packet carrying no value and no error, and
            // FactoryReset does not call ResetDefaults.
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
            {
                e.Response = new DataPacket(e.Command.Command, _mac);
                break;
            }
            default:
            {
                // Any command without a case above gets this text with an Invalid error, whether
                // it was a get or a set.
                e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                break;
            }
        }

        // Runs after e.Response is filled in, so the base handler receives the finished reply.
        base.OnCommandReceived(sender, e);
    }

    /// <summary>
    /// Connects through the base class and, if connected, resets state and loads identity and lamp
    /// data from projectorInfo. It returns IsConnected after the base call.
    /// </summary>
    public override bool Connect(ProjectorInformation projectorInfo)
    {
        base.Connect(projectorInfo);

        if (IsConnected)
        {
            // Defaults go first so the identity fields assigned next are not overwritten. Lamp
            // start counts zeroed there are then filled in for the connected lamp count.
            ResetDefaults();

            _mac = projectorInfo.MAC;
            // The model name becomes the name of the ModelType member, and a later ModelName
            // packet can replace it.
            _modelName = projectorInfo.ModelID.ToString();
            _modelID = projectorInfo.ModelID;
            _serialNo = projectorInfo.SerialNo;
            // Status is sent after the reset, so the shutter is open and lamp mode is 0, with
            // whatever power state was already held.
            UpdateProjectorStatus(_power, _pictureMute, _lampMode);
            // A new Random is created on each Connect. On .NET Framework its default seed comes
            // from the system tick count, so serials usually differ between connects.
            Random rdm = new Random();
            // Lamp counts other than 1, 2 or 4 match no case. Start counts stay at 0, and serials
            // and hours stay as ResetDefaults left them.
            switch (projectorInfo.LampCount)
            {
                case 1:
                    // Next(1111111, 9999999) returns 1111111 to 9999998, always seven digits.
                    // Substring(0, 6) keeps the first six, so 4827391 adds 482739 after the
                    // prefix.
                    _lamp1SerialNo = "WXG1" + rdm.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp1Hours = "10";
                    _lamp1Starts = 11;
                    break;

                // Hours and starts depend on the lamp count: two lamps get 20 hours each and 21
                // and 22 starts. Lamps 3 and 4 keep empty serials and hours on a first connect.
                case 2:
                    _lamp1SerialNo = "WXG1" + rdm.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp2SerialNo = "WXG2" + rdm.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp1Hours = "20";
                    _lamp2Hours = "20";
                    _lamp1Starts = 21;
                    _lamp2Starts = 22;
                    break;

                // Four lamps get 40 hours each and starts 41 to 44, each with its own random
                // six-digit serial.
                case 4:
                    _lamp1SerialNo = "WXG1" + rdm.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp2SerialNo = "WXG2" + rdm.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp3SerialNo = "WXG3" + rdm.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp4SerialNo = "WXG4" + rdm.Next(1111111, 9999999).ToString().Substring(0, 6);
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
            // Fills the 3D firmware and board strings only when Is3DProjector is true. Otherwise
            // they keep what ResetDefaults or a packet left.
            if (Is3DProjector)
            {
                _fwVersion3d = "F 3D";
                _boardID3d = "20 3D";
            }
        }

        return IsConnected;
    }

    #endregion Connection Methods

    #region Reset

    /// <summary>
    /// Puts picture, geometry, 3D, edge-blend, picture-in-picture and lamp state back to start
    /// values. Strings and tables are only filled when null, so versions, serials and table
    /// contents set earlier survive. Power, TOD values, blanking, compensation, conditioning,
    /// vertical mode, IR address, identify, freeze and network settings are left as they are.
    /// </summary>
    public void ResetDefaults()
    {
        _3dFrameMultiplier = FrameMultiplier3D.X1;
        // The formatter pattern is set to the enum's zero value rather than a named member.
        _formatterPattern = 0;
        _blackLevelOffset = BlackLevelOffset.IRE;
        _digitalColorSpace = DigitalColorSpace.RGB;
        _digitalRange = DigitalRange.Full;
        _componentColorSpace = ComponentColorSpace.RGB;
        // Input-port enums go back to RGB colour spaces, the Full range and the ThreeWire sync
        // type. Sync out and sync in are both disabled with positive polarity.
        _componentMode = ComponentSyncType.ThreeWire;
        _3dSyncOutEnable = false;
        _3dSyncOutPolarity = SynchPolarity3D.Positive;
        _3dSyncInEnable = false;
        _3dSyncInPolarity = SynchPolarity3D.Positive;
        // Start-up settings reset to low latency with edge blending off.
        _displayMode = Latency.LowLatency;
        _edgeBlendBlending = EdgeBlendBlending.Off;

        // 3D resets to Left dominance, Auto format and zero dark time. The sync offset is zeroed
        // further down, and 3D itself is disabled further down.
        _3dDominance = Dominance3D.Left;
        _3dFormat = Format3D.Auto;
        _3dDarkTime = 0;

        // The geometry engine starts Off, and the keystone, pin-barrel, rotation and corner values
        // are also zeroed below.
        _geometryEngine = Warp.GeometryEngine.Off;
        // Picture options reset to fixed enum members, such as the GreyVBars test pattern, C5500K
        // colour temperature and Peak gamut.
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

        // Strings are filled only when null, so text set by Connect or a packet before a reconnect
        // is kept. On the first Connect, unset strings become empty text, which replies then send
        // instead of null.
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
        // The scaler and blanking rectangles and the video strings get non-empty default text when
        // null rather than empty text.
        if (_scalerCoords == null) _scalerCoords = "0,0,4095,2159";
        if (_videoSoftwareVersion == null) _videoSoftwareVersion = "DEV30.00(1)+";
        if (_videoBoardId == null) _videoBoardId = "ICP60 Rev D (2B)";
        if (_blankingCoords == null) _blankingCoords = "0,0,4095,2159";

        // Corner and reduced-area points go back to (0,0).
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
        // Gamma resets to 10, while the other picture levels reset to 0.
        _gamma = 10;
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
        // Picture-in-picture positions return to 50, matching the constructor.
        _pipHposition = 50;
        _pipVposition = 50;
        _detail = 0;
        _scurvePower = 0;
        // Overwrites any temperatures received by packet with the same values the constructor
        // used.
        _inletTemp = 21;
        _dmdTemp = 33;
        _lampPower = 100;
        // Start counts are zeroed here and then refilled by Connect for the connected lamp count.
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
        // The array returns to 1 by 1 at position 0,0.
        _arrayWidth = 1;
        _arrayHeight = 1;
        _arrayHSet = 0;
        _arrayVSet = 0;

        _ccsEnabled = false;
        _pictureMute = false;
        _dviBoostEq = false;
        _3dEnable = false;
        // All three DMD flags are turned on, while the other flags in this group are turned off.
        _redDMD = true;
        _greenDMD = true;
        _blueDMD = true;
        _segmentation = false;
        _scalerEnabled = false;

        // All four lamp stages return to Off. The hours and serials above are not cleared.
        _lamp1Stage = LampStage.Off;
        _lamp2Stage = LampStage.Off;
        _lamp3Stage = LampStage.Off;
        _lamp4Stage = LampStage.Off;

        _sizeposEnable = false;
        _sizePosScope = SizePosScope.Global;
        // Aspect lock is on and both sizes are 100, with size and position itself disabled above.
        _sizePosAspectLock = true;
        _horzSize = 100;
        _vertSize = 100;

        // Tables are allocated only when missing. Existing contents are not cleared, so colour
        // tables loaded before a reconnect remain.
        if (_cscMatrix == null) _cscMatrix = new float[CSC_TABLE_SIZE];
        if (_mcgdData == null) _mcgdData = new float[MCGD_TABLE_SIZE];
        if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
        if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
    }

    #endregion Reset

    #region Properties

    #region Main Properties

    /// <summary>
    /// Fixed to false for this model. Connect checks it before filling the 3D firmware and board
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
    /// Returns the name Connect derived from the model enum, or the text of the last ModelName
    /// packet.
    /// </summary>
    public override string ModelName
    {
        get
        {
            return _modelName;
        }
    }

    /// <summary>
    /// The model enum from the last Connect. Packets never change it.
    /// </summary>
    public override ModelType ModelID
    {
        get
        {
            return _modelID;
        }
    }

    /// <summary>
    /// The serial from the last Connect or Serial packet, whichever came later.
    /// </summary>
    public override string SerialNo
    {
        get
        {
            return _serialNo;
        }
    }

    /// <summary>
    /// The setters for shutter, power and lamp mode notify only on change: setting Shutter to true
    /// twice sends status once. The command path notifies on every set.
    /// </summary>
    public override bool Shutter
    {
        get
        {
            return _pictureMute;
        }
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
    /// Changing power here sends status with the current shutter and lamp mode. ResetDefaults never
    /// resets this value.
    /// </summary>
    public override bool Power
    {
        get
        {
            return _power;
        }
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
    /// Not an override, unlike Shutter and Power, but it uses the same notify-on-change rule.
    /// </summary>
    public int LampMode
    {
        get
        {
            return _lampMode;
        }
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
    /// The 3D frame multiplier. ResetDefaults sets X1, and a FrameMultiplier3D packet casts its
    /// integer onto the enum.
    /// </summary>
    public FrameMultiplier3D FrameMult1iplier3D
    {
        get
        {
            return _3dFrameMultiplier;
        }
        set
        {
            _3dFrameMultiplier = value;
        }
    }

    /// <summary>
    /// The 3D sync offset, reset to 0 and stored without a range check.
    /// </summary>
    public int SynchOffset3D
    {
        get
        {
            return _3dSynchOffset;
        }
        set
        {
            _3dSynchOffset = value;
        }
    }

    /// <summary>
    /// Backs the FormatterPattern command. The reset value is the enum's zero member.
    /// </summary>
    public FormatterPattern FormatterPattern
    {
        get
        {
            return _formatterPattern;
        }
        set
        {
            _formatterPattern = value;
        }
    }

    /// <summary>
    /// Reset to IRE, and set from packets by an integer cast.
    /// </summary>
    public BlackLevelOffset BlackLevelOffset
    {
        get
        {
            return _blackLevelOffset;
        }
        set
        {
            _blackLevelOffset = value;
        }
    }

    /// <summary>
    /// Reset to RGB. The reply sends the integer value.
    /// </summary>
    public DigitalColorSpace DigitalColorSpace
    {
        get
        {
            return _digitalColorSpace;
        }
        set
        {
            _digitalColorSpace = value;
        }
    }

    /// <summary>
    /// Reset to Full.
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
    /// Reset to RGB, independent of the digital colour space.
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
    /// Backed by the field named _componentMode. Reset to ThreeWire.
    /// </summary>
    public ComponentSyncType ComponentSyncType
    {
        get
        {
            return _componentMode;
        }
        set
        {
            _componentMode = value;
        }
    }

    /// <summary>
    /// Reset to false. The polarity below is kept when this is off.
    /// </summary>
    public bool SyncOutEnable3D
    {
        get
        {
            return _3dSyncOutEnable;
        }
        set
        {
            _3dSyncOutEnable = value;
        }
    }

    /// <summary>
    /// The reply sends the parameter-list text at this enum's index, so the value must stay within
    /// that list.
    /// </summary>
    public SynchPolarity3D SyncOutPolarity3D
    {
        get
        {
            return _3dSyncOutPolarity;
        }
        set
        {
            _3dSyncOutPolarity = value;
        }
    }

    /// <summary>
    /// Reset to false, independent of sync out.
    /// </summary>
    public bool SyncInEnable3D
    {
        get
        {
            return _3dSyncInEnable;
        }
        set
        {
            _3dSyncInEnable = value;
        }
    }

    /// <summary>
    /// Reset to Positive. Its text comes from the parameter list, as for sync out.
    /// </summary>
    public SynchPolarity3D SyncInPolarity3D
    {
        get
        {
            return _3dSyncInPolarity;
        }
        set
        {
            _3dSyncInPolarity = value;
        }
    }

    /// <summary>
    /// Reset to Left.
    /// </summary>
    public Dominance3D Dominance3D
    {
        get
        {
            return _3dDominance;
        }
        set
        {
            _3dDominance = value;
        }
    }

    /// <summary>
    /// Reset to Auto. Replies look its text up by index in the parameter list.
    /// </summary>
    public Format3D Format3D
    {
        get
        {
            return _3dFormat;
        }
        set
        {
            _3dFormat = value;
        }
    }

    /// <summary>
    /// Reset to 0 and not clamped.
    /// </summary>
    public int DarkTime3D
    {
        get
        {
            return _3dDarkTime;
        }
        set
        {
            _3dDarkTime = value;
        }
    }

    /// <summary>
    /// The input number, reset to 0. The reply sends it as a plain integer.
    /// </summary>
    public int Input
    {
        get
        {
            return _input;
        }
        set
        {
            _input = value;
        }
    }

    /// <summary>
    /// Reset to GreyVBars. Replies send its integer value.
    /// </summary>
    public TestPattern TestPattern
    {
        get
        {
            return _testPattern;
        }
        set
        {
            _testPattern = value;
        }
    }

    /// <summary>
    /// Reset to C5500K.
    /// </summary>
    public ColorTemp ColorTemp
    {
        get
        {
            return _colorTemp;
        }
        set
        {
            _colorTemp = value;
        }
    }

    /// <summary>
    /// Reset to Source.
    /// </summary>
    public AspectRatio AspectRatio
    {
        get
        {
            return _aspectRatio;
        }
        set
        {
            _aspectRatio = value;
        }
    }

    /// <summary>
    /// Reset to DesktopFront.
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
    /// Reset to Digital.
    /// </summary>
    public DviPort DviPort
    {
        get
        {
            return _dviPort;
        }
        set
        {
            _dviPort = value;
        }
    }

    /// <summary>
    /// Reset to Stream1.
    /// </summary>
    public Stream3GSDI Stream3GSDI
    {
        get
        {
            return _3gsdiStream;
        }
        set
        {
            _3gsdiStream = value;
        }
    }

    /// <summary>
    /// Backs the Gamut command through _gamutTable. Reset to Peak.
    /// </summary>
    public Gamut GamutTable
    {
        get
        {
            return _gamutTable;
        }
        set
        {
            _gamutTable = value;
        }
    }

    /// <summary>
    /// Read-only. Connect writes a random serial when this lamp exists, and LampNSerial packets can
    /// replace it.
    /// </summary>
    public string Lamp1SerialNo
    {
        get
        {
            return _lamp1SerialNo;
        }
    }

    /// <summary>
    /// Set by Connect only for two- or four-lamp projectors.
    /// </summary>
    public string Lamp2SerialNo
    {
        get
        {
            return _lamp2SerialNo;
        }
    }

    /// <summary>
    /// Set by Connect only for four-lamp projectors.
    /// </summary>
    public string Lamp3SerialNo
    {
        get
        {
            return _lamp3SerialNo;
        }
    }

    /// <summary>
    /// Set by Connect only for four-lamp projectors, like lamp 3.
    /// </summary>
    public string Lamp4SerialNo
    {
        get
        {
            return _lamp4SerialNo;
        }
    }

    /// <summary>
    /// Returns a copy of the point, so assign a whole new Point to change it. Packets set X and Y
    /// one at a time on the field itself.
    /// </summary>
    public System.Drawing.Point Corner4UL
    {
        get
        {
            return _4cornerUL;
        }
        set
        {
            _4cornerUL = value;
        }
    }

    /// <summary>
    /// Reset to (0,0), and set per axis by the Corner4URX and Corner4URY commands.
    /// </summary>
    public System.Drawing.Point Corner4UR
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
    /// Reset to (0,0), and set per axis by the LL commands.
    /// </summary>
    public System.Drawing.Point Corner4LL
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
    /// Reset to (0,0), and set per axis by the LR commands.
    /// </summary>
    public System.Drawing.Point Corner4LR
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

    #endregion Main Properties

    #region "Setup Properties"

    /// <summary>
    /// The setup properties write the same fields the command handler uses, so a value set here is
    /// what the next query reports. None of them send status.
    /// </summary>
    public int Brightness
    {
        get
        {
            return _brightness;
        }
        set
        {
            _brightness = value;
        }
    }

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
    /// Reset to 10, the only picture level not reset to 0.
    /// </summary>
    public int Gamma
    {
        get
        {
            return _gamma;
        }
        set
        {
            _gamma = value;
        }
    }

    /// <summary>
    /// Reset to 0 and stored without clamping.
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
    /// The lift and gain properties for each colour all reset to 0.
    /// </summary>
    public int RedLift
    {
        get
        {
            return _redLift;
        }
        set
        {
            _redLift = value;
        }
    }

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
    /// Position offsets reset to 0.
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
    /// Reset to Off. Replies send its integer value.
    /// </summary>
    public GeometryEngine GeometryEngine
    {
        get
        {
            return _geometryEngine;
        }
        set
        {
            _geometryEngine = value;
        }
    }

    /// <summary>
    /// The keystone and pin-barrel values reset to 0 and are kept when the engine changes.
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
    /// Reset to 0.
    /// </summary>
    public int Rotation
    {
        get
        {
            return _rotation;
        }
        set
        {
            _rotation = value;
        }
    }

    /// <summary>
    /// Reset to 100.
    /// </summary>
    public int LampPower
    {
        get
        {
            return _lampPower;
        }
        set
        {
            _lampPower = value;
        }
    }

    /// <summary>
    /// Read-only text, set by Connect for existing lamps or by LampNHours packets.
    /// </summary>
    public string Lamp1Hours
    {
        get
        {
            return _lamp1Hours;
        }
    }

    public string Lamp2Hours
    {
        get
        {
            return _lamp2Hours;
        }
    }

    public string Lamp3Hours
    {
        get
        {
            return _lamp3Hours;
        }
    }

    public string Lamp4Hours
    {
        get
        {
            return _lamp4Hours;
        }
    }

    /// <summary>
    /// Read-only. Zeroed by ResetDefaults, then set by Connect: 11, 21, or 41 for the first lamp
    /// depending on lamp count.
    /// </summary>
    public int Lamp1Starts
    {
        get
        {
            return _lamp1Starts;
        }
    }

    public int Lamp2Starts
    {
        get
        {
            return _lamp2Starts;
        }
    }

    public int Lamp3Starts
    {
        get
        {
            return _lamp3Starts;
        }
    }

    public int Lamp4Starts
    {
        get
        {
            return _lamp4Starts;
        }
    }

    /// <summary>
    /// Reset to false.
    /// </summary>
    public bool DviBoostEq
    {
        get
        {
            return _dviBoostEq;
        }
        set
        {
            _dviBoostEq = value;
        }
    }

    /// <summary>
    /// Reset to false. Turning it on does not change the other 3D settings.
    /// </summary>
    public bool Enable3D
    {
        get
        {
            return _3dEnable;
        }
        set
        {
            _3dEnable = value;
        }
    }

    /// <summary>
    /// The DMD flags reset to true.
    /// </summary>
    public bool RedDMD
    {
        get
        {
            return _redDMD;
        }
        set
        {
            _redDMD = value;
        }
    }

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
    /// Returns the live array, not a copy. Writing into it changes what the next CSCMatrix reply
    /// formats.
    /// </summary>
    public float[] CscMatrix
    {
        get
        {
            return _cscMatrix;
        }
    }

    #endregion

    #region IGamutData

    /// <summary>
    /// A fixed count of 1 for this model.
    /// </summary>
    public int TcgdCount
    {
        get
        {
            return 1;
        }
    }

    /// <summary>
    /// The live eight-entry array. Changes made through it show in the next MCGDData reply.
    /// </summary>
    public float[] McgdData
    {
        get
        {
            return _mcgdData;
        }
    }

    /// <summary>
    /// The live fourteen-entry array, in the order left by the set reorder. After a full packet,
    /// entries 6 and 7 hold that packet's entries 12 and 13.
    /// </summary>
    public float[] Tcgd1Data
    {
        get
        {
            return _tcgd1Data;
        }
    }

    /// <summary>
    /// The live array for the second table, with the same reorder rule.
    /// </summary>
    public float[] Tcgd2Data
    {
        get
        {
            return _tcgd2Data;
        }
    }

    #endregion

    #region "Status Properties"

    /// <summary>
    /// Read-only. It changes only through an InLetTemp packet or the reset to 21.
    /// </summary>
    public int InletTemp
    {
        get
        {
            return _inletTemp;
        }
    }

    /// <summary>
    /// Read-only. It changes only through a DMDTemp packet or the reset to 33.
    /// </summary>
    public int DmdTemp
    {
        get
        {
            return _dmdTemp;
        }
    }

    /// <summary>
    /// The software version text, kept across reconnects once set.
    /// </summary>
    public string SoftwareVersion
    {
        get
        {
            return _swVersion;
        }
    }

    public string FirmwareVersion
    {
        get
        {
            return _fwVersion;
        }
    }

    /// <summary>
    /// Empty after the first Connect unless a FirmwareVersion3D packet set it or Is3DProjector is
    /// true.
    /// </summary>
    public string FirmwareVersion3D
    {
        get
        {
            return _fwVersion3d;
        }
    }

    /// <summary>
    /// Backs the FactoryROMVersion command.
    /// </summary>
    public string ROMVersion
    {
        get
        {
            return _romVersion;
        }
    }

    public string BoardID
    {
        get
        {
            return _boardID;
        }
    }

    /// <summary>
    /// Empty after the first Connect unless a BoardID3D packet set it.
    /// </summary>
    public string BoardID3D
    {
        get
        {
            return _boardID3d;
        }
    }

    public string LensVersion
    {
        get
        {
            return _lensVersion;
        }
    }

    /// <summary>
    /// The sequence version text, seeded in the constructor.
    /// </summary>
    public string SequenceVersion
    {
        get
        {
            return _seqVersion;
        }
    }

    #endregion

    #region EdgeBlend

    /// <summary>
    /// Backs the EdgeBlendBLUX1 and EdgeBlendBLUY1 commands. Reset to (0,0).
    /// </summary>
    public System.Drawing.Point EdgeBlendBluReducedTLXY1
    {
        get
        {
            return _edgeBlendBluReducedTLXY1;
        }
        set
        {
            _edgeBlendBluReducedTLXY1 = value;
        }
    }

    /// <summary>
    /// Backs the X2 and Y2 commands.
    /// </summary>
    public System.Drawing.Point EdgeBlendBluReducedTRXY2
    {
        get
        {
            return _edgeBlendBluReducedTRXY2;
        }
        set
        {
            _edgeBlendBluReducedTRXY2 = value;
        }
    }

    /// <summary>
    /// Backs the X3 and Y3 commands.
    /// </summary>
    public System.Drawing.Point EdgeBlendBluReducedBLXY3
    {
        get
        {
            return _edgeBlendBluReducedBLXY3;
        }
        set
        {
            _edgeBlendBluReducedBLXY3 = value;
        }
    }

    /// <summary>
    /// Backs the X4 and Y4 commands.
    /// </summary>
    public System.Drawing.Point EdgeBlendBluReducedBRXY4
    {
        get
        {
            return _edgeBlendBluReducedBRXY4;
        }
        set
        {
            _edgeBlendBluReducedBRXY4 = value;
        }
    }

    /// <summary>
    /// The side blend widths reset to 0 and are not clamped.
    /// </summary>
    public int EdgeBlendT
    {
        get
        {
            return _edgeBlendT;
        }
        set
        {
            _edgeBlendT = value;
        }
    }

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
    /// The per-region blend levels reset to 0.
    /// </summary>
    public int EdgeBlendBluT
    {
        get
        {
            return _edgeBlendBluT;
        }
        set
        {
            _edgeBlendBluT = value;
        }
    }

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
    /// Backs the EdgeBlendBLUUnBlended command.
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
    /// Backed by _edgeBlendBluML and set by the EdgeBlendBLUMiddleLeft command.
    /// </summary>
    public int EdgeBlendBluMiddleL
    {
        get
        {
            return _edgeBlendBluML;
        }
        set
        {
            _edgeBlendBluML = value;
        }
    }

    /// <summary>
    /// Backed by _edgeBlendBluMR.
    /// </summary>
    public int EdgeBlendBluMiddleR
    {
        get
        {
            return _edgeBlendBluMR;
        }
        set
        {
            _edgeBlendBluMR = value;
        }
    }

    /// <summary>
    /// Reset to false.
    /// </summary>
    public bool Segmentation
    {
        get
        {
            return _segmentation;
        }
        set
        {
            _segmentation = value;
        }
    }

    /// <summary>
    /// Defaults to 1, with no lower bound enforced.
    /// </summary>
    public int ArrayHeight
    {
        get
        {
            return _arrayHeight;
        }
        set
        {
            _arrayHeight = value;
        }
    }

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
    /// Defaults to 0 and is not checked against ArrayWidth.
    /// </summary>
    public int ArrayHSet
    {
        get
        {
            return _arrayHSet;
        }
        set
        {
            _arrayHSet = value;
        }
    }

    /// <summary>
    /// Defaults to 0 and is not checked against ArrayHeight.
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

    #endregion

    #region Startup Properties

    /// <summary>
    /// Backed by _displayMode. Reset to LowLatency.
    /// </summary>
    public Latency Latency
    {
        get
        {
            return _displayMode;
        }
        set
        {
            _displayMode = value;
        }
    }

    /// <summary>
    /// Reset to Off.
    /// </summary>
    public EdgeBlendBlending EdgeBlendBlending
    {
        get
        {
            return _edgeBlendBlending;
        }
        set
        {
            _edgeBlendBlending = value;
        }
    }

    /// <summary>
    /// Reset to P0.
    /// </summary>
    public Overscan OverScan
    {
        get
        {
            return _overScan;
        }
        set
        {
            _overScan = value;
        }
    }

    /// <summary>
    /// Reset to Composite1.
    /// </summary>
    public PipInput PipInput
    {
        get
        {
            return _pipInput;
        }
        set
        {
            _pipInput = value;
        }
    }

    /// <summary>
    /// Reset to Off.
    /// </summary>
    public PipMode PipMode
    {
        get
        {
            return _pipMode;
        }
        set
        {
            _pipMode = value;
        }
    }

    /// <summary>
    /// Reset to Small.
    /// </summary>
    public PipSize PipSize
    {
        get
        {
            return _pipSize;
        }
        set
        {
            _pipSize = value;
        }
    }

    /// <summary>
    /// Reset to TopLeft.
    /// </summary>
    public PipPosition PipPosition
    {
        get
        {
            return _pipPosition;
        }
        set
        {
            _pipPosition = value;
        }
    }

    /// <summary>
    /// Defaults to 50 in both the constructor and ResetDefaults.
    /// </summary>
    public int PipHposition
    {
        get
        {
            return _pipHposition;
        }
        set
        {
            _pipHposition = value;
        }
    }

    /// <summary>
    /// Defaults to 50, like the horizontal position.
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
    /// Reset to PIP.
    /// </summary>
    public SystemConfig SystemConfig
    {
        get
        {
            return _systemConfig;
        }
        set
        {
            _systemConfig = value;
        }
    }

    #endregion

    #region "Display Processing"

    /// <summary>
    /// Backed by _ltiLevel. Reset to Off.
    /// </summary>
    public LumaSharpness LtiLevel
    {
        get
        {
            return _ltiLevel;
        }
        set
        {
            _ltiLevel = value;
        }
    }

    /// <summary>
    /// Backed by _ctiLevel. Reset to Off.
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
    /// Backed by _trnrLevel. Reset to Off.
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
    /// Backed by _mnrLevel. Reset to Off.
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
    /// Reset to 0.
    /// </summary>
    public int VGASamples
    {
        get
        {
            return _vgaSamples;
        }
        set
        {
            _vgaSamples = value;
        }
    }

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
    /// The detail level, reset to 0.
    /// </summary>
    public int Detail
    {
        get
        {
            return _detail;
        }
        set
        {
            _detail = value;
        }
    }

    /// <summary>
    /// Reset to 0.
    /// </summary>
    public int ScurvePower
    {
        get
        {
            return _scurvePower;
        }
        set
        {
            _scurvePower = value;
        }
    }

    /// <summary>
    /// A bool here, sent as 1 or 0 on the wire.
    /// </summary>
    public bool CcsEnabled
    {
        get
        {
            return _ccsEnabled;
        }
        set
        {
            _ccsEnabled = value;
        }
    }

    /// <summary>
    /// Read-only. Only LampNStatus packets change the stages.
    /// </summary>
    public LampStage Lamp1Stage
    {
        get
        {
            return _lamp1Stage;
        }
    }

    public LampStage Lamp2Stage
    {
        get
        {
            return _lamp2Stage;
        }
    }

    public LampStage Lamp3Stage
    {
        get
        {
            return _lamp3Stage;
        }
    }

    public LampStage Lamp4Stage
    {
        get
        {
            return _lamp4Stage;
        }
    }

    /// <summary>
    /// Reset to false.
    /// </summary>
    public bool SizePositionEnable
    {
        get
        {
            return _sizeposEnable;
        }
        set
        {
            _sizeposEnable = value;
        }
    }

    /// <summary>
    /// Reply text is looked up by this value's index in the command values list.
    /// </summary>
    public SizePosScope SizePositionScope
    {
        get
        {
            return _sizePosScope;
        }
        set
        {
            _sizePosScope = value;
        }
    }

    /// <summary>
    /// Reset to true.
    /// </summary>
    public bool SizePositionAspectLock
    {
        get
        {
            return _sizePosAspectLock;
        }
        set
        {
            _sizePosAspectLock = value;
        }
    }

    /// <summary>
    /// Not reset on reconnect.
    /// </summary>
    public bool EnableBlanking
    {
        get
        {
            return _enableBlanking;
        }
        set
        {
            _enableBlanking = value;
        }
    }

    /// <summary>
    /// Reset to 100, like VertSize.
    /// </summary>
    public int HorzSize
    {
        get
        {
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
            return _vertSize;
        }
        set
        {
            _vertSize = value;
        }
    }

    /// <summary>
    /// Blanking margins are not reset on reconnect.
    /// </summary>
    public int BlankingT
    {
        get
        {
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

    /// <summary>
    /// Writes here change the live TOD values that the next TODPresetN set copies into its row.
    /// </summary>
    public int TodGlobal
    {
        get
        {
            return _todGlobal;
        }
        set
        {
            _todGlobal = value;
        }
    }

    public int TodRed
    {
        get
        {
            return _todRed;
        }
        set
        {
            _todRed = value;
        }
    }

    public int TodGreen
    {
        get
        {
            return _todGreen;
        }
        set
        {
            _todGreen = value;
        }
    }

    public int TodBlue
    {
        get
        {
            return _todBlue;
        }
        set
        {
            _todBlue = value;
        }
    }

    public int TodIR
    {
        get
        {
            return _todIR;
        }
        set
        {
            _todIR = value;
        }
    }

    /// <summary>
    /// Not reset on reconnect.
    /// </summary>
    public int IrAddress
    {
        get
        {
            return _irAddress;
        }
        set
        {
            _irAddress = value;
        }
    }

    /// <summary>
    /// Reply text comes from the command values list at this value's index.
    /// </summary>
    public CompensationMode CompensationMode
    {
        get
        {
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
            return _compensation;
        }
        set
        {
            _compensation = value;
        }
    }

    /// <summary>
    /// Not reset on reconnect.
    /// </summary>
    public bool Conditioning
    {
        get
        {
            return _conditioning;
        }
        set
        {
            _conditioning = value;
        }
    }

    /// <summary>
    /// Not reset on reconnect. Reply text comes from the command values list.
    /// </summary>
    public VerticalMode VerticalMode
    {
        get
        {
            return _verticalMode;
        }
        set
        {
            _verticalMode = value;
        }
    }

    #endregion

    #region LAN Properties

    /// <summary>
    /// Stored as text with no format check. Only the constructor sets a default.
    /// </summary>
    public string ControlIP
    {
        get
        {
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
            return _controlSubnet;
        }
        set
        {
            _controlSubnet = value;
        }
    }

    /// <summary>
    /// Independent of ControlIP. Turning it on keeps the stored address.
    /// </summary>
    public bool ControlDHCP
    {
        get
        {
            return _controlDHCP;
        }
        set
        {
            _controlDHCP = value;
        }
    }

    /// <summary>
    /// Stored as text with no format check, defaulting from the constructor.
    /// </summary>
    public string LanIP
    {
        get
        {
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
            return _lanSubnet;
        }
        set
        {
            _lanSubnet = value;
        }
    }

    /// <summary>
    /// Independent of LanIP and LanSubnet.
    /// </summary>
    public bool LanDHCP
    {
        get
        {
            return _lanDHCP;
        }
        set
        {
            _lanDHCP = value;
        }
    }



    #endregion

    #region Scaler and Blanking

    /// <summary>
    /// Reset to false. Disabling it keeps the coordinates.
    /// </summary>
    public bool ScalerEnabled
    {
        get
        {
            return _scalerEnabled;
        }
        set
        {
            _scalerEnabled = value;
        }
    }

    /// <summary>
    /// Four comma-separated numbers by default, stored and returned without parsing.
    /// </summary>
    public string ScalerCoordinates
    {
        get
        {
            return _scalerCoords;
        }
        set
        {
            _scalerCoords = value;
        }
    }

    /// <summary>
    /// Gets its default text from ResetDefaults when null.
    /// </summary>
    public string VideoSoftwareVersion
    {
        get
        {
            return _videoSoftwareVersion;
        }
        set
        {
            _videoSoftwareVersion = value;
        }
    }

    public string VideoBoardId
    {
        get
        {
            return _videoBoardId;
        }
        set
        {
            _videoBoardId = value;
        }
    }

    /// <summary>
    /// Given its default only when null, and kept across reconnects.
    /// </summary>
    public string BlankingCoordinates
    {
        get
        {
            return _blankingCoords;
        }
        set
        {
            _blankingCoords = value;
        }
    }

    #endregion

    #endregion Properties
}
}
