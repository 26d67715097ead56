/*
 * Keeps an in-memory copy of one projector model's settings and converts between those fields and
 * command data packets. Replies that arrive through OnCommandSent go to SetCommandValue, which
 * stores each value in its matching field. Writes are built by CreateWritePackets, which asks
 * GetCommandValue to fill each packet from the same fields, so the read and write switches must
 * cover the same commands with the same value layout. The explicit IGroupProjector members
 * translate shared group choices into this model's own values. ResetDefaults sets the starting
 * state. The virtual-projector members (InitVirtualProjector, ExeCommandOnly) only set a fixed
 * source, signal text and error status.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D40K
{
    /// <summary>
    /// Insight4K 3D 4.0K Projector
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
    {
        #region Fields
        //-------------------------------------
        // Fields
        //-------------------------------------
        private int _input;
        /// <summary>
        /// One lamp mode is shared by all lamps: GetCommandValue answers Lamp1Mode, Lamp2Mode and
        /// Lamp3Mode from this single field, and only a Lamp1Mode packet writes it in
        /// SetCommandValue.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// Plain integer offset, sent and received unchanged as SynchOffset3D; ResetDefaults sets
        /// it to 0.
        /// </summary>
        private int _3dSynchOffset;
        private int _brightness;
        private int _contrast;
        /// <summary>
        /// Gamma is kept as an integer, and the group mapping stores e.g. 22 for GroupGamma.G22;
        /// ResetDefaults starts it at 10, the same value GroupGamma.G10 produces.
        /// </summary>
        private int _gamma;         
        private int _hue;
        private int _saturation;
        private int _sharpness;
        /// <summary>
        /// The three lift fields are also compared by IsBrightnessEnabled, which is true only while
        /// all three hold the same number.
        /// </summary>
        private int _redLift;
        private int _greenLift;
        private int _blueLift;
        /// <summary>
        /// The three gain fields are compared by IsContrastEnabled in the same way as the lifts.
        /// </summary>
        private int _redGain;
        private int _greenGain;
        private int _blueGain;
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;
        /// <summary>
        /// VGA sampling and phase values are stored exactly as received, with no range check at
        /// this level.
        /// </summary>
        private int _vgaSamples;
        private int _vgaPhase;
        /// <summary>
        /// Picture-in-picture offsets; ResetDefaults puts both at 50 rather than 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Filled only from an InLetTemp reply string; the text before any '?' is parsed as an
        /// integer, and a reply that fails to parse leaves the previous value.
        /// </summary>
        private int _inletTemp;
        /// <summary>
        /// Filled the same way as _inletTemp, from a DMDTemp reply string.
        /// </summary>
        private int _dmdTemp;
        /// <summary>
        /// Lamp power level; ResetDefaults starts it at 100, and LampPower exposes it read-write.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Strike counters are written from the LampNStarts commands and exposed by the LampNStarts
        /// properties; no read case sends them out.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Edge blend widths for the four sides, each its own command; all start at 0.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// The Blu edge-blend values for each region are plain integers sent and received one
        /// command per field.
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
        /// Array size and position in a multi-projector layout; ResetDefaults starts at a 1 by 1
        /// array with both set indices at 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// The five TOD values travel together as one comma-separated packet value in the order
        /// global, red, green, blue, IR, so they are always written as a group.
        /// </summary>
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;
        /// <summary>
        /// CCS is a bool here but travels as the integer 1 or 0; on receive only exactly 1 makes it
        /// true.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        /// <summary>
        /// DMD flags start true in ResetDefaults, unlike most flags, which start false.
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
        /// Eight MCGD floats, allocated once in Init and only cleared in place afterwards, so the
        /// array handed out by McgdData stays the same object for the life of the projector.
        /// </summary>
        private float[] _mcgdData;
        /// <summary>
        /// Fourteen TCGD floats; when a full fourteen-value list arrives, entries 6-7 and 12-13 are
        /// stored swapped relative to their order on the wire.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Twelve CSC floats; the first nine go out with four decimals and the last three as
        /// rounded integers.
        /// </summary>
        private float[] _cscMatrix;
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;
        /// <summary>
        /// Compensation mode goes out as text from the parameter list, indexed by this enum's
        /// value.
        /// </summary>
        private CompensationMode _compensationMode;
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
        /// Backs the Latency property and the Latency command; ResetDefaults sets LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private GeometryEngine _geometryEngine;
        private TestPattern _testPattern;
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
        /// Written by the Gamut command and by both the group colour temperature and group gamut
        /// mappings, so whichever group call runs last decides the value.
        /// </summary>
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Dark time in the units named by the group choices: GroupDarkTime3D.t650µs stores 650,
        /// t7500µs stores 7500.
        /// </summary>
        private int _3dDarkTime;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Version, board, lamp serial and lamp hour strings are only ever written by
        /// SetCommandValue from replies; ResetDefaults replaces a null with an empty string but
        /// keeps any text already received.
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
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Control network settings, held as received; the LAN equivalents live on the base class
        /// properties LanIP, LanSubnet and LanDHCP.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        /// <summary>
        /// Scaler and blanking coordinates are kept as one opaque string each and sent back exactly
        /// as stored.
        /// </summary>
        private string _scalerCoords;
        private string _videoSoftwareVersion;
        private string _videoBoardId;
        private string _blankingCoords;
        /// <summary>
        /// Corner points are System.Drawing.Point structs; each X and Y is its own command, so a
        /// corner is updated one coordinate at a time.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four Blu reduced-region points follow the same one-coordinate-per-command pattern as
        /// the corner points.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        
        #endregion

        #region Constants
        //------------------------------
        // Constants
        //------------------------------
        private const int CSC_TABLE_SIZE = 12;
        /// <summary>
        /// Both CSC sizes are 12; _cscMatrix is allocated with CSC_TABLE_SIZE and incoming lists
        /// are capped at it.
        /// </summary>
        private const int CSC_TABLE_SIZE_OLD = 12;
        /// <summary>
        /// Matches the eight values formatted for MCGDData in GetCommandValue and caps the copy in
        /// SetCommandValue.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The TCGD reorder in SetCommandValue runs only when an incoming list has exactly this
        /// many values.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        private const int WARP_IP_PORTNO = 30000;
		#endregion

        #region Events
        //------------------------------
        // Events
        //------------------------------
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        /// <summary>
        /// Raised by SetCommandValue right after a VideoBoardId reply is stored, in the same way as
        /// VideoSoftwareVersionChanged.
        /// </summary>
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;
        #endregion

        #region Constructors and Destructor
        //------------------------------
        // Constructors and Destructor
        //------------------------------
		public Projector()
        {
            // The parameterless path builds the model state with no ProjectorInformation passed to
            // the base.
            this.Init();
        }
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // The base constructor runs first with the supplied information, then Init sets model
            // and defaults.
            this.Init();
        }
        /// <summary>
        /// Orientation is set by the Orientation command, by the group orientation mapping, and
        /// starts at DesktopFront; ResetDefaults does not touch it.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.DesktopFront;
        /// <summary>
        /// Sent as an integer for the ErrorStatus command and changed by InitVirtualProjector and
        /// ExeCommandOnly.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;
        public int ErrorCode { get; set; } = 0;
        /// <summary>
        /// Only InitVirtualProjector assigns this; on a projector that never calls it, it stays
        /// empty.
        /// </summary>
        public string ActiveSource { get; private set; } = string.Empty;
        /// <summary>
        /// Set to a fixed resolution string by InitVirtualProjector and AlarmOn, and cleared by
        /// AlarmOff.
        /// </summary>
        public string Signal { get; private set; } = string.Empty;

        /// <summary>
        /// Initialise the class
        /// </summary>
        private void Init()
        {
            // The model type is registered before any field setup.
            this.InitModel(ModelType.Insight4K3D40K);
            // The arrays must exist before ResetDefaults, which clears them with Array.Clear;
            // calling it first would throw a NullReferenceException.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            _cscMatrix = new float[CSC_TABLE_SIZE];
            this.ResetDefaults();
        }
        #endregion

        #region Methods
        //------------------------------
        // Methods
        //------------------------------
        /// <summary>
        /// Initializes the virtual projector.
        /// </summary>
        public override void InitVirtualProjector()
        {
            // Gives the virtual projector a fixed source, signal and Info status so it looks
            // connected and active.
            this.ActiveSource = "HDMI 1";
            this.Signal = "3840x2160@60Hz";
            this.ErrorStatus = ErrorStatus.Info;
        }

        #region Explicit Interface Methods
        //------------------------------
        // Explicit Interface Methods
        //------------------------------
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // The group 3D switch only changes the local field; no packet is built here.
            _3dEnable = enabled;
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Group choices without a case leave the current test pattern unchanged.
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.Black:
                    _testPattern = TestPattern.BlackField;
                    break;
                case GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    _testPattern = TestPattern.SMPTE;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.GreyVertical:
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.White:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Translates a group choice into this model's test pattern number without reading
        /// _testPattern, so the result does not depend on the current pattern; any unmapped choice
        /// returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.AlignmentGrid;
                case GroupTestPattern.Black:
                    return (int)TestPattern.BlackField;
                case GroupTestPattern.CheckerBoard:
                    return (int)TestPattern.CheckerBoard;
                case GroupTestPattern.ColourBar:
                    return (int)TestPattern.SMPTE;
                case GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern.GreyHBars;
                case GroupTestPattern.GreyVertical:
                    return (int)TestPattern.GreyVBars;
                case GroupTestPattern.White:
                    return (int)TestPattern.WhiteField;
                default:
                    return -1;
            }
        }
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // Inputs are plain integers here: HDMI1 0, HDMI2 1, DisplayPort1 2, DisplayPort2 3;
            // other group inputs leave _input unchanged.
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    _input = 0;
                    break;
                case GroupInput.HDMI2:
                    _input = 1;
                    break;
                case GroupInput.DisplayPort1:
                    _input = 2;
                    break;
                case GroupInput.DisplayPort2:
                    _input = 3;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            // Same fixed mapping as the setter, e.g. GroupInput.DisplayPort1 returns 2; -1 marks a
            // choice this model does not map.
            switch (parameter)
            {
                case GroupInput.HDMI1:
                    return 0;
                case GroupInput.HDMI2:
                    return 1;
                case GroupInput.DisplayPort1:
                    return 2;
                case GroupInput.DisplayPort2:
                    return 3;
            }
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // Writes the Orientation property, so later Orientation reads and packets reflect the
            // group choice.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    this.Orientation = Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopRear:
                    this.Orientation = Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingFront:
                    this.Orientation = Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingRear:
                    this.Orientation = Orientation.CeilingRear;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Orientation.DesktopFront;
                case GroupOrientation.DesktopRear:
                    return (int)Orientation.DesktopRear;
                case GroupOrientation.CeilingFront:
                    return (int)Orientation.CeilingFront;
                case GroupOrientation.CeilingRear:
                    return (int)Orientation.CeilingRear;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // Each gamma choice stores the number in its name, e.g. GroupGamma.G24 stores 24.
            switch (parameter)
            {
                case GroupGamma.G10:
                    _gamma = 10;
                    break;
                case GroupGamma.G18:
                    _gamma = 18;
                    break;
                case GroupGamma.G20:
                    _gamma = 20;
                    break;
                case GroupGamma.G22:
                    _gamma = 22;
                    break;
                case GroupGamma.G24:
                    _gamma = 24;
                    break;
                case GroupGamma.G26:
                    _gamma = 26;
                    break;
                case GroupGamma.G28:
                    _gamma = 28;
                    break;
            }
        }

        /// <summary>
        /// Returns the same numbers the setter stores, so a caller can compare it with Gamma;
        /// unknown choices give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return 10;
                case GroupGamma.G18:
                    return 18;
                case GroupGamma.G20:
                    return 20;
                case GroupGamma.G22:
                    return 22;
                case GroupGamma.G24:
                    return 24;
                case GroupGamma.G26:
                    return 26;
                case GroupGamma.G28:
                    return 28;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Colour temperature choices are written into _gamutTable, not _colorTemp, so they
            // replace any gamut chosen earlier through the gamut group mapping.
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case GroupColorTemp.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case GroupColorTemp.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case GroupColorTemp.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case GroupColorTemp.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // Returns the Gamut enum value as an integer, e.g. GroupColorTemp.C6500K returns
            // (int)Gamut.C6500K.
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return (int)Gamut.C3200K;
                case GroupColorTemp.C5400K:
                    return (int)Gamut.C5400K;
                case GroupColorTemp.C6500K:
                    return (int)Gamut.C6500K;
                case GroupColorTemp.C8000K:
                    return (int)Gamut.C8000K;
                case GroupColorTemp.C9000K:
                    return (int)Gamut.C9000K;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // The gamut group adds Peak, REC601 and REC709 to the temperature choices and writes
            // the same field.
            switch (parameter)
            {
                case GroupGamut.Peak:
                    _gamutTable = Gamut.Peak;
                    break;
                case GroupGamut.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case GroupGamut.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case GroupGamut.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case GroupGamut.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case GroupGamut.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
                case GroupGamut.REC601:
                    _gamutTable = Gamut.REC601;
                    break;
                case GroupGamut.REC709:
                    _gamutTable = Gamut.REC709;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    return (int)Gamut.Peak;
                case GroupGamut.C3200K:
                    return (int)Gamut.C3200K;
                case GroupGamut.C5400K:
                    return (int)Gamut.C5400K;
                case GroupGamut.C6500K:
                    return (int)Gamut.C6500K;
                case GroupGamut.C8000K:
                    return (int)Gamut.C8000K;
                case GroupGamut.C9000K:
                    return (int)Gamut.C9000K;
                case GroupGamut.REC601:
                    return (int)Gamut.REC601;
                case GroupGamut.REC709:
                    return (int)Gamut.REC709;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // Group 3D formats map one-to-one onto this model's Format3D values; other values
            // leave the format unchanged.
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case GroupFormat3D.FramePack:
                    _3dFormat = Format3D.FramePack;
                    break;
                case GroupFormat3D.Sequential:
                    _3dFormat = Format3D.Sequential;
                    break;
                case GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
                case GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return (int)Format3D.Auto;
                case GroupFormat3D.FramePack:
                    return (int)Format3D.FramePack;
                case GroupFormat3D.Sequential:
                    return (int)Format3D.Sequential;
                case GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;
            }
            return -1;
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // Only the three multipliers X1, X2 and X3 are mapped.
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case GroupFrameRate3D.X2:
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case GroupFrameRate3D.X3:
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2:
                    return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3:
                    return (int)FrameMultiplier3D.X3;
            }
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // Dark time is stored as the number in each choice's name, 0, 650, 1300 or 7500.
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    _3dDarkTime = 0;
                    break;
                case GroupDarkTime3D.t650µs:
                    _3dDarkTime = 650;
                    break;
                case GroupDarkTime3D.t1300µs:
                    _3dDarkTime = 1300;
                    break;
                case GroupDarkTime3D.t7500µs:
                    _3dDarkTime = 7500;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Returns 0 for t0µs, so a return of 0 is a valid setting and only -1 means unmapped.
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return 0;
                case GroupDarkTime3D.t650µs:
                    return 650;
                case GroupDarkTime3D.t1300µs:
                    return 1300;
                case GroupDarkTime3D.t7500µs:
                    return 7500;
            }
            return -1;
        }
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Left and right are the only dominance choices handled.
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    _3dDominance= Dominance3D.Left;
                    break;
                case GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Right;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }
            return -1;
        }
        #endregion

        //------------------------------
        // Other Methods
        //------------------------------
        #region IGamut Methods
        //------------------------------
        // IGamut Methods
        //------------------------------
        /// <summary>
        /// TCGD parameter count
        /// </summary>
        public int TcgdCount
        {
            // Reports one TCGD table for this model even though two TCGD arrays are held.
            get { return 1; }
        }

        public float[] McgdData
        {
            // Returns the live array, so callers see later updates from SetCommandValue and the
            // in-place clear in ResetDefaults.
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
        #endregion

        /// <summary>
        /// Returns the data packet command element with the current projector settings value
        /// </summary>
        /// <param name="packet">Data packet read</param>
        /// <returns>If successful returns true</returns>
		public override bool GetCommandValue(DataPacket packet)
		{
            // A null packet returns false before the parse error is reset or any value is set.
            if (packet == null) return false;

            // Clear parse error
            packet.ResetParseError();

            // Stays true for every matched case and for action commands; only the default path for
            // an unknown command sets it false.
            bool result = true;
            switch (packet.Command)
            {
                #region Input

                // All three input commands answer with the same _input value.
                case ProjectorCommand.Input:
                case ProjectorCommand.Input2D:
                case ProjectorCommand.Input3D:
                    packet.SetValue(_input);
                    break;

                #endregion

                #region Test Pattern

                // Enum-backed settings are sent as their integer value.
                case ProjectorCommand.TestPattern:
                    packet.SetValue((int)_testPattern);
                    break;

                #endregion

                #region Brightness

                case ProjectorCommand.Brightness:
                    packet.SetValue(_brightness);
                    break;

                #endregion

                #region Contrast

                case ProjectorCommand.Contrast:
                    packet.SetValue(_contrast);
                    break;

                #endregion

                #region Gamma

                case ProjectorCommand.Gamma:
                    packet.SetValue(_gamma);
                    break;

                #endregion

                #region Hue

                case ProjectorCommand.Hue:
                    packet.SetValue(_hue);
                    break;

                #endregion

                #region Saturation

                case ProjectorCommand.Saturation:
                    packet.SetValue(_saturation);
                    break;

                #endregion

                #region Black Level Offset

                case ProjectorCommand.BlackLevelOffset:
                    packet.SetValue((int)_blackLevelOffset);
                    break;

                #endregion

                #region Sharpness

                case ProjectorCommand.Sharpness:
                    packet.SetValue(_sharpness);
                    break;

                #endregion

                #region Colour Temperature

                // Sends _colorTemp, which the group colour temperature mapping does not change.
                case ProjectorCommand.ColorTemp:
                    packet.SetValue((int)_colorTemp);
                    break;

                #endregion

                #region Lift and Gain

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

                #endregion

                #region Aspect Ratio

                case ProjectorCommand.AspectRatio:
                    packet.SetValue((int)_aspectRatio);
                    break;

                #endregion

                #region Horizontal and Vertical Position

                case ProjectorCommand.HPosition:
                    packet.SetValue(_horzPosition);
                    break;
                case ProjectorCommand.VPosition:
                    packet.SetValue(_vertPosition);
                    break;

                #endregion

                #region Scaler

                // Bool settings go out through the bool overload of SetValue.
                case ProjectorCommand.ScalerEnabled:
                    packet.SetValue(_scalerEnabled);
                    break;

                // Coordinate strings are sent as stored, with no parsing or checking here.
                case ProjectorCommand.ScalerCoordinates:
                    packet.SetValue(_scalerCoords);
                    break;
                case ProjectorCommand.BlankingCoordinates:
                    packet.SetValue(_blankingCoords);
                    break;

                #endregion

                #region Geometry

                case ProjectorCommand.GeometryEngine:
                    packet.SetValue((int)_geometryEngine);
                    break;
                case ProjectorCommand.HorzKeystone:
                    packet.SetValue(_horzKeystone);
                    break;
                case ProjectorCommand.VertKeystone:
                    packet.SetValue(_vertKeystone);
                    break;
                case ProjectorCommand.PinBarrel:
                    packet.SetValue(_pinBarrel);
                    break;
                // Each corner coordinate is answered separately, matching the
                // one-coordinate-per-command writes in SetCommandValue.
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

                #endregion

                #region 3D

                case ProjectorCommand.Enable3D:
                    packet.SetValue(_3dEnable);
                    break;

                // The 3D format goes out as list text, chosen by using the enum value as an index:
                // a Format3D value of 2 sends the third entry, so the enum order must match the
                // parameter list, and a value past its end throws IndexOutOfRangeException.
                case ProjectorCommand.ThreeDFormat:
                    string[] formatValues = ProjectorParameters.GetParameterValues(ProjectorCommand.ThreeDFormat);
                    packet.SetValue(formatValues[(int)_3dFormat]);
                    break;

                // Frame multiplier is sent as an integer, unlike format and polarity, which are
                // sent as list text.
                case ProjectorCommand.FrameMultiplier3D:
                    packet.SetValue((int)_3dFrameMultiplier);
                    break;

                // Dark time is sent as the plain number stored, e.g. 650.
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
                    // Polarity goes out as list text indexed by the enum value, the reverse of the
                    // GetEnumValue lookup in SetCommandValue.
                    string[] syncOutValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                    packet.SetValue(syncOutValues[(int)_3dSyncOutPolarity]);
                   break;

                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(_3dSyncInEnable);
                    break;

                case ProjectorCommand.SyncInPolarity3D:
                    string[] syncInValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                    packet.SetValue(syncInValues[(int)_3dSyncInPolarity]);
                    break;

                case ProjectorCommand.Dominance3D:
                    // Dominance is sent as list text, with the same index rule as the 3D format.
                    string[] dominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    packet.SetValue(dominanceValues[(int)_3dDominance]);
                    break;

                #endregion

                #region Lamp

                // Three lamp mode commands read the one shared lamp mode.
                case ProjectorCommand.Lamp1Mode:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp3Mode:
                    packet.SetValue(_lampMode);
                    break;

                case ProjectorCommand.LampPower:
                    packet.SetValue(_lampPower);
                    break;

                #endregion

                #region Miscellaneous

                // Orientation is sent as the integer of the enum, while SetCommandValue reads it
                // through GetEnum.
                case ProjectorCommand.Orientation:
                    packet.SetValue((int)this.Orientation);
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
                    // Shutter and power come from base class properties, which GetStatusSettings
                    // also refreshes from the status.
                    packet.SetValue(this.Shutter);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(this.Power);
                    break;

                #endregion

                #region DMD

                case ProjectorCommand.RedDmd:
                    packet.SetValue(_redDMD);
                    break;
                case ProjectorCommand.GreenDmd:
                    packet.SetValue(_greenDMD);
                    break;
                case ProjectorCommand.BlueDmd:
                    packet.SetValue(_blueDMD);
                    break;

                #endregion

                #region TOD

                case ProjectorCommand.TODSetting:
                    // Produces five comma-separated integers in the order global, red, green,
                    // blue, IR, e.g. 10,20,30,40,50, which SetCommandValue splits on ',' back into
                    // the same fields.
                    string todStatus = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    packet.SetValue(todStatus);
                    break;

                #endregion

                #region Gamut Tables

                case ProjectorCommand.CSCMatrix:
                    // Uses the invariant culture so decimals use '.', which cannot clash with the
                    // ',' separators. The first nine entries get four decimals (1.5 becomes
                    // 1.5000); the last three go through Convert.ToInt32, which rounds halves to
                    // even, so 2.5 becomes 2 and 3.5 becomes 4.
                    string cscData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], _cscMatrix[3], _cscMatrix[4], _cscMatrix[5], _cscMatrix[6], _cscMatrix[7], _cscMatrix[8],
                        Convert.ToInt32(_cscMatrix[9]), Convert.ToInt32(_cscMatrix[10]), Convert.ToInt32(_cscMatrix[11]));
                    packet.SetValue(cscData);
                    break;
                case ProjectorCommand.MCGDData:
                    // Eight MCGD values, each with three decimals in the invariant culture, e.g.
                    // 0.25 becomes 0.250.
                    string mcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    packet.SetValue(mcgdData);
                    break;
                case ProjectorCommand.TCGD1Data:
                    // Same invariant three-decimal comma layout as MCGD.
                    string tcgdData1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                    packet.SetValue(tcgdData1);
                    break;
                case ProjectorCommand.TCGD2Data:
                    string tcgdData2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                    packet.SetValue(tcgdData2);
                    break;
                // Sends the gamut value, which may have been set by the Gamut command or by either
                // group mapping.
                case ProjectorCommand.Gamut:
                    packet.SetValue((int)_gamutTable);
                    break;

                #endregion

                #region Miscellaneous

                case ProjectorCommand.FormatterPattern:
                    packet.SetValue((int)_formatterPattern);
                    break;
                case ProjectorCommand.Freeze:
                    packet.SetValue(_freeze);
                    break;

                #endregion

                #region Edge Blend

                // Edge blend and Blu values are answered one field per command, matching the write
                // cases.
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
                // The reduced-region points are answered one coordinate per command.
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

                #endregion

                #region Segmentation

                // Segmentation and the array layout values travel as separate commands.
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

                #endregion

                #region Video

                // VGA and picture-in-picture values are sent as stored; the enum ones are sent as
                // integers.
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

                #endregion

                #region Image

                // Image processing levels are enums sent as integers.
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
                // Sent as 1 or 0; SetCommandValue turns only a received 1 back into true.
                case ProjectorCommand.CCSEnabled:
                    packet.SetValue(_ccsEnabled ? 1 : 0);
                    break;
                case ProjectorCommand.Latency:
                    packet.SetValue((int)_displayMode);
                    break;
                case ProjectorCommand.SCurvePower:
                    packet.SetValue(_scurvePower);
                    break;

                #endregion

                #region Sizepos

                // Size and position enable goes out as a bool; scope goes out as list text below.
                case ProjectorCommand.SizePosEnable:
                    packet.SetValue(_sizeposEnable);
                    break;
                case ProjectorCommand.SizePosScope:
                    // Scope goes out as list text. The matching write case below reads it back
                    // through the same list.
                    string[] scopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                    packet.SetValue(scopeValues[(int)_sizePosScope]);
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
                case ProjectorCommand.BlankingT:
                    packet.SetValue(_blankingT);
                    break;
                case ProjectorCommand.BlankingB:
                    packet.SetValue(_blankingB);
                    break;
                case ProjectorCommand.BlankingL:
                    packet.SetValue(_blankingL);
                    break;
                case ProjectorCommand.BlankingR:
                    packet.SetValue(_blankingR);
                    break;
                #endregion

                #region Compensation

                case ProjectorCommand.IRAddress:
                    packet.SetValue(_irAddress);
                    break;

                // The mode goes out as list text indexed by the enum value, while SetCommandValue
                // reads it back as an integer, so the two sides use different value forms.
                case ProjectorCommand.CompensationMode:
                    string[] compensationValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                    packet.SetValue(compensationValues[(int)_compensationMode]);
                    break;
                case ProjectorCommand.Compensation:
                    packet.SetValue(_compensation);
                    break;
                case ProjectorCommand.Conditioning:
                    packet.SetValue(_conditioning);
                    break;

                #endregion

                #region VerticalReset

                // Vertical mode is sent as list text using the enum value as index.
                case ProjectorCommand.VerticalMode:
                    string[] verticalModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                    packet.SetValue(verticalModeValues[(int)_verticalMode]);
                    break;

                #endregion

                #region Control Network Config

                case ProjectorCommand.ControlIP:
                    packet.SetValue(_controlIP);
                    break;
                case ProjectorCommand.ControlSubnet:
                    packet.SetValue(_controlSubnet);
                    break;
                case ProjectorCommand.ControlDHCP:
                    packet.SetValue(_controlDHCP);
                    break;

                #endregion

                #region Lan Network Config

                // LAN values come from base class properties, not fields of this class.
                case ProjectorCommand.LanIP:
                    packet.SetValue(this.LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(this.LanSubnet);
                    break;
                case ProjectorCommand.LanDHCP:
                    packet.SetValue(this.LanDHCP);
                    break;

                #endregion

                #region Video Processor

                // Video processor identity strings as last received.
                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(_videoSoftwareVersion);
                    break;
                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(_videoBoardId);
                    break;

                #endregion

                #region Virtual Projector

                // Error status and code are answered for every instance, not only virtual ones.
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)this.ErrorStatus);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(this.ErrorCode);
                    break;

                #endregion

                #region Model Name

                // Model name and serial number come from the base class and its information
                // object.
                case ProjectorCommand.ModelName:
                    packet.SetValue(this.ProjectorName);
                    break;
                case ProjectorCommand.SerialNo:
                    packet.SetValue(this.Information.SerialNo);
                    break;

                #endregion

                // Reached for any command without a case above.
                default:

                    // Ignore Action commands
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        // Action commands return true with no value set and their command
                        // unchanged.
                        return result;
                    }

                    // Must match Read case above
                    if (!this.IsVirtualProjector)
                    {
                        // On a real projector, an unmatched command fails an assert in debug
                        // builds and is marked None; CreateWritePackets drops packets marked None.
                        // A virtual projector keeps the command and only returns false.
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.None;
                    }
                    result = false;
                    break;
            }

            return result;
		}
        /// <summary>
        /// Sets the parameter value to the projector with the data packet received
        /// </summary>
        /// <param name="dat">Data Packet</param>
        /// <returns>If successful returns true, otherwise false</returns>
        public override bool SetCommandValue(DataPacket dat)
        {
            // A null packet returns false and nothing is stored.
            if (dat == null) return false;

            // Clear parse error
            dat.ResetParseError();

            // Stays true for every matched command, including ones whose parse throws and is
            // caught; only unknown non-action commands make it false.
            bool result = true;
            switch (dat.Command)
            {
                #region Input

                // Only the plain Input command writes _input; Input2D and Input3D have no write
                // case here.
                case ProjectorCommand.Input:
                    _input = dat.GetIntegerValue();
                    break;

                #endregion

                #region Test Pattern

                case ProjectorCommand.TestPattern:
                    // The integer is cast straight to the enum with no range check, so an unknown
                    // number such as 99 is stored as an unnamed TestPattern value.
                    _testPattern = (TestPattern)dat.GetIntegerValue();
                    break;

                #endregion

                #region Brightness

                case ProjectorCommand.Brightness:
                    _brightness = dat.GetIntegerValue();
                    break;

                #endregion

                #region Contrast

                case ProjectorCommand.Contrast:
                    _contrast = dat.GetIntegerValue();
                    break;

                #endregion

                #region Gamma

                case ProjectorCommand.Gamma:
                    _gamma = dat.GetIntegerValue();
                    break;

                #endregion

                #region Hue

                case ProjectorCommand.Hue:
                    _hue = dat.GetIntegerValue();
                    break;

                #endregion

                #region Saturation

                case ProjectorCommand.Saturation:
                    _saturation = dat.GetIntegerValue();
                    break;

                #endregion

                #region Black Level Offset

                case ProjectorCommand.BlackLevelOffset:
                    // Every enum in this switch read through GetIntegerValue is cast the same
                    // unchecked way.
                    _blackLevelOffset = (BlackLevelOffset)dat.GetIntegerValue();
                    break;

                #endregion

                #region Sharpness

                case ProjectorCommand.Sharpness:
                    _sharpness = dat.GetIntegerValue();
                    break;

                #endregion

                #region Colour Temperature

                case ProjectorCommand.ColorTemp:
                    _colorTemp = (ColorTemp)dat.GetIntegerValue();
                    break;

                #endregion

                #region Lift and Gain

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

                #endregion

                #region Aspect Ratio

                case ProjectorCommand.AspectRatio:
                    _aspectRatio = (AspectRatio)dat.GetIntegerValue();
                    break;

                #endregion

                #region Horizontal and Vertical Position

                case ProjectorCommand.HPosition:
                    _horzPosition = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VPosition:
                    _vertPosition = dat.GetIntegerValue();
                    break;

                #endregion

                #region Scaler

                case ProjectorCommand.ScalerEnabled:
                    // Bool settings are taken with GetBoolValue.
                    _scalerEnabled = dat.GetBoolValue();
                    break;

                case ProjectorCommand.ScalerCoordinates:
                    // Coordinate text is kept as the raw string with no parsing.
                    _scalerCoords = dat.GetStringValue();
                    break;

                case ProjectorCommand.BlankingCoordinates:
                    _blankingCoords = dat.GetStringValue();
                    break;
                #endregion

                #region Geometry

                case ProjectorCommand.GeometryEngine:
                    _geometryEngine = (GeometryEngine)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.HorzKeystone:
                    _horzKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.VertKeystone:
                    _vertKeystone = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.PinBarrel:
                    _pinBarrel = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Corner4ULX:
                    // _4cornerUL is a Point field, not a property, so setting X changes the stored
                    // struct in place; the same assignment through a property would not compile.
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

                #endregion

                #region 3D

                case ProjectorCommand.Enable3D:
                    _3dEnable = dat.GetBoolValue();
                    break;

                case ProjectorCommand.ThreeDFormat:
                    // Turns received list text back into an enum by its position in the same
                    // parameter list GetCommandValue indexes, so the enum order and list order
                    // must stay aligned.
                    _3dFormat = (Format3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.ThreeDFormat));
                    break;

                case ProjectorCommand.FrameMultiplier3D:
                    // Frame multiplier is received as an integer, not list text.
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

                #endregion

                #region Lamp
                // Only Lamp1Mode writes the shared lamp mode.
                case ProjectorCommand.Lamp1Mode:
                    _lampMode = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.LampPower:
                    _lampPower = dat.GetIntegerValue();
                    break;

                // Lamp hours are kept as received strings, not parsed to numbers.
                case ProjectorCommand.Lamp1Hours:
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

                // Start counts are stored in the _lampNStrikes fields.
                case ProjectorCommand.Lamp1Starts:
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

                #endregion

                #region Miscellaneous

                case ProjectorCommand.Orientation:
                    // Orientation is read through GetEnum with the Orientation type, unlike the
                    // list-text enums above.
                    this.Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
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
                    _3gsdiStream= (Stream3GSDI)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Shutter:
                    // Shutter and power write base class properties.
                    this.Shutter= dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    this.Power= dat.GetBoolValue();
                    break;

                #endregion

                #region System Versions

                // Version and board strings are set only here, from replies, and are read through
                // read-only properties.
                case ProjectorCommand.SoftwareVersion:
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

                #endregion

                #region DMD

                // Per-colour DMD flags, each its own command.
                case ProjectorCommand.RedDmd:
                    _redDMD = dat.GetBoolValue();
                    break;
                case ProjectorCommand.GreenDmd:
                    _greenDMD = dat.GetBoolValue();
                    break;
                case ProjectorCommand.BlueDmd:
                    _blueDMD = dat.GetBoolValue();
                    break;

                #endregion

                #region TOD

                case ProjectorCommand.TODSetting:
                    // The value must hold at least five comma-separated integers in the order
                    // global, red, green, blue, IR; a list such as 1,2,3,4,5 fills all five
                    // fields, and fewer than five throws IndexOutOfRangeException after the
                    // earlier fields are set.
                    int[] todStatus = dat.GetIntegerValues(',');
                    _todGlobal = todStatus[0];
                    _todRed = todStatus[1];
                    _todGreen = todStatus[2];
                    _todBlue = todStatus[3];
                    _todIR = todStatus[4];
                    break;

                #endregion

                #region Gamut Tables

                case ProjectorCommand.CSCMatrix:
                    float[] csc = dat.GetFloatValues(',');
                    // Copies at most twelve values: a nine-value list updates entries 0 to 8 and
                    // leaves 9 to 11 unchanged, and extra values past twelve are ignored.
                    Array.Copy(csc, _cscMatrix, Math.Min(csc.Length, CSC_TABLE_SIZE));
                    break;
                case ProjectorCommand.MCGDData:
                    float[] mcgd = dat.GetFloatValues(',');
                    // Same capped copy for MCGD: up to eight values, and entries past a short list
                    // keep their old contents.
                    Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD1Data:
                    float[] tcgd1 = dat.GetFloatValues(',');
                    // The reorder runs only for a full fourteen-value list. For wire values
                    // w0..w13, stored entries 6 and 7 become w12 and w13, and entries 12 and 13
                    // become w6 and w7. Shorter lists are copied in wire order.
                    if (tcgd1.Length == TCGD_TABLE_SIZE)
                    {
                        // Fix order of values to make things easier
                        float tmp1 = tcgd1[6];
                        float tmp2 = tcgd1[7];
                        tcgd1[6] = tcgd1[12];
                        tcgd1[7] = tcgd1[13];
                        tcgd1[12] = tmp1;
                        tcgd1[13] = tmp2;
                    }

                    // Copy our tcgd data item to our final data structure
                    Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD2Data:
                    float[] tcgd2 = dat.GetFloatValues(',');
                    // Applies the same full-length-only swap of entries 6-7 with 12-13 as TCGD1.
                    if (tcgd2.Length == TCGD_TABLE_SIZE)
                    {
                        // Fix order of values to make things easier
                        float tmp1 = tcgd2[6];
                        float tmp2 = tcgd2[7];
                        tcgd2[6] = tcgd2[12];
                        tcgd2[7] = tcgd2[13];
                        tcgd2[12] = tmp1;
                        tcgd2[13] = tmp2;
                    }
                    // Capped in-place copy, as for TCGD1.
                    Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.Gamut:
                    _gamutTable = (Gamut)dat.GetIntegerValue();
                    break;

                #endregion

                #region Miscellaneous

                case ProjectorCommand.FormatterPattern:
                    _formatterPattern = (FormatterPattern)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Indentify:
                    // Identify is write-only: the Identify property has a setter only, and
                    // GetCommandValue has no case for it.
                    _identify = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Freeze:
                    _freeze = dat.GetBoolValue();
                    break;
                case ProjectorCommand.InLetTemp:
                    string inTemp = dat.GetStringValue();
                    // A '?' marks the end of the number: text before it is parsed, e.g. "42?"
                    // gives 42. With no '?', the whole string is parsed.
                    int indx = inTemp.IndexOf('?');
                    try
                    {
                        // Any parse failure, such as a '?' at position 0 (empty text) or
                        // non-numeric text, is caught, and _inletTemp keeps its previous value
                        // while the method still returns true.
                        if (indx >= 0)
                            _inletTemp = int.Parse(inTemp.Substring(0, indx));
                        else
                            _inletTemp = int.Parse(inTemp);
                    }
                    catch
                    { }
                    break;
                case ProjectorCommand.DMDTemp:
                    string dmdTemp = dat.GetStringValue();
                    // Same '?' cut-off rule as the inlet temperature.
                    int indx1 = dmdTemp.IndexOf('?');

                    try
                    {
                        // A failed parse is swallowed, _dmdTemp keeps its earlier value, and the
                        // result stays true.
                        if (indx1 >= 0)
                            _dmdTemp = int.Parse(dmdTemp.Substring(0, indx1));
                        else
                            _dmdTemp = int.Parse(dmdTemp);
                    }
                    catch
                    { }
                    break;

                #endregion

                #region Edge Blend

                // Edge blend and Blu values are each received as one integer per command.
                case ProjectorCommand.EdgeBlendLeft:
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

                // Reduced-region coordinates update one Point component in place, as with the
                // corners.
                case ProjectorCommand.EdgeBlendBLUX1:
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

                #endregion

                #region Segmentation

                // Segmentation and array layout values are stored as received; nothing checks that
                // the set indices fall inside the width and height.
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
                #endregion

                #region Video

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
                #endregion

                #region Image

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
                    // Only the integer 1 enables CCS; 0, 2 or -1 all give false.
                    _ccsEnabled = dat.GetIntegerValue() == 1;
                    break;
                case ProjectorCommand.Latency:
                    _displayMode = (Latency)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SCurvePower:
                    _scurvePower = dat.GetIntegerValue();
                    break;
                // Lamp stages are received here as integer enum values and exposed by the
                // read-only LampNStage properties.
                case ProjectorCommand.Lamp1Status:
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

                #endregion

                #region Sizepos

                // Enable and aspect lock are bools; the scope conversion follows.
                case ProjectorCommand.SizePosEnable:
                    _sizeposEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SizePosScope:
                    // Scope is read here as list text, as GetCommandValue sends it.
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
                case ProjectorCommand.BlankingT:
                    _blankingT = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingB:
                    _blankingB = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingL:
                    _blankingL = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.BlankingR:
                    _blankingR = dat.GetIntegerValue();
                    break;
                #endregion

                #region Compensation

                case ProjectorCommand.IRAddress:
                    _irAddress = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.CompensationMode:
                    // Compensation mode is received as an integer, while GetCommandValue sends it
                    // as list text.
                    _compensationMode = (CompensationMode)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Compensation:
                    _compensation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    _conditioning= dat.GetBoolValue();
                    break;
                #endregion

                #region VerticalReset

                case ProjectorCommand.VerticalMode:
                    // Vertical mode is received as list text and mapped by position in the
                    // parameter list.
                    _verticalMode = (VerticalMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                    break;

                #endregion

                #region Control Network Config

                case ProjectorCommand.ControlIP:
                    _controlIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.ControlSubnet:
                    _controlSubnet= dat.GetStringValue();
                    break;
                case ProjectorCommand.ControlDHCP:
                    _controlDHCP= dat.GetBoolValue();
                    break;

                #endregion

                #region Lan Network Config

                // LAN settings go to base class properties.
                case ProjectorCommand.LanIP:
                    this.LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    this.LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    this.LanDHCP= dat.GetBoolValue();
                    break;

                #endregion

                #region Video Processor

                case ProjectorCommand.VideoSoftwareVersion:
                    _videoSoftwareVersion = dat.GetStringValue();
                    // The stored value is updated first so handlers read the new text; the null
                    // check skips raising when nobody has subscribed, and handlers run
                    // synchronously before SetCommandValue returns.
                    if (this.VideoSoftwareVersionChanged != null)
                    {
                        this.VideoSoftwareVersionChanged();
                    }
                    break;
                case ProjectorCommand.VideoBoardId:
                    _videoBoardId= dat.GetStringValue();
                    // Raised after _videoBoardId is stored, like the software version event.
                    if (this.VideoBoardIdChanged != null)
                    {
                        this.VideoBoardIdChanged();
                    }
                    break;

                #endregion

                #region Virtual Projector

                case ProjectorCommand.ErrorStatus:
                    // Error status is read through the typed GetEnumValue overload, not list text.
                    this.ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
                    break;
                case ProjectorCommand.ErrorCode:
                    this.ErrorCode = dat.GetIntegerValue();
                    break;

                #endregion

                // Reached for commands without a case above; TOD variants are handled before the
                // action check.
                default:

                    // The twenty commands following TOD status share its value layout
                    if (dat.Command > ProjectorCommand.TODSetting && dat.Command <= ProjectorCommand.TODSetting + 20)
                    {
                        // Relies on the numeric order of ProjectorCommand: any command from
                        // TODSetting + 1 to TODSetting + 20 is parsed like TODSetting itself and
                        // overwrites the same five TOD fields, returning true.
                        int[] todValues = dat.GetIntegerValues(',');
                        _todGlobal = todValues[0];
                        _todRed = todValues[1];
                        _todGreen = todValues[2];
                        _todBlue = todValues[3];
                        _todIR = todValues[4];
                        break;
                    }

                    // Ignore Action commands
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        // Action commands are accepted with no field change.
                        return result;
                    }

                    // Must match Read case above
                    result = false;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Executes an action command on the virtual projector, updating its status and signal.
        /// The packet value is cleared.
        /// </summary>
        /// <param name="packet">Data packet</param>
        /// <returns>If successful returns true, otherwise false</returns>
		public override bool ExeCommandOnly(DataPacket packet)
		{
            // A null packet returns false before anything changes.
            if (packet == null) return false;

            // Clear parse error
            packet.ResetParseError();

            // Always true for a non-null packet, whether or not the command matched an alarm case.
            bool result = true;
            switch (packet.Command)
            {
                // AlarmOn restores the state InitVirtualProjector sets: Info status and the fixed
                // signal string.
                case ProjectorCommand.AlarmOn:
                    this.ErrorStatus = ErrorStatus.Info;
                    this.Signal = "3840x2160@60Hz";
                    break;
                // AlarmOff clears both the error status and the signal text.
                case ProjectorCommand.AlarmOff:
                    this.ErrorStatus = ErrorStatus.None;
                    this.Signal = string.Empty;
                    break;
            }
            // The value is emptied for every command, including ones with no case, so no stale
            // value is left on the packet.
            packet.SetValue(string.Empty);
            
            return result;
		}

        /// <summary>
        /// Called when Command is sent
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // If we have a valid response packet
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Only replies that are data packets and not errors update the local fields, and
                // this happens before the base handler runs, so base-class listeners already see
                // the new values.
                this.SetCommandValue(e.Response);
            }
            // Call base class
            base.OnCommandSent(sender, e);
        }
        /// <summary>
        /// Sets all field values to default
        /// </summary>
        public void ResetDefaults()
        {
            // Sets enum, point, number and flag fields to fixed starting values. Blanking, TOD,
            // compensation, IR address, control DHCP, freeze, identify and orientation are not
            // assigned here and keep whatever they held, their type default on the first call from
            // Init.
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
            // The starting test pattern is GreyVBars, the same value the GreyVertical group choice
            // maps to.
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
            // Gamut starts at Empty, which no group mapping produces, so it stays Empty until a
            // Gamut reply or group call changes it.
            _gamutTable = Gamut.Empty;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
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
            // Gamma starts at 10, matching GroupGamma.G10.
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
            // Picture-in-picture offsets start at 50 instead of 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100.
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
            // A single-projector layout: a 1 by 1 array at set position 0,0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags start enabled.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            _scalerEnabled = false;
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = DRATEREX.Projector.Model.Insight4K3D40K.SizePosScope.Global;
            // Aspect lock starts on, and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Reset string only fields
            if (_swVersion == null) _swVersion = String.Empty;
            if (_fwVersion == null) _fwVersion = String.Empty;
            if (_fwVersion3d == null) _fwVersion3d = String.Empty;
            if (_romVersion == null) _romVersion = String.Empty;
            if (_lensVersion == null) _lensVersion = String.Empty;
            if (_boardID == null) _boardID = String.Empty;
            if (_boardID3d == null) _boardID3d = String.Empty;
            if (_seqVersion == null) _seqVersion = String.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = String.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = String.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = String.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo= String.Empty;
            if (_lamp1Hours == null) _lamp1Hours = String.Empty;
            if (_lamp2Hours == null) _lamp2Hours = String.Empty;
            if (_lamp3Hours == null) _lamp3Hours = String.Empty;
            if (_lamp4Hours == null) _lamp4Hours= String.Empty;
            if (_controlIP == null) _controlIP= String.Empty;
            if (_controlSubnet == null) _controlSubnet = String.Empty;
            if (_scalerCoords == null) _scalerCoords= String.Empty;
            if (_videoSoftwareVersion == null) _videoSoftwareVersion = String.Empty;
            if (_videoBoardId == null) _videoBoardId = String.Empty;
            if (_blankingCoords == null) _blankingCoords = String.Empty;
          
            // Clear arrays
            Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }
        /// <summary>
        /// Returns a list of projector command parameters possible for the given category
        /// </summary>
        /// <param name="category">Category to lookup parameter commands</param>
        /// <returns>List of commands possible</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Every category path assigns a list, so the removals below always run on a non-null
            // list.
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.SystemInformation:
                    // System information starts from an explicit three-command list, but the
                    // removal of SystemConfig below leaves only VideoSoftwareVersion and
                    // VideoBoardId.
                    parameters = new List<ProjectorCommand>(new ProjectorCommand [] {
                        ProjectorCommand.SystemConfig,
                        ProjectorCommand.VideoSoftwareVersion,
                        ProjectorCommand.VideoBoardId
                    });
                    break;
                case CommandCategory.System:
                   // The System category is a fixed two-command list: Input and FormatterPattern.
                   parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                        ProjectorCommand.Input,
                        ProjectorCommand.FormatterPattern
                    });
                   break;
                case CommandCategory.Image:
                    // The Image category takes the shared parameter list for the category and
                    // appends the six gain and lift commands.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.RedGain);
                    parameters.Add(ProjectorCommand.GreenGain);
                    parameters.Add(ProjectorCommand.BlueGain);
                    parameters.Add(ProjectorCommand.RedLift);
                    parameters.Add(ProjectorCommand.GreenLift);
                    parameters.Add(ProjectorCommand.BlueLift);
                   break;

                case CommandCategory.Geometry:
                case CommandCategory.Blending:
                case CommandCategory.DisplayCorrection:
                    // Three display categories share the shared list plus the four array layout
                    // commands, appended in the order width, height, vertical set, horizontal set.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Video:
                    // Video and every other category use the shared parameter list unchanged
                    // before the removals.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            // Remove redundant parameters
            parameters.Remove(ProjectorCommand.VerticalMode);
            parameters.Remove(ProjectorCommand.BlankingEnable);
            parameters.Remove(ProjectorCommand.AspectRatio);
            parameters.Remove(ProjectorCommand.Overscan);
            parameters.Remove(ProjectorCommand.Saturation);
            parameters.Remove(ProjectorCommand.Hue);
            parameters.Remove(ProjectorCommand.BlackLevelOffset);
            parameters.Remove(ProjectorCommand.Sharpness);
            parameters.Remove(ProjectorCommand.Detail);
            parameters.Remove(ProjectorCommand.LumaSharpness);
            parameters.Remove(ProjectorCommand.ChromaSharpness);
            parameters.Remove(ProjectorCommand.PinBarrel);
            parameters.Remove(ProjectorCommand.RecursiveNR);
            parameters.Remove(ProjectorCommand.MosquitoNR);
            parameters.Remove(ProjectorCommand.CCSEnabled);
            parameters.Remove(ProjectorCommand.Gamut);
            parameters.Remove(ProjectorCommand.Segmentation);
            parameters.Remove(ProjectorCommand.CompensationMode);
            parameters.Remove(ProjectorCommand.Compensation);
            parameters.Remove(ProjectorCommand.Conditioning);
            parameters.Remove(ProjectorCommand.ControlDHCP);
            parameters.Remove(ProjectorCommand.ControlIP);
            parameters.Remove(ProjectorCommand.ControlSubnet);
            parameters.Remove(ProjectorCommand.Latency);
            parameters.Remove(ProjectorCommand.DviBoostEq);
            parameters.Remove(ProjectorCommand.DigitalColorSpace);
            parameters.Remove(ProjectorCommand.DigitalRange);
            parameters.Remove(ProjectorCommand.DviPort);
            parameters.Remove(ProjectorCommand.ComponentColorSpace);
            parameters.Remove(ProjectorCommand.ComponentSyncType);
            parameters.Remove(ProjectorCommand.Stream3GSDI);
            parameters.Remove(ProjectorCommand.SystemConfig);
            parameters.Remove(ProjectorCommand.BoardID3D);
            parameters.Remove(ProjectorCommand.FirmwareVersion3D);
            parameters.Remove(ProjectorCommand.TCGD2Data);
            parameters.Remove(ProjectorCommand.RedDmd);
            parameters.Remove(ProjectorCommand.GreenDmd);
            parameters.Remove(ProjectorCommand.BlueDmd);

            return parameters;
        }
        /// <summary>
        /// Returns a list of projector commands that match the flags given
        /// </summary>
        /// <param name="flags">Flags to search for matching commands</param>
        /// <returns>List of commands that match the flags given</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag searches go straight to the shared parameter table with no model-specific
            // filtering.
            return ProjectorParameters.GetParameters(flags);
        }
        /// <summary>
        /// Creates a list of data packets for reading
        /// </summary>
        /// <param name="parameters">List of projector commands to create read data packets</param>
        /// <returns>Array of data packets used for reading from projector</returns>
		protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
		{
            // Builds one read packet, addressed with this projector's MAC, for each requested
            // command that is not write-only; write-only commands are skipped and the array may be
            // shorter than the input.
            List<DataPacket> list = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // Each command must have an entry in ProjectorParameters.Parameters.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    list.Add(new DataPacket(info.Command, this.MAC));
                }
            }
            return list.ToArray();
		}
        /// <summary>
        /// Creates a list of data packets writing
        /// </summary>
        /// <param name="parameters">List of projector commands to create write data packets</param>
        /// <returns>Array of data packets used for writing to projector</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> list = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // A read-only command fails an assert in debug builds and is left out in every
                // build.
                if (info.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());
                }
                else
                {
                    // Get Value from projector
                    DataPacket packet = new DataPacket(info.Command, this.MAC);
                    // GetCommandValue fills the packet from the local fields; for a command it has
                    // no case for on a real projector it sets Command to None.
                    this.GetCommandValue(packet);

                    // Don't include ExeCommands
                    if (packet.Command != ProjectorCommand.None)
                        list.Add(packet);
                }
            }
            return list.ToArray();
        }
        /// <summary>
        /// Saves settings to file
        /// </summary>
        /// <param name="fileName">File Name</param>
        public override void SaveSettings(String fileName)
        {
            // Saving and restoring are handed to ProjectorBackupFile, which gets this projector
            // instance to read or apply settings.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }
        /// <summary>
        /// Restores settings from file
        /// </summary>
        /// <param name="fileName">File Name</param>
        public override void RestoreSettings(String fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }
        /// <summary>
        /// Update changes from projector status
        /// </summary>
        /// <param name="status">Projector status</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only power and shutter are taken from the status; other settings come through
            // command replies.
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }
        #endregion

        #region Properties
        //------------------------------
        // Properties
        //------------------------------
        /// <summary>
        /// Sets whether to identify projector
        /// </summary>
        public bool Identify
        {
            // Write-only: there is no getter, and the value is not sent by GetCommandValue.
            set { _identify = value; }
        }
        /// <summary>
        /// Gets or sets whether image is frozen
        /// </summary>
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }
        /// <summary>
        /// Gets or sets Lamp mode
        /// </summary>
        public int LampMode
        {
            // Reads and writes the single lamp mode shared by the three lamp mode commands.
            get { return _lampMode; }
            set { _lampMode = value; }
        }
        /// <summary>
        /// Gets number of available lamps
        /// </summary>
        public override int LampCount
        {
            // The lamp count comes from the status held in Information, not from a field of this
            // class.
            get { return this.Information.Status.LampCount; }
        }
        /// <summary>
        /// Get Lamp1 Serial Number
        /// </summary>
        public string Lamp1SerialNo
        {
            // Serial numbers are the raw strings received, empty until a reply arrives.
            get { return _lamp1SerialNo; }
        }
        /// <summary>
        /// Get Lamp2 Serial Number
        /// </summary>
        public string Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }
        /// <summary>
        /// Get Lamp3 Serial Number
        /// </summary>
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
            // Lamp stages are read-only here and change only when a LampNStatus reply is stored.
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
        /// Gets or sets Lamp Power
        /// </summary>
        public int LampPower
        {
            // Setting LampPower changes only the local field; sending it is up to the write packet
            // path.
            get { return _lampPower; }
            set { _lampPower = value; }
        }
        /// <summary>
        /// Gets Lamp1 Hours
        /// </summary>
        public string Lamp1Hours
        {
            // Hours are the raw reply strings, not parsed numbers.
            get { return _lamp1Hours; }
        }
        /// <summary>
        /// Gets Lamp2 Hours
        /// </summary>
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }
        /// <summary>
        /// Gets Lamp3 Hours
        /// </summary>
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }
        /// <summary>
        /// Gets Lamp4 Hours
        /// </summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }
        /// <summary>
        /// Gets Lamp1 Strikes
        /// </summary>
        public int Lamp1Starts
        {
            // Returns the count stored from the Lamp1Starts reply.
            get { return _lamp1Strikes; }
        }
        /// <summary>
        /// Gets Lamp2 Strikes
        /// </summary>
        public int Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }
        /// <summary>
        /// Gets Lamp3 Strikes
        /// </summary>
        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }
        /// <summary>
        /// Gets Lamp4 Strikes
        /// </summary>
        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }
        /// <summary>
        /// Gets or sets 3D Frame Multiplier
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            // Plain accessors over the fields the packet switches use; setting them sends nothing
            // by itself.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }
        /// <summary>
        /// Gets or sets 3D Synch Offset
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }
        /// <summary>
        /// Gets or sets Formatter Pattern
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }
        /// <summary>
        /// Gets or sets Black Level Offset
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }
        /// <summary>
        /// Gets or sets Digital Colour Space
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }
        /// <summary>
        /// Gets or sets Digital Range
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }
        /// <summary>
        /// Gets or sets ComponentColor Space
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }
        /// <summary>
        /// Gets or sets Component Synch Type
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }
        /// <summary>
        /// Gets CSC Matrix Table
        /// </summary>
        public float[] CSCMatrix
        {
            // Returns the live twelve-entry array, so writes into it by a caller change what
            // GetCommandValue sends.
            get { return _cscMatrix; }
        }
        /// <summary>
        /// Gets or sets 3D Sync Out Enable
        /// </summary>
        public bool SyncOutEnable3D
        {
            // 3D sync settings read and written directly; packet conversion happens only in the
            // command switches.
            get { return _3dSyncOutEnable;  }
            set { _3dSyncOutEnable = value; }
        }
        /// <summary>
        /// Gets or sets 3D Sync Out Polarity
        /// </summary>
        public SynchPolarity3D SyncOutPolarity3D
        {
            get { return _3dSyncOutPolarity; }
            set { _3dSyncOutPolarity = value; }
        }
        /// <summary>
        /// Gets or sets 3D Sync In Enabled
        /// </summary>
        public bool SyncInEnable3D
        {
            get { return _3dSyncInEnable; }
            set { _3dSyncInEnable = value; }
        }
        /// <summary>
        /// Gets or sets 3D Sync In Polarity
        /// </summary>
        public SynchPolarity3D SyncInPolarity3D
        {
            get { return _3dSyncInPolarity; }
            set { _3dSyncInPolarity = value; }
        }
        /// <summary>
        /// Gets or sets 3D Dominance Dorection
        /// </summary>
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }
        /// <summary>
        /// Gets or sets Format3D
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            // Setting Format3D to a value outside the parameter list makes the ThreeDFormat read
            // in GetCommandValue throw.
            set { _3dFormat = value; }
        }
        /// <summary>
        /// Gets or sets 3D Dark Time Value
        /// </summary>
        public int DarkTime3D
        {
            get { return _3dDarkTime; }
            // Any integer is accepted here, while the group getter reports only 0, 650, 1300 or
            // 7500.
            set { _3dDarkTime = value; }
        }
        /// <summary>
        /// Gets or sets Input
        /// </summary>
        public int Input
        {
            get { return _input; }
            // Holds the same integer the group input mapping uses, 0 to 3 for the four mapped
            // inputs.
            set { _input = value; }
        }
        /// <summary>
        /// Gets or sets Test Pattern
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }
        /// <summary>
        /// Gets or sets Colour Temperature
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }
        /// <summary>
        /// Gets or sets Aspect Ratio
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }
        /// <summary>
        /// Gets or sets Dvi Port
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }
        /// <summary>
        /// Gets or sets Stream3GSDI
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }
        /// <summary>
        /// Gets or sets Gamut Table
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            // Shares the field written by the group colour temperature and gamut mappings.
            set { _gamutTable = value; }
        }
        /// <summary>
        /// Gets or sets Corner4 UL
        /// </summary>
        public Point Corner4UL
        {
            // Points are returned by value, so changing X on the returned Point does not change
            // the stored corner; assign a whole Point instead.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }
        /// <summary>
        /// Gets or sets Corner4 UR
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }
        /// <summary>
        /// Gets or sets Corner4 LL
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }
        /// <summary>
        /// Gets or sets Corner4 LR
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }
        /// <summary>
        /// Gets or sets Brightness
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }
        /// <summary>
        /// Gets or sets Contrast
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }
        /// <summary>
        /// Gets or sets Gamma
        /// </summary>
        public int Gamma
        {
            get { return _gamma; }
            // Gamma in the same integer form the group mapping uses, e.g. 22.
            set { _gamma = value; }
        }

        /// <summary>
        /// Gets or sets Hue
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }
        /// <summary>
        /// Gets or sets Saturation
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }
        /// <summary>
        /// Gets or sets Sharpness
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }
        /// <summary>
        /// Gets whether Brightness is enabled
        /// </summary>
        public bool IsBrightnessEnabled
        {
            // True only when all three lifts match, e.g. 5,5,5 gives true and 5,5,6 gives false.
            get { return ((_redLift == _greenLift) && (_redLift == _blueLift)); }
        }
        /// <summary>
        /// Gets whether Contrast is enabled
        /// </summary>
        public bool IsContrastEnabled
        {
            // True only when all three gains match, e.g. 0,0,0 gives true and 0,1,0 gives false.
            get { return ((_redGain == _greenGain) && (_redGain == _blueGain)); }
        }
        /// <summary>
        /// Gets or sets Red Lift
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }
        /// <summary>
        /// Gets or sets Green Lift
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }
        /// <summary>
        /// Gets or sets Blue Lift
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }
        /// <summary>
        /// Gets or sets Red Gain
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }
        /// <summary>
        /// Gets or sets Green Gain
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }
        /// <summary>
        /// Gets or sets Blue Gain
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }
        /// <summary>
        /// Gets or sets Horizontal Position
        /// </summary>
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }
        /// <summary>
        /// Gets or sets Vertical Position
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }
        /// <summary>
        /// Gets or sets Horizontal Keystone
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }
        /// <summary>
        /// Gets or sets Vertical Keystone
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }
        /// <summary>
        /// Gets or sets Pin Barrel
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }
        /// <summary>
        /// Gets or sets Rotation
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        /// <summary>
        /// Gets or sets DVI Boost Eq
        /// </summary>
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }
        /// <summary>
        /// Gets or sets Enable3D
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }
        /// <summary>
        /// Gets or sets Red DMD
        /// </summary>
        public bool RedDMD
        {
            get { return _redDMD; }
            set { _redDMD = value; }
        }
        /// <summary>
        /// Gets or sets Green DMD
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }
        /// <summary>
        /// Gets or sets Blue DMD
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }
        /// <summary>
        /// Gets Inlet Temp
        /// </summary>
        public int InletTemp
        {
            // Last parsed inlet temperature; a failed parse leaves the previous value.
            get { return _inletTemp; }
        }
        /// <summary>
        /// Gets Dmd Temp
        /// </summary>
        public int DmdTemp
        {
            // Last parsed DMD temperature, under the same '?' cut-off rule.
            get { return _dmdTemp; }
        }
        /// <summary>
        /// Gets Software Version
        /// </summary>
        public string SoftwareVersion
        {
            // Version strings are read-only here and set only by SetCommandValue.
            get { return _swVersion; }
        }
        /// <summary>
        /// Gets FirmwareVersion
        /// </summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }
        /// <summary>
        /// Gets FirmwareVersion3D
        /// </summary>
        public string FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }
        /// <summary>
        /// Gets ROM Version
        /// </summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }
        /// <summary>
        /// Gets Board ID
        /// </summary>
        public string BoardID
        {
            get { return _boardID; }
        }
        /// <summary>
        /// Gets Board ID 3D
        /// </summary>
        public string BoardID3D
        {
            get { return _boardID3d; }
        }
        /// <summary>
        /// Gets Lens Version
        /// </summary>
        public string LensVersion
        {
            get { return _lensVersion; }
        }
        /// <summary>
        /// Gets Sequence Version
        /// </summary>
        public string SequenceVersion
        {
            get { return _seqVersion; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu ReducedTL Coordinates
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Returned by value like the corner points; assign a whole Point to change it.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu ReducedTR Coordinates
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu ReducedBL Coordinates
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu ReducedBR Coordinates
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Top
        /// </summary>
        public int EdgeBlendT
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Bottom
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Left
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Right
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu Top
        /// </summary>
        public int EdgeBlendBluT
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu TopLeft
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu TopRight
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu Bottom
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu BottomLeft
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu Bottomright
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu Unblended
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu MiddleL
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blu MiddleR
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }
        /// <summary>
        /// Gets or sets Segmentation
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }
        /// <summary>
        /// Gets or sets Array Height
        /// </summary>
        public int ArrayHeight
        {
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }
        /// <summary>
        /// Gets or sets Array Width
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }
        /// <summary>
        /// Gets or sets Array HSet
        /// </summary>
        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }
        /// <summary>
        /// Gets or sets Array VSet
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }
        /// <summary>
        /// Gets or sets Display Mode
        /// </summary>
        public Latency Latency
        {
            // Exposes _displayMode under the name Latency.
            get { return _displayMode; }
            set { _displayMode = value; }
        }
        /// <summary>
        /// Gets or sets Edge Blend Blend
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }
        /// <summary>
        /// Gets or sets Overscan
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }
        /// <summary>
        /// Gets or sets Pip Input
        /// </summary>
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }
        /// <summary>
        /// Gets or sets Pip Mode
        /// </summary>
        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }
        /// <summary>
        /// Gets or sets Pip Size
        /// </summary>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }
        /// <summary>
        /// Gets or sets Pip Position
        /// </summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }
        /// <summary>
        /// Gets or sets Pip H
        /// </summary>
        public int PipHposition
        {
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }
        /// <summary>
        /// Gets or sets Pip V
        /// </summary>
        public int PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }
        /// <summary>
        /// Gets or sets System Config
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }
        /// <summary>
        /// Gets or sets Lti Level
        /// </summary>
        public LumaSharpness LtiLevel
        {
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }
        /// <summary>
        /// Gets or sets Cti Level
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }
        /// <summary>
        /// Gets or sets Trnr Level
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }
        /// <summary>
        /// Gets or sets Mnr Level
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }
        /// <summary>
        /// Gets or sets VGA Samples
        /// </summary>
        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }
        /// <summary>
        /// Gets or sets VGA Phase
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }
        /// <summary>
        /// Gets or sets Detail
        /// </summary>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }
        /// <summary>
        /// Gets or sets Scurve Power
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }
        /// <summary>
        /// Gets or sets CCS Enabled
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }
        /// <summary>
        /// Gets or sets Size Position Enable
        /// </summary>
        public bool SizePosistionEnable
        {
            // Backs the SizePosEnable command.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }
        /// <summary>
        /// Gets or sets Size Position Scope
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // Must hold a value inside the scope parameter list, since GetCommandValue indexes
            // that list with it.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }
        /// <summary>
        /// Gets or sets Size Position Aspect Lock
        /// </summary>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }
        /// <summary>
        /// Gets or sets Enable Blanking
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }
        /// <summary>
        /// Gets or sets Horizontal Size
        /// </summary>
        public int HorzSize
        {
            get { return _horzSize; }
            set { _horzSize = value; }
        }
        /// <summary>
        /// Gets or sets Vertical Size
        /// </summary>
        public int VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }
        /// <summary>
        /// Gets or sets Blanking T
        /// </summary>
        public int BlankingT
        {
            get { return _blankingT; }
            set { _blankingT = value; }
        }
        /// <summary>
        /// Gets or sets Blanking B
        /// </summary>
        public int BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }
        /// <summary>
        /// Gets or sets Blanking L
        /// </summary>
        public int BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }
        /// <summary>
        /// Gets or sets Blanking R
        /// </summary>
        public int BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }
        /// <summary>
        /// Gets or sets Tod Global
        /// </summary>
        public int TodGlobal
        {
            // Setting one TOD value changes only that field; the TOD packet always carries all
            // five.
            get { return _todGlobal; }
            set { _todGlobal = value; }
        }
        /// <summary>
        /// Gets or sets Tod Red
        /// </summary>
        public int TodRed
        {
            get { return _todRed; }
            set { _todRed = value; }
        }
        /// <summary>
        /// Gets or sets Tod Green
        /// </summary>
        public int TodGreen
        {
            get { return _todGreen; }
            set { _todGreen = value; }
        }
        /// <summary>
        /// Gets or sets Tod Blue
        /// </summary>
        public int TodBlue
        {
            get { return _todBlue; }
            set { _todBlue = value; }
        }
        /// <summary>
        /// Gets or sets Tod Infrared
        /// </summary>
        public int TodIR
        {
            get { return _todIR; }
            set { _todIR = value; }
        }
        /// <summary>
        /// Gets or sets IR Address
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }
        /// <summary>
        /// Gets or sets CompensationMode
        /// </summary>
        public CompensationMode CompensationMode
        {
            // GetCommandValue indexes the compensation list with this value, so it must be a valid
            // position in that list.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }
        /// <summary>
        /// Gets or sets Compensation
        /// </summary>
        public int Compensation
        {
            get { return _compensation; }
            set { _compensation = value; }
        }
        /// <summary>
        /// Gets or sets Compensation Conditioning
        /// </summary>
        public bool Conditioning
        {
            get { return _conditioning; }
            set { _conditioning = value; }
        }
        /// <summary>
        /// Gets or sets Vertical Mode
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }
        /// <summary>
        /// Gets or sets Control IP
        /// </summary>
        public string ControlIP
        {
            get { return _controlIP; }
            set { _controlIP = value; }
        }
        /// <summary>
        /// Gets or sets Control Subnet
        /// </summary>
        public string ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }
        /// <summary>
        /// Gets or sets Control DHCP enabled
        /// </summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }
        /// <summary>
        /// Gets or sets Scaler Enabled
        /// </summary>
        public bool ScalerEnabled
        {
            get { return _scalerEnabled; }
            set { _scalerEnabled = value; }
        }
        /// <summary>
        /// Gets or sets Scaler Coordinates
        /// </summary>
        public string ScalerCoordinates
        {
            get { return _scalerCoords; }
            set { _scalerCoords = value; }
        }
        /// <summary>
        /// Gets or sets Video Software Version
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            // Assigning through this setter does not raise VideoSoftwareVersionChanged; only a
            // stored reply does.
            set { _videoSoftwareVersion = value; }
        }
        /// <summary>
        /// Gets or sets Video Board Id
        /// </summary>
        public string VideoBoardId
        {
            get { return _videoBoardId; }
            // Assigning here does not raise VideoBoardIdChanged; only SetCommandValue raises it.
            set { _videoBoardId = value; }
        }
        /// <summary>
        /// Gets or sets BlankingCoordinates
        /// </summary>
        public string BlankingCoordinates
        {
            get { return _blankingCoords; }
            set { _blankingCoords = value; }
        }
        /// <summary>
        /// Parameterless handlers; the new value is read from the matching property.
        /// </summary>
        public delegate void VideoSoftwareVersionChangedEventHandler();
        public delegate void VideoBoardIdChangedEventHandler();
        /// <summary>
        /// Gets whether a router is installed
        /// </summary>
        public override bool HasRouterInstalled
        {
            get
            {
                // Always reports a router as installed for this model.
                return true;
            }
        }
        #endregion
	}
}
