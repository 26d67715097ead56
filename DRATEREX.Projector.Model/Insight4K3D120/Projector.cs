/*
 * Holds the full settings and status of one Insight4K3D120 projector in memory and converts
 * between those fields and DataPackets. Outgoing writes are built by CreateWritePackets, which
 * fills each packet through GetCommandValue. Replies that arrive through OnCommandSent are applied
 * by SetCommandValue, so the fields track what the device last reported. Group operations go
 * through explicit IGroupProjector members that map group-level choices onto this model's fields
 * and fixed integer codes. ResetDefaults runs once from the constructors, after the gamut and
 * colour-space arrays exist, and restores fixed defaults while keeping text fields that were
 * already received.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D120
{
    /// <summary>
    /// Sealed model class. It extends the shared projector base, exposes its gamut tables through
    /// IGamutData, and answers group operations through IGroupProjector members. Those members are
    /// implemented explicitly, so callers can reach them only through an interface reference, not
    /// through a Projector variable.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, Groups.IGroupProjector
    {
        #region Event Handlers

        /// <summary>
        /// Raised from SetCommandValue after a VideoSoftwareVersion reply has been stored, so
        /// handlers read the new value. It fires even when the received text equals the old one.
        /// Assigning the VideoSoftwareVersion property does not raise it.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        public delegate void VideoSoftwareVersionChangedEventHandler();

        /// <summary>
        /// Raised from SetCommandValue after a VideoBoardId reply has been stored, so handlers see
        /// the new id. Like the version event, it fires on every such reply, and setting the
        /// VideoBoardId property does not raise it.
        /// </summary>
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;
        public delegate void VideoBoardIdChangedEventHandler();

        #endregion Event Handlers

        #region Attributes

        /// <summary>
        /// Length of the colour-space conversion table. GetCommandValue prints the first nine
        /// entries with four decimals and the last three as integers. SetCommandValue copies at
        /// most this many parsed values into the table.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int CSC_TABLE_SIZE_OLD = 12;
        /// <summary>
        /// Length of the MCGD table. The get path formats exactly these eight entries, and the set
        /// path copies no more than this, so extra values in a reply are ignored.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. SetCommandValue reorders an incoming table only when it has
        /// exactly this many entries, and it caps the copy at this length. GetCommandValue formats
        /// only the first eight entries of each table.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        private const int WARP_IP_PORTNO = 30000;
        /// <summary>
        /// GetCommandValue sends this as the text found at its numeric position in the
        /// CompensationMode value list. SetCommandValue, by contrast, reads it with GetIntegerValue
        /// and casts the number.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Unless a GetCommandValue case converts them to text, enum-valued settings below travel
        /// as their numeric value. The set side casts the integer straight to the enum with no
        /// range check, so an unknown number is stored as it is.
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
        /// <summary>
        /// Backs both the Latency command and the Latency property, even though the field name
        /// differs from the command it serves.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        /// <summary>
        /// Exchanged as the text at its numeric position in the Format3D value list. Its enum
        /// numbers must therefore stay valid indexes into that list, or the get case throws.
        /// </summary>
        private Format3D _3dFormat;
        private GeometryEngine _geometryEngine;
        private TestPattern _testPattern;
        /// <summary>
        /// Kept separate from _gamutTable. The ColorTemp command and property use this field,
        /// whereas the group colour-temperature choice writes _gamutTable instead.
        /// </summary>
        private ColorTemp _colorTemp;
        private AspectRatio _aspectRatio;
        private DviPort _dviPort;
        private Overscan _overScan;
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Written by three paths: the group colour-temperature setter, the group gamut setter, and
        /// the Gamut command. Whichever runs last wins. ResetDefaults sets it to Gamut.Empty.
        /// </summary>
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Exchanged as text through the SizePosScope value list on the get side. It is matched
        /// against the same list on the set side.
        /// </summary>
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Lamp stages, hours, serials and strike counts are filled only from replies in
        /// SetCommandValue and are exposed through getter-only properties. GetCommandValue has no
        /// case for any of them.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Version and board strings are set only from replies. ResetDefaults sets them to empty
        /// only while they are still null, so a value received once survives later resets.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as the raw reply text and are not parsed into a number.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Control network settings are held here, apart from the LAN settings, which live in the
        /// base class. ResetDefaults leaves these values alone once they are non-null.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        /// <summary>
        /// Scaler coordinates are an opaque string. It is passed unchanged between packets and the
        /// ScalerCoordinates property, and nothing in this class parses it.
        /// </summary>
        private string _scalerCoords;
        private string _videoSoftwareVersion;
        private string _videoBoardId;
        /// <summary>
        /// Blanking coordinates are likewise an opaque string passed through unparsed by the
        /// BlankingCoordinates command and property.
        /// </summary>
        private string _blankingCoords;
        /// <summary>
        /// Corner points are read and written one coordinate at a time by the Corner4 commands, and
        /// each set case changes only X or only Y. This in-place assignment compiles only because
        /// these are fields; through a property, the Point struct would be a copy.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four BLU-reduced points follow the same rule as the corners: the EdgeBlendBLU X and
        /// Y commands each update a single coordinate of these fields in place.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Stores the number carried by the group dark-time choices; for example, t650µs stores
        /// 650. The DarkTime3D command reads and writes this number unchanged.
        /// </summary>
        private int _3dDarkTime;
        /// <summary>
        /// Holds the number stored by the group gamma choices; for example, G22 stores 22.
        /// ResetDefaults sets it to 10, the same value that G10 stores.
        /// </summary>
        private int _gamma;
        /// <summary>
        /// Shared by the Input, Input2D and Input3D reads. The group inputs HDMI1 through
        /// DisplayPort2 store 0 to 3 here.
        /// </summary>
        private int _input;
        /// <summary>
        /// One lamp mode shared by the LampMode, Lamp2Mode and Lamp3Mode reads. Only the LampMode
        /// command sets it.
        /// </summary>
        private int _lampMode;
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        private int _hue;
        private int _saturation;
        private int _sharpness;
        /// <summary>
        /// Per-channel lift and gain values. IsBrightnessEnabled compares the three lifts and
        /// IsContrastEnabled compares the three gains.
        /// </summary>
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
        /// Temperatures are parsed from reply text in SetCommandValue, and a reply that fails to
        /// parse keeps the old value. They are readable only through getters.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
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
        /// Array width and height default to 1, and the horizontal and vertical set positions
        /// default to 0. Several categories append these four commands in GetCategoryParameters.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// The five TOD values travel together as one comma-separated list in global, red, green,
        /// blue, IR order. ResetDefaults does not reset them.
        /// </summary>
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;
        /// <summary>
        /// Carried in packets as 1 or 0 rather than as a boolean value.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        /// <summary>
        /// Set by the Enable3D command, the Enable3D property, and the group 3D enable call.
        /// </summary>
        private bool _3dEnable;
        private bool _redDMD;
        /// <summary>
        /// The three DMD enables default to true in ResetDefaults, unlike the other flags, which
        /// default to false.
        /// </summary>
        private bool _greenDMD;
        private bool _blueDMD;
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        private bool _controlDHCP;
        private bool _scalerEnabled;
        private bool _3dSyncOutEnable;
        private bool _3dSyncInEnable;
        /// <summary>
        /// The four arrays are allocated once in Init and then changed only in place, by Array.Copy
        /// and Array.Clear. References handed out by McgdData, Tcgd1Data, Tcgd2Data and CSCMatrix
        /// therefore keep seeing current contents.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private float[] _cscMatrix;
        /// <summary>
        /// Both size values default to 100 in ResetDefaults. The four blanking edges below are not
        /// reset there.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        /// <summary>
        /// Read and written as a plain integer by the IRAddress command. ResetDefaults does not
        /// reset it.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        #endregion Attributes

        #region State

        /// <summary>
        /// Set by the Orientation command through GetEnum, by the group orientation call, and
        /// directly by callers. ResetDefaults does not touch it.
        /// </summary>
        public Orientation1 Orientation { get; set; }

        /// <summary>
        /// Changed by ErrorStatus replies, by InitVirtualProjector, and by the ClearError and
        /// ResetError actions in ExeCommandOnly.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; }

        public int ErrorCode { get; set; }

        /// <summary>
        /// Only this class can change these two values. InitVirtualProjector fills both, and the
        /// error actions set or clear Signal. Both start empty rather than null.
        /// </summary>
        public string ActiveSource { get; private set; } = string.Empty;

        public string Signal { get; private set; } = string.Empty;

        #endregion State

        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public Projector()
        {
            // Both constructors end in Init, so the arrays exist before any packet handler or
            // ResetDefaults touches them.
            Init();
        }

        /// <summary>
        /// Hands the stored projector information to the base before the model set-up runs.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information)
        {
            Init();
        }

        /// <summary>
        /// Order matters here. The four arrays must be allocated before ResetDefaults runs, because
        /// it calls Array.Clear on each, and Array.Clear throws ArgumentNullException for a null
        /// array.
        /// </summary>
        private void Init()
        {
            // Passes this model's type to the base before any local state is set.
            InitModel(ModelType.Insight4K3D120);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // The matrix array is sized to CSC_TABLE_SIZE, so the get case can index entries 0 to
            // 11 without a bounds failure.
            _cscMatrix = new float[CSC_TABLE_SIZE];

            ResetDefaults();
        }

        /// <summary>
        /// Initialise virtual projector state
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Gives a virtual projector a fixed source, a fixed signal and an OK status.
            // ClearError later restores this same signal string.
            ActiveSource = "HDMI 1";
            Signal = "3840x2160@60Hz";
            ErrorStatus = ErrorStatus.OK;
        }

        /// <summary>
        /// Set the state for 3D enanle
        /// </summary>
        /// <param name="enabled"></param>
        void Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Only the local flag changes here. The value reaches the device when a write packet
            // for Enable3D is built from it.
            _3dEnable = enabled;
        }

        #endregion
        #region Group Parameters

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupTestPattern parameter)
        {
            // Maps each group pattern onto this model's TestPattern value; for example, ColourBar
            // becomes SMPTE. A group value with no case leaves the current pattern unchanged.
            switch (parameter)
            {
                case Groups.GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case Groups.GroupTestPattern.Black:
                    _testPattern = TestPattern.BlackField;
                    break;
                case Groups.GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case Groups.GroupTestPattern.ColourBar:
                    _testPattern = TestPattern.SMPTE;
                    break;
                case Groups.GroupTestPattern.GreyHorizontal:
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case Groups.GroupTestPattern.GreyVertical:
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case Groups.GroupTestPattern.White:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupTestPattern parameter)
        {
            // Returns this model's fixed code for each group pattern; for example, AlignmentGrid
            // gives 3 and GreyVertical gives 0. The codes are written out per case rather than
            // read from the TestPattern enum. An unmatched value gives -1.
            switch (parameter)
            {
                case Groups.GroupTestPattern.AlignmentGrid:
                    return 3;
                case Groups.GroupTestPattern.Black:
                    return 8;
                case Groups.GroupTestPattern.CheckerBoard:
                    return 6;
                case Groups.GroupTestPattern.ColourBar:
                    return 5;
                case Groups.GroupTestPattern.GreyHorizontal:
                    return 1;
                case Groups.GroupTestPattern.GreyVertical:
                    return 0;
                case Groups.GroupTestPattern.White:
                    return 7;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupInput parameter)
        {
            // HDMI1, HDMI2, DisplayPort1 and DisplayPort2 store 0, 1, 2 and 3 in _input, the same
            // numbers the getter returns for them. Any other group input leaves _input as it was.
            switch (parameter)
            {
                case Groups.GroupInput.HDMI1:
                    _input = 0;
                    break;
                case Groups.GroupInput.HDMI2:
                    _input = 1;
                    break;
                case Groups.GroupInput.DisplayPort1:
                    _input = 2;
                    break;
                case Groups.GroupInput.DisplayPort2:
                    _input = 3;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupInput parameter)
        {
            // Mirrors the set mapping, so HDMI2 returns 1. Any input without a case returns -1.
            switch (parameter)
            {
                case Groups.GroupInput.HDMI1:
                    return 0;
                case Groups.GroupInput.HDMI2:
                    return 1;
                case Groups.GroupInput.DisplayPort1:
                    return 2;
                case Groups.GroupInput.DisplayPort2:
                    return 3;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupOrientation parameter)
        {
            // Assigns the public Orientation property rather than a field. A group value with no
            // case does nothing.
            switch (parameter)
            {
                case Groups.GroupOrientation.DesktopFront:
                    Orientation = Orientation1.FrontTableTop;
                    break;
                case Groups.GroupOrientation.DesktopRear:
                    Orientation = Orientation1.RearTableTop;
                    break;
                case Groups.GroupOrientation.CeilingFront:
                    Orientation = Orientation1.FrontCeiling;
                    break;
                case Groups.GroupOrientation.CeilingRear:
                    Orientation = Orientation1.RearCeiling;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupOrientation parameter)
        {
            // The codes are not in declaration order: DesktopRear gives 2 and CeilingFront gives
            // 1. A code therefore cannot be derived from a case's position.
            switch (parameter)
            {
                case Groups.GroupOrientation.DesktopFront:
                    return 0;
                case Groups.GroupOrientation.DesktopRear:
                    return 2;
                case Groups.GroupOrientation.CeilingFront:
                    return 1;
                case Groups.GroupOrientation.CeilingRear:
                    return 3;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamma parameter)
        {
            // Stores the number in the choice name; for example, G24 stores 24. The getter returns
            // the same numbers, so a group set followed by a group get round-trips.
            switch (parameter)
            {
                case Groups.GroupGamma.G10:
                    _gamma = 10;
                    break;
                case Groups.GroupGamma.G18:
                    _gamma = 18;
                    break;
                case Groups.GroupGamma.G20:
                    _gamma = 20;
                    break;
                case Groups.GroupGamma.G22:
                    _gamma = 22;
                    break;
                case Groups.GroupGamma.G24:
                    _gamma = 24;
                    break;
                case Groups.GroupGamma.G26:
                    _gamma = 26;
                    break;
                case Groups.GroupGamma.G28:
                    _gamma = 28;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamma parameter)
        {
            // Returns the numbers the setter stores. -1 marks a gamma this model has no case for.
            switch (parameter)
            {
                case Groups.GroupGamma.G10:
                    return 10;
                case Groups.GroupGamma.G18:
                    return 18;
                case Groups.GroupGamma.G20:
                    return 20;
                case Groups.GroupGamma.G22:
                    return 22;
                case Groups.GroupGamma.G24:
                    return 24;
                case Groups.GroupGamma.G26:
                    return 26;
                case Groups.GroupGamma.G28:
                    return 28;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupColorTemp parameter)
        {
            // Colour-temperature choices write _gamutTable, not _colorTemp, so they share state
            // with the group gamut setter below.
            switch (parameter)
            {
                case Groups.GroupColorTemp.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case Groups.GroupColorTemp.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case Groups.GroupColorTemp.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case Groups.GroupColorTemp.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case Groups.GroupColorTemp.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupColorTemp parameter)
        {
            // These codes match the ones the gamut getter returns for the same temperatures; for
            // example, C6500K gives 5 in both.
            switch (parameter)
            {
                case Groups.GroupColorTemp.C3200K:
                    return 3;
                case Groups.GroupColorTemp.C5400K:
                    return 4;
                case Groups.GroupColorTemp.C6500K:
                    return 5;
                case Groups.GroupColorTemp.C8000K:
                    return 6;
                case Groups.GroupColorTemp.C9000K:
                    return 7;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupGamut parameter)
        {
            // Peak, the five temperatures and the two REC tables update _gamutTable. SMPTE_C, EBU,
            // HDTV, SDTV, C5500K and C7500K have empty cases and leave it unchanged, as does any
            // value with no case at all.
            switch (parameter)
            {
                case Groups.GroupGamut.Peak:
                    _gamutTable = Gamut.Peak;
                    break;
                case Groups.GroupGamut.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case Groups.GroupGamut.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case Groups.GroupGamut.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case Groups.GroupGamut.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case Groups.GroupGamut.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
                case Groups.GroupGamut.REC601:
                    _gamutTable = Gamut.REC601;
                    break;
                case Groups.GroupGamut.REC709:
                    _gamutTable = Gamut.REC709;
                    break;
                case Groups.GroupGamut.SMPTE_C:
                    break;
                case Groups.GroupGamut.EBU:
                    break;
                case Groups.GroupGamut.HDTV:
                    break;
                case Groups.GroupGamut.SDTV:
                    break;
                case Groups.GroupGamut.C5500K:
                    break;
                case Groups.GroupGamut.C7500K:
                    break;
            }
        }

        /// <summary>
        /// The cases that only break return -1. Any gamut not listed also returns -1.
        /// </summary>
        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupGamut parameter)
        {
            switch (parameter)
            {
                // Peak gives 0, REC709 gives 1 and REC601 gives 2. The temperatures run from 3 to
                // 7 in ascending order; for example, C8000K gives 6.
                case Groups.GroupGamut.Peak:
                    return 0;
                case Groups.GroupGamut.C3200K:
                    return 3;
                case Groups.GroupGamut.C5400K:
                    return 4;
                case Groups.GroupGamut.C6500K:
                    return 5;
                case Groups.GroupGamut.C8000K:
                    return 6;
                case Groups.GroupGamut.C9000K:
                    return 7;
                case Groups.GroupGamut.REC601:
                    return 2;
                case Groups.GroupGamut.REC709:
                    return 1;
                case Groups.GroupGamut.C5500K:
                    break;
                case Groups.GroupGamut.C7500K:
                    break;
                case Groups.GroupGamut.C9300K:
                    break;
                case Groups.GroupGamut.User1:
                    break;
                case Groups.GroupGamut.User2:
                    break;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFormat3D parameter)
        {
            // Each group 3D format maps onto the Format3D value of the same name. An unmatched
            // value leaves _3dFormat unchanged.
            switch (parameter)
            {
                case Groups.GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case Groups.GroupFormat3D.FramePack:
                    _3dFormat = Format3D.FramePack;
                    break;
                case Groups.GroupFormat3D.Sequential:
                    _3dFormat = Format3D.Sequential;
                    break;
                case Groups.GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
                case Groups.GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFormat3D parameter)
        {
            // The codes differ from declaration order: FramePack gives 2, TopAndBottom gives 3 and
            // SideBySide gives 4.
            switch (parameter)
            {
                case Groups.GroupFormat3D.Auto:
                    return 0;
                case Groups.GroupFormat3D.FramePack:
                    return 2;
                case Groups.GroupFormat3D.Sequential:
                    return 1;
                case Groups.GroupFormat3D.SideBySide:
                    return 4;
                case Groups.GroupFormat3D.TopAndBottom:
                    return 3;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupFrameRate3D parameter)
        {
            // X1 to X3 map onto the multiplier of the same name. The getter below reports the
            // multiplier number itself, 1 to 3.
            switch (parameter)
            {
                case Groups.GroupFrameRate3D.X1:
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case Groups.GroupFrameRate3D.X2:
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case Groups.GroupFrameRate3D.X3:
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case Groups.GroupFrameRate3D.X1:
                    return 1;
                case Groups.GroupFrameRate3D.X2:
                    return 2;
                case Groups.GroupFrameRate3D.X3:
                    return 3;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDarkTime3D parameter)
        {
            // Stores the microsecond count in the choice name; for example, t1300µs stores 1300.
            // t1000µs has an empty case, so choosing it keeps the previous dark time.
            switch (parameter)
            {
                case Groups.GroupDarkTime3D.t0µs:
                    _3dDarkTime = 0;
                    break;
                case Groups.GroupDarkTime3D.t650µs:
                    _3dDarkTime = 650;
                    break;
                case Groups.GroupDarkTime3D.t1300µs:
                    _3dDarkTime = 1300;
                    break;
                case Groups.GroupDarkTime3D.t7500µs:
                    _3dDarkTime = 7500;
                    break;
                case Groups.GroupDarkTime3D.t1000µs:
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDarkTime3D parameter)
        {
            // Returns the same numbers the setter stores. t1000µs breaks out of the switch and
            // returns -1, like any unmatched value.
            switch (parameter)
            {
                case Groups.GroupDarkTime3D.t0µs:
                    return 0;
                case Groups.GroupDarkTime3D.t650µs:
                    return 650;
                case Groups.GroupDarkTime3D.t1300µs:
                    return 1300;
                case Groups.GroupDarkTime3D.t7500µs:
                    return 7500;
                case Groups.GroupDarkTime3D.t1000µs:
                    break;
            }
            return -1;
        }

        void Groups.IGroupProjector.SetGroupParameter(Groups.GroupDominance3D parameter)
        {
            // Left and Right map onto the model's dominance values. Any other value keeps the
            // current one.
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Left;
                    break;
                case Groups.GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Right;
                    break;
            }
        }

        int Groups.IGroupProjector.GetGroupParameter(Groups.GroupDominance3D parameter)
        {
            // Left gives 0 and Right gives 1.
            switch (parameter)
            {
                case Groups.GroupDominance3D.Left:
                    return 0;
                case Groups.GroupDominance3D.Right:
                    return 1;
            }
            return -1;
        }

        #endregion Group Parameters

        #region IGamutData

        public int TcgdCount
        {
            // Reports a single TCGD table for this model, although both Tcgd1Data and Tcgd2Data
            // are exposed.
            get { return 1; }
        }
        public float[] McgdData
        {
            // Returns the live array, not a copy. SetCommandValue and ResetDefaults change its
            // contents in place and never replace it.
            get { return _mcgdData; }
        }
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        #endregion IGamutData

        #region Communication handlers

        /// <summary>
        /// Get the parameter value for the Command
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet yields false, and no state is read.
            if (packet == null)
                return false;

            // Resets the packet's parse-error state before this method writes a value into it.
            packet.ResetParseError();
            bool result = true;
            switch (packet.Command)
            {
                // All three input reads answer with the same single input value.
                case ProjectorCommand.Input:
                case ProjectorCommand.Input2D:
                case ProjectorCommand.Input3D:
                    packet.SetValue(_input);
                    break;
                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)_testPattern);
                    break;
                case ProjectorCommand.Brightness:
                    packet.SetValue(_brightness);
                    break;
                case ProjectorCommand.Contrast:
                    packet.SetValue(_contrast);
                    break;
                case ProjectorCommand.Gamma:
                    packet.SetValue(_gamma);
                    break;
                case ProjectorCommand.Hue:
                    packet.SetValue(_hue);
                    break;
                case ProjectorCommand.Saturation:
                    packet.SetValue(_saturation);
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    packet.SetValue((int)_blackLevelOffset);
                    break;
                case ProjectorCommand.Sharpness:
                    packet.SetValue(_sharpness);
                    break;
                case ProjectorCommand.ColorTemp:
                    packet.SetValue((int)_colorTemp);
                    break;
                case ProjectorCommand.RedLift:
                    packet.SetValue(_redLift);
                    break;
                case ProjectorCommand.GreenLift:
                    packet.SetValue(_greenLift);
                    break;
                case ProjectorCommand.BlueLift:
                    packet.SetValue(_blueLift);
                    break;
                case ProjectorCommand.RedGain:
                    packet.SetValue(_redGain);
                    break;
                case ProjectorCommand.GreenGain:
                    packet.SetValue(_greenGain);
                    break;
                case ProjectorCommand.BlueGain:
                    packet.SetValue(_blueGain);
                    break;
                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)_aspectRatio);
                    break;
                case ProjectorCommand.HPosition:
                    packet.SetValue(_horzPosition);
                    break;
                case ProjectorCommand.VPosition:
                    packet.SetValue(_vertPosition);
                    break;
                case ProjectorCommand.ScalerEnabled:
                    packet.SetValue(_scalerEnabled);
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    packet.SetValue(_scalerCoords);
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    packet.SetValue(_blankingCoords);
                    break;
                case ProjectorCommand.GeometryEngine:
                    packet.SetValue((int)_geometryEngine);
                    break;
                case ProjectorCommand.HKeyStone:
                    packet.SetValue(_horzKeystone);
                    break;
                case ProjectorCommand.VKeyStone:
                    packet.SetValue(_vertKeystone);
                    break;
                case ProjectorCommand.PinBarrel:
                    packet.SetValue(_pinBarrel);
                    break;
                case ProjectorCommand.Corner4ULX:
                    packet.SetValue(_4cornerUL.X);
                    break;
                case ProjectorCommand.Corner4ULY:
                    packet.SetValue(_4cornerUL.Y);
                    break;
                case ProjectorCommand.Corner4URX:
                    packet.SetValue(_4cornerUR.X);
                    break;
                case ProjectorCommand.Corner4URY:
                    packet.SetValue(_4cornerUR.Y);
                    break;
                case ProjectorCommand.Corner4LLX:
                    packet.SetValue(_4cornerLL.X);
                    break;
                case ProjectorCommand.Corner4LLY:
                    packet.SetValue(_4cornerLL.Y);
                    break;
                case ProjectorCommand.Corner4LRX:
                    packet.SetValue(_4cornerLR.X);
                    break;
                case ProjectorCommand.Corner4LRY:
                    packet.SetValue(_4cornerLR.Y);
                    break;
                case ProjectorCommand.Rotation:
                    packet.SetValue(_rotation);
                    break;
                case ProjectorCommand.Enable3D:
                    packet.SetValue(_3dEnable);
                    break;
                case ProjectorCommand.Format3D:
                    // Sends the name found at the enum's numeric position in the Format3D value
                    // list; for example, value 2 sends the third name. A number outside the list
                    // throws IndexOutOfRangeException.
                    string[] vals3 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                    packet.SetValue(vals3[(int)_3dFormat]);
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    packet.SetValue((int)_3dFrameMultiplier);
                    break;
                case ProjectorCommand.DarkTime3D:
                    packet.SetValue(_3dDarkTime);
                    break;
                case ProjectorCommand.SynchOffset3D:
                    packet.SetValue(_3dSynchOffset);
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    packet.SetValue(_3dSyncOutEnable);
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    // The sync output polarity is sent as text through its value list, using the
                    // same indexing rule as the 3D format.
                    string[] vals88 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                    packet.SetValue(vals88[(int)_3dSyncOutPolarity]);
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(_3dSyncInEnable);
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    // The sync input polarity uses its own value list. Its enum number must
                    // likewise be a valid index into that list.
                    string[] vals90 = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                    packet.SetValue(vals90[(int)_3dSyncInPolarity]);
                    break;
                case ProjectorCommand.Dominance3D:
                    string[] vals91 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    packet.SetValue(vals91[(int)_3dDominance]);
                    break;
                // All three lamp-mode reads return the single shared _lampMode.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp3Mode:
                    packet.SetValue(_lampMode);
                    break;
                case ProjectorCommand.LampPower:
                    packet.SetValue(_lampPower);
                    break;
                case ProjectorCommand.Orientation:
                    packet.SetValue((int)Orientation);
                    break;
                case ProjectorCommand.DviBoostEq:
                    packet.SetValue(_dviBoostEq);
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    packet.SetValue((int)_digitalColorSpace);
                    break;
                case ProjectorCommand.DigitalRange:
                    packet.SetValue((int)_digitalRange);
                    break;
                case ProjectorCommand.DviPort:
                    packet.SetValue((int)_dviPort);
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    packet.SetValue((int)_componentColorSpace);
                    break;
                case ProjectorCommand.ComponentSyncType:
                    packet.SetValue((int)_componentMode);
                    break;
                case ProjectorCommand.Stream3GSDI:
                    packet.SetValue((int)_3gsdiStream);
                    break;
                case ProjectorCommand.Shutter:
                    // Shutter and Power come from base-class state, not from fields of this model.
                    packet.SetValue(Shutter);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(Power);
                    break;
                case ProjectorCommand.RedDmd:
                    packet.SetValue(_redDMD);
                    break;
                case ProjectorCommand.GreenDmd:
                    packet.SetValue(_greenDMD);
                    break;
                case ProjectorCommand.BlueDmd:
                    packet.SetValue(_blueDMD);
                    break;
                case ProjectorCommand.TODSetting:
                    // Joins the five TOD values in global, red, green, blue, IR order; for
                    // example, 10,0,0,0,5 gives "10,0,0,0,5". The set side reads them back in the
                    // same order.
                    string strTod = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    packet.SetValue(strTod);
                    break;
                case ProjectorCommand.CSCMatrix:
                    // The nine matrix coefficients use four decimals. The last three entries are
                    // rounded to integers by Convert.ToInt32, which rounds halves to even, so 2.5
                    // becomes 2. InvariantCulture keeps '.' as the decimal mark, so the commas
                    // stay unambiguous separators.
                    string strCscParams = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",  
                        _cscMatrix[0], _cscMatrix[1], _cscMatrix[2],
                        _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
                        _cscMatrix[6], _cscMatrix[7], _cscMatrix[8],
                        Convert.ToInt32(_cscMatrix[9]), Convert.ToInt32(_cscMatrix[10]), Convert.ToInt32(_cscMatrix[11]));
                    packet.SetValue(strCscParams);
                    break;
                case ProjectorCommand.MCGDData:
                    // Formats all eight MCGD entries with three decimals; for example, 0.5 becomes
                    // "0.500".
                    string strMcgdTable = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",  
                        _mcgdData[0], _mcgdData[1], _mcgdData[2],
                        _mcgdData[3], _mcgdData[4], _mcgdData[5],
                        _mcgdData[6], _mcgdData[7]);
                    packet.SetValue(strMcgdTable);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Only entries 0 to 7 of the 14-entry table are formatted. Because
                    // SetCommandValue swaps positions 6 and 7 with 12 and 13 on the way in,
                    // entries 6 and 7 sent here hold the values that arrived at positions 12 and
                    // 13.
                    string strTcgd1Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",  
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2],
                        _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5],
                        _tcgd1Data[6], _tcgd1Data[7]);
                    packet.SetValue(strTcgd1Data);
                    break;
                case ProjectorCommand.TCGD2Data:
                    // Formats entries 0 to 7 of the second table, following the same swap rule as
                    // the first table.
                    string strTcgd2Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2],
                        _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5],
                        _tcgd2Data[6], _tcgd2Data[7]);
                    packet.SetValue(strTcgd2Data);
                    break;
                case ProjectorCommand.Gamut:
                    packet.SetValue((int)_gamutTable);
                    break;
                case ProjectorCommand.FormatterPattern:
                    packet.SetValue((int)_formatterPattern);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue(_freeze);
                    break;
                case ProjectorCommand.EdgeBlendLeft:
                    packet.SetValue(_edgeBlendL);
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    packet.SetValue(_edgeBlendT);
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    packet.SetValue(_edgeBlendR);
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    packet.SetValue(_edgeBlendB);
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    packet.SetValue(_edgeBlendBluT);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    packet.SetValue(_edgeBlendBluTL);
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    packet.SetValue(_edgeBlendBluTR);
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    packet.SetValue(_edgeBlendBluUnblended);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    packet.SetValue(_edgeBlendBluML);
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    packet.SetValue(_edgeBlendBluMR);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    packet.SetValue(_edgeBlendBluB);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    packet.SetValue(_edgeBlendBluBL);
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    packet.SetValue(_edgeBlendBluBR);
                    break;
                case ProjectorCommand.EdgeBlendBLUX1:
                    packet.SetValue(_edgeBlendBluReducedTLXY1.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    packet.SetValue(_edgeBlendBluReducedTLXY1.Y);
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    packet.SetValue(_edgeBlendBluReducedTRXY2.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    packet.SetValue(_edgeBlendBluReducedTRXY2.Y);
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    packet.SetValue(_edgeBlendBluReducedBLXY3.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    packet.SetValue(_edgeBlendBluReducedBLXY3.Y);
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    packet.SetValue(_edgeBlendBluReducedBRXY4.X);
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    packet.SetValue(_edgeBlendBluReducedBRXY4.Y);
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    packet.SetValue((int)_edgeBlendBlending);
                    break;
                case ProjectorCommand.Segmentation:
                    packet.SetValue(_segmentation);
                    break;
                case ProjectorCommand.ArrayWidth:
                    packet.SetValue(_arrayWidth);
                    break;
                case ProjectorCommand.ArrayHeight:
                    packet.SetValue(_arrayHeight);
                    break;
                case ProjectorCommand.ArrayHSet:
                    packet.SetValue(_arrayHSet);
                    break;
                case ProjectorCommand.ArrayVSet:
                    packet.SetValue(_arrayVSet);
                    break;
                case ProjectorCommand.VGASamples:
                    packet.SetValue(_vgaSamples);
                    break;
                case ProjectorCommand.VGAPhase:
                    packet.SetValue(_vgaPhase);
                    break;
                case ProjectorCommand.Overscan:
                    packet.SetValue((int)_overScan);
                    break;
                case ProjectorCommand.PipInput:
                    packet.SetValue((int)_pipInput);
                    break;
                case ProjectorCommand.PipMode:
                    packet.SetValue((int)_pipMode);
                    break;
                case ProjectorCommand.PipSize:
                    packet.SetValue((int)_pipSize);
                    break;
                case ProjectorCommand.PipPosition:
                    packet.SetValue((int)_pipPosition);
                    break;
                case ProjectorCommand.PipHPosition:
                    packet.SetValue(_pipHposition);
                    break;
                case ProjectorCommand.PipVPosition:
                    packet.SetValue(_pipVposition);
                    break;
                case ProjectorCommand.SystemConfig:
                    packet.SetValue((int)_systemConfig);
                    break;
                case ProjectorCommand.Detail:
                    packet.SetValue(_detail);
                    break;
                case ProjectorCommand.LumaSharpness:
                    packet.SetValue((int)_ltiLevel);
                    break;
                case ProjectorCommand.ChromaSharpness:
                    packet.SetValue((int)_ctiLevel);
                    break;
                case ProjectorCommand.RecursiveNR:
                    packet.SetValue((int)_trnrLevel);
                    break;
                case ProjectorCommand.MosquitoNR:
                    packet.SetValue((int)_mnrLevel);
                    break;
                case ProjectorCommand.CCSEnabled:
                    // Sent as 1 or 0. SetCommandValue treats only 1 as enabled.
                    packet.SetValue(_ccsEnabled ? 1 : 0);
                    break;
                case ProjectorCommand.Latency:
                    packet.SetValue((int)_displayMode);
                    break;
                case ProjectorCommand.SCurvePower:
                    packet.SetValue(_scurvePower);
                    break;
                case ProjectorCommand.SizePosEnable:
                    packet.SetValue(_sizeposEnable);
                    break;
                case ProjectorCommand.SizePosScope:
                    // The size/position scope goes out as the name at its numeric position in the
                    // SizePosScope value list.
                    string[] vals269 = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                    packet.SetValue(vals269[(int)_sizePosScope]);
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    packet.SetValue(_sizePosAspectLock);
                    break;
                case ProjectorCommand.HSize:
                    packet.SetValue(_horzSize);
                    break;
                case ProjectorCommand.VSize:
                    packet.SetValue(_vertSize);
                    break;
                case ProjectorCommand.BlankingEnable:
                    packet.SetValue(_enableBlanking);
                    break;
                case ProjectorCommand.BlankingTop:
                    packet.SetValue(_blankingT);
                    break;
                case ProjectorCommand.BlankingBottom:
                    packet.SetValue(_blankingB);
                    break;
                case ProjectorCommand.BlankingLeft:
                    packet.SetValue(_blankingL);
                    break;
                case ProjectorCommand.BlankingRight:
                    packet.SetValue(_blankingR);
                    break;
                case ProjectorCommand.IRAddress:
                    packet.SetValue(_irAddress);
                    break;
                case ProjectorCommand.CompensationMode:
                    // The compensation mode goes out as text here, although the set case below
                    // reads it as an integer.
                    string[] vals284 = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                    packet.SetValue(vals284[(int)_compensationMode]);
                    break;
                case ProjectorCommand.Compensation:
                    packet.SetValue(_compensation);
                    break;
                case ProjectorCommand.Conditioning:
                    packet.SetValue(_conditioning);
                    break;
                case ProjectorCommand.VerticalMode:
                    // The vertical mode goes out as text through its value list. The set side
                    // matches against the same list.
                    string[] vals283 = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                    packet.SetValue(vals283[(int)_verticalMode]);
                    break;
                case ProjectorCommand.ControlIP:
                    packet.SetValue(_controlIP);
                    break;
                case ProjectorCommand.ControlSubnet:
                    packet.SetValue(_controlSubnet);
                    break;
                case ProjectorCommand.ControlDHCP:
                    packet.SetValue(_controlDHCP);
                    break;
                case ProjectorCommand.LanIP:
                    // The LAN address, subnet and DHCP flag come from base-class properties,
                    // unlike the control network settings above.
                    packet.SetValue(LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;
                case ProjectorCommand.LanDHCP:
                    packet.SetValue(LanDHCP);
                    break;
                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(_videoSoftwareVersion);
                    break;
                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(_videoBoardId);
                    break;
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(ProjectorName);
                    break;
                case ProjectorCommand.Serial:
                    // The serial number comes from the ProjectorInformation held by the base, not
                    // from a field here.
                    packet.SetValue(Information.SerialNo);
                    break;
                default:
                    // Actions carry no value, so they fall through with result still true. For any
                    // other unhandled command on a real projector, a debug assert fires and the
                    // command is cleared to None, which CreateWritePackets uses to drop the
                    // packet. A virtual projector keeps the command but still returns false.
                    if (!ProjectorCommands.IsAction(packet.Command))
                    {
                        if (!IsVirtualProjector)
                        {
                            Debug.Assert(false, "Assert: No match parameter command for : " +
                                     packet.Command.ToString());
                            packet.Command = ProjectorCommand.None;
                        }
                        result = false;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Set the parameter value for the Command
        /// </summary>
        /// <param name="dat"></param>
        /// <returns></returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet yields false, and no field changes.
            if (dat == null)
                return false;

            dat.ResetParseError();
            bool result = true;
            switch (dat.Command)
            {
                // Only Input is stored. Input2D and Input3D have no case here and fall through to
                // the default branch.
                case ProjectorCommand.Input:
                    _input = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.TestPattern:
                    // The integer is cast straight to TestPattern. C# does not check that the
                    // number names a defined member, so any number is stored.
                    _testPattern = (TestPattern)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Brightness:
                    _brightness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Contrast:
                    _contrast = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Gamma:
                    _gamma = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Hue:
                    _hue = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Saturation:
                    _saturation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlackLevelOffset:
                    _blackLevelOffset = (BlackLevelOffset)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Sharpness:
                    _sharpness = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ColorTemp:
                    _colorTemp = (ColorTemp)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedLift:
                    _redLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenLift:
                    _greenLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueLift:
                    _blueLift = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RedGain:
                    _redGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.GreenGain:
                    _greenGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlueGain:
                    _blueGain = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.AspectRatio:
                    _aspectRatio = (AspectRatio)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HPosition:
                    _horzPosition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VPosition:
                    _vertPosition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ScalerEnabled:
                    // Boolean settings are read with GetBoolValue and stored as received.
                    _scalerEnabled = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ScalerCoordinates:
                    _scalerCoords = dat.GetStringValue();
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    _blankingCoords = dat.GetStringValue();
                    break;
                case ProjectorCommand.GeometryEngine:
                    _geometryEngine = (GeometryEngine)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HKeyStone:
                    _horzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VKeyStone:
                    _vertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrel:
                    _pinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULX:
                    // Each corner command replaces one coordinate and leaves the other half of the
                    // Point untouched.
                    _4cornerUL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULY:
                    _4cornerUL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URX:
                    _4cornerUR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4URY:
                    _4cornerUR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLX:
                    _4cornerLL.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LLY:
                    _4cornerLL.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRX:
                    _4cornerLR.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4LRY:
                    _4cornerLR.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Rotation:
                    _rotation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Enable3D:
                    _3dEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Format3D:
                    // Passes the same Format3D value list that the get case indexes, so the reply
                    // text is resolved against the names this class sends.
                    _3dFormat = (Format3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                    break;
                case ProjectorCommand.FrameMultiplier3D:
                    _3dFrameMultiplier = (FrameMultiplier3D)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DarkTime3D:
                    _3dDarkTime = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SynchOffset3D:
                    _3dSynchOffset = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SyncOutEnabled3D:
                    _3dSyncOutEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SyncOutPolarity3D:
                    _3dSyncOutPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D));
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    _3dSyncInEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    _3dSyncInPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D));
                    break;
                case ProjectorCommand.Dominance3D:
                    _3dDominance = (Dominance3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                    break;
                case ProjectorCommand.LampMode:
                    _lampMode = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LampPower:
                    _lampPower = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Lamp1Hours:
                    // Lamp hours are stored as reply text with no parsing.
                    _lamp1Hours = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp2Hours:
                    _lamp2Hours = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp3Hours:
                    _lamp3Hours = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp4Hours:
                    _lamp4Hours = dat.GetStringValue();
                    break;

                case ProjectorCommand.Lamp1Starts:
                    // The Starts commands fill the strike-count fields, which the LampNStarts
                    // properties expose.
                    _lamp1Strikes = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp2Starts:
                    _lamp2Strikes = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp3Starts:
                    _lamp3Strikes = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp4Starts:
                    _lamp4Strikes = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Lamp1Serial:
                    _lamp1SerialNo = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp2Serial:
                    _lamp2SerialNo = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp3Serial:
                    _lamp3SerialNo = dat.GetStringValue();
                    break;
                case ProjectorCommand.Lamp4Serial:
                    _lamp4SerialNo = dat.GetStringValue();
                    break;
                case ProjectorCommand.Orientation:
                    // Orientation is resolved through GetEnum with the Orientation1 type, not
                    // through a value list or an integer cast.
                    Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
                    break;
                case ProjectorCommand.DviBoostEq:
                    _dviBoostEq = dat.GetBoolValue();
                    break;
                case ProjectorCommand.DigitalColorSpace:
                    _digitalColorSpace = (DigitalColorSpace)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DigitalRange:
                    _digitalRange = (DigitalRange)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.DviPort:
                    _dviPort = (DviPort)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ComponentColorSpace:
                    _componentColorSpace = (ComponentColorSpace)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ComponentSyncType:
                    _componentMode = (ComponentSyncType)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Stream3GSDI:
                    _3gsdiStream = (Stream3GSDI)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Shutter:
                    // Shutter and Power are written to base-class properties, not to local fields.
                    Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SoftwareVersion:
                    // Version and board replies overwrite their strings. ResetDefaults will keep
                    // these values because they are no longer null.
                    _swVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.BoardID:
                    _boardID = dat.GetStringValue();
                    break;
                case ProjectorCommand.FirmwareVersion:
                    _fwVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.FactoryROMVersion:
                    _romVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.LensVersion:
                    _lensVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.BoardID3D:
                    _boardID3d = dat.GetStringValue();
                    break;
                case ProjectorCommand.FirmwareVersion3D:
                    _fwVersion3d = dat.GetStringValue();
                    break;
                case ProjectorCommand.SequenceVersion:
                    _seqVersion = dat.GetStringValue();
                    break;
                case ProjectorCommand.RedDmd:
                    _redDMD = dat.GetBoolValue();
                    break;
                case ProjectorCommand.GreenDmd:
                    _greenDMD = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlueDmd:
                    _blueDMD = dat.GetBoolValue();
                    break;
                case ProjectorCommand.CSCMatrix:
                    // Copies at most twelve parsed values into the existing matrix. A shorter list
                    // updates only the leading entries and leaves the rest as they were; for
                    // example, five values change entries 0 to 4.
                    float[] cscParams = dat.GetFloatValues(',');
                    Array.Copy(cscParams, _cscMatrix, Math.Min(cscParams.Length, CSC_TABLE_SIZE));
                    break;
                case ProjectorCommand.TODSetting:
                case ProjectorCommand.TODRed:
                case ProjectorCommand.TODGreen:
                case ProjectorCommand.TODBlue:
                case ProjectorCommand.TODIR:
                    // TODSetting and each per-colour TOD command all expect the full five-value
                    // list. With fewer than five values, an IndexOutOfRangeException is thrown
                    // partway, after the fields already assigned have been updated; for example,
                    // three values update global, red and green, then throw.
                    int[] todVals = dat.GetIntegerValues(',');
                    _todGlobal = todVals[0];
                    _todRed = todVals[1];
                    _todGreen = todVals[2];
                    _todBlue = todVals[3];
                    _todIR = todVals[4];
                    break;
                case ProjectorCommand.MCGDData:
                    // Copies up to eight values into the existing MCGD array, and extra values are
                    // dropped.
                    float[] mcgdTable = dat.GetFloatValues(',');
                    Array.Copy(mcgdTable, _mcgdData, Math.Min(mcgdTable.Length, MCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD1Data:
                    float[] tcgd1Table = dat.GetFloatValues(',');
                    // With exactly 14 values, positions 6 and 7 are swapped with 12 and 13 before
                    // copying. Input a0 to a13 is stored with a12 and a13 at 6 and 7, and a6 and
                    // a7 at 12 and 13. Any other length is copied as received, capped at 14.
                    if(tcgd1Table.Length == TCGD_TABLE_SIZE)
                    {
                        float t1 = tcgd1Table[6];
                        float t2 = tcgd1Table[7];
                        tcgd1Table[6] = tcgd1Table[12];
                        tcgd1Table[7] = tcgd1Table[13];
                        tcgd1Table[12] = t1;
                        tcgd1Table[13] = t2;
                    }
                    // Copies into the existing array rather than replacing it, so holders of
                    // Tcgd1Data see the new values.
                    Array.Copy(tcgd1Table, _tcgd1Data, Math.Min(tcgd1Table.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD2Data:
                    float[] tcgd2Table = dat.GetFloatValues(',');
                    // Applies the same reorder as the TCGD1 case to the second table, again only
                    // for a 14-value reply.
                    if (tcgd2Table.Length == TCGD_TABLE_SIZE)
                    {
                        float t1 = tcgd2Table[6];
                        float t2 = tcgd2Table[7];
                        tcgd2Table[6] = tcgd2Table[12];
                        tcgd2Table[7] = tcgd2Table[13];
                        tcgd2Table[12] = t1;
                        tcgd2Table[13] = t2;
                    }
                    Array.Copy(tcgd2Table, _tcgd2Data, Math.Min(tcgd2Table.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.Gamut:
                    _gamutTable = (Gamut)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.FormatterPattern:
                    _formatterPattern = (FormatterPattern)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Indentify:
                    _identify = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Freeze:
                    _freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.InLetTemp:
                    // Keeps only the text before the first '?', if there is one, and parses it as
                    // an integer; for example, "35?" becomes 35. Text that does not parse is
                    // swallowed by the empty catch, so the previous temperature stays.
                    string strTemp = dat.GetStringValue();
                    int pos = strTemp.IndexOf('?');
                    try
                    {
                        if (pos >= 0)
                            _inletTemp = Int32.Parse(strTemp.Substring(0, pos));
                        else
                            _inletTemp = Int32.Parse(strTemp);
                    }
                    catch { };
                    break;
                case ProjectorCommand.DMDTemp:
                    // Parses the DMD temperature the same way as the inlet temperature: text
                    // before '?' is parsed, and a failed parse keeps the old value.
                    string strDmdTemp = dat.GetStringValue();
                    int posd = strDmdTemp.IndexOf('?');
                    try
                    {
                        if (posd >= 0)
                            _dmdTemp = Int32.Parse(strDmdTemp.Substring(0, posd));
                        else
                            _dmdTemp = Int32.Parse(strDmdTemp);
                    }
                    catch { };
                    break;

                case ProjectorCommand.EdgeBlendLeft:
                    // Edge-blend widths and BLU levels are plain integers stored without range
                    // checks.
                    _edgeBlendL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendTop:
                    _edgeBlendT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendRight:
                    _edgeBlendR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBottom:
                    _edgeBlendB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottom:
                    _edgeBlendBluB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft:
                    _edgeBlendBluBL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUBottomRight:
                    _edgeBlendBluBR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUUnBlended:
                    _edgeBlendBluUnblended = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                    _edgeBlendBluML = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight:
                    _edgeBlendBluMR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTop:
                    _edgeBlendBluT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTopLeft:
                    _edgeBlendBluTL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUTopRight:
                    _edgeBlendBluTR = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.EdgeBlendBLUX1:
                    // Each BLU X or Y command updates a single coordinate of its stored point.
                    _edgeBlendBluReducedTLXY1.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY1:
                    _edgeBlendBluReducedTLXY1.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX2:
                    _edgeBlendBluReducedTRXY2.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY2:
                    _edgeBlendBluReducedTRXY2.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX3:
                    _edgeBlendBluReducedBLXY3.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY3:
                    _edgeBlendBluReducedBLXY3.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUX4:
                    _edgeBlendBluReducedBRXY4.X = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBLUY4:
                    _edgeBlendBluReducedBRXY4.Y = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.EdgeBlendBlending:
                    _edgeBlendBlending = (EdgeBlendBlending)dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Segmentation:
                    _segmentation = dat.GetBoolValue();
                    break;
                case ProjectorCommand.ArrayHeight:
                    _arrayHeight = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayWidth:
                    _arrayWidth = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayHSet:
                    _arrayHSet = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ArrayVSet:
                    _arrayVSet = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGASamples:
                    _vgaSamples = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VGAPhase:
                    _vgaPhase = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Overscan:
                    _overScan = (Overscan)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipInput:
                    _pipInput = (PipInput)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipMode:
                    _pipMode = (PipMode)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipSize:
                    _pipSize = (PipSize)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipPosition:
                    _pipPosition = (PipPosition)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipHPosition:
                    _pipHposition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PipVPosition:
                    _pipVposition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SystemConfig:
                    _systemConfig = (SystemConfig)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Detail:
                    _detail = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LumaSharpness:
                    _ltiLevel = (LumaSharpness)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.ChromaSharpness:
                    _ctiLevel = (ChromaSharpness)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.RecursiveNR:
                    _trnrLevel = (RecursiveNR)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.MosquitoNR:
                    _mnrLevel = (MosquitoNR)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.CCSEnabled:
                    // Only exactly 1 counts as enabled; for example, 2 stores false.
                    _ccsEnabled = dat.GetIntegerValue() == 1;
                    break;
                case ProjectorCommand.Latency:
                    _displayMode = (Latency)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SCurvePower:
                    _scurvePower = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp1Status:
                    // The lamp status replies fill the stage fields, which are exposed read-only.
                    _lamp1Stage = (LampStage)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp2Status:
                    _lamp2Stage = (LampStage)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp3Status:
                    _lamp3Stage = (LampStage)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Lamp4Status:
                    _lamp4Stage = (LampStage)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SizePosEnable:
                    _sizeposEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SizePosScope:
                    _sizePosScope = (SizePosScope)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                    break;
                case ProjectorCommand.SizePosAspectLock:
                    _sizePosAspectLock = dat.GetBoolValue();
                    break;
                case ProjectorCommand.HSize:
                    _horzSize = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VSize:
                    _vertSize = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingEnable:
                    _enableBlanking = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlankingTop:
                    _blankingT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingBottom:
                    _blankingB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingLeft:
                    _blankingL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingRight:
                    _blankingR = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.IRAddress:
                    _irAddress = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.CompensationMode:
                    // The compensation mode is read as an integer here, whereas the get case sends
                    // the name from the value list.
                    _compensationMode = (CompensationMode)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Compensation:
                    _compensation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    _conditioning = dat.GetBoolValue();
                    break;
                case ProjectorCommand.VerticalMode:
                    _verticalMode = (VerticalMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                    break;
                case ProjectorCommand.ControlIP:
                    _controlIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.ControlSubnet:
                    _controlSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.ControlDHCP:
                    _controlDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;
                case ProjectorCommand.VideoSoftwareVersion:
                    _videoSoftwareVersion = dat.GetStringValue();
                    // The event is raised only after the field is assigned, so handlers reading
                    // VideoSoftwareVersion get the new text.
                    VideoSoftwareVersionChanged?.Invoke();
                    break;
                case ProjectorCommand.VideoBoardId:
                    _videoBoardId = dat.GetStringValue();
                    VideoBoardIdChanged?.Invoke();
                    break;
                case ProjectorCommand.ErrorStatus:
                    // ErrorStatus is resolved through GetEnumValue with the ErrorStatus type.
                    ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
                    break;
                case ProjectorCommand.ErrorCode:
                    ErrorCode = dat.GetIntegerValue();
                    break;

                default:
                    // Unhandled actions still return true. Any other unhandled command returns
                    // false but, unlike the get side, leaves the packet's command unchanged.
                    if (!ProjectorCommands.IsAction(dat.Command))
                    {
                        result = false;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Run actions that have no data associated with them on the simulation.
        /// Only resets are supported.
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // A null packet yields false.
            if (packet == null)
                return false;

            packet.ResetParseError();
            bool result = true;
            switch (packet.Command)
            {
                case ProjectorCommand.ClearError:
                    // ClearError returns the projector to OK with the same signal that
                    // InitVirtualProjector sets.
                    ErrorStatus = ErrorStatus.OK;
                    Signal = "3840x2160@60Hz";
                    break;
                case ProjectorCommand.ResetError:
                    // ResetError moves the status to Warm and clears the signal.
                    ErrorStatus = ErrorStatus.Warm;
                    Signal = string.Empty;
                    break;
            }
            // Every non-null packet, including commands with no case above, is given an empty
            // value and returns true.
            packet.SetValue(string.Empty);
            return result;
        }

        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only data replies without an error flag update local state. Errors and non-data
            // replies go straight to the base.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // The reply is applied before base.OnCommandSent is called, so the local fields
                // already hold the reported value when the base handler runs.
                SetCommandValue(e.Response);
            }
            base.OnCommandSent(sender, e);
        }

        #endregion
        #region Reset defaults

        /// <summary>
        /// Reset the state of the projector
        /// </summary>
        public void ResetDefaults()
        {
            // Enum defaults are chosen per setting rather than left at zero; for example, the
            // gamut goes to Gamut.Empty and the system configuration to EdgeBlend. Orientation,
            // the blanking enable and edges, the TOD values, the IR address, the compensation
            // settings, the control network settings, freeze, identify and ErrorStatus are not
            // touched, so they keep their current values across a reset.
            _3dFrameMultiplier = FrameMultiplier3D.X1;
            _formatterPattern = FormatterPattern.Off;
            _blackLevelOffset = BlackLevelOffset.IRE;
            _digitalColorSpace = DigitalColorSpace.RGB;
            _digitalRange = DigitalRange.Full;
            _componentColorSpace = ComponentColorSpace.RGB;
            _componentMode = ComponentSyncType.ThreeWire;
            _3dSyncOutEnable = false;
            _3dSyncOutPolarity = SynchPolarity3D.Positive;
            _3dSyncInEnable = false;
            _3dSyncInPolarity = SynchPolarity3D.Positive;
            _displayMode = Latency.LowLatency;
            _edgeBlendBlending = EdgeBlendBlending.Off;
            _3dDominance = Dominance3D.Left;
            _3dFormat = Format3D.Auto;
            _3dDarkTime = 0;
            _geometryEngine = GeometryEngine.Off;
            _testPattern = TestPattern.GreyVBars;
            _colorTemp = ColorTemp.C5500K;
            _aspectRatio = AspectRatio.Source;
            _dviPort = DviPort.Digital;
            _overScan = Overscan.P0;
            _pipInput = PipInput.Composite1;
            _pipMode = PipMode.Off;
            _pipSize = PipSize.Small;
            _pipPosition = PipPosition.TopLeft;
            _systemConfig = SystemConfig.EdgeBlend;
            _3gsdiStream = Stream3GSDI.Stream1;
            _gamutTable = Gamut.Empty;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Point.Empty is the origin (0,0), so all four corners and all four BLU-reduced points
            // return to zero.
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
            // Gamma restarts at 10, the value the group G10 choice stores.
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
            // The picture-in-picture position defaults to 50 on both axes, and lamp power to 100.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _inletTemp = 0;
            _dmdTemp = 0;
            _lampPower = 100;
            
            _lamp1Strikes = 0;
            _lamp2Strikes = 0;
            _lamp3Strikes = 0;
            _lamp4Strikes = 0;
            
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
            // Array width and height restart at 1, unlike most integer settings, which restart at
            // 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _scalerEnabled = false;
            // Lamp stages are cleared with a literal 0, which C# converts implicitly to any enum
            // and which selects the enum's zero value.
            _lamp1Stage = 0;
            _lamp2Stage = 0;
            _lamp3Stage = 0;
            _lamp4Stage = 0;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock defaults to true, and both size values to 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Strings are replaced only while null, so text received from the device survives a
            // reset, and the fields are never left null for the getters.
            if (_swVersion == null) _swVersion = string.Empty;
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null) _lamp1Hours = string.Empty;
            if (_lamp2Hours == null) _lamp2Hours = string.Empty;
            if (_lamp3Hours == null) _lamp3Hours = string.Empty;
            if (_lamp4Hours == null) _lamp4Hours = string.Empty;
            if (_controlIP == null) _controlIP = string.Empty;
            if (_controlSubnet == null) _controlSubnet = string.Empty;
            if (_scalerCoords == null) _scalerCoords = string.Empty;
            if (_videoSoftwareVersion == null) _videoSoftwareVersion = string.Empty;
            if (_videoBoardId == null) _videoBoardId = string.Empty;
            if (_blankingCoords == null) _blankingCoords = string.Empty;

            // Clears the arrays in place, setting every entry to zero. This keeps the references
            // handed out by the IGamutData properties and CSCMatrix valid.
            Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }
        #endregion
        #region Built in commands

        /// <summary>
        /// Get the commands associated with commands category
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Starts as null. Every branch of the switch assigns a list before the removal pass
            // runs.
            List<ProjectorCommand> result = null;

            switch (category)
            {
                case CommandCategory.Status:
                    // Status lists SystemConfig and the two video identifiers. The removal pass
                    // below drops SystemConfig, so only VideoSoftwareVersion and VideoBoardId
                    // remain.
                    result = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig, ProjectorCommand.VideoSoftwareVersion, ProjectorCommand.VideoBoardId });
                    break;
                case CommandCategory.SystemConfig:
                    // SystemConfig keeps Input and FormatterPattern, since neither is in the
                    // removal pass.
                    result = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input, ProjectorCommand.FormatterPattern });
                    break;
                // The setup pane's settings are kept under SystemConfig.
                case CommandCategory.Setup:
                    // This reads the shared SystemConfig parameter list from ProjectorParameters,
                    // not the two-command list built in the case above.
                    result = ProjectorParameters.GetParameters(CommandCategory.SystemConfig);
                    break;
                case CommandCategory.Colour:
                    // Appends the per-channel gains and lifts to the shared colour list. If the
                    // shared list already held one of them, it would appear twice.
                    result = ProjectorParameters.GetParameters(category);
                    result.Add(ProjectorCommand.RedGain);
                    result.Add(ProjectorCommand.GreenGain);
                    result.Add(ProjectorCommand.BlueGain);
                    result.Add(ProjectorCommand.RedLift);
                    result.Add(ProjectorCommand.GreenLift);
                    result.Add(ProjectorCommand.BlueLift);
                    break;
                case CommandCategory.Image:
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendBLU:
                    result = ProjectorParameters.GetParameters(category);
                    // The image and both edge-blend categories all get the four array-layout
                    // commands appended after their shared list.
                    result.Add(ProjectorCommand.ArrayWidth);
                    result.Add(ProjectorCommand.ArrayHeight);
                    result.Add(ProjectorCommand.ArrayVSet);
                    result.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Geometry:
                    result = ProjectorParameters.GetParameters(category);
                    break;
                default:
                    result = ProjectorParameters.GetParameters(category);
                    break;
            }
            
            // Every category ends with this removal pass, which hides these commands for this
            // model. List.Remove drops only the first match and ignores absent items, so a command
            // present twice would still appear once.
            result.Remove(ProjectorCommand.VerticalMode);
            result.Remove(ProjectorCommand.BlankingEnable);
            result.Remove(ProjectorCommand.AspectRatio);
            result.Remove(ProjectorCommand.Overscan);
            result.Remove(ProjectorCommand.Saturation);
            result.Remove(ProjectorCommand.Hue);
            result.Remove(ProjectorCommand.BlackLevelOffset);
            result.Remove(ProjectorCommand.Sharpness);
            result.Remove(ProjectorCommand.Detail);
            result.Remove(ProjectorCommand.LumaSharpness);
            result.Remove(ProjectorCommand.ChromaSharpness);
            result.Remove(ProjectorCommand.PinBarrel);
            result.Remove(ProjectorCommand.RecursiveNR);
            result.Remove(ProjectorCommand.MosquitoNR);
            result.Remove(ProjectorCommand.CCSEnabled);
            result.Remove(ProjectorCommand.Gamut);
            result.Remove(ProjectorCommand.Segmentation);
            result.Remove(ProjectorCommand.CompensationMode);
            result.Remove(ProjectorCommand.Compensation);
            result.Remove(ProjectorCommand.Conditioning);
            result.Remove(ProjectorCommand.ControlDHCP);
            result.Remove(ProjectorCommand.ControlSubnet);
            result.Remove(ProjectorCommand.ControlIP);
            result.Remove(ProjectorCommand.Latency);
            result.Remove(ProjectorCommand.DviBoostEq);
            result.Remove(ProjectorCommand.DigitalColorSpace);
            result.Remove(ProjectorCommand.DigitalRange);
            result.Remove(ProjectorCommand.DviPort);
            result.Remove(ProjectorCommand.ComponentColorSpace);
            result.Remove(ProjectorCommand.ComponentSyncType);
            result.Remove(ProjectorCommand.Stream3GSDI);
            result.Remove(ProjectorCommand.SystemConfig);
            result.Remove(ProjectorCommand.BoardID3D);
            result.Remove(ProjectorCommand.FirmwareVersion3D);
            result.Remove(ProjectorCommand.TCGD2Data);
            result.Remove(ProjectorCommand.RedDmd);
            result.Remove(ProjectorCommand.GreenDmd);
            result.Remove(ProjectorCommand.BlueDmd);

            return result;
        }

        /// <summary>
        /// Get the commands associated with the flag
        /// </summary>
        /// <param name="flags">flags for this set of commands</param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Delegates to the shared parameter table with no model-specific filtering.
            return ProjectorParameters.GetParameters(flags);
        }

        #endregion
        #region Create read/write packets

        /// <summary>
        /// Create projector status query data packets
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Looks up each command's ParameterInfo and skips write-only parameters, which
                // have no value to query. Each packet is addressed with the base's MAC.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Create projector command query data packets
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters trip a debug assert, which is compiled out of release
                // builds, and are skipped either way.
                if (info.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" +
                                    info.Command.ToString());
                    continue;
                }

                DataPacket packet = new DataPacket(info.Command, MAC);
                // Fills the packet from local state. On a real projector, GetCommandValue sets the
                // command to None when it cannot supply a value, and such packets are left out
                // here. The boolean result is not checked.
                GetCommandValue(packet);
                if (packet.Command != ProjectorCommand.None)
                    packets.Add(packet);
            }
            return packets.ToArray();
        }

        #endregion
        #region Settings Backup handlers

        /// <summary>
        /// Save projector settings to the file specified
        /// </summary>
        /// <param name="fileName"></param>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            // Hands this whole object to the backup file, which reads the settings from it.
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restore projector settings from the specified file
        /// </summary>
        /// <param name="fileName"></param>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            // The backup file writes restored values back into this object.
            file.RestoreSettings(this);
        }

        #endregion
        #region Model specific state handlers

        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only power and shutter are taken from the status object. All other settings arrive
            // through packets.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion
        #region External Properties

        /// <summary>
        /// A write-only property with no getter.
        /// </summary>
        public bool Identify
        {
            set { _identify = value; }
        }
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }
        public override int LampCount
        {
            // The lamp count comes from the base's status information, not from this model's
            // fields.
            get { return Information.Status.LampCount; }
        }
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
            get { return _lamp1Strikes; }
        }
        public int Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }
        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }
        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }
        public FrameMultiplier3D FrameMultiplier3D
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
        /// <summary>
        /// Returns the live matrix array, so writing into it changes the state that GetCommandValue
        /// sends.
        /// </summary>
        public float[] CSCMatrix
        {
            get { return _cscMatrix; }
        }
        public bool SyncOutEnable3D
        {
            get { return _3dSyncOutEnable; }
            set { _3dSyncOutEnable = value; }
        }
        public SynchPolarity3D SyncOutPolarity3D
        {
            get { return _3dSyncOutPolarity; }
            set { _3dSyncOutPolarity = value; }
        }
        public bool SyncInEnable3D
        {
            get { return _3dSyncInEnable; }
            set { _3dSyncInEnable = value; }
        }
        public SynchPolarity3D SyncInPolarity3D
        {
            get { return _3dSyncInPolarity; }
            set { _3dSyncInPolarity = value; }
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
        public int DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }
        /// <summary>
        /// Shares _input with the packet handlers and the group input mapping.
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
            set { _colorTemp = value; }
        }
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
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
        /// <summary>
        /// Shares _gamutTable with the Gamut command and the group colour-temperature and gamut
        /// setters.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }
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
        #region Image Settings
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
        /// Exposes the stored gamma number; for example, 22 after the group G22 choice.
        /// </summary>
        public int Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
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
        #endregion
        #region RGB Controls
        /// <summary>
        /// True only when the three lifts are equal; for example, 4,4,4 gives true and 4,4,5 gives
        /// false.
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get { return _redLift == _greenLift && _redLift == _blueLift; }
        }
        /// <summary>
        /// True only when the three gains are equal; for example, 10,10,10 gives true and 10,9,10
        /// gives false.
        /// </summary>
        public bool IsContrastEnabled
        {
            get { return _redGain == _greenGain && _redGain == _blueGain; }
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
        #endregion RGB Controls
        #region Screen controls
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
        #endregion
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }
        /// <summary>
        /// The same flag is set by the Enable3D packet and by the group 3D enable call.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }
        /// <summary>
        /// The three DMD flags start true after ResetDefaults.
        /// </summary>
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
        /// Holds the last successfully parsed inlet temperature, and there is no setter.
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
        /// Version properties return empty until a reply arrives, because ResetDefaults turns null
        /// into empty.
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
        #region Edge Blend Settings
        /// <summary>
        /// Point-valued edge-blend properties replace the whole point, whereas the packet commands
        /// change one coordinate at a time.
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
        /// Defaults to 1, as does ArrayWidth.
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
        #endregion
        /// <summary>
        /// Exposes _displayMode, the field behind the Latency command.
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
        #region Picture-in-Picture Settings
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
        /// <summary>
        /// Defaults to EdgeBlend after ResetDefaults.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }
        #endregion Picture-in-Picture Settings
        #region Advanced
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
        /// Stored as a bool, but it travels in packets as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }
        #endregion
        #region Size and Position
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }
        /// <summary>
        /// Exchanged with the device as text from the SizePosScope value list.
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
        /// Not reset by ResetDefaults, and neither are the four blanking edges.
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
        #endregion
        #region Temperature of Day settings
        /// <summary>
        /// The five TOD values are sent and received as one comma-separated list.
        /// </summary>
        public int TodGlobal
        {
            get { return _todGlobal; }
            set { _todGlobal = value; }
        }
        public int TodRed
        {
            get { return _todRed; }
            set { _todRed = value; }
        }
        public int TodGreen
        {
            get { return _todGreen; }
            set { _todGreen = value; }
        }
        public int TodBlue
        {
            get { return _todBlue; }
            set { _todBlue = value; }
        }
        public int TodIR
        {
            get { return _todIR; }
            set { _todIR = value; }
        }
        #endregion
        /// <summary>
        /// Kept across ResetDefaults.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }
        #region Compensation settings
        /// <summary>
        /// Sent as text but received as an integer by the packet handlers.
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
        #endregion
        /// <summary>
        /// Defaults to Vertical after ResetDefaults.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// The control network fields are kept across ResetDefaults once they are non-null.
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
        public bool ScalerEnabled
        {
            get { return _scalerEnabled; }
            set { _scalerEnabled = value; }
        }

        public string ScalerCoordinates
        {
            get { return _scalerCoords; }
            set { _scalerCoords = value; }
        }

        /// <summary>
        /// Setting this property changes only the field. VideoSoftwareVersionChanged is raised only
        /// from SetCommandValue.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Setting this property does not raise VideoBoardIdChanged.
        /// </summary>
        public string VideoBoardId
        {
            get { return _videoBoardId; }
            set { _videoBoardId = value; }
        }

        public string BlankingCoordinates
        {
            get { return _blankingCoords; }
            set { _blankingCoords = value; }
        }

        /// <summary>
        /// Always reports a router as installed for this model.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return true; }
        }

        #endregion
    }
}
