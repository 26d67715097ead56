/*
 * Emulates one projector over the control connection. Each command reaches OnCommandReceived,
 * which first stores the value when the packet carries data and then always builds a reply from
 * the stored fields, so a set is answered with the value just kept and a bare query with the
 * current one. The private fields are shared by that handler, the public properties used by the
 * rest of the program, and ResetDefaults. Connect resets most fields, copies MAC, model and serial
 * from ProjectorInformation, and invents lamp serials, hours and starts for one, two or four
 * lamps. Changes to power, shutter and lamp mode are passed on together through
 * UpdateProjectorStatus.
 */
using System;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
    /// <summary>
    /// Emulator for the QuadTitan 3D HD Base-T projector
    /// </summary>
    public sealed class ProjectorHost : DRATEREX.Projector.ProjectorHost, IGamutData, IReonVXWarpProjector
    {
        //parameter fields
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Enum-typed settings. Commands store them either by casting the received integer or by
        /// matching text against a ProjectorParameters table. A C# enum cast does not check that
        /// the integer names a defined member, so any number a client sends is kept and echoed back
        /// as that same number.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs ComponentSyncType in both the command handler and the property, despite the
        /// different name.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting; the Latency command, the Latency property and ResetDefaults
        /// all read and write this field.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private SizePosScope _sizePosScope;
        private CompensationMode _compensationMode;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Its type comes from the Warp namespace, as ResetDefaults shows, unlike most enums here,
        /// which belong to this model's namespace.
        /// </summary>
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
        /// Lamp stages change only through the LampNStatus commands or ResetDefaults, which sets
        /// all four to Off; the matching properties have no setter.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Set only in Connect, from ProjectorInformation.ModelID, and exposed through ModelID;
        /// ResetDefaults leaves it alone, so it keeps the last connected model.
        /// </summary>
        private ModelType _modelID;

        //parameter strings
        private string _swVersion;
        /// <summary>
        /// Identity and version strings. The constructor seeds several of them, commands may
        /// overwrite any of them, and ResetDefaults replaces only nulls with empty strings, so a
        /// value a client sends survives a reconnect.
        /// </summary>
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
        /// Lamp serials and hours are kept as text, not numbers. Connect fills them for the
        /// reported lamp count, and a command may replace them with any string without a format
        /// check.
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
        /// Two separate addresses: control and LAN. Only the LAN address feeds ConnectionIP for the
        /// warp link; neither is touched by ResetDefaults, and both start from constructor values.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        //parameter points
        private Point _4cornerUL;
        /// <summary>
        /// Corner and edge-blend points. They must stay fields, because the command handler assigns
        /// .X and .Y on them in place; on a Point struct that only changes the stored value when
        /// the target is a field, and on a property it would not compile.
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced-area points, numbered 1 to 4, run top-left, top-right, bottom-left,
        /// bottom-right in their names, and each coordinate arrives as its own command.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        //parameter ints
        private int _input;
        /// <summary>
        /// Unlike the other ints, the lamp mode is passed to UpdateProjectorStatus together with
        /// power and shutter whenever it is set or queried.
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
        /// The temperatures start at 21 and 33, return to those values in ResetDefaults, and
        /// otherwise change only through a temperature command whose text holds a '?'.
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
        /// Array width and height start at 1 in both the constructor and ResetDefaults, while the
        /// set positions start at 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;

        //parameter bools
        private bool _power;
        /// <summary>
        /// CCS is exchanged on the wire as the integer 1 or 0, not as a boolean value, although it
        /// is stored as bool.
        /// </summary>
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// Together with the size-position aspect lock, the three DMD flags are the only flags
        /// ResetDefaults sets to true.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify, freeze, blanking, conditioning, both DHCP flags and the warp flags are not
        /// touched by ResetDefaults, so they keep their values across reconnects.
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

        //parameter floats
        private float[] _mcgdData;
        /// <summary>
        /// Fixed-length gamut tables. Commands copy into these arrays instead of replacing them, so
        /// their lengths stay MCGD_TABLE_SIZE and TCGD_TABLE_SIZE, and the getters hand out the
        /// live arrays.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Attached to every reply packet; it is null until Connect copies the MAC from
        /// ProjectorInformation.
        /// </summary>
        private string _mac;

        /// <summary>
        /// Table lengths. The reply format strings in OnCommandReceived spell out 8 and 14
        /// placeholders, and the TCGD swap uses indices 6, 7, 12 and 13, so these sizes and that
        /// code must agree.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        /// <summary>
        /// Always reports warping as available; the setter discards its value, so nothing outside
        /// can switch it off.
        /// </summary>
        public bool WarpEnabled
        {
            get { return true; }
            set{}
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
        /// Follows the LAN address, so a LanIP command or the LanIP property moves the warp
        /// endpoint; the port stays fixed at 30000.
        /// </summary>
        public string ConnectionIP
        {
            get { return _lanIP; }
        }

        public int ConnectionPort
        {
            get { return 30000; }
        }

        /// <summary>
        /// No serial link for the warp connection: reads as empty and ignores writes, consistent
        /// with ConnectionType being TCP/IP.
        /// </summary>
        public string ComPort
        {
            get { return String.Empty; }
            set{}
        }

        public bool SupportsOverlay
        {
            get { return true; }
        }

        /// <summary>
        /// Seeds the values ResetDefaults never sets, such as versions and network addresses, and
        /// allocates the gamut tables so they are never null, even for properties read before the
        /// first Connect.
        /// </summary>
        public ProjectorHost()
        {
            // Stays empty until Connect replaces it with the model ID's text.
            _modelName = String.Empty;
            _swVersion = "Version 49.43 sp6";
            _fwVersion = "D";
            _romVersion = "3";
            _lensVersion = "MR_NXP_E09";
            _boardID = "20";
            _seqVersion = "0.01(5120)";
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
            // Power starts off. ResetDefaults never touches it, so after the first Connect power
            // changes only through a command or the Power property.
            _power = false;
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
        }

        /// <summary>
        /// Handles one command in two passes. The first switch runs only for packets carrying data
        /// and writes the value into the matching field; the second runs for every command and
        /// fills e.Response from the fields, so a set is answered with what was stored. Example: a
        /// Brightness packet carrying 40 sets _brightness to 40, and the reply packet then carries
        /// 40. The base handler runs last, after the reply is in place.
        /// </summary>
        protected override void OnCommandReceived(object sender, ConnectionDataEventArgs e)
        {
            // Only sets take this branch; a query carries no data and goes straight to the reply
            // switch.
            if (e.Command.IsDataPacket)
            {
                switch (e.Command.Command)
                {
                    // Shutter, power and lamp mode pass the full status triple on every set, even
                    // when the value is unchanged, unlike the matching properties, which call
                    // UpdateProjectorStatus only on a change.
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
                        // No range check: any integer is kept as the input number and echoed back
                        // unchanged.
                        _input = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // The projector sends the test pattern as its integer code, so it is cast
                        // straight from the integer like the other numbered settings.
                        _testPattern = (TestPattern)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        _brightness = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        // The Gamma command writes _degammaTable, the same field behind the Gamma
                        // property.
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
                    case ProjectorCommand.Corner4ULX:
                        // Each corner coordinate is a separate command, so setting X leaves Y as
                        // it was and a full corner move takes two packets.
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
                        _warpSlot = (WarpSlot)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        // Cast directly from the integer, so values outside the enum's members are
                        // stored without complaint.
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Stored through the GetCommandValues text table, but the reply turns it
                        // back to text through a literal array, so the two lists must keep the
                        // same order for a value to read back as sent.
                        _3dFormat = (Format3D)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // Stored through GetParameterValues here, the list the reply picks its
                        // text from using the stored enum's integer.
                        _3dSynchPolarity = (SynchPolarity3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Command.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampPower:
                        // No range check on lamp power; the constructor and ResetDefaults start it
                        // at 100.
                        _lampPower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Hours are kept as the raw text received, with no parsing, so a reply
                        // returns exactly what was sent.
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
                        // Starts are integers, unlike hours; Connect overwrites them with invented
                        // values on every connect for the known lamp counts.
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
                        // Overwrites the serial Connect invented; it lasts until the next connect
                        // with a lamp count that covers this lamp.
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
                        // Version and identity strings are writable by command, so a client can
                        // change what later queries and the read-only properties report.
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
                        // Replaces the model name set by Connect; ModelName and later queries then
                        // report this text, while ModelID stays unchanged.
                        _modelName = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Command.GetStringValue();
                        break;
                    case ProjectorCommand.RedDmd:
                        // DMD flags start true after ResetDefaults, so a query before any set
                        // reports them on.
                        _redDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
                        // Copies at most MCGD_TABLE_SIZE values into the existing array. Extra
                        // values are dropped, and a short list leaves the remaining entries as
                        // they were: sending 3 values changes entries 0 to 2 and keeps entries 3
                        // to 7.
                        float[] dataMCGD = e.Command.GetFloatValues(',');
                        Array.Copy(dataMCGD, _mcgdData, Math.Min(dataMCGD.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] dataTCGD1 = e.Command.GetFloatValues(',');
                        // With exactly TCGD_TABLE_SIZE values, pairs 6-7 and 12-13 trade places
                        // before storing. Example: sending v0..v13 stores v12 and v13 at entries 6
                        // and 7, and v6 and v7 at entries 12 and 13; the reply later reads them
                        // back in the crossed order, giving v0..v13 again.
                        if (dataTCGD1.Length == TCGD_TABLE_SIZE)
                        {
                            float tmp12 = dataTCGD1[12];
                            float tmp13 = dataTCGD1[13];
                            dataTCGD1[12] = dataTCGD1[6];
                            dataTCGD1[13] = dataTCGD1[7];
                            dataTCGD1[6] = tmp12;
                            dataTCGD1[7] = tmp13;
                        }
                        // A list of any other length skips the swap and is copied as-is, up to 14
                        // entries, with the rest kept. Its entries 6 and 7 then come back at
                        // positions 12 and 13 of the reply, and positions 6 and 7 show whatever
                        // entries 12 and 13 held.
                        Array.Copy(dataTCGD1, _tcgd1Data, Math.Min(dataTCGD1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] dataTCGD2 = e.Command.GetFloatValues(',');
                        // Same length test, swap and copy as the first table, applied to the
                        // second array.
                        if (dataTCGD2.Length == TCGD_TABLE_SIZE)
                        {
                            float tmp12 = dataTCGD2[12];
                            float tmp13 = dataTCGD2[13];
                            dataTCGD2[12] = dataTCGD2[6];
                            dataTCGD2[13] = dataTCGD2[7];
                            dataTCGD2[6] = tmp12;
                            dataTCGD2[7] = tmp13;
                        }
                        Array.Copy(dataTCGD2, _tcgd2Data, Math.Min(dataTCGD2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        // Cast from the integer; ResetDefaults sets Peak.
                        _gamutTable = (Gamut)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        // Stored and echoed only; nothing else here reacts to identify or freeze.
                        _identify = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Command.GetBoolValue();
                        break;

                    case ProjectorCommand.InLetTemp:
                        string inlet = e.Command.GetStringValue();
                        // The temperature arrives as text with a '?' after the number, and only
                        // the part before the first '?' is parsed. Example: "27?" yields 27. A
                        // non-numeric prefix makes Int32.Parse throw FormatException.
                        _inletTemp = Int32.Parse(inlet.Split('?')[0]);
                        break;

                    case ProjectorCommand.DMDTemp:
                        string dmd = e.Command.GetStringValue();
                        // Parsed the same way as the inlet temperature, so the same '?' rule
                        // applies.
                        _dmdTemp = Int32.Parse(dmd.Split('?')[0]);
                        break;

                    case ProjectorCommand.EdgeBlendLeft:
                        // Edge-blend widths are plain integers with no range check; all return to
                        // 0 in ResetDefaults.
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
                    case ProjectorCommand.EdgeBlendBLUX1:
                        // Like the corners, each reduced-area point is written one coordinate at a
                        // time, and the other coordinate keeps its value.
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
                        // Stored and echoed only; segmentation does not affect the array values.
                        _segmentation = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        // No range check, so zero or negative array sizes are stored as sent, even
                        // though the defaults are 1.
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
                        // Cast from the integer; ResetDefaults sets P0.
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
                        // Picture-in-picture offsets take any integer; their reset value is 50,
                        // not 0.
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
                        // Only the integer 1 turns CCS on; 0, 2 or any other number stores false.
                        // The reply sends 1 or 0, so sending 2 reads back as 0.
                        _ccsEnabled = e.Command.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // The only way to change a lamp stage apart from ResetDefaults, since the
                        // LampNStage properties have no setter.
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
                        // Stored from its text in the command's value table, and the reply turns
                        // it back into text by indexing that table.
                        _sizePosScope = (SizePosScope)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        // Size defaults to 100 in ResetDefaults, while the blanking values below
                        // are never reset.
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
                        // Same pattern as the size-position scope: stored from text, replied as
                        // text from the same table.
                        _compensationMode = (CompensationMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Command.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Command.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Read and replied through the same GetCommandValues table, so a set value
                        // reads back as the same text.
                        _verticalMode = (VerticalMode)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.LanIP:
                        // Stored with no address check. It also becomes ConnectionIP for the warp
                        // link, and ResetDefaults does not restore it.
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
                        // Matched through the command's text table and replied through the same
                        // table.
                        _warpInput = (WarpInput)e.Command.GetEnumValue(ProjectorParameters.GetCommandValues(ProjectorCommand.WarpInput));
                        break;
                }
            }

            // Runs for every command, set or query. Enum fields go back as integers, flags as
            // bool, and a few text-valued settings are turned back into text by indexing a table
            // with the enum value, which must lie inside that table.
            switch (e.Command.Command)
            {
                case ProjectorCommand.Input:
                    // The MAC passed to every reply is null until Connect has run.
                    e.Response = new DataPacket(e.Command.Command, _input, _mac);
                    break;
                case ProjectorCommand.TestPattern:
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
                    e.Response = new DataPacket(e.Command.Command, _3dEnable, _mac);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dFrameMultiplier, _mac);
                    break;
                case ProjectorCommand.Format3D:
                    string[] format3D = new[] { "auto", "seq", "fpack", "tab", "sbs" };
                    // The stored enum's integer picks the text, so a stored value outside 0 to 4
                    // falls off this five-entry array and throws.
                    e.Response = new DataPacket(e.Command.Command, format3D[(int)_3dFormat], _mac);
                    break;
                case ProjectorCommand.DarkTime3D:
                    e.Response = new DataPacket(e.Command.Command, (int)_3dDarkTime, _mac);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    e.Response = new DataPacket(e.Command.Command, _3dSynchOffset, _mac);
                    break;
                case ProjectorCommand.SynchPolarity3D:
                    String[] synch = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                    // Text comes from GetParameterValues here, as the set path used.
                    e.Response = new DataPacket(e.Command.Command, synch[(int)_3dSynchPolarity], _mac);
                    break;
                case ProjectorCommand.Dominance3D:
                    String[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    e.Response = new DataPacket(e.Command.Command, dominance[(int)_3dDominance], _mac);
                    break;
                case ProjectorCommand.LampMode:
                    // Even a lamp mode query sends the status triple again through
                    // UpdateProjectorStatus, so a read also refreshes status.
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
                    e.Response = new DataPacket(e.Command.Command, _pictureMute, _mac);
                    break;
                case ProjectorCommand.Power:
                    // Power replies with lowercase text, "true" or "false" from bool.ToString,
                    // while shutter and the other flags pass the bool itself to DataPacket.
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
                    // String replies send the field as is; ResetDefaults ensures these are empty
                    // rather than null after a connect.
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
                    // Before any Connect with a matching lamp count, this serial is the empty
                    // string set by ResetDefaults.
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
                    // Replies with the number alone, without the '?' suffix the set form required.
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
                    // Converts the flag back to 1 or 0, mirroring the set path.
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
                    string[] sizepos = ProjectorParameters.GetCommandValues(e.Command.Command);
                    // The same table the set path did not use, since SizePosScope is stored by
                    // cast; the stored integer must index within it.
                    e.Response = new DataPacket(e.Command.Command, sizepos[(int)_sizePosScope], _mac);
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
                    string[] comp = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, comp[(int)_compensationMode], _mac);
                    break;
                case ProjectorCommand.Compensation:
                    e.Response = new DataPacket(e.Command.Command, _compensation, _mac);
                    break;
                case ProjectorCommand.Conditioning:
                    e.Response = new DataPacket(e.Command.Command, _conditioning, _mac);
                    break;
                case ProjectorCommand.VerticalMode:
                    string[] vertMode = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, vertMode[(int)_verticalMode], _mac);
                    break;
                case ProjectorCommand.Lamp1Status:
                    // Lamp stages are sent as their integer values.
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
                    string[] warpProjInput = ProjectorParameters.GetCommandValues(e.Command.Command);
                    e.Response = new DataPacket(e.Command.Command, warpProjInput[(int)_warpInput], _mac);
                    break;
                case ProjectorCommand.WarpFreeze:
                    e.Response = new DataPacket(e.Command.Command, _warpFreeze, _mac);
                    break;
                case ProjectorCommand.WarpOverlay:
                    e.Response = new DataPacket(e.Command.Command, _warpOverlay, _mac);
                    break;

                // Action commands with no stored state get a bare acknowledgement carrying only
                // the command and MAC. They are absent from the first switch, so any data they
                // carry is ignored.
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
                    // Echoes the received value back unchanged, without storing it.
                    e.Response = new DataPacket(e.Command.Command, e.Command.Value, _mac);
                    break;

                case ProjectorCommand.MCGDData:
                    // Formats all eight entries with three decimals, comma separated. Example: an
                    // entry of 1.5 appears as 1.500.
                    string mcgdData = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    e.Response = new DataPacket(e.Command.Command, mcgdData, _mac);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Entries 12 and 13 go out at positions 6 and 7, and entries 6 and 7 at
                    // positions 12 and 13, undoing the swap made when a full table was set.
                    string tcgd1Data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[12], _tcgd1Data[13], _tcgd1Data[8], _tcgd1Data[9], _tcgd1Data[10], _tcgd1Data[11], _tcgd1Data[6], _tcgd1Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd1Data, _mac);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // Same reordering as the first table, read from the second array.
                    string tcgd2Data = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3},{8:F3},{9:F3},{10:F3},{11:F3},{12:F3},{13:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[12], _tcgd2Data[13], _tcgd2Data[8], _tcgd2Data[9], _tcgd2Data[10], _tcgd2Data[11], _tcgd2Data[6], _tcgd2Data[7]);
                    e.Response = new DataPacket(e.Command.Command, tcgd2Data, _mac);
                    break;
                default:
                    // Any command not listed here gets an error packet marked Invalid instead of
                    // no reply.
                    e.Response = new DataPacket(e.Command.Command, "Unknown command", _mac);
                    e.Response.SetPacketError(DataPacket.PacketError.Invalid);
                    break;
            }
            // Runs after e.Response is set, so base handling sees the finished reply.
            base.OnCommandReceived(sender, e);
        }

        /// <summary>
        /// Connects through the base class, then, only when IsConnected is true, resets settings
        /// and loads identity from projectorInfo. Returns IsConnected.
        /// </summary>
        public override bool Connect(ProjectorInformation projectorInfo)
        {
            base.Connect(projectorInfo);
            if (IsConnected)
            {
                // The reset comes first because it zeroes the lamp starts; run afterwards, it
                // would wipe the values invented below.
                ResetDefaults();
                _mac = projectorInfo.MAC;
                // The model name becomes the ModelID enum's text, replacing anything a client set
                // earlier.
                _modelName = projectorInfo.ModelID.ToString();
                _modelID = projectorInfo.ModelID;
                _serialNo = projectorInfo.SerialNo;
                // Passes the reset shutter and lamp mode but the kept power state, since
                // ResetDefaults does not touch _power.
                UpdateProjectorStatus(_power, _pictureMute, _lampMode);
                // new Random() seeds from the clock, so each connect draws fresh serial digits.
                Random rnd = new Random();
                // Only lamp counts 1, 2 and 4 are filled. Any other count leaves serials and hours
                // as they were and starts at the 0 set by ResetDefaults; lamps beyond the count
                // keep earlier values too.
                switch (projectorInfo.LampCount)
                {
                    case 1:
                        // Next(1111111, 9999999) gives a seven-digit number from 1111111 to
                        // 9999998; its first six digits follow the four-character prefix, giving
                        // ten characters. Example: 4829173 becomes "WXG1482917".
                        _lamp1SerialNo = "WXG1" + rnd.Next(1111111, 9999999).ToString().Substring(0, 6);
                        // Hours are one value per lamp count, 10, 20 or 40, while starts run 11,
                        // then 21 and 22, then 41 to 44.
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
                if (Is3DProjector)
                {
                    _fwVersion3d = "F 3D";
                    _boardID3d = "20 3D";
                }
            }
            return IsConnected;
        }

        /// <summary>
        /// Returns settings to fixed defaults. Enums, ints, points and most flags are overwritten;
        /// strings and gamut tables are only filled in when null, so versions, serials, hours and
        /// table contents survive. Power, network settings, blanking, compensation, conditioning,
        /// vertical mode, warp input and flags, and the model ID are not touched.
        /// </summary>
        public void ResetDefaults()
        {
            _3dFrameMultiplier = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.FrameMultiplier3D.X2;
            _formatterPattern = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.FormatterPattern.White;
            _blackLevelOffset = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.BlackLevelOffset.IRE;
            _digitalColorSpace = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.DigitalColorSpace.RGB;
            _digitalRange = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.DigitalRange.Full;
            _componentColorSpace = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.ComponentColorSpace.RGB;
            _componentMode = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.ComponentSyncType.ThreeWire;
            _3dSynchPolarity = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.SynchPolarity3D.Positive;
            _displayMode = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Latency.LowLatency;
            _edgeBlendBlending = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.EdgeBlendBlending.Off;
            _3dDominance = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Dominance3D.Left;
            _3dFormat = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Format3D.Auto;
            _3dDarkTime = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.DarkTime3D.t0us;
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            _testPattern = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.TestPattern.GreyVBars;
            _colorTemp = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.ColorTemp.C5500K;
            _aspectRatio = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.AspectRatio.Source;
            _orientation = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Orientation.DesktopFront;
            _dviPort = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.DviPort.Digital;
            // ResetDefaults sets every enum, including this one, to a named member rather than
            // relying on the type's zero value.
            _overScan = Overscan.P0;
            _pipInput = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.PipInput.Composite1;
            _pipMode = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.PipMode.Off;
            _pipSize = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.PipSize.Small;
            _pipPosition = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.PipPosition.TopLeft;
            _systemConfig = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.SystemConfig.PIP;
            _3gsdiStream = DRATEREX.Projector.Model.QuadTitan3DHDBaseT.Stream3GSDI.Stream1;
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Null strings become empty so replies and properties never hand out null; strings
            // that already hold text keep it.
            if (_swVersion == null)
            {
                _swVersion = String.Empty;
            }
            if (_fwVersion == null)
            {
                _fwVersion = String.Empty;
            }
            if (_fwVersion3d == null)
            {
                _fwVersion3d = String.Empty;
            }
            if (_romVersion == null)
            {
                _romVersion = String.Empty;
            }
            if (_lensVersion == null)
            {
                _lensVersion = String.Empty;
            }
            if (_boardID == null)
            {
                _boardID = String.Empty;
            }
            if (_boardID3d == null)
            {
                _boardID3d = String.Empty;
            }
            if (_seqVersion == null)
            {
                _seqVersion = String.Empty;
            }
            if (_modelName == null)
            {
                _modelName = String.Empty;
            }
            if (_serialNo == null)
            {
                _serialNo = String.Empty;
            }
            if (_lamp1SerialNo == null)
            {
                _lamp1SerialNo = String.Empty;
            }
            if (_lamp2SerialNo == null)
            {
                _lamp2SerialNo = String.Empty;
            }
            if (_lamp3SerialNo == null)
            {
                _lamp3SerialNo = String.Empty;
            }
            if (_lamp4SerialNo == null)
            {
                _lamp4SerialNo = String.Empty;
            }
            if (_lamp1Hours == null)
            {
                _lamp1Hours = String.Empty;
            }
            if (_lamp2Hours == null)
            {
                _lamp2Hours = String.Empty;
            }
            if (_lamp3Hours == null)
            {
                _lamp3Hours = String.Empty;
            }
            if (_lamp4Hours == null)
            {
                _lamp4Hours = String.Empty;
            }
            // Point.Empty is (0, 0), so all corners and reduced-area points return to the origin.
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
            // Picture-in-picture offsets go back to 50, matching the constructor.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            _inletTemp = 21;
            _dmdTemp = 33;
            _lampPower = 100;
            // Starts return to 0 while hours keep their text; Connect then refills both for the
            // known lamp counts.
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
            // Array size goes back to 1 by 1, with both set positions at 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _pictureMute = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags go back to true.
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
            // Aspect lock is on and both sizes are 100 after a reset, while size-position itself
            // is disabled.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            // Tables are created only when missing, so existing table values are kept across a
            // reset.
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

        /// <summary>
        /// Fixed at false for this model; Connect checks it before filling the 3D version strings.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Empty until Connect, then the model ID's text unless a ModelName command replaced it.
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
        /// Sends status only on a real change, so setting the same value twice sends nothing; the
        /// command handler sends on every set.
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
        /// Same change-only rule as Shutter; the reply to a Power query reflects this field.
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
        /// Same change-only rule; values are not range-checked.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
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
        /// Plain pass-through properties from here on: they read and write the same fields as the
        /// command handler, so a value set here is what the next query returns, and none of them
        /// call UpdateProjectorStatus.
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
        /// <summary>
        /// A value assigned here is turned to text by the five-entry array in the reply, so it must
        /// lie between 0 and 4 for a query to succeed.
        /// </summary>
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
        /// Lamp serials, hours, starts and stages are read-only here; only commands, Connect and
        /// ResetDefaults change them.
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
        /// Point is a struct, so the getter returns a copy; changing X on the result does not move
        /// the stored corner, and a whole Point must be assigned instead.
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
        /// Backed by _degammaTable, the field the Gamma command also uses.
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
        /// No range check; the default is 100.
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
        /// Fixed at 2, matching the two TCGD tables held here.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }
        /// <summary>
        /// Returns the stored array itself, not a copy, so changes made through it appear in later
        /// replies; its length is always MCGD_TABLE_SIZE.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }
        /// <summary>
        /// Holds entries in stored order, so after a full 14-value set, entries 6-7 and 12-13 are
        /// crossed relative to what was sent.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }
        /// <summary>
        /// Read-only; changes come only through the temperature commands or ResetDefaults.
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
        /// Version strings are read-only to callers; after construction, only commands change them,
        /// and ResetDefaults only replaces nulls.
        /// </summary>
        public string SoftwareVersion
        {
            get{ return _swVersion; }
        }
        public string FirmwareVersion
        {
            get{ return _fwVersion; }
        }
        public string FirmwareVersion3D
        {
            get{ return _fwVersion3d; }
        }
        public string ROMVersion
        {
            get{ return _romVersion; }
        }
        public string BoardID
        {
            get{ return _boardID; }
        }
        public string BoardID3D
        {
            get{ return _boardID3d; }
        }
        public string LensVersion
        {
            get{ return _lensVersion; }
        }
        public string SequenceVersion
        {
            get{ return _seqVersion; }
        }
        /// <summary>
        /// Same copy behaviour as the corner properties: assign a whole Point to change the stored
        /// value.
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
        /// <summary>
        /// Backed by _edgeBlendBluML, the field the middle-left command writes.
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
        /// Backed by _displayMode.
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
        /// No range check; the command handler and this setter accept any integer, with 50 as the
        /// reset value.
        /// </summary>
        public int PipHposition
        {
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }
        public int PipVposition
        {
            get { return _pipVposition; }
            set{ _pipVposition = value; }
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
            get{ return _vgaSamples; }
            set { _vgaSamples = value; }
        }
        public int VGAPhase
        {
            get{ return _vgaPhase; }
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
        /// Stored as bool here; only the command path converts to and from 1 and 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }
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
        /// A value assigned here is replied as text by indexing the command's value table, so it
        /// must fall within that table or the next query throws.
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
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }
        /// <summary>
        /// Same indexing rule as the size-position scope: the value must lie within the reply
        /// table.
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
        /// Network settings are plain strings with no format check, and ResetDefaults does not
        /// restore them.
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
        /// ConnectionIP also reads this field for the warp link.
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
        /// Reset to Off by ResetDefaults; the warp input, overlay and freeze below are not reset.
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
        /// <summary>
        /// Independent of SupportsOverlay, which always reports true.
        /// </summary>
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
    }
}
