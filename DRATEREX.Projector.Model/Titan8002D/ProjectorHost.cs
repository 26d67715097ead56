/*
 * Emulates a networked projector by keeping every picture, geometry, 3D, lamp, network, edge-blend
 * and warp setting in private fields and answering control commands against them. Connect first
 * lets the base class connect, then resets the settings to defaults, records the identity from
 * ProjectorInformation and seeds lamp data. Each incoming command goes through OnCommandReceived,
 * which stores the value when the command carries data, always builds a reply from the current
 * fields, and then hands the event to the base class. The public properties read and write the
 * same fields, so a value set either way is what the next query reports. Shutter, Power and
 * LampMode also push a combined status through UpdateProjectorStatus. The gamut float tables are
 * shared between the command path and the IGamutData arrays, and the warp members report a fixed
 * processor and port with the connection IP taken from the LAN address.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Titan8002D;

using DRATEREX.Projector.Warp;
using System;
using System.Drawing;

/// <summary>
/// Holds the state of one emulated projector in fields, with no validation layer. The command
/// handler, the properties and the IGamutData and IReonVXWarpProjector members all read and write
/// these same fields, so nothing is cached or duplicated between them.
/// </summary>
public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
{
    /// <summary>
    /// The constructor sets none of these enum settings, so they hold each enum's zero value until
    /// Connect runs ResetDefaults. Commands store them either by casting an integer or through
    /// GetEnumValue. Replies send them back as integers or as list entries.
    /// </summary>
    private FrameMultiplier3D _3dFrameMultiplier;
    private FormatterPattern _formatterPattern;
    private BlackLevelOffset _blackLevelOffset;
    private DigitalColorSpace _digitalColorSpace;
    private DigitalRange _digitalRange;
    private ComponentColorSpace _componentColorSpace;
    /// <summary>
    /// Backs the ComponentSyncType command and property, despite the different field name.
    /// </summary>
    private ComponentSyncType _componentMode;
    private SynchPolarity3D _3dSynchPolarity;
    /// <summary>
    /// Backs the Latency command and the Latency property; there is no separate display-mode
    /// setting.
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
    /// These four back the LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR commands, and
    /// the LtiLevel, CtiLevel, TrnrLevel and MnrLevel properties, in that order.
    /// </summary>
    private LumaSharpness _ltiLevel;
    private ChromaSharpness _ctiLevel;
    private RecursiveNR _trnrLevel;
    private MosquitoNR _mnrLevel;
    private VerticalMode _verticalMode;
    private WarpInput _warpInput;
    private WarpSlot _warpSlot;
    /// <summary>
    /// One stage per lamp. Only the LampNStatus commands set them, and ResetDefaults returns them
    /// to Off. The LampNStage properties expose them read-only.
    /// </summary>
    private LampStage _lamp1Stage;
    private LampStage _lamp2Stage;
    private LampStage _lamp3Stage;
    private LampStage _lamp4Stage;

    /// <summary>
    /// Copied from ProjectorInformation.ModelID in Connect and reported by the ModelID property. No
    /// command changes it.
    /// </summary>
    private ModelType _modelID;
    /// <summary>
    /// Identity and version strings. ResetDefaults only replaces null values with empty strings, so
    /// values from the constructor or from earlier set commands survive a reconnect.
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
    private string _serialNo;
    /// <summary>
    /// Connect seeds the serials of as many lamps as the lamp count names. Lamps beyond that count
    /// keep any earlier value, or the empty string that ResetDefaults puts in place of null.
    /// </summary>
    private string _lamp1SerialNo;
    private string _lamp2SerialNo;
    private string _lamp3SerialNo;
    private string _lamp4SerialNo;
    /// <summary>
    /// Lamp hours are stored and replied as strings, both when set by command and when seeded by
    /// Connect; they are never parsed or counted up.
    /// </summary>
    private string _lamp1Hours;
    private string _lamp2Hours;
    private string _lamp3Hours;
    private string _lamp4Hours;
    /// <summary>
    /// ResetDefaults never touches the network settings, so they persist across reconnects. _lanIP
    /// also feeds ConnectionIP for the warp connection.
    /// </summary>
    private string _controlIP;
    private string _controlSubnet;
    private string _lanIP;
    private string _lanSubnet;

    /// <summary>
    /// Each corner's X and Y has its own command, so moving a corner by command takes two packets.
    /// The properties replace both coordinates at once.
    /// </summary>
    private Point _4cornerUL;
    private Point _4cornerUR;
    private Point _4cornerLL;
    private Point _4cornerLR;
    /// <summary>
    /// EdgeBlendBLU points are handled one coordinate per command, like the four-corner points.
    /// ResetDefaults puts them back at (0,0).
    /// </summary>
    private Point _edgeBlendBluReducedTLXY1;
    private Point _edgeBlendBluReducedTRXY2;
    private Point _edgeBlendBluReducedBLXY3;
    private Point _edgeBlendBluReducedBRXY4;

    /// <summary>
    /// No integer setting is checked for range. Whatever GetIntegerValue returns is stored and
    /// echoed back unchanged, including negative values.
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
    /// Unlike most sensor-like values, these three are restored to their constructor readings by
    /// ResetDefaults. Any InLetTemp, DMDTemp or LampPower set is therefore lost on reconnect.
    /// </summary>
    private int _inletTemp;
    private int _dmdTemp;
    private int _lampPower;
    private int _lamp1Starts;
    private int _lamp2Starts;
    private int _lamp3Starts;
    private int _lamp4Starts;
    /// <summary>
    /// Edge-blend widths and EdgeBlendBLU levels all default to 0 and are zeroed again by
    /// ResetDefaults.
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
    /// The array size is 1 by 1 on a fresh instance and after a reset; the ArrayHSet/ArrayVSet
    /// indices start at 0.
    /// </summary>
    private int _arrayWidth;
    private int _arrayHeight;
    private int _arrayHSet;
    private int _arrayVSet;
    /// <summary>
    /// These start at 0 on a fresh instance, but ResetDefaults sets both to 100. A query before
    /// Connect and one after therefore differ.
    /// </summary>
    private int _horzSize;
    private int _vertSize;
    /// <summary>
    /// The blanking edges and _enableBlanking are outside ResetDefaults, so they keep their values
    /// across reconnects.
    /// </summary>
    private int _blankingT;
    private int _blankingB;
    private int _blankingL;
    private int _blankingR;
    /// <summary>
    /// _irAddress, _compensation and _compensationMode also survive ResetDefaults.
    /// </summary>
    private int _irAddress;
    private int _compensation;

    /// <summary>
    /// Starts false and is not part of ResetDefaults, so a power state set by command or property
    /// survives a reconnect.
    /// </summary>
    private bool _power;
    /// <summary>
    /// Exchanged on the wire as the integer 1 or 0, not as a bool.
    /// </summary>
    private bool _ccsEnabled;
    /// <summary>
    /// Backs both the Shutter command and the Shutter property.
    /// </summary>
    private bool _pictureMute;
    private bool _dviBoostEq;
    private bool _3dEnable;
    /// <summary>
    /// False on a fresh instance but set true by ResetDefaults, so all three DMDs report enabled
    /// once connected.
    /// </summary>
    private bool _redDMD;
    private bool _greenDMD;
    private bool _blueDMD;
    /// <summary>
    /// ResetDefaults leaves _identify, _freeze, _conditioning, both DHCP flags, _warpFreeze and
    /// _warpOverlay unchanged.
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
    private bool _warpFreeze;
    private bool _warpOverlay;

    /// <summary>
    /// Always reports true; the setter discards the assigned value.
    /// </summary>
    public Boolean WarpEnabled { get { return (true); } set { } }
    /// <summary>
    /// Fixed values: the warp processor type and TCP/IP are reported regardless of any stored
    /// setting.
    /// </summary>
    public WarpProcessor Processor { get { return (WarpProcessor.ReonVX); } }
    public WarpConnectionType ConnectionType { get { return (WarpConnectionType.TcpIP); } }

    /// <summary>
    /// Follows _lanIP, so a LanIP command or a LanIP property change moves the address that warp
    /// clients are given.
    /// </summary>
    public String ConnectionIP { get { return (_lanIP); } }
    /// <summary>
    /// A constant port; no command or field affects it.
    /// </summary>
    public Int32 ConnectionPort { get { return (30000); } }

    /// <summary>
    /// Always an empty string, consistent with the TCP/IP connection type; assignments are ignored.
    /// </summary>
    public String ComPort { get { return (String.Empty); } set { } }

    /// <summary>
    /// Always true, independent of the stored _warpOverlay flag, which only records what
    /// WarpOverlay commands set.
    /// </summary>
    public Boolean SupportsOverlay
    {
        get
        {
            return true;
        }
    }

    /// <summary>
    /// The arrays are allocated once and only their contents change afterwards. References handed
    /// out through McgdData, Tcgd1Data and Tcgd2Data therefore stay live and see every later set
    /// command.
    /// </summary>
    private float[] _mcgdData;
    private float[] _tcgd1Data;
    private float[] _tcgd2Data;
    /// <summary>
    /// Added to every reply packet. It stays null until Connect copies it from
    /// ProjectorInformation.
    /// </summary>
    private string _mac;

    /// <summary>
    /// These sizes bound the copies in the command handler, and the reply format strings are
    /// written for exactly 8 and 14 values. The constructor also allocates the MCGD table with a
    /// literal 8. Changing a constant therefore means changing those places too.
    /// </summary>
    private const Int32 MCGD_TABLE_SIZE = 8;
    private const Int32 TCGD_TABLE_SIZE = 14;

    /// <summary>
    /// Initializes a new instance of the <see cref="ProjectorHost" /> class.
    /// </summary>
    public ProjectorHost()
    {
        // ResetDefaults keeps these version and network values, so they are what a fresh instance
        // reports until set commands replace them.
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

        // Simm some values so they don't return zero
        this._inletTemp = 21;
        this._dmdTemp = 33;
        this._lampPower = 100;
        this._arrayWidth = 1;
        this._arrayHeight = 1;
        this._pipHposition = 50;
        this._pipVposition = 50;
        this._power = false;

        // ResetDefaults allocates these only when they are null, so the table contents set by
        // commands persist across reconnects.
        _mcgdData = new float[8];
        _tcgd1Data = new float[TCGD_TABLE_SIZE];
        _tcgd2Data = new float[TCGD_TABLE_SIZE];
    }

    /// <summary>
    /// Handles every command in two passes over the same command value. When the packet carries
    /// data, the first switch stores it. The second switch then always builds e.Response from the
    /// fields, so a set is answered with the value just stored and a query with the current one.
    /// base.OnCommandReceived runs last and sees the completed reply.
    /// </summary>
    protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
    {
        // Only data packets change state. A query for the same command skips this switch and goes
        // straight to the reply.
        if (e.Command.IsDataPacket)
        {
            switch (e.Command.Command)
            {
                // Shutter, Power and LampMode push the combined status on every set, even when the
                // value has not changed. The matching properties skip equal values.
                case ProjectorCommand.Shutter: { _pictureMute = e.Command.GetBoolValue(); UpdateProjectorStatus(_power, _pictureMute, _lampMode); } break;
                case ProjectorCommand.Power: { _power = e.Command.GetBoolValue(); UpdateProjectorStatus(_power, _pictureMute, _lampMode); } break;
                case ProjectorCommand.LampMode: { _lampMode = e.Command.GetIntegerValue(); UpdateProjectorStatus(_power, _pictureMute, _lampMode); } break;
                case ProjectorCommand.Input: _input = e.Command.GetIntegerValue(); break;
                // Format3D, SynchPolarity3D, Dominance3D, FormatterPattern, VerticalMode and
                // WarpInput are resolved by GetEnumValue against the list from
                // ProjectorParameters.GetCommandValues. The other enum settings, TestPattern among
                // them (the projector sends its integer code), are cast straight from integers,
                // so any integer is stored even if the enum has no such member.
                case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Brightness: _brightness = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: _contrast = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Gamma: _degammaTable = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Hue: _hue = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Saturation: _saturation = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Sharpness: _sharpness = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.RedLift: _redLift = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: _greenLift = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: _blueLift = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.RedGain: _redGain = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: _greenGain = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: _blueGain = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.HPosition: _horzPosition = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.VPosition: _vertPosition = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.HKeyStone: _horzKeystone = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.VKeyStone: _vertKeystone = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrel: _pinBarrel = e.Command.GetIntegerValue(); break;
                // Each command changes one coordinate, and the other keeps its previous value.
                // Point is a struct, so the field's coordinate is written in place.
                case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Rotation: _rotation = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.WarpSlot: _warpSlot = (WarpSlot)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Enable3D: _3dEnable = e.Command.GetBoolValue(); break;
                case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D)); break;
                case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.SynchPolarity3D: _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SynchPolarity3D)); break;
                case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Dominance3D)); break;
                case ProjectorCommand.LampPower: _lampPower = e.Command.GetIntegerValue(); break;
                // Lamp hours arrive and are kept as strings, so any text is accepted and echoed.
                case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Command.GetStringValue(); break;
                case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Command.GetStringValue(); break;
                case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Command.GetStringValue(); break;
                case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Command.GetStringValue(); break;
                case ProjectorCommand.Lamp1Starts: _lamp1Starts = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp2Starts: _lamp2Starts = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp3Starts: _lamp3Starts = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp4Starts: _lamp4Starts = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Command.GetStringValue(); break;
                case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Command.GetStringValue(); break;
                case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Command.GetStringValue(); break;
                case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Command.GetStringValue(); break;
                case ProjectorCommand.Orientation: _orientation = (Orientation)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Command.GetBoolValue(); break;
                case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Command.GetIntegerValue(); break;
                // Version and identity strings can be overwritten by set commands. Those values
                // then persist through ResetDefaults, because it only replaces nulls.
                case ProjectorCommand.SoftwareVersion: _swVersion = e.Command.GetStringValue(); break;
                case ProjectorCommand.BoardID: _boardID = e.Command.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion: _fwVersion = e.Command.GetStringValue(); break;
                case ProjectorCommand.FactoryROMVersion: _romVersion = e.Command.GetStringValue(); break;
                case ProjectorCommand.LensVersion: _lensVersion = e.Command.GetStringValue(); break;
                case ProjectorCommand.BoardID3D: _boardID3d = e.Command.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Command.GetStringValue(); break;
                case ProjectorCommand.SequenceVersion: _seqVersion = e.Command.GetStringValue(); break;
                // A ModelName set is replaced by the ModelID text the next time Connect runs.
                case ProjectorCommand.ModelName: _modelName = e.Command.GetStringValue(); break;
                case ProjectorCommand.Serial: _serialNo = e.Command.GetStringValue(); break;
                case ProjectorCommand.RedDmd: _redDMD = e.Command.GetBoolValue(); break;
                case ProjectorCommand.GreenDmd: _greenDMD = e.Command.GetBoolValue(); break;
                case ProjectorCommand.BlueDmd: _blueDMD = e.Command.GetBoolValue(); break;
                // Copies at most MCGD_TABLE_SIZE values. A shorter list overwrites only its
                // leading entries and leaves the rest as they were; extra values are dropped. For
                // example, five values replace indices 0 to 4 and keep 5 to 7.
                case ProjectorCommand.MCGDData:
                    {
                        float[] temp = e.Command.GetFloatValues(',');
                        Array.Copy(temp, _mcgdData, Math.Min(temp.Length, MCGD_TABLE_SIZE));
                    }
                    break;
                case ProjectorCommand.TCGD1Data:
                    {
                        float[] temp = e.Command.GetFloatValues(',');
                        // Only a full 14-value table is rearranged: positions 6,7 and 12,13 trade
                        // places before storing, and the reply below undoes this. For example,
                        // incoming 6,7 = 0.30,0.60 and 12,13 = 1.00,0.90 are stored as [6]=1.00,
                        // [7]=0.90, [12]=0.30, [13]=0.60.
                        if (temp.Length == TCGD_TABLE_SIZE)
                        {
                            float Y3 = temp[12];
                            float Y4 = temp[13];

                            temp[12] = temp[6];
                            temp[13] = temp[7];

                            temp[6] = Y3;
                            temp[7] = Y4;
                        }

                        // A table of any other length is copied without the exchange, up to 14
                        // entries. The reply's reordering then moves its positions 6,7 and 12,13
                        // relative to how they arrived.
                        Array.Copy(temp, _tcgd1Data, Math.Min(temp.Length, TCGD_TABLE_SIZE));
                    }
                    break;
                case ProjectorCommand.TCGD2Data:
                    {
                        float[] temp = e.Command.GetFloatValues(',');
                        // The same exchange as TCGD1Data, applied to the second table.
                        if (temp.Length == TCGD_TABLE_SIZE)
                        {
                            float Y3 = temp[12];
                            float Y4 = temp[13];

                            temp[12] = temp[6];
                            temp[13] = temp[7];

                            temp[6] = Y3;
                            temp[7] = Y4;
                        }

                        Array.Copy(temp, _tcgd2Data, Math.Min(temp.Length, TCGD_TABLE_SIZE));
                    }
                    break;
                case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern)); break;
                case ProjectorCommand.Indentify: _identify = e.Command.GetBoolValue(); break;
                case ProjectorCommand.Freeze: _freeze = e.Command.GetBoolValue(); break;
                case ProjectorCommand.InLetTemp:
                    {
                        // Keeps the digits before the first '?'. For example, "21?" stores 21 and
                        // "28?" stores 28.
                        var temp = e.Command.GetStringValue(); _inletTemp = int.Parse(temp.Split('?')[0]);  // 21?
                    }
                    break;

                case ProjectorCommand.DMDTemp:
                    {
                        // Parsed the same way as InLetTemp, keeping the digits before the first
                        // '?'.
                        var temp = e.Command.GetStringValue(); _dmdTemp = int.Parse(temp.Split('?')[0]); // 33?
                    }
                    break;

                case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Segmentation: _segmentation = e.Command.GetBoolValue(); break;
                case ProjectorCommand.ArrayHeight: _arrayHeight = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ArrayWidth: _arrayWidth = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ArrayHSet: _arrayHSet = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ArrayVSet: _arrayVSet = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.VGASamples: _vgaSamples = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.VGAPhase: _vgaPhase = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Overscan: _overScan = (Overscan)e.Command.GetIntegerValue(); break;

                case ProjectorCommand.PipInput: _pipInput = (PipInput)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.PipMode: _pipMode = (PipMode)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.PipSize: _pipSize = (PipSize)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.PipHPosition: _pipHposition = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.PipVPosition: _pipVposition = e.Command.GetIntegerValue(); break;

                case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Detail: _detail = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)e.Command.GetIntegerValue(); break;
                // Only the integer 1 enables it; 0, 2 or any other value stores false.
                case ProjectorCommand.CCSEnabled: _ccsEnabled = e.Command.GetIntegerValue() == 1; break;
                case ProjectorCommand.Latency: _displayMode = (Latency)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.SCurvePower: _scurvePower = e.Command.GetIntegerValue(); break;

                case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Command.GetIntegerValue(); break;

                case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Command.GetBoolValue(); break;
                case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope)); break;
                case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Command.GetBoolValue(); break;
                case ProjectorCommand.HSize: _horzSize = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.VSize: _vertSize = e.Command.GetIntegerValue(); break;

                case ProjectorCommand.BlankingEnable: _enableBlanking = e.Command.GetBoolValue(); break;
                case ProjectorCommand.BlankingTop: _blankingT = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom: _blankingB = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft: _blankingL = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight: _blankingR = e.Command.GetIntegerValue(); break;

                case ProjectorCommand.IRAddress: _irAddress = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode)); break;
                case ProjectorCommand.Compensation: _compensation = e.Command.GetIntegerValue(); break;
                case ProjectorCommand.Conditioning: _conditioning = e.Command.GetBoolValue(); break;
                case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode)); break;

                // Because ConnectionIP reads _lanIP, this also changes the warp connection
                // address.
                case ProjectorCommand.LanIP: _lanIP = e.Command.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: _lanSubnet = e.Command.GetStringValue(); break;
                case ProjectorCommand.LanDHCP: _lanDHCP = e.Command.GetBoolValue(); break;

                case ProjectorCommand.ControlIP: _controlIP = e.Command.GetStringValue(); break;
                case ProjectorCommand.ControlSubnet: _controlSubnet = e.Command.GetStringValue(); break;
                case ProjectorCommand.ControlDHCP: _controlDHCP = e.Command.GetBoolValue(); break;

                case ProjectorCommand.WarpInput: _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput)); break;
                case ProjectorCommand.WarpFreeze: _warpFreeze = e.Command.GetBoolValue(); break;
                case ProjectorCommand.WarpOverlay: _warpOverlay = e.Command.GetBoolValue(); break;
                // Commands not listed here store nothing but still reach the reply switch below.
                default: break;
            }
        }

        // Runs for sets and queries alike. Each case wraps one current field with the command and
        // _mac. Enum fields go out as their integer value, unless the case maps them to a text
        // entry from a list.
        switch (e.Command.Command)
        {
            case ProjectorCommand.Input: e.Response = new DataPacket(e.Command.Command, _input, _mac); break;
            case ProjectorCommand.TestPattern: e.Response = new DataPacket(e.Command.Command, (int)_testPattern, _mac); break;
            case ProjectorCommand.Brightness: e.Response = new DataPacket(e.Command.Command, _brightness, _mac); break;
            case ProjectorCommand.Contrast: e.Response = new DataPacket(e.Command.Command, _contrast, _mac); break;
            case ProjectorCommand.Gamma: e.Response = new DataPacket(e.Command.Command, _degammaTable, _mac); break;
            case ProjectorCommand.Hue: e.Response = new DataPacket(e.Command.Command, _hue, _mac); break;
            case ProjectorCommand.Saturation: e.Response = new DataPacket(e.Command.Command, _saturation, _mac); break;
            case ProjectorCommand.BlackLevelOffset: e.Response = new DataPacket(e.Command.Command, (int)_blackLevelOffset, _mac); break;
            case ProjectorCommand.Sharpness: e.Response = new DataPacket(e.Command.Command, _sharpness, _mac); break;
            case ProjectorCommand.ColorTemp: e.Response = new DataPacket(e.Command.Command, (int)_colorTemp, _mac); break;
            case ProjectorCommand.RedLift: e.Response = new DataPacket(e.Command.Command, _redLift, _mac); break;
            case ProjectorCommand.GreenLift: e.Response = new DataPacket(e.Command.Command, _greenLift, _mac); break;
            case ProjectorCommand.BlueLift: e.Response = new DataPacket(e.Command.Command, _blueLift, _mac); break;
            case ProjectorCommand.RedGain: e.Response = new DataPacket(e.Command.Command, _redGain, _mac); break;
            case ProjectorCommand.GreenGain: e.Response = new DataPacket(e.Command.Command, _greenGain, _mac); break;
            case ProjectorCommand.BlueGain: e.Response = new DataPacket(e.Command.Command, _blueGain, _mac); break;
            case ProjectorCommand.AspectRatio: e.Response = new DataPacket(e.Command.Command, (int)_aspectRatio, _mac); break;
            case ProjectorCommand.HPosition: e.Response = new DataPacket(e.Command.Command, _horzPosition, _mac); break;
            case ProjectorCommand.VPosition: e.Response = new DataPacket(e.Command.Command, _vertPosition, _mac); break;
            case ProjectorCommand.GeometryEngine: e.Response = new DataPacket(e.Command.Command, (int)_geometryEngine, _mac); break;
            case ProjectorCommand.HKeyStone: e.Response = new DataPacket(e.Command.Command, _horzKeystone, _mac); break;
            case ProjectorCommand.VKeyStone: e.Response = new DataPacket(e.Command.Command, _vertKeystone, _mac); break;
            case ProjectorCommand.PinBarrel: e.Response = new DataPacket(e.Command.Command, _pinBarrel, _mac); break;
            case ProjectorCommand.Corner4ULX: e.Response = new DataPacket(e.Command.Command, _4cornerUL.X, _mac); break;
            case ProjectorCommand.Corner4ULY: e.Response = new DataPacket(e.Command.Command, _4cornerUL.Y, _mac); break;
            case ProjectorCommand.Corner4URX: e.Response = new DataPacket(e.Command.Command, _4cornerUR.X, _mac); break;
            case ProjectorCommand.Corner4URY: e.Response = new DataPacket(e.Command.Command, _4cornerUR.Y, _mac); break;
            case ProjectorCommand.Corner4LLX: e.Response = new DataPacket(e.Command.Command, _4cornerLL.X, _mac); break;
            case ProjectorCommand.Corner4LLY: e.Response = new DataPacket(e.Command.Command, _4cornerLL.Y, _mac); break;
            case ProjectorCommand.Corner4LRX: e.Response = new DataPacket(e.Command.Command, _4cornerLR.X, _mac); break;
            case ProjectorCommand.Corner4LRY: e.Response = new DataPacket(e.Command.Command, _4cornerLR.Y, _mac); break;
            case ProjectorCommand.Rotation: e.Response = new DataPacket(e.Command.Command, _rotation, _mac); break;
            case ProjectorCommand.WarpSlot: e.Response = new DataPacket(e.Command.Command, (int)_warpSlot, _mac); break;
            case ProjectorCommand.Enable3D: e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac); break;
            case ProjectorCommand.FrameMultiplier3D: e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac); break;
            // The reply is text, not a number: the stored enum value indexes the literal list, so
            // a stored value of 2 replies "fpack". The order of that list therefore fixes which
            // name each Format3D value produces.
            case ProjectorCommand.Format3D: e.Response = new DataPacket(e.Command.Command, new string[] { "auto", "seq", "fpack", "tab", "sbs" }[(int)_3dFormat], _mac); break;
            case ProjectorCommand.DarkTime3D: e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac); break;
            case ProjectorCommand.SynchOffset3D: e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac); break;
            // Replies with the list entry at the stored value's index. The index came from the
            // GetCommandValues list on the set side, but here it is looked up in the
            // GetParameterValues list.
            case ProjectorCommand.SynchPolarity3D: { var values = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D); e.Response = new DataPacket(e.Command.Command, values[(int)_3dSynchPolarity], _mac); } break;
            case ProjectorCommand.Dominance3D: { var values = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D); e.Response = new DataPacket(e.Command.Command, values[(int)_3dDominance], _mac); } break;
            // Even a plain LampMode query pushes the combined status, so a read refreshes the
            // projector status without any change.
            case ProjectorCommand.LampMode: e.Response = new DataPacket(e.Command.Command, _lampMode, _mac); UpdateProjectorStatus(_power, _pictureMute, _lampMode); break;
            case ProjectorCommand.LampPower: e.Response = new DataPacket(e.Command.Command, _lampPower, _mac); break;
            case ProjectorCommand.Orientation: e.Response = new DataPacket(e.Command.Command, (int)_orientation, _mac); break;
            case ProjectorCommand.DviBoostEq: e.Response = new DataPacket(e.Command.Command, _dviBoostEq, _mac); break;
            case ProjectorCommand.DigitalColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_digitalColorSpace, _mac); break;
            case ProjectorCommand.DigitalRange: e.Response = new DataPacket(e.Command.Command, (int)_digitalRange, _mac); break;
            case ProjectorCommand.DviPort: e.Response = new DataPacket(e.Command.Command, (int)_dviPort, _mac); break;
            case ProjectorCommand.ComponentColorSpace: e.Response = new DataPacket(e.Command.Command, (int)_componentColorSpace, _mac); break;
            case ProjectorCommand.ComponentSyncType: e.Response = new DataPacket(e.Command.Command, (int)_componentMode, _mac); break;
            case ProjectorCommand.Stream3GSDI: e.Response = new DataPacket(e.Command.Command, (int)_3gsdiStream, _mac); break;
            // Shutter and the other flags pass the bool itself to the packet.
            case ProjectorCommand.Shutter: e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac); break;
            // Power goes out as lowercase text. bool.ToString gives "True" or "False", so the
            // reply carries "true" or "false".
            case ProjectorCommand.Power: e.Response = new DataPacket(e.Command.Command, _power.ToString().ToLowerInvariant(), _mac); break;
            case ProjectorCommand.RedDmd: e.Response = new DataPacket(e.Command.Command, _redDMD, _mac); break;
            case ProjectorCommand.GreenDmd: e.Response = new DataPacket(e.Command.Command, _greenDMD, _mac); break;
            case ProjectorCommand.BlueDmd: e.Response = new DataPacket(e.Command.Command, _blueDMD, _mac); break;
            case ProjectorCommand.Gamut: e.Response = new DataPacket(e.Command.Command, (int)_gamutTable, _mac); break;
            case ProjectorCommand.FormatterPattern: e.Response = new DataPacket(e.Command.Command, (int)_formatterPattern, _mac); break;
            case ProjectorCommand.Indentify: e.Response = new DataPacket(e.Command.Command, _identify, _mac); break;
            case ProjectorCommand.Freeze: e.Response = new DataPacket(e.Command.Command, _freeze, _mac); break;
            case ProjectorCommand.SoftwareVersion: e.Response = new DataPacket(e.Command.Command, _swVersion, _mac); break;
            case ProjectorCommand.BoardID: e.Response = new DataPacket(e.Command.Command, _boardID, _mac); break;
            case ProjectorCommand.FirmwareVersion: e.Response = new DataPacket(e.Command.Command, _fwVersion, _mac); break;
            case ProjectorCommand.FactoryROMVersion: e.Response = new DataPacket(e.Command.Command, _romVersion, _mac); break;
            case ProjectorCommand.LensVersion: e.Response = new DataPacket(e.Command.Command, _lensVersion, _mac); break;
            case ProjectorCommand.BoardID3D: e.Response = new DataPacket(e.Command.Command, _boardID3d, _mac); break;
            case ProjectorCommand.FirmwareVersion3D: e.Response = new DataPacket(e.Command.Command, _fwVersion3d, _mac); break;
            case ProjectorCommand.SequenceVersion: e.Response = new DataPacket(e.Command.Command, _seqVersion, _mac); break;
            case ProjectorCommand.ModelName: e.Response = new DataPacket(e.Command.Command, _modelName, _mac); break;
            case ProjectorCommand.Serial: e.Response = new DataPacket(e.Command.Command, _serialNo, _mac); break;
            case ProjectorCommand.Lamp1Serial: e.Response = new DataPacket(e.Command.Command, _lamp1SerialNo, _mac); break;
            case ProjectorCommand.Lamp2Serial: e.Response = new DataPacket(e.Command.Command, _lamp2SerialNo, _mac); break;
            case ProjectorCommand.Lamp3Serial: e.Response = new DataPacket(e.Command.Command, _lamp3SerialNo, _mac); break;
            case ProjectorCommand.Lamp4Serial: e.Response = new DataPacket(e.Command.Command, _lamp4SerialNo, _mac); break;
            case ProjectorCommand.Lamp1Hours: e.Response = new DataPacket(e.Command.Command, _lamp1Hours, _mac); break;
            case ProjectorCommand.Lamp2Hours: e.Response = new DataPacket(e.Command.Command, _lamp2Hours, _mac); break;
            case ProjectorCommand.Lamp3Hours: e.Response = new DataPacket(e.Command.Command, _lamp3Hours, _mac); break;
            case ProjectorCommand.Lamp4Hours: e.Response = new DataPacket(e.Command.Command, _lamp4Hours, _mac); break;
            case ProjectorCommand.Lamp1Starts: e.Response = new DataPacket(e.Command.Command, _lamp1Starts, _mac); break;
            case ProjectorCommand.Lamp2Starts: e.Response = new DataPacket(e.Command.Command, _lamp2Starts, _mac); break;
            case ProjectorCommand.Lamp3Starts: e.Response = new DataPacket(e.Command.Command, _lamp3Starts, _mac); break;
            case ProjectorCommand.Lamp4Starts: e.Response = new DataPacket(e.Command.Command, _lamp4Starts, _mac); break;

            // The reply carries only the integer; the '?' that the set command was parsed around
            // is not added back. For example, after "21?" the reply is 21.
            case ProjectorCommand.InLetTemp: e.Response = new DataPacket(e.Command.Command, _inletTemp, _mac); break;
            case ProjectorCommand.DMDTemp: e.Response = new DataPacket(e.Command.Command, _dmdTemp, _mac); break;

            case ProjectorCommand.EdgeBlendLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendL, _mac); break;
            case ProjectorCommand.EdgeBlendTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendT, _mac); break;
            case ProjectorCommand.EdgeBlendRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendR, _mac); break;
            case ProjectorCommand.EdgeBlendBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendB, _mac); break;
            case ProjectorCommand.EdgeBlendBLUBottom: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluB, _mac); break;
            case ProjectorCommand.EdgeBlendBLUBottomLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBL, _mac); break;
            case ProjectorCommand.EdgeBlendBLUBottomRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluBR, _mac); break;
            case ProjectorCommand.EdgeBlendBLUUnBlended: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluUnblended, _mac); break;
            case ProjectorCommand.EdgeBlendBLUMiddleLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluML, _mac); break;
            case ProjectorCommand.EdgeBlendBLUMiddleRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluMR, _mac); break;
            case ProjectorCommand.EdgeBlendBLUTop: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluT, _mac); break;
            case ProjectorCommand.EdgeBlendBLUTopLeft: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTL, _mac); break;
            case ProjectorCommand.EdgeBlendBLUTopRight: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluTR, _mac); break;
            case ProjectorCommand.EdgeBlendBLUX1: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.X, _mac); break;
            case ProjectorCommand.EdgeBlendBLUY1: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTLXY1.Y, _mac); break;
            case ProjectorCommand.EdgeBlendBLUX2: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.X, _mac); break;
            case ProjectorCommand.EdgeBlendBLUY2: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedTRXY2.Y, _mac); break;
            case ProjectorCommand.EdgeBlendBLUX3: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.X, _mac); break;
            case ProjectorCommand.EdgeBlendBLUY3: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBLXY3.Y, _mac); break;
            case ProjectorCommand.EdgeBlendBLUX4: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.X, _mac); break;
            case ProjectorCommand.EdgeBlendBLUY4: e.Response = new DataPacket(e.Command.Command, _edgeBlendBluReducedBRXY4.Y, _mac); break;
            case ProjectorCommand.EdgeBlendBlending: e.Response = new DataPacket(e.Command.Command, (int)_edgeBlendBlending, _mac); break;
            case ProjectorCommand.Segmentation: e.Response = new DataPacket(e.Command.Command, _segmentation, _mac); break;
            case ProjectorCommand.ArrayHeight: e.Response = new DataPacket(e.Command.Command, _arrayHeight, _mac); break;
            case ProjectorCommand.ArrayWidth: e.Response = new DataPacket(e.Command.Command, _arrayWidth, _mac); break;
            case ProjectorCommand.ArrayHSet: e.Response = new DataPacket(e.Command.Command, _arrayHSet, _mac); break;
            case ProjectorCommand.ArrayVSet: e.Response = new DataPacket(e.Command.Command, _arrayVSet, _mac); break;
            case ProjectorCommand.VGASamples: e.Response = new DataPacket(e.Command.Command, _vgaSamples, _mac); break;
            case ProjectorCommand.VGAPhase: e.Response = new DataPacket(e.Command.Command, _vgaPhase, _mac); break;
            case ProjectorCommand.Overscan: e.Response = new DataPacket(e.Command.Command, (int)_overScan, _mac); break;
            case ProjectorCommand.PipInput: e.Response = new DataPacket(e.Command.Command, (int)_pipInput, _mac); break;
            case ProjectorCommand.PipMode: e.Response = new DataPacket(e.Command.Command, (int)_pipMode, _mac); break;
            case ProjectorCommand.PipSize: e.Response = new DataPacket(e.Command.Command, (int)_pipSize, _mac); break;
            case ProjectorCommand.PipPosition: e.Response = new DataPacket(e.Command.Command, (int)_pipPosition, _mac); break;
            case ProjectorCommand.PipHPosition: e.Response = new DataPacket(e.Command.Command, _pipHposition, _mac); break;
            case ProjectorCommand.PipVPosition: e.Response = new DataPacket(e.Command.Command, _pipVposition, _mac); break;
            case ProjectorCommand.SystemConfig: e.Response = new DataPacket(e.Command.Command, (int)_systemConfig, _mac); break;
            case ProjectorCommand.Detail: e.Response = new DataPacket(e.Command.Command, _detail, _mac); break;
            case ProjectorCommand.LumaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ltiLevel, _mac); break;
            case ProjectorCommand.ChromaSharpness: e.Response = new DataPacket(e.Command.Command, (int)_ctiLevel, _mac); break;
            case ProjectorCommand.RecursiveNR: e.Response = new DataPacket(e.Command.Command, (int)_trnrLevel, _mac); break;
            case ProjectorCommand.MosquitoNR: e.Response = new DataPacket(e.Command.Command, (int)_mnrLevel, _mac); break;
            // Converted back to 1 or 0, matching how the set side reads it.
            case ProjectorCommand.CCSEnabled: e.Response = new DataPacket(e.Command.Command, _ccsEnabled ? 1 : 0, _mac); break;
            case ProjectorCommand.Latency: e.Response = new DataPacket(e.Command.Command, (int)_displayMode, _mac); break;
            case ProjectorCommand.SCurvePower: e.Response = new DataPacket(e.Command.Command, _scurvePower, _mac); break;

            case ProjectorCommand.SizePosEnable: e.Response = new DataPacket(e.Command.Command, _sizeposEnable, _mac); break;
            // Like VerticalMode and WarpInput, this replies with the GetCommandValues entry at the
            // stored enum's index. The set and the reply use the same list, so a named value
            // returns as the same name.
            case ProjectorCommand.SizePosScope: { var values = ProjectorParameters.GetCommandValues(e.Command.Command); e.Response = new DataPacket(e.Command.Command, values[(int)_sizePosScope], _mac); } break;
            case ProjectorCommand.SizePosAspectLock: e.Response = new DataPacket(e.Command.Command, _sizePosAspectLock, _mac); break;
            case ProjectorCommand.HSize: e.Response = new DataPacket(e.Command.Command, _horzSize, _mac); break;
            case ProjectorCommand.VSize: e.Response = new DataPacket(e.Command.Command, _vertSize, _mac); break;

            case ProjectorCommand.BlankingEnable: e.Response = new DataPacket(e.Command.Command, _enableBlanking, _mac); break;
            case ProjectorCommand.BlankingTop: e.Response = new DataPacket(e.Command.Command, _blankingT, _mac); break;
            case ProjectorCommand.BlankingBottom: e.Response = new DataPacket(e.Command.Command, _blankingB, _mac); break;
            case ProjectorCommand.BlankingLeft: e.Response = new DataPacket(e.Command.Command, _blankingL, _mac); break;
            case ProjectorCommand.BlankingRight: e.Response = new DataPacket(e.Command.Command, _blankingR, _mac); break;

            case ProjectorCommand.IRAddress: e.Response = new DataPacket(e.Command.Command, _irAddress, _mac); break;
            case ProjectorCommand.CompensationMode: { var values = ProjectorParameters.GetCommandValues(e.Command.Command); e.Response = new DataPacket(e.Command.Command, values[(int)_compensationMode], _mac); } break;
            case ProjectorCommand.Compensation: e.Response = new DataPacket(e.Command.Command, _compensation, _mac); break;
            case ProjectorCommand.Conditioning: e.Response = new DataPacket(e.Command.Command, _conditioning, _mac); break;
            case ProjectorCommand.VerticalMode: { var values = ProjectorParameters.GetCommandValues(e.Command.Command); e.Response = new DataPacket(e.Command.Command, values[(int)_verticalMode], _mac); } break;

            case ProjectorCommand.Lamp1Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp1Stage, _mac); break;
            case ProjectorCommand.Lamp2Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp2Stage, _mac); break;
            case ProjectorCommand.Lamp3Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp3Stage, _mac); break;
            case ProjectorCommand.Lamp4Status: e.Response = new DataPacket(e.Command.Command, (int)_lamp4Stage, _mac); break;

            case ProjectorCommand.LanIP: e.Response = new DataPacket(e.Command.Command, _lanIP, _mac); break;
            case ProjectorCommand.LanSubnet: e.Response = new DataPacket(e.Command.Command, _lanSubnet, _mac); break;
            case ProjectorCommand.LanDHCP: e.Response = new DataPacket(e.Command.Command, _lanDHCP, _mac); break;

            case ProjectorCommand.ControlIP: e.Response = new DataPacket(e.Command.Command, _controlIP, _mac); break;
            case ProjectorCommand.ControlSubnet: e.Response = new DataPacket(e.Command.Command, _controlSubnet, _mac); break;
            case ProjectorCommand.ControlDHCP: e.Response = new DataPacket(e.Command.Command, _controlDHCP, _mac); break;

            case ProjectorCommand.WarpInput: { var values = ProjectorParameters.GetCommandValues(e.Command.Command); e.Response = new DataPacket(e.Command.Command, values[(int)_warpInput], _mac); } break;
            case ProjectorCommand.WarpFreeze: e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac); break;
            case ProjectorCommand.WarpOverlay: e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac); break;

            // Action commands keep no state. They are acknowledged with a packet holding only the
            // command and _mac, whether or not they carried data.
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

            // UserData is never stored; the reply echoes the incoming Value unchanged.
            case ProjectorCommand.UserData:
                e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                break;

            // Always sends all eight entries, including ones never set, which go out as 0.000.
            // Each entry has three decimals, so 0.3127 goes out as 0.313.
            case ProjectorCommand.MCGDData:
                {
                    // Format our response
                    string tempString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0],
                        _mcgdData[1],
                        _mcgdData[2],
                        _mcgdData[3],
                        _mcgdData[4],
                        _mcgdData[5],
                        _mcgdData[6],
                        _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, tempString, _mac);
                }
                break;
            // Emits stored indices 0 to 5, then 12 and 13, then 8 to 11, and finally 6 and 7,
            // which reverses the exchange made when the table was set. A full table therefore
            // comes back in the order it arrived; for example, stored [12]=0.30 and [13]=0.60 land
            // in reply positions 6 and 7.
            case ProjectorCommand.TCGD1Data:
                {
                    // Format our response - order must be Rx,Ry|Gx,Gy|Bx,By|Cx,Cy|lx,ly|Y3,Y4|...|...
                    string tempString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd1Data[(0 * 2)],
                        _tcgd1Data[(0 * 2) + 1],
                        _tcgd1Data[(1 * 2)],
                        _tcgd1Data[(1 * 2) + 1],
                        _tcgd1Data[(2 * 2)],
                        _tcgd1Data[(2 * 2) + 1],
                        _tcgd1Data[6 + 6],
                        _tcgd1Data[7 + 6],
                        _tcgd1Data[8 + 0],
                        _tcgd1Data[8 + 1],
                        _tcgd1Data[8 + 2],
                        _tcgd1Data[8 + 3],
                        _tcgd1Data[6 + 0],
                        _tcgd1Data[6 + 1]);
                    e.Response = new DataPacket(e.Command.Command, tempString, _mac);
                }
                break;
            // The same reordering for the second table, so a full 14-value set also round-trips in
            // its wire order.
            case ProjectorCommand.TCGD2Data:
                {
                    // Format our response - order must be Rx,Ry|Gx,Gy|Bx,By|Cx,Cy|lx,ly|Y3,Y4|...|...
                    string tempString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}",
                        _tcgd2Data[(0 * 2)],
                        _tcgd2Data[(0 * 2) + 1],
                        _tcgd2Data[(1 * 2)],
                        _tcgd2Data[(1 * 2) + 1],
                        _tcgd2Data[(2 * 2)],
                        _tcgd2Data[(2 * 2) + 1],
                        _tcgd2Data[6 + 6],
                        _tcgd2Data[7 + 6],
                        _tcgd2Data[8 + 0],
                        _tcgd2Data[8 + 1],
                        _tcgd2Data[8 + 2],
                        _tcgd2Data[8 + 3],
                        _tcgd2Data[6 + 0],
                        _tcgd2Data[6 + 1]);
                    e.Response = new DataPacket(e.Command.Command, tempString, _mac);
                }
                break;

            // Any command without a case, including ones the first switch ignored, gets an
            // "Unknown command" text that SetPacketError marks Invalid.
            default:
                e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                break;
        }

        // Called only after e.Response is assigned on every path, so the base handler always sees
        // a reply.
        base.OnCommandReceived(sender, e);
    }

    /// <summary>
    /// Lets the base class connect first. Only if IsConnected is then true does it reinitialise
    /// state and copy identity from projectorInfo. The method returns whether the connection came
    /// up.
    /// </summary>
    public override Boolean Connect(ProjectorInformation projectorInfo)
    {
        base.Connect(projectorInfo);

        if (IsConnected == true)
        {
            // Must come first: ResetDefaults zeroes the lamp start counts, so reversing the order
            // would wipe the lamp data seeded below.
            ResetDefaults();

            // From here on every reply carries this MAC instead of null.
            _mac = projectorInfo.MAC;
            // The model name becomes the enum text of ModelID, replacing any ModelName set earlier
            // by command.
            _modelName = projectorInfo.ModelID.ToString();
            _modelID = projectorInfo.ModelID;
            _serialNo = projectorInfo.SerialNo;
            // Publishes status after the reset. _power is not part of the reset, so the status
            // reports whatever power state the instance already had.
            UpdateProjectorStatus(_power, _pictureMute, _lampMode);

            // Generate serial numbers and hours for each lamp
            Random rand = new Random();

            // Lamp counts 1, 2 and 4 seed data. Any other count leaves the lamp fields as
            // ResetDefaults left them: empty strings or earlier values, and zero starts.
            switch (projectorInfo.LampCount)
            {
                case 1:
                    // The serial is the prefix plus the first six digits of a seven-digit random
                    // number. rand.Next(1111111, 9999999) returns 1111111 to 9999998, so for
                    // example 4821937 gives "WXG1482193".
                    _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                    // Hours and starts are fixed per lamp count: one lamp reports "10" hours and
                    // 11 starts. Two lamps report "20" hours each and 21 and 22 starts.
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
                    _lamp1SerialNo = "WXG1" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp2SerialNo = "WXG2" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp3SerialNo = "WXG3" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                    _lamp4SerialNo = "WXG4" + rand.Next(1111111, 9999999).ToString().Substring(0, 6);
                    // With four lamps every lamp reports "40" hours, and the start counts run 41
                    // to 44 by lamp number.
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

            // The 3D board and firmware strings are set only when Is3DProjector reports true.
            // Otherwise they keep what ResetDefaults left, normally empty.
            if (Is3DProjector == true)
            {
                _fwVersion3d = "F 3D";
                _boardID3d = "20 3D";
            }
        }

        return (IsConnected);
    }

    /// <summary>
    /// Restores picture, geometry, 3D, PIP, lamp-stage, size and edge-blend settings to fixed
    /// defaults. Power, network, blanking, IR address, compensation, conditioning, vertical mode,
    /// identify, freeze and the warp input, freeze and overlay flags keep their values. It is
    /// public and can be called without reconnecting.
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

        // Strings are never cleared, only changed from null to empty. After this block none of
        // these fields is null, even on the first connect.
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

        // Point.Empty is (0,0), so all corner and EdgeBlendBLU points return to the origin.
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
        // PIP position resets to 50 rather than zero, the same as the constructor.
        _pipHposition = 50;
        _pipVposition = 50;
        _detail = 0;
        _scurvePower = 0;
        // WarpSlot is the only warp setting reset here; WarpInput, WarpFreeze and WarpOverlay keep
        // their values.
        _warpSlot = WarpSlot.Off;

        // Temperatures and lamp power return to the constructor's readings, discarding any value
        // set by InLetTemp, DMDTemp or LampPower.
        _inletTemp = 21;
        _dmdTemp = 33;
        _lampPower = 100;
        // Starts are zeroed here and reseeded by Connect right after this call. Lamp hours and
        // serials are not cleared.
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
        // The array geometry returns to 1 by 1 with both set indices at 0.
        _arrayWidth = 1;
        _arrayHeight = 1;
        _arrayHSet = 0;
        _arrayVSet = 0;
        _ccsEnabled = false;

        _pictureMute = false;
        _dviBoostEq = false;
        _3dEnable = false;
        // DMD flags are turned on, unlike their false value on a fresh instance before Connect.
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
        // Aspect lock on and both sizes at 100, whereas a fresh instance before Connect has 0
        // sizes and the lock off.
        _sizePosAspectLock = true;
        _horzSize = 100;
        _vertSize = 100;

        // Allocates only when missing, so table contents survive a reset. The constructor already
        // allocated all three, so in this class these checks find them non-null.
        if (_mcgdData == null) _mcgdData = new float[8];
        if (_tcgd1Data == null) _tcgd1Data = new float[TCGD_TABLE_SIZE];
        if (_tcgd2Data == null) _tcgd2Data = new float[TCGD_TABLE_SIZE];
    }

    /// <summary>
    /// Fixed at false in this class, which governs whether Connect sets the 3D version strings.
    /// </summary>
    public override Boolean Is3DProjector { get { return false; } }

    /// <summary>
    /// Reports _modelName, which Connect sets from the ModelID text and a ModelName command can
    /// overwrite until the next Connect.
    /// </summary>
    public override String ModelName => _modelName;
    public override ModelType ModelID => _modelID;
    public override String SerialNo => _serialNo;

    /// <summary>
    /// The setter pushes status only when the value actually changes; assigning the current value
    /// does nothing.
    /// </summary>
    public override Boolean Shutter
    {
        get => _pictureMute;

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
    /// Same rule as Shutter: a status update only on a real change, unlike the Power command, which
    /// updates on every set.
    /// </summary>
    public override Boolean Power
    {
        get => _power;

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
    /// The status is pushed only on a change here, whereas both a LampMode set and a LampMode query
    /// push it.
    /// </summary>
    public Int32 LampMode
    {
        get => _lampMode;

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
    /// Wraps the same field as the FrameMultiplier3D command.
    /// </summary>
    public FrameMultiplier3D FrameMult1iplier3D
    {
        get => _3dFrameMultiplier;
        set => _3dFrameMultiplier = value;
    }

    /// <summary>
    /// The plain accessors from here on read and write the same fields as the command handler, with
    /// no validation and no status update. A value set through them is what the next query reply
    /// carries.
    /// </summary>
    public Int32 SynchOffset3D
    {
        get => _3dSynchOffset;
        set => _3dSynchOffset = value;
    }

    public FormatterPattern FormatterPattern
    {
        get => _formatterPattern;
        set => _formatterPattern = value;
    }

    public BlackLevelOffset BlackLevelOffset
    {
        get => _blackLevelOffset;
        set => _blackLevelOffset = value;
    }

    public DigitalColorSpace DigitalColorSpace
    {
        get => _digitalColorSpace;
        set => _digitalColorSpace = value;
    }

    public DigitalRange DigitalRange
    {
        get => _digitalRange;
        set => _digitalRange = value;
    }

    public ComponentColorSpace ComponentColorSpace
    {
        get => _componentColorSpace;
        set => _componentColorSpace = value;
    }

    public ComponentSyncType ComponentSyncType
    {
        get => _componentMode;
        set => _componentMode = value;
    }

    public SynchPolarity3D SynchPolarity3D
    {
        get => _3dSynchPolarity;
        set => _3dSynchPolarity = value;
    }

    public Dominance3D Dominance3D
    {
        get => _3dDominance;
        set => _3dDominance = value;
    }

    public Format3D Format3D
    {
        get => _3dFormat;
        set => _3dFormat = value;
    }

    public DarkTime3D DarkTime3D
    {
        get => _3dDarkTime;
        set => _3dDarkTime = value;
    }

    public Int32 Input
    {
        get => _input;
        set => _input = value;
    }

    public TestPattern TestPattern
    {
        get => _testPattern;
        set => _testPattern = value;
    }

    public ColorTemp ColorTemp
    {
        get => _colorTemp;
        set => _colorTemp = value;
    }

    public AspectRatio AspectRatio
    {
        get => _aspectRatio;
        set => _aspectRatio = value;
    }

    public Orientation Orientation
    {
        get => _orientation;
        set => _orientation = value;
    }

    public DviPort DviPort
    {
        get => _dviPort;
        set => _dviPort = value;
    }

    public Stream3GSDI Stream3GSDI
    {
        get => _3gsdiStream;
        set => _3gsdiStream = value;
    }

    /// <summary>
    /// Backs the Gamut command's enum selection, not the MCGD/TCGD float tables.
    /// </summary>
    public Gamut GamutTable
    {
        get => _gamutTable;
        set => _gamutTable = value;
    }

    /// <summary>
    /// Read-only; these change only through LampNSerial commands or the seeding in Connect.
    /// </summary>
    public String Lamp1SerialNo => _lamp1SerialNo;
    public String Lamp2SerialNo => _lamp2SerialNo;
    public String Lamp3SerialNo => _lamp3SerialNo;
    public String Lamp4SerialNo => _lamp4SerialNo;

    /// <summary>
    /// The corner properties replace both coordinates at once, where each command changes only X or
    /// only Y.
    /// </summary>
    public Point Corner4UL
    {
        get => _4cornerUL;
        set => _4cornerUL = value;
    }

    public Point Corner4UR
    {
        get => _4cornerUR;
        set => _4cornerUR = value;
    }

    public Point Corner4LL
    {
        get => _4cornerLL;
        set => _4cornerLL = value;
    }

    public Point Corner4LR
    {
        get => _4cornerLR;
        set => _4cornerLR = value;
    }

    public Int32 Brightness
    {
        get => _brightness;
        set => _brightness = value;
    }

    public Int32 Contrast
    {
        get => _contrast;
        set => _contrast = value;
    }

    /// <summary>
    /// Backed by _degammaTable, the same field the Gamma command sets.
    /// </summary>
    public Int32 Gamma
    {
        get => _degammaTable;
        set => _degammaTable = value;
    }

    public Int32 Hue
    {
        get => _hue;
        set => _hue = value;
    }

    public Int32 Saturation
    {
        get => _saturation;
        set => _saturation = value;
    }

    public Int32 Sharpness
    {
        get => _sharpness;
        set => _sharpness = value;
    }

    public Int32 RedLift
    {
        get => _redLift;
        set => _redLift = value;
    }

    public Int32 GreenLift
    {
        get => _greenLift;
        set => _greenLift = value;
    }

    public Int32 BlueLift
    {
        get => _blueLift;
        set => _blueLift = value;
    }

    public Int32 RedGain
    {
        get => _redGain;
        set => _redGain = value;
    }

    public Int32 GreenGain
    {
        get => _greenGain;
        set => _greenGain = value;
    }

    public Int32 BlueGain
    {
        get => _blueGain;
        set => _blueGain = value;
    }

    public Int32 HorzPosition
    {
        get => _horzPosition;
        set => _horzPosition = value;
    }

    public Int32 VertPosition
    {
        get => _vertPosition;
        set => _vertPosition = value;
    }

    public GeometryEngine GeometryEngine
    {
        get => _geometryEngine;
        set => _geometryEngine = value;
    }

    public Int32 HorzKeystone
    {
        get => _horzKeystone;
        set => _horzKeystone = value;
    }

    public Int32 VertKeystone
    {
        get => _vertKeystone;
        set => _vertKeystone = value;
    }

    public Int32 PinBarrel
    {
        get => _pinBarrel;
        set => _pinBarrel = value;
    }

    public Int32 Rotation
    {
        get => _rotation;
        set => _rotation = value;
    }

    public Int32 LampPower
    {
        get => _lampPower;
        set => _lampPower = value;
    }

    /// <summary>
    /// Read-only strings, changed by LampNHours commands or seeded by Connect.
    /// </summary>
    public String Lamp1Hours => _lamp1Hours;
    public String Lamp2Hours => _lamp2Hours;
    public String Lamp3Hours => _lamp3Hours;
    public String Lamp4Hours => _lamp4Hours;

    /// <summary>
    /// Read-only; zeroed by ResetDefaults and reseeded by Connect for the configured lamp count.
    /// </summary>
    public Int32 Lamp1Starts => _lamp1Starts;
    public Int32 Lamp2Starts => _lamp2Starts;
    public Int32 Lamp3Starts => _lamp3Starts;
    public Int32 Lamp4Starts => _lamp4Starts;

    public Boolean DviBoostEq
    {
        get => _dviBoostEq;
        set => _dviBoostEq = value;
    }

    public Boolean Enable3D
    {
        get => _3dEnable;
        set => _3dEnable = value;
    }

    public Boolean RedDMD
    {
        get => _redDMD;
        set => _redDMD = value;
    }

    public Boolean GreenDMD
    {
        get => _greenDMD;
        set => _greenDMD = value;
    }

    public Boolean BlueDMD
    {
        get => _blueDMD;
        set => _blueDMD = value;
    }

    /// <summary>
    /// Reports two tables, matching Tcgd1Data and Tcgd2Data.
    /// </summary>
    public Int32 TcgdCount => 2;

    /// <summary>
    /// These return the live arrays, not copies, so changes made through them appear in later
    /// MCGD/TCGD replies. After a full 14-value set, Tcgd1Data and Tcgd2Data hold the stored
    /// layout, with positions 6,7 and 12,13 exchanged relative to the wire order.
    /// </summary>
    public Single[] McgdData => _mcgdData;
    public Single[] Tcgd1Data => _tcgd1Data;
    public Single[] Tcgd2Data => _tcgd2Data;

    /// <summary>
    /// Read-only; they return the integer parsed from the last InLetTemp or DMDTemp set, or the
    /// reset readings.
    /// </summary>
    public Int32 InletTemp => _inletTemp;
    public Int32 DmdTemp => _dmdTemp;

    /// <summary>
    /// Read-only views of the version strings; they change only through the matching set commands
    /// or, for the 3D pair, through Connect.
    /// </summary>
    public String SoftwareVersion => _swVersion;
    public String FirmwareVersion => _fwVersion;
    public String FirmwareVersion3D => _fwVersion3d;
    public String ROMVersion => _romVersion;
    public String BoardID => _boardID;
    public String BoardID3D => _boardID3d;
    public String LensVersion => _lensVersion;
    public String SequenceVersion => _seqVersion;

    /// <summary>
    /// The EdgeBlendBLU point properties set a whole point, whereas commands set one coordinate
    /// each.
    /// </summary>
    public Point EdgeBlendBluReducedTLXY1
    {
        get => _edgeBlendBluReducedTLXY1;
        set => _edgeBlendBluReducedTLXY1 = value;
    }

    public Point EdgeBlendBluReducedTRXY2
    {
        get => _edgeBlendBluReducedTRXY2;
        set => _edgeBlendBluReducedTRXY2 = value;
    }

    public Point EdgeBlendBluReducedBLXY3
    {
        get => _edgeBlendBluReducedBLXY3;
        set => _edgeBlendBluReducedBLXY3 = value;
    }

    public Point EdgeBlendBluReducedBRXY4
    {
        get => _edgeBlendBluReducedBRXY4;
        set => _edgeBlendBluReducedBRXY4 = value;
    }

    public Int32 EdgeBlendT
    {
        get => _edgeBlendT;
        set => _edgeBlendT = value;
    }

    public Int32 EdgeBlendB
    {
        get => _edgeBlendB;
        set => _edgeBlendB = value;
    }

    public Int32 EdgeBlendL
    {
        get => _edgeBlendL;
        set => _edgeBlendL = value;
    }

    public Int32 EdgeBlendR
    {
        get => _edgeBlendR;
        set => _edgeBlendR = value;
    }

    public Int32 EdgeBlendBluT
    {
        get => _edgeBlendBluT;
        set => _edgeBlendBluT = value;
    }

    public Int32 EdgeBlendBluTL
    {
        get => _edgeBlendBluTL;
        set => _edgeBlendBluTL = value;
    }

    public Int32 EdgeBlendBluTR
    {
        get => _edgeBlendBluTR;
        set => _edgeBlendBluTR = value;
    }

    public Int32 EdgeBlendBluB
    {
        get => _edgeBlendBluB;
        set => _edgeBlendBluB = value;
    }

    public Int32 EdgeBlendBluBL
    {
        get => _edgeBlendBluBL;
        set => _edgeBlendBluBL = value;
    }

    public Int32 EdgeBlendBluBR
    {
        get => _edgeBlendBluBR;
        set => _edgeBlendBluBR = value;
    }

    public Int32 EdgeBlendBluUnblended
    {
        get => _edgeBlendBluUnblended;
        set => _edgeBlendBluUnblended = value;
    }

    /// <summary>
    /// Backed by _edgeBlendBluML and _edgeBlendBluMR, which the EdgeBlendBLUMiddleLeft and
    /// EdgeBlendBLUMiddleRight commands also set.
    /// </summary>
    public Int32 EdgeBlendBluMiddleL
    {
        get => _edgeBlendBluML;
        set => _edgeBlendBluML = value;
    }

    public Int32 EdgeBlendBluMiddleR
    {
        get => _edgeBlendBluMR;
        set => _edgeBlendBluMR = value;
    }

    public Boolean Segmentation
    {
        get => _segmentation;
        set => _segmentation = value;
    }

    public Int32 ArrayHeight
    {
        get => _arrayHeight;
        set => _arrayHeight = value;
    }

    public Int32 ArrayWidth
    {
        get => _arrayWidth;
        set => _arrayWidth = value;
    }

    public Int32 ArrayHSet
    {
        get => _arrayHSet;
        set => _arrayHSet = value;
    }

    public Int32 ArrayVSet
    {
        get => _arrayVSet;
        set => _arrayVSet = value;
    }

    /// <summary>
    /// Backed by _displayMode, the field the Latency command reads and writes.
    /// </summary>
    public Latency Latency
    {
        get => _displayMode;
        set => _displayMode = value;
    }

    public EdgeBlendBlending EdgeBlendBlending
    {
        get => _edgeBlendBlending;
        set => _edgeBlendBlending = value;
    }

    public Overscan OverScan
    {
        get => _overScan;
        set => _overScan = value;
    }

    public PipInput PipInput
    {
        get => _pipInput;
        set => _pipInput = value;
    }

    public PipMode PipMode
    {
        get => _pipMode;
        set => _pipMode = value;
    }

    public PipSize PipSize
    {
        get => _pipSize;
        set => _pipSize = value;
    }

    public PipPosition PipPosition
    {
        get => _pipPosition;
        set => _pipPosition = value;
    }

    public Int32 PipHposition
    {
        get => _pipHposition;
        set => _pipHposition = value;
    }

    public Int32 PipVposition
    {
        get => _pipVposition;
        set => _pipVposition = value;
    }

    public SystemConfig SystemConfig
    {
        get => _systemConfig;
        set => _systemConfig = value;
    }

    public LumaSharpness LtiLevel
    {
        get => _ltiLevel;
        set => _ltiLevel = value;
    }

    public ChromaSharpness CtiLevel
    {
        get => _ctiLevel;
        set => _ctiLevel = value;
    }

    public RecursiveNR TrnrLevel
    {
        get => _trnrLevel;
        set => _trnrLevel = value;
    }

    public MosquitoNR MnrLevel
    {
        get => _mnrLevel;
        set => _mnrLevel = value;
    }

    public Int32 VGASamples
    {
        get => _vgaSamples;
        set => _vgaSamples = value;
    }

    public Int32 VGAPhase
    {
        get => _vgaPhase;
        set => _vgaPhase = value;
    }

    public Int32 Detail
    {
        get => _detail;
        set => _detail = value;
    }

    public Int32 ScurvePower
    {
        get => _scurvePower;
        set => _scurvePower = value;
    }

    /// <summary>
    /// A bool here, although the CCSEnabled command exchanges it as 1 or 0.
    /// </summary>
    public Boolean CcsEnabled
    {
        get => _ccsEnabled;
        set => _ccsEnabled = value;
    }

    /// <summary>
    /// Read-only; only LampNStatus commands and ResetDefaults change them.
    /// </summary>
    public LampStage Lamp1Stage => _lamp1Stage;
    public LampStage Lamp2Stage => _lamp2Stage;
    public LampStage Lamp3Stage => _lamp3Stage;
    public LampStage Lamp4Stage => _lamp4Stage;

    public Boolean SizePositionEnable
    {
        get => _sizeposEnable;
        set => _sizeposEnable = value;
    }

    /// <summary>
    /// The stored enum's integer is used as an index into the command's value list when replying,
    /// so it must stay within that list.
    /// </summary>
    public SizePosScope SizePositionScope
    {
        get => _sizePosScope;
        set => _sizePosScope = value;
    }

    public Boolean SizePositionAspectLock
    {
        get => _sizePosAspectLock;
        set => _sizePosAspectLock = value;
    }

    public Boolean EnableBlanking
    {
        get => _enableBlanking;
        set => _enableBlanking = value;
    }

    public Int32 HorzSize
    {
        get => _horzSize;
        set => _horzSize = value;
    }

    public Int32 VertSize
    {
        get => _vertSize;
        set => _vertSize = value;
    }

    public Int32 BlankingT
    {
        get => _blankingT;
        set => _blankingT = value;
    }

    public Int32 BlankingB
    {
        get => _blankingB;
        set => _blankingB = value;
    }

    public Int32 BlankingL
    {
        get => _blankingL;
        set => _blankingL = value;
    }

    public Int32 BlankingR
    {
        get => _blankingR;
        set => _blankingR = value;
    }

    public Int32 IrAddress
    {
        get => _irAddress;
        set => _irAddress = value;
    }

    /// <summary>
    /// Replied as the GetCommandValues entry at this enum's index, like SizePositionScope.
    /// </summary>
    public CompensationMode CompensationMode
    {
        get => _compensationMode;
        set => _compensationMode = value;
    }

    public Int32 Compensation
    {
        get => _compensation;
        set => _compensation = value;
    }

    public Boolean Conditioning
    {
        get => _conditioning;
        set => _conditioning = value;
    }

    public VerticalMode VerticalMode
    {
        get => _verticalMode;
        set => _verticalMode = value;
    }

    /// <summary>
    /// Control network settings are independent of the LAN settings and are not used by the warp
    /// members.
    /// </summary>
    public String ControlIP
    {
        get => _controlIP;
        set => _controlIP = value;
    }

    public String ControlSubnet
    {
        get => _controlSubnet;
        set => _controlSubnet = value;
    }

    public Boolean ControlDHCP
    {
        get => _controlDHCP;
        set => _controlDHCP = value;
    }

    /// <summary>
    /// Also returned as ConnectionIP, so changing it moves the warp connection address.
    /// </summary>
    public String LanIP
    {
        get => _lanIP;
        set => _lanIP = value;
    }

    public String LanSubnet
    {
        get => _lanSubnet;
        set => _lanSubnet = value;
    }

    public Boolean LanDHCP
    {
        get => _lanDHCP;
        set => _lanDHCP = value;
    }

    /// <summary>
    /// The only warp setting that ResetDefaults restores, to Off.
    /// </summary>
    public WarpSlot WarpSlot
    {
        get => _warpSlot;
        set => _warpSlot = value;
    }

    /// <summary>
    /// Replied as the GetCommandValues entry at this enum's index; it survives ResetDefaults.
    /// </summary>
    public WarpInput WarpInput
    {
        get => _warpInput;
        set => _warpInput = value;
    }

    /// <summary>
    /// Only records the flag; SupportsOverlay stays true regardless of this value.
    /// </summary>
    public Boolean WarpOverlay
    {
        get => _warpOverlay;
        set => _warpOverlay = value;
    }

    public Boolean WarpFreeze
    {
        get => _warpFreeze;
        set => _warpFreeze = value;
    }
}
