/*
 * Keeps an in-memory copy of every setting of one projector model and converts it to and from
 * command packets. Responses arrive through OnCommandSent, which decodes each successful data
 * reply into the matching private field. CreateReadPackets turns a list of commands into
 * value-less query packets, and CreateWritePackets turns it into packets carrying the current
 * field values, so a write sends whatever the fields hold at that moment. GetCategoryParameters
 * chooses which commands each settings category covers, partly from a version number and a board
 * revision letter parsed out of two reported strings. The IGroupProjector members translate
 * group-wide choices into this model's fields and integer codes, and ResetDefaults restores
 * starting values once Init has allocated the four table arrays.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Insight4KQuad
{
    /// <summary>
    /// Represents the Insight 4K Quad projector.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
    {
        #region Private Member Variables

        /// <summary>
        /// Backs CompensationMode. A reply is decoded, and a write sent, as the text at the
        /// enum's integer position in the command's parameter value list.
        /// ResetDefaults leaves this field untouched.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Set from replies, from the FrameMultiplier3D property and from the group frame-rate
        /// mapping. It is written as the enum's integer value and reset to X1.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Set from FormatterPattern replies and the property, sent as its integer value in writes,
        /// and reset to White.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Both 3D sync polarities are decoded from reply text with GetEnumValue and written as
        /// text from the same value list, not as integers. Both reset to Positive.
        /// </summary>
        private SynchPolarity3D _3dSyncOutPolarity;
        private SynchPolarity3D _3dSyncInPolarity;
        /// <summary>
        /// Backs the Latency property and the Latency command even though the field has a different
        /// name; reset to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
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
        /// <summary>
        /// System configuration, cast from an integer reply and sent as an integer; reset to
        /// EdgeBlend.
        /// </summary>
        private SystemConfig _systemConfig;
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Gamut table in use. Both the group colour-temperature setter and the group gamut setter
        /// write here, so whichever of the two runs last decides the value. ResetDefaults sets it
        /// to Gamut.Empty, and writes send its integer value.
        /// </summary>
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Size and position scope is written, and read back, as text taken from the command's
        /// value list at the enum's integer position.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Vertical mode is decoded from reply text with GetEnumValue and written as text; reset to
        /// VerticalMode.Vertical.
        /// </summary>
        private VerticalMode _verticalMode;
        /// <summary>
        /// The four lamp stages are set only from the Lamp1Status to Lamp4Status replies and reset
        /// to Off. The class has no setter and no write case for them.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Version and board strings are filled only from replies. ResetDefaults replaces each with
        /// an empty string only while it is null, so values already reported survive later resets.
        /// </summary>
        private String _swVersion;
        private String _fwVersion;
        private String _fwVersion3d;
        private String _romVersion;
        private String _lensVersion;
        private String _boardID;
        private String _boardID3d;
        private String _seqVersion;
        /// <summary>
        /// Lamp serials and hours are stored as the reply text without parsing, so callers get
        /// whatever format the device reports.
        /// </summary>
        private String _lamp1SerialNo;
        private String _lamp2SerialNo;
        private String _lamp3SerialNo;
        private String _lamp4SerialNo;
        private String _lamp1Hours;
        private String _lamp2Hours;
        private String _lamp3Hours;
        private String _lamp4Hours;
        /// <summary>
        /// Network settings are plain strings passed into write packets unchanged. This class does
        /// not check the address format.
        /// </summary>
        private String _controlIP;
        private String _controlSubnet;
        private String _lanIP;
        private String _lanSubnet;
        /// <summary>
        /// Scaler and blanking coordinates are each held as one reply string and written back
        /// whole, without being split into numbers.
        /// </summary>
        private String _scalerCoords;
        /// <summary>
        /// Raw text from the VideoSoftwareVersion reply. GetVideoSoftwareVersion parses a number
        /// out of it, and GetCategoryParameters branches on that number, so this text changes which
        /// commands are read and written.
        /// </summary>
        private String _videoSoftwareVersion;
        /// <summary>
        /// Raw text from the VideoBoardId reply. GetVideoBoardId extracts one revision character
        /// from it for the same category decisions.
        /// </summary>
        private String _videoBoardId;
        private String _blankingCoords;
        /// <summary>
        /// Each corner is filled one axis at a time, because every coordinate has its own command.
        /// A corner is complete only after both its X and Y replies, and a write sends each axis as
        /// a separate packet. Point is a struct, so the reply handler can set X or Y on the field
        /// directly, while callers must assign a whole new Point through the property.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The reduced edge-blend points are filled from the X1/Y1 to X4/Y4 commands, which map in
        /// order to top-left, top-right, bottom-left and bottom-right. Each axis is read and
        /// written separately.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Dark time is held as a plain integer. The group setter stores 0, 650, 1300 or 7500 to
        /// match the GroupDarkTime3D member names, while a reply may store any integer the device
        /// sends.
        /// </summary>
        private int _3dDarkTime;
        /// <summary>
        /// Gamma is held as an integer code. The group mapping stores 10 to 28 for G10 to G28, and
        /// ResetDefaults starts it at 10.
        /// </summary>
        private int _gamma;
        /// <summary>
        /// Input index shared by the Input, Input2D and Input3D write commands. The group mapping
        /// stores 0 to 3 for HDMI1, HDMI2, DisplayPort1 and DisplayPort2.
        /// </summary>
        private int _input;
        /// <summary>
        /// Lamp mode value sent by both the Lamp4Mode and Lamp2Mode write commands. It is updated
        /// from LampMode replies.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// 3D sync offset, stored and sent as a plain integer; reset to 0.
        /// </summary>
        private int _3dSynchOffset;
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
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;
        private int _vgaSamples;
        private int _vgaPhase;
        /// <summary>
        /// The PIP position on each axis starts at 50 after a reset, while the other positions
        /// start at 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Temperatures are parsed from reply text in OnCommandSent. A reply that fails to parse
        /// leaves the last good value in place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power starts at 100 after ResetDefaults; this class enforces no range.
        /// </summary>
        private int _lampPower;
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Blend widths for the four edges, each with its own read and write command; reset to 0.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// Per-zone BLU blend values, including the unblended and middle zones. Each is an
        /// independent integer command and is reset to 0.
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
        /// Array width and height start at 1 and the H and V set indexes at 0.
        /// GetCategoryParameters adds all four to every edge-blend category, so they are read and
        /// written together with the blend values.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// The five TOD values are shared by the TODSetting, TODPreset and TODQuery replies, so
        /// whichever of those arrives last overwrites all five. Only TODSetting writes them back,
        /// and ResetDefaults does not clear them.
        /// </summary>
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;
        /// <summary>
        /// CCS enable is exchanged with the device as an integer, 1 for true and 0 for false,
        /// rather than as a boolean packet.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Identify and freeze are not touched by ResetDefaults and keep their last values.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        /// <summary>
        /// The DHCP flags are set only by replies and setters; ResetDefaults leaves them as they
        /// are.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;
        private bool _scalerEnabled;
        private bool _3dSyncOutEnable;
        private bool _3dSyncInEnable;
        /// <summary>
        /// Table buffers are allocated once in Init with fixed sizes, and afterwards they are only
        /// cleared or copied into. The arrays returned by McgdData, Tcgd1Data, Tcgd2Data and
        /// CSCMatrix therefore stay the same instances for the object's lifetime and show later
        /// updates.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private float[] _cscMatrix;
        /// <summary>
        /// Size percentages are reset to 100. The blanking edges, IR address and compensation
        /// fields below keep their last values across a reset.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        private int _compensation;


        #endregion

        #region Public Events

        /// <summary>
        /// Parameterless delegate for the event raised after a VideoSoftwareVersion reply has been
        /// stored.
        /// </summary>
        public delegate void VideoSoftwareVersionChangedEventHandler();

        /// <summary>
        /// Parameterless delegate for the event raised after a VideoBoardId reply has been stored.
        /// </summary>
        public delegate void VideoBoardIdChangedEventHandler();

        /// <summary>
        /// Raised from OnCommandSent, on the thread that delivers the response, after
        /// _videoSoftwareVersion is updated. Handlers can therefore call GetVideoSoftwareVersion
        /// and see the new value.
        /// </summary>
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;

        /// <summary>
        /// Raised in the same way after _videoBoardId is updated, so GetVideoBoardId already
        /// reflects the new text.
        /// </summary>
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        #endregion //End of Public Events

        #region Private Constants

        /// <summary>
        /// Number of CSC values. The reply copy requires at least this many values, and the write
        /// formats nine of them with four decimals and three as rounded integers.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int CSC_TABLE_SIZE_OLD = 12;
        /// <summary>
        /// MCGD table length. Longer replies are cut to eight values, and the write always sends
        /// exactly eight.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// TCGD table length. A reply of exactly fourteen values has entries 6/7 and 12/13 swapped
        /// before it is stored, and the write sends only the first eight entries.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        private const int WARP_IP_PORTNO = 30000;

        #endregion //End of Private Constants

        #region Public Methods

        /// <summary>
        /// Public constructor 
        /// </summary>
        public Projector()
        {
            // Init runs in both constructors, so the tables exist and defaults are set before any
            // reply can be handled.
            Init();
        }

        /// <summary>
        /// Hands the device information to the base constructor, then runs the same Init as the
        /// parameterless constructor.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Initiliazes the member variables.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.Insight4KQuad);
            // The arrays must be allocated before ResetDefaults runs, because it clears them in
            // place and Array.Clear throws on a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            _cscMatrix = new float[CSC_TABLE_SIZE];
            // The reset also turns the still-null string fields into empty strings.
            // GetVideoSoftwareVersion and GetVideoBoardId depend on that, because both call string
            // methods on the stored text.
            ResetDefaults();
        }

        /// <summary>
        /// Sets the 3D enable value for the group.
        /// </summary>
        /// <param name="enabled">3D Enable.</param>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Changes only the local field. Like every group setter here, the value reaches the
            // device only when a write packet for Enable3D is later built from it.
            _3dEnable = enabled;
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Maps a group test pattern onto this model's TestPattern member: ColourBar becomes
            // SMPTE, and Black and White become the black and white fields. A value without a case
            // leaves _testPattern unchanged.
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

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // Returns this model's integer code for a group test pattern without reading or
            // changing any field. For example, GreyVertical gives 0, AlignmentGrid 3 and Black 8;
            // any value not listed gives -1.
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid: return 3;
                case GroupTestPattern.Black: return 8;
                case GroupTestPattern.CheckerBoard: return 6;
                case GroupTestPattern.ColourBar: return 5;
                case GroupTestPattern.GreyHorizontal: return 1;
                case GroupTestPattern.GreyVertical: return 0;
                case GroupTestPattern.White: return 7;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            // Stores the input as a plain index, 0 to 3, the same numbers GetGroupParameter
            // returns for these inputs. Other group inputs leave _input unchanged.
            switch (parameter)
            {
                case GroupInput.HDMI1: _input = 0; break;
                case GroupInput.HDMI2: _input = 1; break;
                case GroupInput.DisplayPort1: _input = 2; break;
                case GroupInput.DisplayPort2: _input = 3; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            // Returns the same index the setter stores, so setting and then reading back one group
            // input gives matching numbers; anything else gives -1.
            switch (parameter)
            {
                case GroupInput.HDMI1: return 0;
                case GroupInput.HDMI2: return 1;
                case GroupInput.DisplayPort1: return 2;
                case GroupInput.DisplayPort2: return 3;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // Each group orientation selects the Orientation member of the same name; unlisted
            // values change nothing.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: _orientation = Orientation.DesktopFront; break;
                case GroupOrientation.DesktopRear: _orientation = Orientation.DesktopRear; break;
                case GroupOrientation.CeilingFront: _orientation = Orientation.CeilingFront; break;
                case GroupOrientation.CeilingRear: _orientation = Orientation.CeilingRear; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // The codes do not follow declaration order: DesktopFront is 0, CeilingFront 1,
            // DesktopRear 2 and CeilingRear 3. Callers must use this mapping rather than the order
            // of GroupOrientation.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return 0;
                case GroupOrientation.DesktopRear: return 2;
                case GroupOrientation.CeilingFront: return 1;
                case GroupOrientation.CeilingRear: return 3;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // Stores the number in the member's name as the gamma code, so G22 sets _gamma to 22.
            // Unlisted values change nothing.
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

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            // Returns the same number the setter stores, for example 24 for G24, or -1 for
            // anything else.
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
     
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            // Colour-temperature choices set the gamut table, not _colorTemp. They use the same
            // Gamut members as the gamut mapping below, and only these five temperatures are
            // handled.
            switch (parameter)
            {
                case GroupColorTemp.C3200K: _gamutTable = Gamut.C3200K; break;
                case GroupColorTemp.C5400K: _gamutTable = Gamut.C5400K; break;
                case GroupColorTemp.C6500K: _gamutTable = Gamut.C6500K; break;
                case GroupColorTemp.C8000K: _gamutTable = Gamut.C8000K; break;
                case GroupColorTemp.C9000K: _gamutTable = Gamut.C9000K; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            // Returns 3 to 7 for 3200K to 9000K, the same codes the gamut getter returns for those
            // temperatures.
            switch (parameter)
            {
                case GroupColorTemp.C3200K: return 3;
                case GroupColorTemp.C5400K: return 4;
                case GroupColorTemp.C6500K: return 5;
                case GroupColorTemp.C8000K: return 6;
                case GroupColorTemp.C9000K: return 7;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // Every listed group gamut selects the Gamut member of the same name. Because this
            // writes the same field as the colour-temperature setter, the two mappings overwrite
            // each other.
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

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // Peak maps to 0, REC709 to 1, REC601 to 2 and the colour temperatures to 3 to 7; any
            // member without a case returns -1.
            switch (parameter)
            {
                case GroupGamut.Peak: return 0;
                case GroupGamut.C3200K: return 3;
                case GroupGamut.C5400K: return 4;
                case GroupGamut.C6500K: return 5;
                case GroupGamut.C8000K: return 6;
                case GroupGamut.C9000K: return 7;
                case GroupGamut.REC601: return 2;
                case GroupGamut.REC709: return 1;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
            // Each group 3D format selects the Format3D member of the same name; unlisted values
            // leave _3dFormat unchanged.
            switch (parameter)
            {
                case GroupFormat3D.Auto: _3dFormat = Format3D.Auto; break;
                case GroupFormat3D.FramePack: _3dFormat = Format3D.FramePack; break;
                case GroupFormat3D.Sequential: _3dFormat = Format3D.Sequential; break;
                case GroupFormat3D.SideBySide: _3dFormat = Format3D.SideBySide; break;
                case GroupFormat3D.TopAndBottom: _3dFormat = Format3D.TopAndBottom; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            // The codes are Auto 0, Sequential 1, FramePack 2, TopAndBottom 3 and SideBySide 4, so
            // the numbers do not follow the case order.
            switch (parameter)
            {
                case GroupFormat3D.Auto: return 0;
                case GroupFormat3D.FramePack: return 2;
                case GroupFormat3D.Sequential: return 1;
                case GroupFormat3D.SideBySide: return 4;
                case GroupFormat3D.TopAndBottom: return 3;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            // The group frame rate maps one-to-one onto the frame multiplier; other values change
            // nothing.
            switch (parameter)
            {
                case GroupFrameRate3D.X1: _3dFrameMultiplier = FrameMultiplier3D.X1; break;
                case GroupFrameRate3D.X2: _3dFrameMultiplier = FrameMultiplier3D.X2; break;
                case GroupFrameRate3D.X3: _3dFrameMultiplier = FrameMultiplier3D.X3; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // X1 to X3 return 1 to 3; anything else returns -1.
            switch (parameter)
            {
                case GroupFrameRate3D.X1: return 1;
                case GroupFrameRate3D.X2: return 2;
                case GroupFrameRate3D.X3: return 3;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            // Stores the microsecond figure from the member name, so t1300µs sets 1300.
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: _3dDarkTime = 0; break;
                case GroupDarkTime3D.t650µs: _3dDarkTime = 650; break;
                case GroupDarkTime3D.t1300µs: _3dDarkTime = 1300; break;
                case GroupDarkTime3D.t7500µs: _3dDarkTime = 7500; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // Returns the same figure the setter stores, so set and get for one member agree; for
            // example t650µs gives 650.
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return 0;
                case GroupDarkTime3D.t650µs: return 650;
                case GroupDarkTime3D.t1300µs: return 1300;
                case GroupDarkTime3D.t7500µs: return 7500;
                default: return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            // Left and right select the matching Dominance3D member; other values leave it
            // unchanged.
            switch (parameter)
            {
                case GroupDominance3D.Left: _3dDominance = Dominance3D.Left; break;
                case GroupDominance3D.Right: _3dDominance = Dominance3D.Right; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            // Left is 0 and right is 1; anything else is -1.
            switch (parameter)
            {
                case GroupDominance3D.Left: return 0;
                case GroupDominance3D.Right: return 1;
                default: return -1;
            }
        }

        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the live MCGD array, not a copy, so changes a caller makes to it are what the
        /// next MCGDData write sends.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Live first TCGD table. After a full reply its entries 6 and 7 hold the values the device
        /// sent at 12 and 13.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Live second TCGD table, filled and swapped in the same way as the first.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Central decode step for every response. A successful data reply overwrites the field for
        /// its command, using integer, boolean, string, enum-text or comma-separated parsing
        /// depending on the command. Error replies and non-data packets skip the switch but still
        /// reach base.OnCommandSent, which runs last so anything it does sees the updated fields.
        /// Commands without a case here are ignored.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                ProjectorCommand command = e.Response.Command;
                switch (command)
                {
                    case ProjectorCommand.Input: _input = e.Response.GetIntegerValue(); break;
                    // Enum fields are mostly filled by casting the reply integer. An unknown
                    // number becomes an unnamed enum value instead of throwing.
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Brightness: _brightness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: _contrast = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma: _gamma = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Hue: _hue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation: _saturation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Sharpness: _sharpness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift: _redLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift: _greenLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift: _blueLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain: _redGain = e.Response.GetIntegerValue(); ; break;
                    case ProjectorCommand.GreenGain: _greenGain = e.Response.GetIntegerValue(); ; break;
                    case ProjectorCommand.BlueGain: _blueGain = e.Response.GetIntegerValue(); ; break;
                    case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition: _horzPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition: _vertPosition = e.Response.GetIntegerValue(); break;
                    // Boolean commands use GetBoolValue; CCSEnabled further down is the exception
                    // and compares an integer with 1.
                    case ProjectorCommand.ScalerEnabled: _scalerEnabled = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.ScalerCoordinates: _scalerCoords = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BlankingCoordinates: _blankingCoords = e.Response.GetStringValue(); break;
                    case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel: _pinBarrel = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation: _rotation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Enable3D: _3dEnable = e.Response.GetBoolValue(); break;
                    // Format3D and the other text-valued enums are decoded by GetEnumValue against
                    // the command's parameter value list. CreateWritePackets indexes the same list
                    // with the enum's integer value, so the list order and the enum order must
                    // match for a value to round-trip.
                    case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); break;
                    case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SyncOutEnabled3D: _3dSyncOutEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SyncOutPolarity3D: _3dSyncOutPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D)); break;
                    case ProjectorCommand.SyncInEnabled3D: _3dSyncInEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SyncInPolarity3D: _3dSyncInPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D)); break;
                    case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); break;
                    case ProjectorCommand.LampMode: _lampMode = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LampPower: _lampPower = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Hours: _lamp1Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Hours: _lamp2Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Hours: _lamp3Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Hours: _lamp4Hours = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp1Starts: _lamp1Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Starts: _lamp2Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Starts: _lamp3Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Starts: _lamp4Strikes = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Serial: _lamp1SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp2Serial: _lamp2SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp3Serial: _lamp3SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Lamp4Serial: _lamp4SerialNo = e.Response.GetStringValue(); break;
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;
                    // Power and shutter go through the base-class properties rather than private
                    // fields.
                    case ProjectorCommand.Shutter: Shutter = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Power: Power = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SoftwareVersion: _swVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID: _boardID = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion: _fwVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion: _romVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LensVersion: _lensVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D: _boardID3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion: _seqVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.RedDmd: _redDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd: _greenDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd: _blueDMD = e.Response.GetBoolValue(); break;
                    // CSC replies are copied up to a length of twelve. A reply with fewer values
                    // fills the leading entries only, and extra values are ignored.
                    case ProjectorCommand.CSCMatrix: { float[] values = e.Response.GetFloatValues(','); Array.Copy(values, _cscMatrix, Math.Min(values.Length, CSC_TABLE_SIZE)); break; }
                    // All TOD setting, preset and query replies share one layout of five
                    // comma-separated integers, in the order global, red, green, blue, IR.
                    case ProjectorCommand.TODSetting:
                    case ProjectorCommand.TODPreset1:
                    case ProjectorCommand.TODPreset2:
                    case ProjectorCommand.TODPreset3:
                    case ProjectorCommand.TODPreset4:
                    case ProjectorCommand.TODPreset5:
                    case ProjectorCommand.TODPreset6:
                    case ProjectorCommand.TODPreset7:
                    case ProjectorCommand.TODPreset8:
                    case ProjectorCommand.TODPreset9:
                    case ProjectorCommand.TODPreset10:
                    case ProjectorCommand.TODQuery1:
                    case ProjectorCommand.TODQuery2:
                    case ProjectorCommand.TODQuery3:
                    case ProjectorCommand.TODQuery4:
                    case ProjectorCommand.TODQuery5:
                    case ProjectorCommand.TODQuery6:
                    case ProjectorCommand.TODQuery7:
                    case ProjectorCommand.TODQuery8:
                    case ProjectorCommand.TODQuery9:
                    case ProjectorCommand.TODQuery10:
                        // The values are assigned one by one. With a three-value reply, global,
                        // red and green are assigned before colorTemp[3] throws
                        // IndexOutOfRangeException, which also stops base.OnCommandSent from
                        // running for this response.
                        int[] colorTemp = e.Response.GetIntegerValues(',');
                        _todGlobal = colorTemp[0];
                        _todRed = colorTemp[1];
                        _todGreen = colorTemp[2];
                        _todBlue = colorTemp[3];
                        _todIR = colorTemp[4];
                        break;
                    case ProjectorCommand.MCGDData:
                        float[] mcgdData = e.Response.GetFloatValues(',');
                        // Unlike the CSC copy, this copies the smaller of the reply length and
                        // eight. A short reply fills only the leading entries and leaves the rest
                        // with their old values.
                        Array.Copy(mcgdData, _mcgdData, Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Data = e.Response.GetFloatValues(',');
                        // The swap runs only for a reply of exactly fourteen values; a shorter
                        // reply is copied unswapped into the leading entries. Example: if entries
                        // 6, 7, 12 and 13 hold a, b, c and d, the table stores c and d at 6/7 and
                        // a and b at 12/13. That places c and d among the eight entries the TCGD1
                        // write sends.
                        if (tcgd1Data.Length == TCGD_TABLE_SIZE)
                        {
                            //These values should be at index 12/13, but need to replace the empty index 6/7
                            float f6 = tcgd1Data[6];
                            float f7 = tcgd1Data[7];
                            tcgd1Data[6] = tcgd1Data[12];
                            tcgd1Data[7] = tcgd1Data[13];
                            tcgd1Data[12] = f6;
                            tcgd1Data[13] = f7;
                        }
                        Array.Copy(tcgd1Data, _tcgd1Data, Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Data = e.Response.GetFloatValues(',');
                        // The second table gets the same exact-length check, swap and bounded copy
                        // as the first.
                        if (tcgd2Data.Length == TCGD_TABLE_SIZE)
                        {
                            //These values should be at index 12/13, but need to replace the empty index 6/7
                            float f6 = tcgd2Data[6];
                            float f7 = tcgd2Data[7];
                            tcgd2Data[6] = tcgd2Data[12];
                            tcgd2Data[7] = tcgd2Data[13];
                            tcgd2Data[12] = f6;
                            tcgd2Data[13] = f7;
                        }
                        Array.Copy(tcgd2Data, _tcgd2Data, Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Indentify: _identify = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Freeze: _freeze = e.Response.GetBoolValue(); break;
                    // Temperature replies are text. Everything before the first '?' is parsed, or
                    // the whole string when there is no '?'. For example, a reply starting 38?
                    // gives 38. If parsing fails, including for a reply that begins with '?', the
                    // exception is swallowed and the old temperature remains.
                    case ProjectorCommand.InLetTemp:
                        string inlet = e.Response.GetStringValue();
                        int index = inlet.IndexOf('?');
                        try
                        {
                            if (index >= 0)
                            {
                                _inletTemp = int.Parse(inlet.Substring(0, index));
                            }
                            else
                            {
                                _inletTemp = int.Parse(inlet);
                            }
                        }
                        catch { }
                        break;
                    // Same parsing rule as the inlet temperature, stored in _dmdTemp.
                    case ProjectorCommand.DMDTemp:
                        string dmd = e.Response.GetStringValue();
                        int index2 = dmd.IndexOf('?');
                        try
                        {
                            if (index2 >= 0)
                            {
                                _dmdTemp = int.Parse(dmd.Substring(0, index2));
                            }
                            else
                            {
                                _dmdTemp = int.Parse(dmd);
                            }
                        }
                        catch { }
                        break;
                    case ProjectorCommand.EdgeBlendLeft: _edgeBlendL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendTop: _edgeBlendT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendRight: _edgeBlendR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBottom: _edgeBlendB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottom: _edgeBlendBluB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft: _edgeBlendBluBL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight: _edgeBlendBluBR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended: _edgeBlendBluUnblended = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft: _edgeBlendBluML = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight: _edgeBlendBluMR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTop: _edgeBlendBluT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft: _edgeBlendBluTL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUTopRight: _edgeBlendBluTR = e.Response.GetIntegerValue(); break;
                    // Each reduced-blend point is updated one axis per reply, as with the corner
                    // points.
                    case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Segmentation: _segmentation = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.ArrayHeight: _arrayHeight = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayWidth: _arrayWidth = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet: _arrayHSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet: _arrayVSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGASamples: _vgaSamples = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VGAPhase: _vgaPhase = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Overscan: _overScan = (Overscan)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipInput: _pipInput = (PipInput)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipMode: _pipMode = (PipMode)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipSize: _pipSize = (PipSize)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipPosition: _pipPosition = (PipPosition)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipHPosition: _pipHposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PipVPosition: _pipVposition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SystemConfig: _systemConfig = (SystemConfig)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Detail: _detail = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.LumaSharpness: _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ChromaSharpness: _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RecursiveNR: _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.MosquitoNR: _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue(); break;
                    // Any integer other than 1, such as 0, 2 or -1, reads as false.
                    case ProjectorCommand.CCSEnabled: _ccsEnabled = (e.Response.GetIntegerValue() == 1); break;
                    case ProjectorCommand.Latency: _displayMode = (Latency)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower: _scurvePower = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.HSize: _horzSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VSize: _vertSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingEnable: _enableBlanking = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop: _blankingT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom: _blankingB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft: _blankingL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight: _blankingR = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.IRAddress: _irAddress = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
                    case ProjectorCommand.Compensation: _compensation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning: _conditioning = e.Response.GetBoolValue(); break;
                    // VerticalMode uses text decoding like the 3D enums, while most other enums
                    // here arrive as integers.
                    case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); break;
                    case ProjectorCommand.ControlIP: _controlIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlSubnet: _controlSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP: _controlDHCP = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanIP: _lanIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;
                    // The event is raised after the field is set and before base.OnCommandSent,
                    // and only for a successful data reply. Copying the delegate to a local first
                    // keeps the null check and the call on the same invocation list even if a
                    // handler unsubscribes in between.
                    case ProjectorCommand.VideoSoftwareVersion:
                        _videoSoftwareVersion = e.Response.GetStringValue();
                        VideoSoftwareVersionChangedEventHandler handler = VideoSoftwareVersionChanged;
                        if ((handler != null))
                        {
                            handler();
                        }
                        break;
                    // Same store-then-notify pattern for the board id, with its own event.
                    case ProjectorCommand.VideoBoardId:
                        _videoBoardId = e.Response.GetStringValue();
                        VideoBoardIdChangedEventHandler handlerBoardId = VideoBoardIdChanged;
                        if ((handlerBoardId != null))
                        {
                            handlerBoardId();
                        }
                        break;
                }
            }
            // Runs for every response, including errors and non-data packets.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts the configuration fields back to fixed starting values without sending anything.
        /// Not every field is covered: the blanking edges, blanking enable, IR address,
        /// compensation fields, conditioning, DHCP flags, TOD values, identify and freeze keep
        /// their values. The four tables are cleared in place and must already be allocated, so
        /// this cannot run before Init.
        /// </summary>
        public void ResetDefaults()
        {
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
            _orientation = Orientation.DesktopFront;
            _dviPort = DviPort.Digital;
            _overScan = Overscan.P0;
            _pipInput = PipInput.Composite1;
            _pipMode = PipMode.Off;
            _pipSize = PipSize.Small;
            _pipPosition = PipPosition.TopLeft;
            _systemConfig = SystemConfig.EdgeBlend;
            _3gsdiStream = Stream3GSDI.Stream1;
            // Starts as Gamut.Empty. Apart from the property, only a Gamut reply or a group
            // colour-temperature or gamut setting changes it.
            _gamutTable = Gamut.Empty;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Point.Empty is (0,0), so every corner and reduced-blend point starts at the origin.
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
            // Array width and height start at 1, not 0, and the set indexes at 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags start true.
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
            // Aspect lock starts on, with both size percentages at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Strings are replaced only when null. After the first reset, a second reset keeps the
            // reported versions, serials, hours, addresses and coordinates instead of blanking
            // them.
            if (_swVersion == null)
            {
                _swVersion = string.Empty;
            }
            if (_fwVersion == null)
            {
                _fwVersion = string.Empty;
            }
            if (_fwVersion3d == null)
            {
                _fwVersion3d = string.Empty;
            }
            if (_romVersion == null)
            {
                _romVersion = string.Empty;
            }
            if (_lensVersion == null)
            {
                _lensVersion = string.Empty;
            }
            if (_boardID == null)
            {
                _boardID = string.Empty;
            }

            if (_boardID3d == null)
            {
                _boardID3d = string.Empty;
            }

            if (_seqVersion == null)
            {
                _seqVersion = string.Empty;
            }
            if (_lamp1SerialNo == null)
            {
                _lamp1SerialNo = string.Empty;
            }
            if (_lamp2SerialNo == null)
            {
                _lamp2SerialNo = string.Empty;
            }
            if (_lamp3SerialNo == null)
            {
                _lamp3SerialNo = string.Empty;
            }
            if (_lamp4SerialNo == null)
            {
                _lamp4SerialNo = string.Empty;
            }
            if (_lamp1Hours == null)
            {
                _lamp1Hours = string.Empty;
            }
            if (_lamp2Hours == null)
            {
                _lamp2Hours = string.Empty;
            }
            if (_lamp3Hours == null)
            {
                _lamp3Hours = string.Empty;
            }
            if (_lamp4Hours == null)
            {
                _lamp4Hours = string.Empty;
            }

            if (_controlIP == null)
            {
                _controlIP = string.Empty;
            }
            if (_controlSubnet == null)
            {
                _controlSubnet = string.Empty;
            }
            if (_lanIP == null)
            {
                _lanIP = string.Empty;
            }
            if (_lanSubnet == null)
            {
                _lanSubnet = string.Empty;
            }
            if (_scalerCoords == null)
            {
                _scalerCoords = string.Empty;
            }
            if (_videoSoftwareVersion == null)
            {
                _videoSoftwareVersion = string.Empty;
            }
            if (_videoBoardId == null)
            {
                _videoBoardId = string.Empty;
            }
            if (_blankingCoords == null)
            {
                _blankingCoords = string.Empty;
            }
            // Array.Clear zeroes each table in place, keeping the instances already handed out by
            // the table properties.
            Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the list of commands a settings category covers. It starts from
        /// ProjectorParameters for most categories and adjusts the list for this model. It then
        /// removes a fixed set of commands from whatever list was built, so those commands never
        /// appear in any category here. List.Remove does nothing when a command is absent, so the
        /// removals work for categories that never contained them.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    // The two video identification commands belong to this category; the Input and
                    // Geometry branches depend on the values they return.
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig,
                                                                                     ProjectorCommand.VideoSoftwareVersion,
                                                                                     ProjectorCommand.VideoBoardId});
                    break;
                case CommandCategory.Lamps:
                    // Hours, starts and serials for all four lamps are listed regardless of the
                    // LampCount reported by the base class.
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Lamp4Mode,
                                                                                     ProjectorCommand.LampPower,
                                                                                     ProjectorCommand.CompensationMode,
                                                                                     ProjectorCommand.Compensation,
                                                                                     ProjectorCommand.Conditioning,
													                                 ProjectorCommand.Lamp1Hours,
                                                                                     ProjectorCommand.Lamp2Hours,
                                                                                     ProjectorCommand.Lamp3Hours,
                                                                                     ProjectorCommand.Lamp4Hours,
                                                                                     ProjectorCommand.Lamp1Starts,
                                                                                     ProjectorCommand.Lamp2Starts,
                                                                                     ProjectorCommand.Lamp3Starts,
                                                                                     ProjectorCommand.Lamp4Starts,
                                                                                     ProjectorCommand.Lamp1Serial,
                                                                                     ProjectorCommand.Lamp2Serial,
                                                                                     ProjectorCommand.Lamp3Serial,
                                                                                     ProjectorCommand.Lamp4Serial});
                    break;
                case CommandCategory.Input:
                    // The newer input commands are used when the parsed video software version is
                    // at least 29, or when the board revision letter compares at or after "D". For
                    // example, version 28.5 with board "E" qualifies, while 28.5 with board "C" or
                    // with no board id does not, since an empty string sorts before "D". CompareTo
                    // is a culture-sensitive string comparison.
                    if (GetVideoSoftwareVersion() >= 29 || GetVideoBoardId().CompareTo("D") >= 0)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                                {
                                    ProjectorCommand.Input, 
                                    ProjectorCommand.FormatterPattern,
                                });
                    }
                    else
                    {
                        // For older firmware, Is3DProjector chooses between Input2D and Input3D.
                        // This class fixes that property at true, so Input3D is the one listed.
                        if (!Is3DProjector)
                        {
                            parameters = new List<ProjectorCommand>(new ProjectorCommand[] 
                                                                      { ProjectorCommand.Input2D, 
                                                                        ProjectorCommand.FormatterPattern,
                                                                      });
                        }
                        else
                        {
                            parameters = new List<ProjectorCommand>(new ProjectorCommand[] 
                                                                      { ProjectorCommand.Input3D,
                                                                        ProjectorCommand.FormatterPattern,
                                                                      });
                        }
                    }
                    break;
                case CommandCategory.Image:
                    // The per-channel gains and lifts are added to the shared image list.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.RedGain);
                    parameters.Add(ProjectorCommand.GreenGain);
                    parameters.Add(ProjectorCommand.BlueGain);
                    parameters.Add(ProjectorCommand.RedLift);
                    parameters.Add(ProjectorCommand.GreenLift);
                    parameters.Add(ProjectorCommand.BlueLift);
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // All three edge-blend categories also carry the array width, height and set
                    // indexes.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
                case CommandCategory.Geometry:
                    parameters = ProjectorParameters.GetParameters(category);
                    // The scaler commands are dropped only when the version is below 30 and the
                    // board letter sorts before "D". Version 29.5 with board "C" drops them, while
                    // version 30 with any board, or any version with board "D", keeps them.
                    if (GetVideoSoftwareVersion() < 30 && GetVideoBoardId().CompareTo("D") < 0)
                    {
                        parameters.Remove(ProjectorCommand.ScalerEnabled);
                        parameters.Remove(ProjectorCommand.ScalerCoordinates);
                    }
                    break;
                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            // These removals apply to every category, including the lists built above. Any of
            // these commands that ProjectorParameters lists is therefore never read or written
            // through a category request for this model.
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

        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Returns the parameter table's selection for the flags unchanged, with none of the
            // model-specific removals applied in GetCategoryParameters.
            return ProjectorParameters.GetParameters(flags);
        }


        /// <summary>
        /// Builds one query packet per command, addressed by MAC and carrying no value. The command
        /// is taken from the parameter table entry. Write-only commands are skipped, so the result
        /// can be shorter than the input and may be empty.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.WriteOnly)
                {
                    packets.Add(new DataPacket(pi.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds one value-carrying packet per writable command from the current field values, so
        /// callers set fields first and then request the write. Read-only commands are skipped. A
        /// writable command with no case below leaves packet null and is dropped, so the returned
        /// array can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.ReadOnly)
                {
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // All three input commands send the same _input index.
                            packet = new DataPacket(pi.Command, _input, MAC);
                            break;
                        // Enums are sent as their integer value, except the text-valued ones
                        // handled with GetParameterValues further down.
                        case ProjectorCommand.TestPattern: packet = new DataPacket(pi.Command, (int)_testPattern, MAC); break;
                        case ProjectorCommand.Brightness: packet = new DataPacket(pi.Command, _brightness, MAC); break;
                        case ProjectorCommand.Contrast: packet = new DataPacket(pi.Command, _contrast, MAC); break;
                        case ProjectorCommand.Gamma: packet = new DataPacket(pi.Command, _gamma, MAC); break;
                        case ProjectorCommand.Hue: packet = new DataPacket(pi.Command, _hue, MAC); break;
                        case ProjectorCommand.Saturation: packet = new DataPacket(pi.Command, _saturation, MAC); break;
                        case ProjectorCommand.BlackLevelOffset: packet = new DataPacket(pi.Command, (int)_blackLevelOffset, MAC); break;
                        case ProjectorCommand.Sharpness: packet = new DataPacket(pi.Command, _sharpness, MAC); break;
                        case ProjectorCommand.ColorTemp: packet = new DataPacket(pi.Command, (int)_colorTemp, MAC); break;
                        case ProjectorCommand.RedLift: packet = new DataPacket(pi.Command, _redLift, MAC); break;
                        case ProjectorCommand.GreenLift: packet = new DataPacket(pi.Command, _greenLift, MAC); break;
                        case ProjectorCommand.BlueLift: packet = new DataPacket(pi.Command, _blueLift, MAC); break;
                        case ProjectorCommand.RedGain: packet = new DataPacket(pi.Command, _redGain, MAC); break;
                        case ProjectorCommand.GreenGain: packet = new DataPacket(pi.Command, _greenGain, MAC); break;
                        case ProjectorCommand.BlueGain: packet = new DataPacket(pi.Command, _blueGain, MAC); break;
                        case ProjectorCommand.AspectRatio: packet = new DataPacket(pi.Command, (int)_aspectRatio, MAC); break;
                        case ProjectorCommand.HPosition: packet = new DataPacket(pi.Command, _horzPosition, MAC); break;
                        case ProjectorCommand.VPosition: packet = new DataPacket(pi.Command, _vertPosition, MAC); break;
                        case ProjectorCommand.ScalerEnabled: packet = new DataPacket(pi.Command, _scalerEnabled, MAC); break;
                        case ProjectorCommand.ScalerCoordinates: packet = new DataPacket(pi.Command, _scalerCoords, MAC); break;
                        case ProjectorCommand.BlankingCoordinates: packet = new DataPacket(pi.Command, _blankingCoords, MAC); break;
                        case ProjectorCommand.GeometryEngine: packet = new DataPacket(pi.Command, (int)_geometryEngine, MAC); break;
                        case ProjectorCommand.HKeyStone: packet = new DataPacket(pi.Command, _horzKeystone, MAC); break;
                        case ProjectorCommand.VKeyStone: packet = new DataPacket(pi.Command, _vertKeystone, MAC); break;
                        case ProjectorCommand.PinBarrel: packet = new DataPacket(pi.Command, _pinBarrel, MAC); break;
                        case ProjectorCommand.Corner4ULX: packet = new DataPacket(pi.Command, _4cornerUL.X, MAC); break;
                        case ProjectorCommand.Corner4ULY: packet = new DataPacket(pi.Command, _4cornerUL.Y, MAC); break;
                        case ProjectorCommand.Corner4URX: packet = new DataPacket(pi.Command, _4cornerUR.X, MAC); break;
                        case ProjectorCommand.Corner4URY: packet = new DataPacket(pi.Command, _4cornerUR.Y, MAC); break;
                        case ProjectorCommand.Corner4LLX: packet = new DataPacket(pi.Command, _4cornerLL.X, MAC); break;
                        case ProjectorCommand.Corner4LLY: packet = new DataPacket(pi.Command, _4cornerLL.Y, MAC); break;
                        case ProjectorCommand.Corner4LRX: packet = new DataPacket(pi.Command, _4cornerLR.X, MAC); break;
                        case ProjectorCommand.Corner4LRY: packet = new DataPacket(pi.Command, _4cornerLR.Y, MAC); break;
                        case ProjectorCommand.Rotation: packet = new DataPacket(pi.Command, _rotation, MAC); break;
                        case ProjectorCommand.Enable3D: packet = new DataPacket(pi.Command, _3dEnable, MAC); break;
                        // Text-valued enums index the command's value list with the enum's
                        // integer. A value outside the list's range throws
                        // IndexOutOfRangeException.
                        case ProjectorCommand.Format3D:
                            string[] format3 = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(pi.Command, format3[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D: packet = new DataPacket(pi.Command, (int)_3dFrameMultiplier, MAC); break;
                        case ProjectorCommand.DarkTime3D: packet = new DataPacket(pi.Command, _3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D: packet = new DataPacket(pi.Command, _3dSynchOffset, MAC); break;
                        case ProjectorCommand.SyncOutEnabled3D: packet = new DataPacket(pi.Command, _3dSyncOutEnable, MAC); break;
                        case ProjectorCommand.SyncOutPolarity3D:
                            string[] sync = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                            packet = new DataPacket(pi.Command, sync[(int)_3dSyncOutPolarity], MAC);
                            break;
                        case ProjectorCommand.SyncInEnabled3D: packet = new DataPacket(pi.Command, _3dSyncInEnable, MAC); break;
                        case ProjectorCommand.SyncInPolarity3D:
                            string[] syncIn = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                            packet = new DataPacket(pi.Command, syncIn[(int)_3dSyncInPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] d3 = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(pi.Command, d3[(int)_3dDominance], MAC);
                            break;
                        // Both lamp mode commands send the single _lampMode value.
                        case ProjectorCommand.Lamp4Mode:
                        case ProjectorCommand.Lamp2Mode:
                            packet = new DataPacket(pi.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower: packet = new DataPacket(pi.Command, _lampPower, MAC); break;
                        case ProjectorCommand.Orientation: packet = new DataPacket(pi.Command, (int)_orientation, MAC); break;
                        case ProjectorCommand.DviBoostEq: packet = new DataPacket(pi.Command, _dviBoostEq, MAC); break;
                        case ProjectorCommand.DigitalColorSpace: packet = new DataPacket(pi.Command, (int)_digitalColorSpace, MAC); break;
                        case ProjectorCommand.DigitalRange: packet = new DataPacket(pi.Command, (int)_digitalRange, MAC); break;
                        case ProjectorCommand.DviPort: packet = new DataPacket(pi.Command, (int)_dviPort, MAC); break;
                        case ProjectorCommand.ComponentColorSpace: packet = new DataPacket(pi.Command, (int)_componentColorSpace, MAC); break;
                        case ProjectorCommand.ComponentSyncType: packet = new DataPacket(pi.Command, (int)_componentMode, MAC); break;
                        case ProjectorCommand.Stream3GSDI: packet = new DataPacket(pi.Command, (int)_3gsdiStream, MAC); break;
                        case ProjectorCommand.Shutter: packet = new DataPacket(pi.Command, Shutter, MAC); break;
                        case ProjectorCommand.Power: packet = new DataPacket(pi.Command, Power, MAC); break;
                        case ProjectorCommand.RedDmd: packet = new DataPacket(pi.Command, _redDMD, MAC); break;
                        case ProjectorCommand.GreenDmd: packet = new DataPacket(pi.Command, _greenDMD, MAC); break;
                        case ProjectorCommand.BlueDmd: packet = new DataPacket(pi.Command, _blueDMD, MAC); break;
                        // Only TODSetting is written. The five values are joined with commas in
                        // global, red, green, blue, IR order, the same order the reply handler
                        // reads them; {0:G} on an int prints the plain number, such as 100.
                        case ProjectorCommand.TODSetting:
                            string todSetting = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                              _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                            packet = new DataPacket(pi.Command, todSetting, MAC);
                            break;
                        case ProjectorCommand.CSCMatrix:
                            // The first nine CSC entries are sent with four decimals and the last
                            // three as integers. Convert.ToInt32 rounds to the nearest integer
                            // with halves going to even, so 2.5 becomes 2 and 3.5 becomes 4.
                            string cscMatrix = string.Format(CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                                                              _cscMatrix[0], _cscMatrix[1], _cscMatrix[2], 
                                                              _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
                                                              _cscMatrix[6], _cscMatrix[7], _cscMatrix[8],
                                                              Convert.ToInt32(_cscMatrix[9]), Convert.ToInt32(_cscMatrix[10]), Convert.ToInt32(_cscMatrix[11]));
                            packet = new DataPacket(pi.Command, cscMatrix, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // Eight MCGD values with three decimals each, matching
                            // MCGD_TABLE_SIZE.
                            string mcgd = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                        _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                                        _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(pi.Command, mcgd, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // Only entries 0 to 7 of the fourteen-entry table are sent. After the
                            // swap on reply, entries 6 and 7 hold the values the device returned
                            // at 12 and 13.
                            string tcgd1 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                        _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                                        _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(pi.Command, tcgd1, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // The second table is sent the same way: its first eight entries, with
                            // three decimals each.
                            string tcgd2 = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                        _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                                        _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(pi.Command, tcgd2, MAC);
                            break;
                        case ProjectorCommand.Gamut: packet = new DataPacket(pi.Command, (int)_gamutTable, MAC); break;
                        case ProjectorCommand.FormatterPattern: packet = new DataPacket(pi.Command, (int)_formatterPattern, MAC); break;
                        case ProjectorCommand.Indentify: packet = new DataPacket(pi.Command, _identify, MAC); break;
                        case ProjectorCommand.Freeze: packet = new DataPacket(pi.Command, _freeze, MAC); break;
                        case ProjectorCommand.EdgeBlendLeft: packet = new DataPacket(pi.Command, _edgeBlendL, MAC); break;
                        case ProjectorCommand.EdgeBlendTop: packet = new DataPacket(pi.Command, _edgeBlendT, MAC); break;
                        case ProjectorCommand.EdgeBlendRight: packet = new DataPacket(pi.Command, _edgeBlendR, MAC); break;
                        case ProjectorCommand.EdgeBlendBottom: packet = new DataPacket(pi.Command, _edgeBlendB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTop: packet = new DataPacket(pi.Command, _edgeBlendBluT, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft: packet = new DataPacket(pi.Command, _edgeBlendBluTL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopRight: packet = new DataPacket(pi.Command, _edgeBlendBluTR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended: packet = new DataPacket(pi.Command, _edgeBlendBluUnblended, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft: packet = new DataPacket(pi.Command, _edgeBlendBluML, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight: packet = new DataPacket(pi.Command, _edgeBlendBluMR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottom: packet = new DataPacket(pi.Command, _edgeBlendBluB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft: packet = new DataPacket(pi.Command, _edgeBlendBluBL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight: packet = new DataPacket(pi.Command, _edgeBlendBluBR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX1: packet = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY1: packet = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX2: packet = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY2: packet = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX3: packet = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY3: packet = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX4: packet = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY4: packet = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBlending: packet = new DataPacket(pi.Command, (int)_edgeBlendBlending, MAC); break;
                        case ProjectorCommand.Segmentation: packet = new DataPacket(pi.Command, _segmentation, MAC); break;
                        case ProjectorCommand.ArrayWidth: packet = new DataPacket(pi.Command, _arrayWidth, MAC); break;
                        case ProjectorCommand.ArrayHeight: packet = new DataPacket(pi.Command, _arrayHeight, MAC); break;
                        case ProjectorCommand.ArrayHSet: packet = new DataPacket(pi.Command, _arrayHSet, MAC); break;
                        case ProjectorCommand.ArrayVSet: packet = new DataPacket(pi.Command, _arrayVSet, MAC); break;
                        case ProjectorCommand.VGASamples: packet = new DataPacket(pi.Command, _vgaSamples, MAC); break;
                        case ProjectorCommand.VGAPhase: packet = new DataPacket(pi.Command, _vgaPhase, MAC); break;
                        case ProjectorCommand.Overscan: packet = new DataPacket(pi.Command, (int)_overScan, MAC); break;
                        case ProjectorCommand.PipInput: packet = new DataPacket(pi.Command, (int)_pipInput, MAC); break;
                        case ProjectorCommand.PipMode: packet = new DataPacket(pi.Command, (int)_pipMode, MAC); break;
                        case ProjectorCommand.PipSize: packet = new DataPacket(pi.Command, (int)_pipSize, MAC); break;
                        case ProjectorCommand.PipPosition: packet = new DataPacket(pi.Command, (int)_pipPosition, MAC); break;
                        case ProjectorCommand.PipHPosition: packet = new DataPacket(pi.Command, _pipHposition, MAC); break;
                        case ProjectorCommand.PipVPosition: packet = new DataPacket(pi.Command, _pipVposition, MAC); break;
                        case ProjectorCommand.SystemConfig: packet = new DataPacket(pi.Command, (int)_systemConfig, MAC); break;
                        case ProjectorCommand.Detail: packet = new DataPacket(pi.Command, _detail, MAC); break;
                        case ProjectorCommand.LumaSharpness: packet = new DataPacket(pi.Command, (int)_ltiLevel, MAC); break;
                        case ProjectorCommand.ChromaSharpness: packet = new DataPacket(pi.Command, (int)_ctiLevel, MAC); break;
                        case ProjectorCommand.RecursiveNR: packet = new DataPacket(pi.Command, (int)_trnrLevel, MAC); break;
                        case ProjectorCommand.MosquitoNR: packet = new DataPacket(pi.Command, (int)_mnrLevel, MAC); break;
                        // Converts the flag to 1 or 0, matching the integer comparison in the
                        // reply handler.
                        case ProjectorCommand.CCSEnabled: packet = new DataPacket(pi.Command, _ccsEnabled ? 1 : 0, MAC); break;
                        case ProjectorCommand.Latency: packet = new DataPacket(pi.Command, (int)_displayMode, MAC); break;
                        case ProjectorCommand.SCurvePower: packet = new DataPacket(pi.Command, _scurvePower, MAC); break;
                        case ProjectorCommand.SizePosEnable: packet = new DataPacket(pi.Command, _sizeposEnable, MAC); break;
                        // Scope is written as text, as its reply is decoded.
                        case ProjectorCommand.SizePosScope:
                            string[] sizePosScope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(pi.Command, sizePosScope[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock: packet = new DataPacket(pi.Command, _sizePosAspectLock, MAC); break;
                        case ProjectorCommand.HSize: packet = new DataPacket(pi.Command, _horzSize, MAC); break;
                        case ProjectorCommand.VSize: packet = new DataPacket(pi.Command, _vertSize, MAC); break;
                        case ProjectorCommand.BlankingEnable: packet = new DataPacket(pi.Command, _enableBlanking, MAC); break;
                        case ProjectorCommand.BlankingTop: packet = new DataPacket(pi.Command, _blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom: packet = new DataPacket(pi.Command, _blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft: packet = new DataPacket(pi.Command, _blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight: packet = new DataPacket(pi.Command, _blankingR, MAC); break;
                        case ProjectorCommand.IRAddress: packet = new DataPacket(pi.Command, _irAddress, MAC); break;
                        case ProjectorCommand.CompensationMode:
                            // Compensation mode is written as text from the command's value list,
                            // indexed by the enum's integer.
                            string[] compMode = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            packet = new DataPacket(pi.Command, compMode[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation: packet = new DataPacket(pi.Command, _compensation, MAC); break;
                        case ProjectorCommand.Conditioning: packet = new DataPacket(pi.Command, _conditioning, MAC); break;
                        case ProjectorCommand.VerticalMode:
                            // Vertical mode is written as text, mirroring its GetEnumValue decode.
                            string[] verMode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(pi.Command, verMode[(int)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP: packet = new DataPacket(pi.Command, _controlIP, MAC); break;
                        case ProjectorCommand.ControlSubnet: packet = new DataPacket(pi.Command, _controlSubnet, MAC); break;
                        case ProjectorCommand.ControlDHCP: packet = new DataPacket(pi.Command, _controlDHCP, MAC); break;
                        case ProjectorCommand.LanIP: packet = new DataPacket(pi.Command, _lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet: packet = new DataPacket(pi.Command, _lanSubnet, MAC); break;
                        case ProjectorCommand.LanDHCP: packet = new DataPacket(pi.Command, _lanDHCP, MAC); break;
                        case ProjectorCommand.VideoSoftwareVersion: packet = new DataPacket(pi.Command, _videoSoftwareVersion, MAC); break;
                        case ProjectorCommand.VideoBoardId: packet = new DataPacket(pi.Command, _videoBoardId, MAC); break;
                    }
                    // A null packet means no case matched. Skipping it keeps null entries out of
                    // the returned array.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }
            return packets.ToArray();
        }

        public override void SaveSettings(string fileName)
        {
            // Each save creates a ProjectorBackupFile for the path and passes this object to it;
            // the file format is handled by that class.
            ProjectorBackupFile pbr = new ProjectorBackupFile(fileName);
            pbr.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            // Restore goes through a fresh ProjectorBackupFile in the same way and hands it this
            // object to fill.
            ProjectorBackupFile pbr = new ProjectorBackupFile(fileName);
            pbr.RestoreSettings(this);
        }

        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Only power and shutter are taken from a status report. All other fields change only
            // through replies, setters or resets.
            Power = status.Power;
            Shutter = status.Shutter;
       }

        /// <summary>
        /// Extracts a decimal version from the free-form video software text. It skips to the first
        /// ASCII digit, takes the run of digits and dots that follows, keeps at most one dot and
        /// converts with the invariant culture. Text without any digit gives 0. Example: for
        /// "V29.1.3 build" the run is "29.1.3", with dots at 2 and 4, so it is cut to "29.1" and
        /// the result is 29.1.
        /// </summary>
        internal decimal GetVideoSoftwareVersion()
        {
            string temp = _videoSoftwareVersion;
            decimal version;
            int index = temp.IndexOfAny("0123456789".ToCharArray());
            if (index == -1)
            {
                // no version
                version = 0;
            }
            else
            {
                temp = temp.Substring(index);
                int indexEnd = 0;
                // The scan stops at the first character that is neither a number nor a dot.
                foreach (char c in temp.ToCharArray())
                {
                    if (char.IsNumber(c))
                    {
                        indexEnd++;
                    }
                    else if (c.Equals('.'))
                    {
                        indexEnd++;
                    }
                    else
                    {
                        break;
                    }
                }

                temp = temp.Substring(0, indexEnd);
                List<int> decimalList = new List<int>();
                for (int j = 0; j < temp.Length; j++)
                {
                    if (temp[j] == '.')
                    {
                        decimalList.Add(j);
                    }
                }

                // With two or more dots, the text is cut just before the second one, so "30.2.7"
                // becomes "30.2".
                if (decimalList.Count > 1)
                {
                    temp = temp.Substring(0, decimalList[1]);
                }

                // The invariant culture makes the dot the decimal separator regardless of the
                // machine's regional settings.
                version = Convert.ToDecimal(temp, CultureInfo.InvariantCulture);
            }

            return version;
        }

        /// <summary>
        /// Returns the first character after the fixed revision marker in the board id text,
        /// skipping any extra spaces, or an empty string when the marker is absent or only spaces
        /// or nothing follow it. The marker search uses a culture-sensitive IndexOf.
        /// </summary>
        internal string GetVideoBoardId()
        {
            string boardId = "ICP60 Rev ";
            int index;
            string ret;
            index = _videoBoardId.IndexOf(boardId);
            if (index < 0)
            {
                // not found
                return string.Empty;
            }
            else
            {
                ret = _videoBoardId.Remove(0, index + boardId.Length).TrimStart(' ');
                ret = ret.Length > 0 ? ret.Substring(0, 1) : string.Empty;
            }
            return ret;
        }
        #endregion //End of Public Methods
        #region Public Properties
        public override bool Is3DProjector
        {
            // Fixed at true; GetCategoryParameters uses it to pick Input3D for older firmware.
            get { return true; }
        }

        public override bool SupportsBlanking
        {
            get { return true; }
        }

        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        /// <summary>
        /// Write-only: the value is stored, but the class has no getter for it.
        /// </summary>
        public bool Identify
        {
            set { _identify = value; }
        }

        /// <summary>
        /// Freeze is stored locally and sent through the Freeze write packet; reset does not change
        /// it.
        /// </summary>
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>
        /// The same value feeds both lamp mode write commands.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        public override int LampCount
        {
            // The lamp count comes from the status held by the base class's Information, not from
            // the four sets of lamp fields, which always exist here.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Lamp serials, stages, hours and starts are read-only. They change only through replies
        /// and, for the strings, through the null check in ResetDefaults.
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

        /// <summary>
        /// No range check; the value is sent as given in the LampPower write.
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
            // Each LampNStarts property returns the matching _lampNStrikes field, which the
            // LampNStarts reply fills.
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
        /// Returns the live CSC array. Callers may edit its twelve entries in place, and the next
        /// CSCMatrix write sends them.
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

        /// <summary>
        /// Setting a polarity affects only writes, where it selects text from the command's value
        /// list by its integer.
        /// </summary>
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

        /// <summary>
        /// The value must fall inside the Format3D value list's range when written, because the
        /// write indexes that list with it.
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Any integer is accepted here; only the group setter limits the value to the four named
        /// dark times.
        /// </summary>
        public int DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// The same index is sent by the Input, Input2D and Input3D commands.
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

        /// <summary>
        /// Colour temperature is separate from the gamut table; the group colour-temperature setter
        /// does not change this field.
        /// </summary>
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

        /// <summary>
        /// Also changed by the group colour-temperature and gamut setters.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy; assign a whole new Point to change a
        /// corner.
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
        /// Gamma code as sent to the device; the group mapping uses 10 to 28.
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

        /// <summary>
        /// True only when all three lifts are equal. For example, 4,4,4 gives true and 4,4,5 gives
        /// false. It reads the lift fields, not _brightness.
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get { return _redLift == _greenLift && _redLift == _blueLift; }
        }

        /// <summary>
        /// True only when all three gains are equal, for example 10,10,10. It reads the gain
        /// fields, not _contrast.
        /// </summary>
        public bool IsContrastEnabled
        {
            get { return _redGain == _greenGain && _redGain == _blueGain; }
        }

        /// <summary>
        /// The lifts and gains are sent individually by their own commands and are listed in the
        /// Image category.
        /// </summary>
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

        /// <summary>
        /// Also set by the group 3D enable, which changes only this field.
        /// </summary>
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
        /// Read-only; set only by the temperature parsing in OnCommandSent.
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
        /// Version strings are read-only and filled only from replies; they are empty until
        /// reported.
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
        /// Replacing a point affects both the X and Y writes for that corner.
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
        
        /// <summary>
        /// The blend widths are read and written with the array settings added by
        /// GetCategoryParameters.
        /// </summary>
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
        /// The array width and height default to 1 and are added to every edge-blend category.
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
        /// SystemConfig is removed from every category list, so this value travels only through
        /// explicit command lists.
        /// </summary>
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
        /// Exchanged with the device as 1 or 0.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Backs the SizePosEnable command.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Written as text from the command's value list, read back from an integer.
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
        /// Not changed by ResetDefaults.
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

        /// <summary>
        /// Setting any TOD value changes only the field; the next TODSetting write sends all five
        /// together.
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

        /// <summary>
        /// Not changed by ResetDefaults.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Written as text from the command's value list; not changed by ResetDefaults.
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

        /// <summary>
        /// Written as text and decoded from text, unlike most other enums here.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// ControlIP, ControlSubnet and ControlDHCP are removed from every category list.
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
        /// The LAN address settings override base-class members and are stored as plain strings.
        /// </summary>
        public override string LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Scaler commands are listed in Geometry only when the version or board check in
        /// GetCategoryParameters allows them.
        /// </summary>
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
        /// Assigning here does not raise VideoSoftwareVersionChanged, which only the reply handler
        /// raises. It does change what GetVideoSoftwareVersion parses and so what
        /// GetCategoryParameters returns. Assigning null makes GetVideoSoftwareVersion throw
        /// NullReferenceException.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Assigning here does not raise VideoBoardIdChanged but changes the letter GetVideoBoardId
        /// returns. Assigning null makes that method throw NullReferenceException.
        /// </summary>
        public string VideoBoardId
        {
            get { return _videoBoardId; }
            set { _videoBoardId = value; }
        }
        
        /// <summary>
        /// Stored and written back as one string, like the scaler coordinates.
        /// </summary>
        public string BlankingCoordinates
        {
            get { return _blankingCoords; }
            set { _blankingCoords = value; }
        }

        /// <summary>
        /// Both the warp slot and the mask slot are fixed at 0 for this model.
        /// </summary>
        public override int WarpSlotID
        {
            get { return 0; }
        }

        public override int MaskSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// Reports that this model's IP address cannot be set over UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return false; }
        }

        /// <summary>
        /// Always reports an installed router.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return true; }
        }

        #endregion //End of Public Properties
    }
}
