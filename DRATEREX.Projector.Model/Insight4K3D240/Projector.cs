/*
 * Keeps an in-memory copy of every setting and status value for one projector model and moves
 * those values in and out of DataPacket objects. CreateWritePackets builds outgoing write batches
 * by asking GetCommandValue to fill each packet from the fields. Replies reach SetCommandValue
 * through OnCommandSent, and direct incoming packets are passed to it as well; it parses each
 * payload back into the same fields. Construction runs Init, which allocates the colour tables
 * before ResetDefaults clears them, so that order must be kept. The DEBUG symbol defined here
 * keeps this file's Debug.Assert calls compiled in whatever the build configuration.
 */
#define DEBUG
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
    /// <summary>
    /// Adds gamut table access (IGamutData) and group-wide setting translation (IGroupProjector) to
    /// the shared projector base. Every model setting lives in the private fields below. Power,
    /// Shutter, the LAN values, MAC, Information and IsVirtualProjector are used here without being
    /// declared, so they come from the base class.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
    {
        #region Private and Protected Fields

        // Color Correction
        private CompensationMode _compensationMode;

        // 3D Settings
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Starts as White after ResetDefaults. It is listed in the Source category together with
        /// Input.
        /// </summary>
        private FormatterPattern _formatterPattern;

        // Image Settings
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Both sync polarities go out as entries of their command's parameter value list, indexed
        /// by the enum number, and come back through GetEnumValue on that same list.
        /// </summary>
        private SynchPolarity3D _3dSyncOutPolarity;
        private SynchPolarity3D _3dSyncInPolarity;
        /// <summary>
        /// Backs the Latency property and the Latency command even though the field is called
        /// display mode; reset to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;

        // 3D Parameters
        private Dominance3D _3dDominance;
        /// <summary>
        /// Sent as the parameter-list entry at index (int)_3dFormat rather than as a bare integer.
        /// Auto after reset.
        /// </summary>
        private Format3D _3dFormat;

        // Geometry Settings
        private GeometryEngine _geometryEngine;

        // Input Settings
        private TestPattern _testPattern;
        /// <summary>
        /// Only the ColorTemp command and property touch this field. Group colour temperature calls
        /// write _gamutTable instead.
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

        // Internal
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// The four lamp stages are filled only from incoming Lamp1Status to Lamp4Status packets
        /// and exposed read-only. GetCommandValue never sends them.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // System Information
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
        /// Lamp hours are kept as the exact text received, with no numeric parsing. A null value
        /// becomes an empty string on the first ResetDefaults.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        // Control
        private string _controlIP;
        private string _controlSubnet;

        // Video Scalar
        private string _scalerCoords;
        private string _videoSoftwareVersion;
        private string _videoBoardId;

        // Advanced Display
        private string _blankingCoords;

        // Geometry Settings
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        // Edge 
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        // 3D Parameters
        private int _3dDarkTime;
        /// <summary>
        /// Stores the gamma as the number in the group name, so G22 stores 22. ResetDefaults sets
        /// 10, the G10 value.
        /// </summary>
        private int _gamma;
        /// <summary>
        /// Input index. The group mapping uses 0 for HDMI1, 1 for HDMI2, 2 for DisplayPort1 and 3
        /// for DisplayPort2.
        /// </summary>
        private int _input;
        private int _lampMode;
        private int _3dSynchOffset;

        // Image Settings
        private int _brightness;
        private int _contrast;
        private int _hue;
        private int _saturation;
        private int _sharpness;
        private int _redLift;
        private int _greenLift;
        private int _blueLift;
        private int _redGain;
        private int _greenGain;
        private int _blueGain;

        // Lens Settings
        private int _horzPosition;
        private int _vertPosition;

        // Geometry Settings
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;

        // Input Settings
        private int _vgaSamples;
        private int _vgaPhase;
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;

        // Controls
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Reset to 100. LampPower is read and written as a plain integer.
        /// </summary>
        private int _lampPower;
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;

        // Edge Blend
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

        // 4 Span
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        // DMD TOD
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;

        // Boolean
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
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

        // Video Scalar
        private bool _scalerEnabled;

        // 3D Parameters
        private bool _3dSyncOutEnable;
        private bool _3dSyncInEnable;

        // Tables
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private float[] _cscMatrix;

        // Advanced Display
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        // Internal
        private int _irAddress;
        private int _compensation;
        /// <summary>
        /// Twelve CSC entries. The first nine are sent with four decimals and the last three as
        /// whole numbers.
        /// </summary>
        private const int CSC_TABLE_SIZE     = 12;
        private const int CSC_TABLE_SIZE_OLD = 12;
        /// <summary>
        /// Eight MCGD entries; payloads longer than this are cut to the first eight on receipt.
        /// </summary>
        private const int MCGD_TABLE_SIZE    = 8;
        /// <summary>
        /// Fourteen entries per TCGD table. Only a reply of exactly this length gets its pairs 6-7
        /// and 12-13 exchanged before storing.
        /// </summary>
        private const int TCGD_TABLE_SIZE    = 14;
        private const int WARP_IP_PORTNO     = 30000;

        #endregion // Private and Protected Fields

        #region Events

        /// <summary>
        /// Raised synchronously inside SetCommandValue, straight after the new version text has
        /// been stored.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        /// <summary>
        /// Raised synchronously inside SetCommandValue once _videoBoardId holds the new text.
        /// </summary>
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        /// <summary>
        /// The delegates take no arguments, so handlers read the new text through the
        /// VideoSoftwareVersion or VideoBoardId property.
        /// </summary>
        public delegate void VideoSoftwareVersionChangedEventHandler();
        public delegate void VideoBoardIdChangedEventHandler();

        #endregion // Events

        #region Public Properties

        /// <summary>
        /// Set by group orientation calls and Orientation packets. It is sent as its enum integer
        /// and read back with GetEnum(typeof(Orientation1)).
        /// </summary>
        public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;
        /// <summary>
        /// Changed by InitVirtualProjector, the AlarmOn and AlarmOff actions, and incoming
        /// ErrorStatus packets.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;
        public int ErrorCode { get; set; } = 0;
        /// <summary>
        /// Only InitVirtualProjector assigns this. It stays empty for a real unit in the code
        /// shown.
        /// </summary>
        public string ActiveSource { get; private set; } = string.Empty;
        /// <summary>
        /// InitVirtualProjector and AlarmOn set the same sample signal text; AlarmOff clears it to
        /// empty.
        /// </summary>
        public string Signal { get; private set; } = string.Empty;

        #endregion // Public Properties

        #region Constructors

        /// <summary>
        /// Runs the base constructor first, then Init for the model type, table allocation and
        /// defaults.
        /// </summary>
        public Projector()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Same as the default constructor but hands the supplied information to the base first.
        /// Init still runs afterwards.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        #endregion // Constructors

        #region Private and Protected Methods

        /// <summary>
        /// Declares the model type, allocates the four float tables, then resets every setting. The
        /// tables must exist before ResetDefaults because Array.Clear on a null array throws
        /// ArgumentNullException.
        /// </summary>
        private void Init()
        {
            // Initialization specific to this class
            InitModel(ModelType.Insight4K3D240);
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            _cscMatrix = new float[CSC_TABLE_SIZE];
            ResetDefaults();
        }

        /// <summary>
        /// Seeds a simulated unit with sample source, signal and an Info status. The Info status
        /// and signal text are the same values AlarmOn uses.
        /// </summary>
        public override void InitVirtualProjector()
        {
            ActiveSource = "HDMI 1";
            Signal = "3840x2160@60Hz";
            ErrorStatus = ErrorStatus.Info;
        }

        #endregion // Private and Protected Methods

        #region IGroupProjector Members

        /// <summary>
        /// Only records the flag locally. Nothing is sent from here; a later write of Enable3D
        /// reads this field.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Translates a shared test pattern choice into this model's enum, for example ColourBar
        /// becomes SMPTE. A group value not listed leaves _testPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: _testPattern = TestPattern.AlignmentGrid; break;
                case GroupTestPattern.Black: _testPattern = TestPattern.BlackField; break;
                case GroupTestPattern.CheckerBoard: _testPattern = TestPattern.CheckerBoard; break;
                case GroupTestPattern.ColourBar: _testPattern = TestPattern.SMPTE; break;
                case GroupTestPattern.GreyHorizontal: _testPattern = TestPattern.GreyHBars; break;
                case GroupTestPattern.GreyVertical: _testPattern = TestPattern.GreyVBars; break;
                case GroupTestPattern.White: _testPattern = TestPattern.WhiteField; break;
            }
        }

        /// <summary>
        /// Returns the model value that corresponds to the given group value, not the current
        /// setting. For example, Black gives (int)TestPattern.BlackField whatever pattern is
        /// active. Unmapped values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: return (int)TestPattern.AlignmentGrid;
                case GroupTestPattern.Black: return (int)TestPattern.BlackField;
                case GroupTestPattern.CheckerBoard: return (int)TestPattern.CheckerBoard;
                case GroupTestPattern.ColourBar: return (int)TestPattern.SMPTE;
                case GroupTestPattern.GreyHorizontal: return (int)TestPattern.GreyHBars;
                case GroupTestPattern.GreyVertical: return (int)TestPattern.GreyVBars;
                case GroupTestPattern.White: return (int)TestPattern.WhiteField;
                default: return -1;
            }
        }

        /// <summary>
        /// HDMI1 to DisplayPort2 map to input indexes 0 to 3 in that order. Any other group input
        /// leaves _input untouched.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: _input = 0; break;
                case GroupInput.HDMI2: _input = 1; break;
                case GroupInput.DisplayPort1: _input = 2; break;
                case GroupInput.DisplayPort2: _input = 3; break;

            }
        }

        /// <summary>
        /// The same fixed table as the setter, so callers can compare the result with Input. Every
        /// other value falls out of the switch to -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return 0;
                case GroupInput.HDMI2: return 1;
                case GroupInput.DisplayPort1: return 2;
                case GroupInput.DisplayPort2: return 3;
            }
            return -1;
        }

        /// <summary>
        /// Desktop placements map to the TableTop orientations and ceiling placements to the
        /// Ceiling ones. Front and rear are kept as given.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: Orientation = Orientation1.FrontTableTop; break;
                case GroupOrientation.DesktopRear: Orientation = Orientation1.RearTableTop; break;
                case GroupOrientation.CeilingFront: Orientation = Orientation1.FrontCeiling; break;
                case GroupOrientation.CeilingRear: Orientation = Orientation1.RearCeiling; break;
            }
        }

        /// <summary>
        /// Gives the Orientation1 integer for a group orientation, ignoring the current Orientation
        /// property. Unmapped values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return (int)Orientation1.FrontTableTop;
                case GroupOrientation.DesktopRear: return (int)Orientation1.RearTableTop;
                case GroupOrientation.CeilingFront: return (int)Orientation1.FrontCeiling;
                case GroupOrientation.CeilingRear: return (int)Orientation1.RearCeiling;
                default: return -1;
            }
        }

        /// <summary>
        /// Stores the digits of the group name as the gamma number, so G24 stores 24. Unlisted
        /// values keep the old gamma.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: _gamma = 10; break;
                case GroupGamma.G18: _gamma = 18; break;
                case GroupGamma.G20: _gamma = 20; break;
                case GroupGamma.G22: _gamma = 22; break;
                case GroupGamma.G24: _gamma = 24; break;
                case GroupGamma.G26: _gamma = 26; break;
                case GroupGamma.G28: _gamma = 28; break;
            }
        }

        /// <summary>
        /// Returns the same number the setter would store, for example G18 gives 18, or -1 for
        /// anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return 10;
                case GroupGamma.G18: return 18;
                case GroupGamma.G20: return 20;
                case GroupGamma.G22: return 22;
                case GroupGamma.G24: return 24;
                case GroupGamma.G26: return 26;
                case GroupGamma.G28: return 28;
                default: return -1;
            }
        }

        /// <summary>
        /// Writes _gamutTable, not _colorTemp. A colour temperature set here can be overwritten by
        /// a later group gamut call: C6500K followed by REC709 leaves REC709.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: _gamutTable = Gamut.C3200K; break;
                case GroupColorTemp.C5400K: _gamutTable = Gamut.C5400K; break;
                case GroupColorTemp.C6500K: _gamutTable = Gamut.C6500K; break;
                case GroupColorTemp.C8000K: _gamutTable = Gamut.C8000K; break;
                case GroupColorTemp.C9000K: _gamutTable = Gamut.C9000K; break;
            }
        }

        /// <summary>
        /// Returns the Gamut integer matching the group colour temperature, or -1 when the group
        /// value is not one of the five listed.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: return (int)Gamut.C3200K;
                case GroupColorTemp.C5400K: return (int)Gamut.C5400K;
                case GroupColorTemp.C6500K: return (int)Gamut.C6500K;
                case GroupColorTemp.C8000K: return (int)Gamut.C8000K;
                case GroupColorTemp.C9000K: return (int)Gamut.C9000K;
                default: return -1;
            }
        }

        /// <summary>
        /// Covers the five colour temperatures plus Peak, REC601 and REC709, all stored in the same
        /// _gamutTable field.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak: _gamutTable = Gamut.Peak; break;
                case GroupGamut.C3200K: _gamutTable = Gamut.C3200K; break;
                case GroupGamut.C5400K: _gamutTable = Gamut.C5400K; break;
                case GroupGamut.C6500K: _gamutTable = Gamut.C6500K; break;
                case GroupGamut.C8000K: _gamutTable = Gamut.C8000K; break;
                case GroupGamut.C9000K: _gamutTable = Gamut.C9000K; break;
                case GroupGamut.REC601: _gamutTable = Gamut.REC601; break;
                case GroupGamut.REC709: _gamutTable = Gamut.REC709; break;
            }
        }

        /// <summary>
        /// Fixed translation to the Gamut integer, independent of the stored table; -1 for unlisted
        /// values.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak: return (int)Gamut.Peak;
                case GroupGamut.C3200K: return (int)Gamut.C3200K;
                case GroupGamut.C5400K: return (int)Gamut.C5400K;
                case GroupGamut.C6500K: return (int)Gamut.C6500K;
                case GroupGamut.C8000K: return (int)Gamut.C8000K;
                case GroupGamut.C9000K: return (int)Gamut.C9000K;
                case GroupGamut.REC601: return (int)Gamut.REC601;
                case GroupGamut.REC709: return (int)Gamut.REC709;
                default: return -1;
            }
        }

        /// <summary>
        /// Maps each shared 3D format onto the model enum of the same name. Values not listed leave
        /// _3dFormat as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: _3dFormat = Format3D.Auto; break;
                case GroupFormat3D.FramePack: _3dFormat = Format3D.FramePack; break;
                case GroupFormat3D.Sequential: _3dFormat = Format3D.Sequential; break;
                case GroupFormat3D.SideBySide: _3dFormat = Format3D.SideBySide; break;
                case GroupFormat3D.TopAndBottom: _3dFormat = Format3D.TopAndBottom; break;
            }
        }

        /// <summary>
        /// Returns the Format3D integer, which GetCommandValue also uses as the index into the
        /// Format3D value list.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto: return (int)Format3D.Auto;
                case GroupFormat3D.FramePack: return (int)Format3D.FramePack;
                case GroupFormat3D.Sequential: return (int)Format3D.Sequential;
                case GroupFormat3D.SideBySide: return (int)Format3D.SideBySide;
                case GroupFormat3D.TopAndBottom: return (int)Format3D.TopAndBottom;
                default: return -1;
            }
        }

        /// <summary>
        /// X1 to X3 map onto FrameMultiplier3D values of the same name. Other values change
        /// nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: _3dFrameMultiplier = FrameMultiplier3D.X1; break;
                case GroupFrameRate3D.X2: _3dFrameMultiplier = FrameMultiplier3D.X2; break;
                case GroupFrameRate3D.X3: _3dFrameMultiplier = FrameMultiplier3D.X3; break;
            }
        }

        /// <summary>
        /// Returns the multiplier enum integer for the group value, not the stored multiplier; -1
        /// otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2: return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3: return (int)FrameMultiplier3D.X3;
                default: return -1;
            }
        }

        /// <summary>
        /// Stores the number from the group name, for example t1300µs stores 1300. The DarkTime3D
        /// command sends that number unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: _3dDarkTime = 0; break;
                case GroupDarkTime3D.t650µs: _3dDarkTime = 650; break;
                case GroupDarkTime3D.t1300µs: _3dDarkTime = 1300; break;
                case GroupDarkTime3D.t7500µs: _3dDarkTime = 7500; break;
            }
        }

        /// <summary>
        /// Returns the same numbers the setter stores, so a result can be compared directly with
        /// DarkTime3D; -1 for other values.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return 0;
                case GroupDarkTime3D.t650µs: return 650;
                case GroupDarkTime3D.t1300µs: return 1300;
                case GroupDarkTime3D.t7500µs: return 7500;

                default: return -1;
            }
        }

        /// <summary>
        /// Left and right map to Dominance3D values of the same name; nothing else changes the
        /// field.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: _3dDominance = Dominance3D.Left; break;
                case GroupDominance3D.Right: _3dDominance = Dominance3D.Right; break;
            }
        }

        /// <summary>
        /// Falls through the switch to -1 only for values other than Left and Right.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return (int)Dominance3D.Left;
                case GroupDominance3D.Right: return (int)Dominance3D.Right;
            }
            return -1;
        }
        #endregion // IGroupProjector Members

        #region IGamutData Members

        /// <summary>
        /// Reports a single temperature table whatever is held in Tcgd2Data.
        /// </summary>
        public  int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Hands out the stored array itself, so callers see later packet updates and ResetDefaults
        /// clearing. Writing into it changes the stored table.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Returns the live first TCGD array. After a 14-value reply it holds the exchanged pair
        /// order.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Returns the live second TCGD array, which follows the same swapping rule on receipt.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        #endregion // IGamutData Members

        #region Protected Virtual Methods

        // Used to fill packets already created containing command numbers.
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet returns false without any other work. Otherwise any earlier parse
            // error on the packet is cleared before the value is written.
            if (packet == null)
                return false;

            packet.ResetParseError();
            bool success = true;
            // Each listed command copies the matching field into the packet through the SetValue
            // overload for its type. Only the default branch can return false.
            switch (packet.Command)
            {
                #region General

                // Input, Input2D and Input3D all report the same _input value.
                case ProjectorCommand.Input: packet.SetValue(_input); break;
                case ProjectorCommand.Input2D: packet.SetValue(_input); break;
                case ProjectorCommand.Input3D: packet.SetValue(_input); break;
                // Enum settings go out as their underlying integer. SetCommandValue casts an
                // incoming integer straight back to the enum.
                case ProjectorCommand.TestPattern: packet.SetValue((int)_testPattern); break;
                case ProjectorCommand.Brightness: packet.SetValue(_brightness); break;
                case ProjectorCommand.Contrast: packet.SetValue(_contrast); break;
                case ProjectorCommand.Gamma: packet.SetValue(_gamma); break;
                case ProjectorCommand.Hue: packet.SetValue(_hue); break;
                case ProjectorCommand.Saturation: packet.SetValue(_saturation); break;
                case ProjectorCommand.BlackLevelOffset: packet.SetValue((int)_blackLevelOffset); break;
                case ProjectorCommand.Sharpness: packet.SetValue(_sharpness); break;
                case ProjectorCommand.ColorTemp: packet.SetValue((int)_colorTemp); break;
                case ProjectorCommand.RedLift: packet.SetValue(_redLift); break;
                case ProjectorCommand.GreenLift: packet.SetValue(_greenLift); break;
                case ProjectorCommand.BlueLift: packet.SetValue(_blueLift); break;
                case ProjectorCommand.RedGain: packet.SetValue(_redGain); break;
                case ProjectorCommand.GreenGain: packet.SetValue(_greenGain); break;
                case ProjectorCommand.BlueGain: packet.SetValue(_blueGain); break;
                case ProjectorCommand.AspectRatio: packet.SetValue((int)_aspectRatio); break;
                case ProjectorCommand.HPosition: packet.SetValue(_horzPosition); break;
                case ProjectorCommand.VPosition: packet.SetValue(_vertPosition); break;
                // Bool settings use the bool SetValue overload. CCSEnabled is the exception and
                // goes out as an integer.
                case ProjectorCommand.ScalerEnabled: packet.SetValue(_scalerEnabled); break;
                case ProjectorCommand.ScalerCoordinates: packet.SetValue(_scalerCoords); break;
                case ProjectorCommand.BlankingCoordinates: packet.SetValue(_blankingCoords); break;
                case ProjectorCommand.GeometryEngine: packet.SetValue((int)_geometryEngine); break;
                case ProjectorCommand.HKeyStone: packet.SetValue(_horzKeystone); break;
                case ProjectorCommand.VKeyStone: packet.SetValue(_vertKeystone); break;
                case ProjectorCommand.PinBarrel: packet.SetValue(_pinBarrel); break;
                case ProjectorCommand.Corner4ULX: packet.SetValue(_4cornerUL.X); break;
                case ProjectorCommand.Corner4ULY: packet.SetValue(_4cornerUL.Y); break;
                case ProjectorCommand.Corner4URX: packet.SetValue(_4cornerUR.X); break;
                case ProjectorCommand.Corner4URY: packet.SetValue(_4cornerUR.Y); break;
                case ProjectorCommand.Corner4LLX: packet.SetValue(_4cornerLL.X); break;
                case ProjectorCommand.Corner4LLY: packet.SetValue(_4cornerLL.Y); break;
                case ProjectorCommand.Corner4LRX: packet.SetValue(_4cornerLR.X); break;
                case ProjectorCommand.Corner4LRY: packet.SetValue(_4cornerLR.Y); break;
                case ProjectorCommand.Rotation: packet.SetValue(_rotation); break;
                case ProjectorCommand.Enable3D: packet.SetValue(_3dEnable); break;
                // The enum number is used as an index into the Format3D parameter value list.
                // SetCommandValue maps an incoming value back through the same list with
                // GetEnumValue, so a round trip only returns the same setting if the list order
                // follows the enum order.
                case ProjectorCommand.Format3D: packet.SetValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)[(int)_3dFormat]); break;
                case ProjectorCommand.FrameMultiplier3D: packet.SetValue((int)_3dFrameMultiplier); break;
                case ProjectorCommand.DarkTime3D: packet.SetValue(_3dDarkTime); break;
                case ProjectorCommand.SynchOffset3D: packet.SetValue(_3dSynchOffset); break;
                case ProjectorCommand.SyncOutEnabled3D: packet.SetValue(_3dSyncOutEnable); break;
                case ProjectorCommand.SyncOutPolarity3D: packet.SetValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D)[(int)_3dSyncOutPolarity]); break;
                case ProjectorCommand.SyncInEnabled3D: packet.SetValue(_3dSyncInEnable); break;
                case ProjectorCommand.SyncInPolarity3D: packet.SetValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D)[(int)_3dSyncInPolarity]); break;
                case ProjectorCommand.Dominance3D: packet.SetValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)[(int)_3dDominance]); break;
                // All three lamp mode commands report the single _lampMode field.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.Lamp3Mode: packet.SetValue(_lampMode); break;
                case ProjectorCommand.LampPower: packet.SetValue(_lampPower); break;
                case ProjectorCommand.Orientation: packet.SetValue((int)Orientation); break;
                case ProjectorCommand.DviBoostEq: packet.SetValue(_dviBoostEq); break;
                case ProjectorCommand.DigitalColorSpace: packet.SetValue((int)_digitalColorSpace); break;
                case ProjectorCommand.DigitalRange: packet.SetValue((int)_digitalRange); break;
                case ProjectorCommand.DviPort: packet.SetValue((int)_dviPort); break;
                case ProjectorCommand.ComponentColorSpace: packet.SetValue((int)_componentColorSpace); break;
                case ProjectorCommand.ComponentSyncType: packet.SetValue((int)_componentMode); break;
                case ProjectorCommand.Stream3GSDI: packet.SetValue((int)_3gsdiStream); break;
                // Shutter and Power are base-class state that GetStatusSettings also refreshes
                // from status reports.
                case ProjectorCommand.Shutter: packet.SetValue(Shutter); break;
                case ProjectorCommand.Power: packet.SetValue(Power); break;
                case ProjectorCommand.RedDmd: packet.SetValue(_redDMD); break;
                case ProjectorCommand.GreenDmd: packet.SetValue(_greenDMD); break;
                case ProjectorCommand.BlueDmd: packet.SetValue(_blueDMD); break;
                // Joins the five TOD integers in the order global, red, green, blue, IR. For
                // example 10, 20, 30, 40 and 0 give "10,20,30,40,0", the same order
                // SetCommandValue reads back.
                case ProjectorCommand.TODSetting:
                    string tod_all = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}", _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    packet.SetValue(tod_all); break;
                // The first nine entries get four decimals, so 1.23456 becomes "1.2346". The last
                // three pass through Convert.ToInt32, which rounds half to even, so 2.5 gives "2"
                // and 3.7 gives "4". The invariant culture keeps '.' as the separator on any
                // machine.
                case ProjectorCommand.CSCMatrix:
                    string cscMatrix = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        _cscMatrix[0],
                        _cscMatrix[1],
                        _cscMatrix[2],
                        _cscMatrix[3],
                        _cscMatrix[4],
                        _cscMatrix[5],
                        _cscMatrix[6],
                        _cscMatrix[7],
                        _cscMatrix[8],
                        Convert.ToInt32(_cscMatrix[9]),
                        Convert.ToInt32(_cscMatrix[10]),
                        Convert.ToInt32(_cscMatrix[11]));
                    packet.SetValue(cscMatrix); break;
                case ProjectorCommand.MCGDData:
                    // Eight values, each to three decimals, for example 0.6404 becomes "0.640".
                    // This uses the invariant culture's decimal point.
                    string mcgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                    packet.SetValue(mcgdData); break;
                // Formats from the stored array, which keeps entries 6-7 and 12-13 in the order
                // SetCommandValue left them.
                case ProjectorCommand.TCGD1Data:
                    string tcgdData1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                    packet.SetValue(tcgdData1); break;
                case ProjectorCommand.TCGD2Data:
                    string tcgdData2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                    packet.SetValue(tcgdData2); break;
                // The gamut table goes out as its raw enum integer, while incoming values are cast
                // straight back.
                case ProjectorCommand.Gamut: packet.SetValue((int)_gamutTable); break;
                case ProjectorCommand.FormatterPattern: packet.SetValue((int)_formatterPattern); break;
                case ProjectorCommand.Freeze: packet.SetValue(_freeze); break;

                #endregion

                #region Edge Blend

                // The edge blend widths and BLU levels are plain integers copied straight from
                // their fields.
                case ProjectorCommand.EdgeBlendLeft: packet.SetValue(_edgeBlendL); break;
                case ProjectorCommand.EdgeBlendTop: packet.SetValue(_edgeBlendT); break;
                case ProjectorCommand.EdgeBlendRight: packet.SetValue(_edgeBlendR); break;
                case ProjectorCommand.EdgeBlendBottom: packet.SetValue(_edgeBlendB); break;
                case ProjectorCommand.EdgeBlendBLUTop: packet.SetValue(_edgeBlendBluT); break;
                case ProjectorCommand.EdgeBlendBLUTopLeft: packet.SetValue(_edgeBlendBluTL); break;
                case ProjectorCommand.EdgeBlendBLUTopRight: packet.SetValue(_edgeBlendBluTR); break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: packet.SetValue(_edgeBlendBluUnblended); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: packet.SetValue(_edgeBlendBluML); break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: packet.SetValue(_edgeBlendBluMR); break;
                case ProjectorCommand.EdgeBlendBLUBottom: packet.SetValue(_edgeBlendBluB); break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: packet.SetValue(_edgeBlendBluBL); break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: packet.SetValue(_edgeBlendBluBR); break;
                // Each reduced BLU point is split into separate X and Y commands, numbered 1 to 4
                // for top-left, top-right, bottom-left and bottom-right.
                case ProjectorCommand.EdgeBlendBLUX1: packet.SetValue(_edgeBlendBluReducedTLXY1.X); break;
                case ProjectorCommand.EdgeBlendBLUY1: packet.SetValue(_edgeBlendBluReducedTLXY1.Y); break;
                case ProjectorCommand.EdgeBlendBLUX2: packet.SetValue(_edgeBlendBluReducedTRXY2.X); break;
                case ProjectorCommand.EdgeBlendBLUY2: packet.SetValue(_edgeBlendBluReducedTRXY2.Y); break;
                case ProjectorCommand.EdgeBlendBLUX3: packet.SetValue(_edgeBlendBluReducedBLXY3.X); break;
                case ProjectorCommand.EdgeBlendBLUY3: packet.SetValue(_edgeBlendBluReducedBLXY3.Y); break;
                case ProjectorCommand.EdgeBlendBLUX4: packet.SetValue(_edgeBlendBluReducedBRXY4.X); break;
                case ProjectorCommand.EdgeBlendBLUY4: packet.SetValue(_edgeBlendBluReducedBRXY4.Y); break;
                case ProjectorCommand.EdgeBlendBlending: packet.SetValue((int)_edgeBlendBlending); break;

                #endregion

                #region 4 Span

                // Segmentation and the four array values describe the multi-unit layout and are
                // sent as they are stored.
                case ProjectorCommand.Segmentation: packet.SetValue(_segmentation); break;
                case ProjectorCommand.ArrayWidth: packet.SetValue(_arrayWidth); break;
                case ProjectorCommand.ArrayHeight: packet.SetValue(_arrayHeight); break;
                case ProjectorCommand.ArrayHSet: packet.SetValue(_arrayHSet); break;
                case ProjectorCommand.ArrayVSet: packet.SetValue(_arrayVSet); break;

                #endregion

                #region Input Settings

                // The input-processing settings below are sent as integers, with enums cast to
                // their underlying value.
                case ProjectorCommand.VGASamples: packet.SetValue(_vgaSamples); break;
                case ProjectorCommand.VGAPhase: packet.SetValue(_vgaPhase); break;
                case ProjectorCommand.Overscan: packet.SetValue((int)_overScan); break;
                case ProjectorCommand.PipInput: packet.SetValue((int)_pipInput); break;
                case ProjectorCommand.PipMode: packet.SetValue((int)_pipMode); break;
                case ProjectorCommand.PipSize: packet.SetValue((int)_pipSize); break;
                case ProjectorCommand.PipPosition: packet.SetValue((int)_pipPosition); break;
                case ProjectorCommand.PipHPosition: packet.SetValue(_pipHposition); break;
                case ProjectorCommand.PipVPosition: packet.SetValue(_pipVposition); break;
                case ProjectorCommand.SystemConfig: packet.SetValue((int)_systemConfig); break;
                case ProjectorCommand.Detail: packet.SetValue(_detail); break;
                case ProjectorCommand.LumaSharpness: packet.SetValue((int)_ltiLevel); break;
                case ProjectorCommand.ChromaSharpness: packet.SetValue((int)_ctiLevel); break;
                case ProjectorCommand.RecursiveNR: packet.SetValue((int)_trnrLevel); break;
                case ProjectorCommand.MosquitoNR: packet.SetValue((int)_mnrLevel); break;
                // Sends 1 or 0, matching SetCommandValue, which treats only 1 as enabled.
                case ProjectorCommand.CCSEnabled: packet.SetValue(_ccsEnabled ? 1 : 0); break;
                case ProjectorCommand.Latency: packet.SetValue((int)_displayMode); break;
                case ProjectorCommand.SCurvePower: packet.SetValue(_scurvePower); break;

                #endregion

                #region Global Display Adjustment Settings

                case ProjectorCommand.SizePosEnable: packet.SetValue(_sizeposEnable); break;
                // SizePosScope and VerticalMode go out as parameter list entries indexed by enum
                // number, like the 3D settings.
                case ProjectorCommand.SizePosScope: packet.SetValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)[(int)_sizePosScope]); break;
                case ProjectorCommand.SizePosAspectLock: packet.SetValue(_sizePosAspectLock); break;
                case ProjectorCommand.HSize: packet.SetValue(_horzSize); break;
                case ProjectorCommand.VSize: packet.SetValue(_vertSize); break;
                case ProjectorCommand.BlankingEnable: packet.SetValue(_enableBlanking); break;
                case ProjectorCommand.BlankingTop: packet.SetValue(_blankingT); break;
                case ProjectorCommand.BlankingBottom: packet.SetValue(_blankingB); break;
                case ProjectorCommand.BlankingLeft: packet.SetValue(_blankingL); break;
                case ProjectorCommand.BlankingRight: packet.SetValue(_blankingR); break;
                case ProjectorCommand.IRAddress: packet.SetValue(_irAddress); break;
                case ProjectorCommand.CompensationMode: packet.SetValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)[(int)_compensationMode]); break;
                case ProjectorCommand.Compensation: packet.SetValue(_compensation); break;
                case ProjectorCommand.Conditioning: packet.SetValue(_conditioning); break;
                case ProjectorCommand.VerticalMode: packet.SetValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)[(int)_verticalMode]); break;
                // The Control address values come from this class's fields. The LAN values in the
                // next cases come from the base class.
                case ProjectorCommand.ControlIP: packet.SetValue(_controlIP); break;
                case ProjectorCommand.ControlSubnet: packet.SetValue(_controlSubnet); break;
                case ProjectorCommand.ControlDHCP: packet.SetValue(_controlDHCP); break;
                case ProjectorCommand.LanIP: packet.SetValue(LanIP); break;
                case ProjectorCommand.LanSubnet: packet.SetValue(LanSubnet); break;
                case ProjectorCommand.LanDHCP: packet.SetValue(LanDHCP); break;

                #endregion 

                #region Video Scaler

                // The video version and board id are sent as the text last received.
                case ProjectorCommand.VideoSoftwareVersion: packet.SetValue(_videoSoftwareVersion); break;
                case ProjectorCommand.VideoBoardId: packet.SetValue(_videoBoardId); break;

                #endregion 

                #region Status

                // ErrorStatus goes out as an integer and is parsed back with
                // GetEnumValue(typeof(ErrorStatus), false).
                case ProjectorCommand.ErrorStatus: packet.SetValue((int)ErrorStatus); break;
                case ProjectorCommand.ErrorCode: packet.SetValue(ErrorCode); break;
                case ProjectorCommand.ProjectorName: packet.SetValue(ProjectorName); break;
                // The serial number comes from the projector information, not from a field in this
                // class.
                case ProjectorCommand.Serial: packet.SetValue(Information.SerialNo); break;

                #endregion

                // An action command has no value to fill, so it leaves the switch with success
                // still true.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    break;
                    // On a real projector an unmatched command hits the assert and has its Command
                    // set to None. CreateWritePackets uses that to drop the packet. A virtual
                    // projector keeps the command as it was.
                    if (!IsVirtualProjector)
                    {
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.None;
                    }
                    // Both the real and the virtual path report false for a command this model
                    // does not hold.
                    success = false;
                    break;
            }
            return success;
        }

        // incoming strings will be packet commands from local client or response from projector.
        public override bool SetCommandValue(DataPacket dat)
        {
            // Null input returns false. Otherwise the parse error state is cleared before the
            // payload is read.
            if (dat == null)
                return false;

            dat.ResetParseError();
            bool success = true;
            // Each case parses the payload with the getter matching the field type and overwrites
            // the field. Integers are cast into enums without a range check, and C# allows an enum
            // to hold a number with no named member.
            switch (dat.Command)
            {
                #region General

                // Only Input is accepted here. Input2D and Input3D are read in GetCommandValue but
                // not listed in this switch.
                case ProjectorCommand.Input: _input = dat.GetIntegerValue(); break;
                case ProjectorCommand.TestPattern: _testPattern = (TestPattern)dat.GetIntegerValue(); break;
                case ProjectorCommand.Brightness: _brightness = dat.GetIntegerValue(); break;
                case ProjectorCommand.Contrast: _contrast = dat.GetIntegerValue(); break;
                case ProjectorCommand.Gamma: _gamma = dat.GetIntegerValue(); break;
                case ProjectorCommand.Hue: _hue = dat.GetIntegerValue(); break;
                case ProjectorCommand.Saturation: _saturation = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)dat.GetIntegerValue(); break;
                case ProjectorCommand.Sharpness: _sharpness = dat.GetIntegerValue(); break;
                case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)dat.GetIntegerValue(); break;
                case ProjectorCommand.RedLift: _redLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenLift: _greenLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueLift: _blueLift = dat.GetIntegerValue(); break;
                case ProjectorCommand.RedGain: _redGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.GreenGain: _greenGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlueGain: _blueGain = dat.GetIntegerValue(); break;
                case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)dat.GetIntegerValue(); break;
                case ProjectorCommand.HPosition: _horzPosition = dat.GetIntegerValue(); break;
                case ProjectorCommand.VPosition: _vertPosition = dat.GetIntegerValue(); break;
                case ProjectorCommand.ScalerEnabled: _scalerEnabled = dat.GetBoolValue(); break;
                case ProjectorCommand.ScalerCoordinates: _scalerCoords = dat.GetStringValue(); break;
                case ProjectorCommand.BlankingCoordinates: _blankingCoords = dat.GetStringValue(); break;
                case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine)dat.GetIntegerValue(); break;
                case ProjectorCommand.HKeyStone: _horzKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.VKeyStone: _vertKeystone = dat.GetIntegerValue(); break;
                case ProjectorCommand.PinBarrel: _pinBarrel = dat.GetIntegerValue(); break;
                // Each case assigns one coordinate of the Point field in place and keeps the
                // other. For example, Corner4ULX 120 followed by Corner4ULY 40 leaves the corner
                // at (120, 40). This works because the field is a struct variable rather than a
                // property.
                case ProjectorCommand.Corner4ULX: _4cornerUL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4ULY: _4cornerUL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URX: _4cornerUR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4URY: _4cornerUR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLX: _4cornerLL.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LLY: _4cornerLL.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRX: _4cornerLR.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.Corner4LRY: _4cornerLR.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.Rotation: _rotation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Enable3D: _3dEnable = dat.GetBoolValue(); break;
                // Incoming 3D format values are matched against the Format3D parameter list, and
                // the result is cast to the model enum.
                case ProjectorCommand.Format3D: _3dFormat = (Format3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
                case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)dat.GetIntegerValue(); break;
                case ProjectorCommand.DarkTime3D: _3dDarkTime = dat.GetIntegerValue(); break;
                case ProjectorCommand.SynchOffset3D: _3dSynchOffset = dat.GetIntegerValue(); break;
                case ProjectorCommand.SyncOutEnabled3D: _3dSyncOutEnable = dat.GetBoolValue(); break;
                case ProjectorCommand.SyncOutPolarity3D: _3dSyncOutPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D)); break;
                case ProjectorCommand.SyncInEnabled3D: _3dSyncInEnable = dat.GetBoolValue(); break;
                case ProjectorCommand.SyncInPolarity3D: _3dSyncInPolarity = (SynchPolarity3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D)); break;
                case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); break;
                // Only LampMode writes _lampMode; the other lamp mode commands reach the default
                // branch.
                case ProjectorCommand.LampMode: _lampMode = dat.GetIntegerValue(); break;
                case ProjectorCommand.LampPower: _lampPower = dat.GetIntegerValue(); break;
                // Lamp hours are stored as raw text, so no numeric range applies.
                case ProjectorCommand.Lamp1Hours: _lamp1Hours = dat.GetStringValue(); break;
                case ProjectorCommand.Lamp2Hours: _lamp2Hours = dat.GetStringValue(); break;
                case ProjectorCommand.Lamp3Hours: _lamp3Hours = dat.GetStringValue(); break;
                case ProjectorCommand.Lamp4Hours: _lamp4Hours = dat.GetStringValue(); break;
                // The StartsN commands fill the fields named strikes; the LampNStarts properties
                // read those fields.
                case ProjectorCommand.Lamp1Starts: _lamp1Strikes = dat.GetIntegerValue(); break;
                case ProjectorCommand.Lamp2Starts: _lamp2Strikes = dat.GetIntegerValue(); break;
                case ProjectorCommand.Lamp3Starts: _lamp3Strikes = dat.GetIntegerValue(); break;
                case ProjectorCommand.Lamp4Starts: _lamp4Strikes = dat.GetIntegerValue(); break;
                case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = dat.GetStringValue(); break;
                case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = dat.GetStringValue(); break;
                case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = dat.GetStringValue(); break;
                case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = dat.GetStringValue(); break;
                // Orientation is parsed by enum type rather than from a parameter value list.
                case ProjectorCommand.Orientation: Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1)); break;
                case ProjectorCommand.DviBoostEq: _dviBoostEq = dat.GetBoolValue(); break;
                case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)dat.GetIntegerValue(); break;
                case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)dat.GetIntegerValue(); break;
                case ProjectorCommand.DviPort: _dviPort = (DviPort)dat.GetIntegerValue(); break;
                case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)dat.GetIntegerValue(); break;
                case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)dat.GetIntegerValue(); break;
                case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)dat.GetIntegerValue(); break;
                // Shutter and Power are assigned through the base properties, so anything those
                // setters do also happens here.
                case ProjectorCommand.Shutter: Shutter = dat.GetBoolValue(); break;
                case ProjectorCommand.Power: Power = dat.GetBoolValue(); break;
                // Version and board strings are replaced wholesale. ResetDefaults only fills them
                // when they are null, so received text survives a reset.
                case ProjectorCommand.SoftwareVersion: _swVersion = dat.GetStringValue(); break;
                case ProjectorCommand.BoardID: _boardID = dat.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion: _fwVersion = dat.GetStringValue(); break;
                case ProjectorCommand.FactoryROMVersion: _romVersion = dat.GetStringValue(); break;
                case ProjectorCommand.LensVersion: _lensVersion = dat.GetStringValue(); break;
                case ProjectorCommand.BoardID3D: _boardID3d = dat.GetStringValue(); break;
                case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = dat.GetStringValue(); break;
                case ProjectorCommand.SequenceVersion: _seqVersion = dat.GetStringValue(); break;
                case ProjectorCommand.RedDmd: _redDMD = dat.GetBoolValue(); break;
                case ProjectorCommand.GreenDmd: _greenDMD = dat.GetBoolValue(); break;
                case ProjectorCommand.BlueDmd: _blueDMD = dat.GetBoolValue(); break;
                case ProjectorCommand.CSCMatrix:
                    // Reads the comma list as floats and copies at most twelve of them. Nine
                    // values update entries 0-8 and leave 9-11 as before, and values beyond twelve
                    // are ignored.
                    float[] cscValues = dat.GetFloatValues(',');
                    Array.Copy(cscValues, _cscMatrix, Math.Min(cscValues.Length, CSC_TABLE_SIZE));
                    break;
                // The combined TOD command and every per-colour TOD command are parsed the same
                // way, as one five-value list.
                case ProjectorCommand.TODSetting:
                case ProjectorCommand.TOD_GLOBAL:
                case ProjectorCommand.TOD_RED:
                case ProjectorCommand.TOD_GREEN:
                case ProjectorCommand.TOD_BLUE:
                case ProjectorCommand.TOD_IR:
                case ProjectorCommand.TOD_RED1:
                case ProjectorCommand.TOD_RED2:
                case ProjectorCommand.TOD_RED3:
                case ProjectorCommand.TOD_RED4:
                case ProjectorCommand.TOD_GREEN1:
                case ProjectorCommand.TOD_GREEN2:
                case ProjectorCommand.TOD_GREEN3:
                case ProjectorCommand.TOD_GREEN4:
                case ProjectorCommand.TOD_BLUE1:
                case ProjectorCommand.TOD_BLUE2:
                case ProjectorCommand.TOD_BLUE3:
                case ProjectorCommand.TOD_BLUE4:
                    // The payload is read as at least five integers, with index 0 global, then
                    // red, green, blue and IR.
                    int[] todValues = dat.GetIntegerValues(',');
                    _todGlobal = todValues[0];
                    _todRed = todValues[1];
                    _todGreen = todValues[2];
                    _todBlue = todValues[3];
                    _todIR = todValues[4];
                    break;
                case ProjectorCommand.MCGDData:
                    // Copies up to eight floats. A shorter list updates only the leading entries
                    // and leaves the rest unchanged.
                    float[] mcgdValues = dat.GetFloatValues(',');
                    Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD1Data:
                    float[] tcgdValues1 = dat.GetFloatValues(',');
                    // Reverse the Y & Z values of 6 color TGCD tables to match the way the TePs store the values
                    if (tcgdValues1.Length == TCGD_TABLE_SIZE)
                    {
                        // Worked example: received values a0..a13 are stored as a0..a5, a12, a13,
                        // a8..a11, a6, a7.
                        float old = tcgdValues1[6];
                        float old1 = tcgdValues1[7]; 
                        tcgdValues1[6]= tcgdValues1[12];
                        tcgdValues1[7] = tcgdValues1[13];  
                        tcgdValues1[12] = old;
                        tcgdValues1[13] = old1; 
                    }
                    // Copies at most 14 values into the existing array, so a short reply refreshes
                    // only its leading slots.
                    Array.Copy(tcgdValues1, _tcgd1Data, Math.Min(tcgdValues1.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.TCGD2Data:
                    float[] tcgdValues2 = dat.GetFloatValues(',');
                    // Reverse the Y & Z values of 6 color TGCD tables to match the way the TePs store the values
                    if (tcgdValues2.Length == TCGD_TABLE_SIZE)
                    {
                        // The same four-value exchange as the first table, applied to the second
                        // table's reply.
                        float old = tcgdValues2[6];
                        float old1 = tcgdValues2[7];
                        tcgdValues2[6] = tcgdValues2[12];
                        tcgdValues2[7] = tcgdValues2[13];
                        tcgdValues2[12] = old;
                        tcgdValues2[13] = old1;
                    }
                    // Like the first table, the copy never replaces the array, so references from
                    // Tcgd2Data stay valid.
                    Array.Copy(tcgdValues2, _tcgd2Data, Math.Min(tcgdValues2.Length, TCGD_TABLE_SIZE));
                    break;
                case ProjectorCommand.Gamut: _gamutTable = (Gamut)dat.GetIntegerValue(); break;
                case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)dat.GetIntegerValue(); break;
                // The command name is spelled Indentify. It sets the flag that the write-only
                // Identify property also sets.
                case ProjectorCommand.Indentify: _identify = dat.GetBoolValue(); break;
                case ProjectorCommand.Freeze: _freeze = dat.GetBoolValue(); break;

                #endregion

                #region Controls

                // device inlet thermocouple
                case ProjectorCommand.InLetTemp:
                    // The payload is read as text. When it contains '?', only the part before the
                    // first '?' is parsed, so "42?" gives 42 and "37" gives 37. A parse failure
                    // such as an empty string or a lone "?" is swallowed, and the old reading
                    // stays.
                    string inlet = dat.GetStringValue();
                    int inx = inlet.IndexOf('?');
                    try
                    {
                        if (inx >= 0)
                            _inletTemp = Int32.Parse(inlet.Substring(0, inx));
                        else
                            _inletTemp = Int32.Parse(inlet);
                    }
                    catch
                    {
                    }
                    break;

                // device DMD thermocouple
                case ProjectorCommand.DMDTemp:
                    // Same parsing as the inlet temperature, applied to the DMD reading.
                    string dmd = dat.GetStringValue();
                    int dmdx = dmd.IndexOf('?');
                    try
                    {
                        if (dmdx >= 0)
                            _dmdTemp = Int32.Parse(dmd.Substring(0, dmdx));
                        else
                            _dmdTemp = Int32.Parse(dmd);
                    }
                    catch
                    {
                    }
                    break;

                #endregion

                #region Edge Blend

                // The edge blend values are taken as plain integers; the BLU points below follow
                // the same one-coordinate-per-packet rule as the corners.
                case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendTop: _edgeBlendT = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendRight: _edgeBlendR = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = dat.GetIntegerValue(); break;
                // Assigns one coordinate of the reduced BLU point in place and keeps the other.
                case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = dat.GetIntegerValue(); break;
                case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = dat.GetIntegerValue(); break;
                // The blending mode is cast directly from the integer payload.
                case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)dat.GetIntegerValue(); break;

                #endregion

                #region  4 Span Setting
                // The array layout values arrive one per packet, and their category lists always
                // include all four.
                case ProjectorCommand.Segmentation: _segmentation = dat.GetBoolValue(); break;
                case ProjectorCommand.ArrayHeight: _arrayHeight = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArrayWidth: _arrayWidth = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArrayHSet: _arrayHSet = dat.GetIntegerValue(); break;
                case ProjectorCommand.ArrayVSet: _arrayVSet = dat.GetIntegerValue(); break;

                #endregion

                #region Input Settings
                // Input-processing settings are cast from integers with no range check.
                case ProjectorCommand.VGASamples: _vgaSamples = dat.GetIntegerValue(); break;
                case ProjectorCommand.VGAPhase: _vgaPhase = dat.GetIntegerValue(); break;
                case ProjectorCommand.Overscan: _overScan = (Overscan)dat.GetIntegerValue(); break;
                case ProjectorCommand.PipInput: _pipInput = (PipInput)dat.GetIntegerValue(); break;
                case ProjectorCommand.PipMode: _pipMode = (PipMode)dat.GetIntegerValue(); break;
                case ProjectorCommand.PipSize: _pipSize = (PipSize)dat.GetIntegerValue(); break;
                case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)dat.GetIntegerValue(); break;
                case ProjectorCommand.PipHPosition: _pipHposition = dat.GetIntegerValue(); break;
                case ProjectorCommand.PipVPosition: _pipVposition = dat.GetIntegerValue(); break;
                case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)dat.GetIntegerValue(); break;
                case ProjectorCommand.Detail: _detail = dat.GetIntegerValue(); break;
                case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)dat.GetIntegerValue(); break;
                case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)dat.GetIntegerValue(); break;
                case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)dat.GetIntegerValue(); break;
                case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)dat.GetIntegerValue(); break;
                // Only the integer 1 enables CCS. 0, 2 or -1 all leave it disabled.
                case ProjectorCommand.CCSEnabled: _ccsEnabled = (dat.GetIntegerValue() == 1); break;
                case ProjectorCommand.Latency: _displayMode = (Latency)dat.GetIntegerValue(); break;
                case ProjectorCommand.SCurvePower: _scurvePower = dat.GetIntegerValue(); break;

                #endregion


                #region Status

                // Lamp stages come in only here, cast straight from the status integer.
                case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)dat.GetIntegerValue(); break;
                case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)dat.GetIntegerValue(); break;
                case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)dat.GetIntegerValue(); break;
                case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)dat.GetIntegerValue(); break;

                #endregion 

                #region Global Display Adjustment Settings

                case ProjectorCommand.SizePosEnable: _sizeposEnable = dat.GetBoolValue(); break;
                // SizePosScope is parsed through its parameter value list, matching the indexed
                // form used when it is sent.
                case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
                case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = dat.GetBoolValue(); break;
                case ProjectorCommand.HSize: _horzSize = dat.GetIntegerValue(); break;
                case ProjectorCommand.VSize: _vertSize = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingEnable: _enableBlanking = dat.GetBoolValue(); break;
                case ProjectorCommand.BlankingTop: _blankingT = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingBottom: _blankingB = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingLeft: _blankingL = dat.GetIntegerValue(); break;
                case ProjectorCommand.BlankingRight: _blankingR = dat.GetIntegerValue(); break;
                // IR address and the compensation values are stored as plain integers.
                case ProjectorCommand.IRAddress: _irAddress = dat.GetIntegerValue(); break;
                case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)dat.GetIntegerValue(); break;
                case ProjectorCommand.Compensation: _compensation = dat.GetIntegerValue(); break;
                case ProjectorCommand.Conditioning: _conditioning = dat.GetBoolValue(); break;
                // Vertical mode is matched against its parameter value list.
                case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)dat.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); break;
                case ProjectorCommand.ControlIP: _controlIP = dat.GetStringValue(); break;
                case ProjectorCommand.ControlSubnet: _controlSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.ControlDHCP: _controlDHCP = dat.GetBoolValue(); break;
                // The LAN settings are written to base properties, separate from the Control
                // address fields above.
                case ProjectorCommand.LanIP: LanIP = dat.GetStringValue(); break;
                case ProjectorCommand.LanSubnet: LanSubnet = dat.GetStringValue(); break;
                case ProjectorCommand.LanDHCP: LanDHCP = dat.GetBoolValue(); break;

                #endregion 

                #region Video Scaler

                case ProjectorCommand.VideoSoftwareVersion:
                    // The field is stored before the event fires, so a handler reading
                    // VideoSoftwareVersion sees the new text.
                    _videoSoftwareVersion = dat.GetStringValue();
                    if (VideoSoftwareVersionChanged != null)
                        VideoSoftwareVersionChanged();
                    break;
                case ProjectorCommand.VideoBoardId:
                    // The board id follows the same order: store first, then raise
                    // VideoBoardIdChanged.
                    _videoBoardId = dat.GetStringValue();
                    if (VideoBoardIdChanged != null)
                        VideoBoardIdChanged();
                    break;
                #endregion 

                #region Status

                // The error status is parsed by enum type with the extra false argument as given;
                // ErrorCode is a plain integer.
                case ProjectorCommand.ErrorStatus: ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false); break;
                case ProjectorCommand.ErrorCode: ErrorCode = dat.GetIntegerValue(); break;

                #endregion

                // Actions are accepted with true even though nothing is stored. Other unknown
                // commands return false without the assert or Command reset used in
                // GetCommandValue.
                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                    break;
                    success = false;
                    break;
            }
            return success;
        }

        // Handles actions only: server ignores other parameter incoming packets.
        public override bool ExeCommandOnly(DataPacket packet)
        {
            // A null packet returns false; any other packet goes on to the action switch below.
            if (packet == null)
                return false;

            packet.ResetParseError();
            bool success = true;
            // Only the two alarm actions change state. Every other command passes through
            // unchanged.
            switch (packet.Command)
            {
                // AlarmOn sets the same Info status and sample signal text that
                // InitVirtualProjector uses.
                case ProjectorCommand.AlarmOn: ErrorStatus = ErrorStatus.Info; Signal = "3840x2160@60Hz"; break;
                // AlarmOff puts the status back to None and clears the signal text.
                case ProjectorCommand.AlarmOff: ErrorStatus = ErrorStatus.None; Signal = string.Empty; break;
            }
            // Every packet gets an empty payload as its reply value, and the method returns true
            // for any non-null packet.
            packet.SetValue(string.Empty);
            return success;
        }

        // Action response packets will be DRATEREX.Tools.Comms.CommonCommand.Ack only on success.
        // Errors get handled in the DataPacketList when the response DRATEREX.Tools.Comms.CommandState is Error or TimeOut.
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // check if response packet and respond to incoming action (parameter read and write) response
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Only a data packet that is not an error is parsed into the fields. This runs
                // before the base call, so handlers raised there already see the updated values.
                SetCommandValue(e.Response);
            }

            // Super must be called to raise events
            base.OnCommandSent(sender, e);
        }

        #endregion // Protected Virtual Methods

        #region ProjectorBase Overrides

        #region General

        ///<summary>Call in place of initialize in base class constructor to reset all local variables</summary>
        public void ResetDefaults()
        {
            // Assigns fixed starting values to most settings. Some fields are never assigned here,
            // for example _freeze, _identify, _enableBlanking, the blanking margins, the TOD
            // values, _irAddress and the compensation fields. Those keep their current values,
            // which are the C# defaults right after construction.
            _3dFrameMultiplier = FrameMultiplier3D.X1;
            _formatterPattern = FormatterPattern.White;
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
            // A gamma of 10 matches the G10 group value.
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
            // The PIP position starts at 50 on both axes.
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
            // The array starts as a single unit, 1 by 1.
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
            _sizePosScope = SizePosScope.Global;
            // Aspect lock starts on, with both sizes at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;
          
            // Set all null strings to be empty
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
            // Clear all float arrays
            Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Builds the command list shown for one settings category. Every branch then goes
            // through the same removal filter below.
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                // System information gets its own fixed list instead of the shared category list.
                case CommandCategory.SystemInformation: 
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] {                        
                        ProjectorCommand.SystemConfig, 
                        ProjectorCommand.VideoSoftwareVersion,  
                        ProjectorCommand.VideoBoardId    }); 
                    break;
                // The Source category is a fixed two-entry list: the input and the formatter
                // pattern.
                case CommandCategory.Source:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                        ProjectorCommand.Input, 
                        ProjectorCommand.FormatterPattern}); 
                    break;
                // The colour category takes the shared list and appends the three gains and three
                // lifts at the end.
                case CommandCategory.Color: 
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.RedGain);
                    parameters.Add(ProjectorCommand.GreenGain);
                    parameters.Add(ProjectorCommand.BlueGain);
                    parameters.Add(ProjectorCommand.RedLift);
                    parameters.Add(ProjectorCommand.GreenLift);
                    parameters.Add(ProjectorCommand.BlueLift);
                    break;
                // These three categories share the shared list plus the four array layout
                // commands, appended in the order width, height, VSet, HSet.
                case CommandCategory.Geometry:
                case CommandCategory.EdgeBlend:
                case CommandCategory.DisplayCorrection:  
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet); 
                    break;
                case CommandCategory.Lamps:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
                // The setup pane's settings are kept under SystemConfig.
                case CommandCategory.Setup:
                    parameters = ProjectorParameters.GetParameters(CommandCategory.SystemConfig);
                    break;
                // Every other category uses the shared list as it is.
                default: parameters = ProjectorParameters.GetParameters(category); break;
            }

            // Remove ones not used (so and obsoletes)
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
       
            // Returns the filtered list to the caller.
            return parameters; 
        }

        #endregion // General

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Leaves flag-based selection entirely to the shared parameter table.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Makes one packet addressed by MAC for each requested parameter that can be read, keeping
        /// request order. No value is set here; the reply fills it through OnCommandSent.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Read parameters from projector
            List<DataPacket> list = new List<DataPacket>();
            for (int index = 0; index < parameters.Length; index++)
            {
                // Looks up the parameter metadata by command to check the write-only flag.
                ParameterInfo param = ProjectorParameters.Parameters[parameters[index]];
                if (!param.WriteOnly)
                {
                    list.Add(new DataPacket(param.Command, MAC));
                }
            }
            return list.ToArray();
        }

        // only create write packets for parameters that are not read-only
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Add parameters and values to be updated to projector
            List<DataPacket> list = new List<DataPacket>();
            // Makes one packet for each requested parameter, in request order, and skips read-only
            // parameters.
            for (int index = 0; index < parameters.Length; index++)
            {
                ParameterInfo param = ProjectorParameters.Parameters[parameters[index]];
                if (param.ReadOnly)
                {
                    // Read-only parameters trip the assert and are skipped; the rest of the batch
                    // is still built.
                    Debug.Assert(false, "Assert: Can\'t write to read-only parameter for :" + param.Command.ToString());
                    continue;
                }
                DataPacket dataPacket = new DataPacket(param.Command, MAC);
                // The boolean result is not checked. The filter on the next line depends on
                // GetCommandValue having set the Command to None for an unmatched parameter.
                this.GetCommandValue(dataPacket);
                // Only a real projector resets the Command, so on a virtual projector an unmatched
                // command is still added to the batch.
                if (dataPacket.Command != ProjectorCommand.None)
                    list.Add(dataPacket);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Creates a backup file object for the given name and lets it save this projector.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores through a new backup file object for the given name.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Status reports update only power and shutter; every other field changes through packets.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion ProjectorBase Overrides

        #region Public Properties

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

        /// <summary>
        /// The lamp count comes from the projector information status, not from the four lamp field
        /// sets here.
        /// </summary>
        public override int LampCount
        {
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

        /// <summary>
        /// The lamp stage properties are read-only because only Lamp status packets change them.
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

        /// <summary>
        /// Returns the strike count filled by Lamp1Starts packets.
        /// </summary>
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
        /// Returns the live CSC array. Packet updates and ResetDefaults change it in place.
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
        /// The same field as the two group gamut setters, so a value set here can be replaced by a
        /// later group call.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Point is a struct, so changing X on the value this getter returns leaves the stored
        /// corner unchanged. Assign a whole Point to move it.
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

        /// <summary>
        /// True only when all three lifts are equal. Lifts of 5, 5, 5 give true; 5, 5, 6 give
        /// false.
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get { return ((_redLift == _greenLift) && (_redLift == _blueLift)); }
        }

        /// <summary>
        /// True only when the red, green and blue gains are all equal, in the same way as the lift
        /// check above.
        /// </summary>
        public bool IsContrastEnabled
        {
            get { return ((_redGain == _greenGain) && (_redGain == _blueGain)); }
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
        /// Holds the last inlet reading that parsed successfully; there is no setter.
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
        /// The version and board strings are read-only here and become empty rather than null after
        /// ResetDefaults.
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
        /// The reduced BLU points are struct values, like the corners; assign a new Point to change
        /// one.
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
        /// Array layout values are stored without range checks. A reset sets width and height to 1.
        /// </summary>
        public int ArrayHeight
        {
            get { return _arrayHeight; }
            set { _arrayHeight= value; }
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
        /// Exposes the field named _displayMode under the Latency name used by its command.
        /// </summary>
        public Latency Latency
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending= value; }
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
        /// Stored as a bool here, while the wire form is 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }


        /// <summary>
        /// The property name is spelled SizePosistionEnable; it reads and writes _sizeposEnable.
        /// </summary>
        public bool SizePosistionEnable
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

        /// <summary>
        /// Each TOD value can be set alone, but they are sent and received together as one
        /// five-value list.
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

        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Stores the enum directly; GetCommandValue converts it through the parameter value list
        /// when sending.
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
        /// Separate from the base LanIP. Each has its own command and both are read back from
        /// replies.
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
        /// Setting this property does not raise VideoSoftwareVersionChanged. Only an incoming
        /// packet does.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Like the version setter, this assignment does not raise VideoBoardIdChanged.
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


        #region DipMode
        /// <summary>
        /// Always reports a router as installed for this model.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return true; }
        }
        #endregion //DipMode

        #endregion // Public Properties
    }
}
