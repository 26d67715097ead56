/*
 * Keeps a local cache of one projector model's settings and converts between that cache and
 * command packets. Replies from the device reach SetCommandValue through OnCommandSent, which
 * overwrites the matching field. GetCommandValue reads fields back into packets, and
 * CreateWritePackets relies on it to build outgoing writes, dropping any command it renames to
 * None. The IGroupProjector overloads translate group enums into this model's values without
 * sending anything. GetCategoryParameters decides which commands each settings category reads or
 * writes. Init must allocate the gamut and colour tables before ResetDefaults clears them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.Warp;

using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4K3D360
{

    /// <summary>
    /// Sealed model class derived from the shared projector base. The IGroupProjector members are
    /// implemented explicitly, so group code reaches them only through an interface reference. The
    /// IGamutData members are public and hand out the gamut arrays directly. Almost all state lives
    /// in private fields that the packet handlers read and write, and most public properties pass
    /// straight through to those same fields.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
    {
        /// <summary>
        /// Both delegates take no arguments, so handlers read the new value back through
        /// VideoBoardId or VideoSoftwareVersion. The matching events are raised only from
        /// SetCommandValue, after the field has been stored. The public property setters change the
        /// same fields without raising anything.
        /// </summary>
        public delegate void VideoBoardIdChangedEventHandler();
        public delegate void VideoSoftwareVersionChangedEventHandler();
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        /// <summary>
        /// Enum-typed settings. SetCommandValue fills most of them by casting the packet's integer
        /// straight to the enum, so any number the packet holds is stored as is. The 3D format,
        /// sync polarities, dominance, size/position scope and vertical mode are instead matched by
        /// name against ProjectorParameters' value table, and GetCommandValue indexes that same
        /// table with the enum's integer value. For those, the enum order must match the table
        /// order.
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
        /// Backs both the Latency property and the Latency command. ResetDefaults starts it at
        /// LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// Written by the group test-pattern overload and by TestPattern replies, which cast the
        /// integer directly. ResetDefaults starts it at GreyVBars.
        /// </summary>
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
        /// Both the GroupColorTemp and GroupGamut overloads of SetGroupParameter write this field,
        /// so whichever runs last decides the value. ResetDefaults starts it at Gamut.Empty.
        /// </summary>
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Filled only from the LampNStatus replies by casting the integer. Callers can read them
        /// through Lamp1Stage to Lamp4Stage but have no setter. ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Version, serial, lamp-hour, address and coordinate strings filled from string replies in
        /// SetCommandValue. ResetDefaults replaces them only when they are null. As a result, text
        /// already received from the device survives a reset, while a new instance starts with
        /// empty strings rather than null.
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
        /// Lamp hours are kept as the reply text and are not parsed into a number.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        private string _controlIP;
        private string _controlSubnet;
        private string _scalerCoords;
        private string _videoSoftwareVersion;
        private string _videoBoardId;
        private string _blankingCoords;

        /// <summary>
        /// Point is a value type, so the packet handlers change X and Y separately on these fields.
        /// Each corner arrives as two commands, one per coordinate, and the other coordinate keeps
        /// its old value until its own reply comes in.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Each point is carried by a pair of commands, EdgeBlendBLUXn and EdgeBlendBLUYn. The n
        /// runs from 1 to 4 and matches the digit at the end of the field name.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Holds the dark time as the plain number the group overloads assign (0, 650, 1300 or
        /// 7500). GetCommandValue sends it unchanged.
        /// </summary>
        private int _3dDarkTime;
        /// <summary>
        /// Stored as the number the group code assigns, such as 22 for GroupGamma.G22.
        /// ResetDefaults starts it at 10.
        /// </summary>
        private int _gamma;
        /// <summary>
        /// The index used by the Input command. The group overloads map HDMI1, HDMI2, DisplayPort1
        /// and DisplayPort2 to 0 through 3.
        /// </summary>
        private int _input;
        private int _lampMode;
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
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Both temperatures are parsed from reply text in SetCommandValue and have no setter. A
        /// reply that fails to parse leaves the previous reading in place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Starts at 100 after ResetDefaults and is read and written as a plain integer by the
        /// LampPower command.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Strike counts filled from the LampNStarts commands and exposed as Lamp1Starts to
        /// Lamp4Starts.
        /// </summary>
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
        /// Array size and position. ResetDefaults sets width and height to 1 and both offsets to 0.
        /// GetCategoryParameters appends these four commands to the display correction, geometry
        /// and edge blend categories.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// The five TOD values travel together. One reply fills all five in order, and
        /// GetCommandValue joins them back into a single comma-separated TODSetting string.
        /// ResetDefaults does not assign them, so they start at 0 and keep their last value across
        /// a reset.
        /// </summary>
        private int _todGlobal;
        private int _todRed;
        private int _todGreen;
        private int _todBlue;
        private int _todIR;

        /// <summary>
        /// Exchanged as the integer 1 or 0 rather than as a boolean packet value. A received
        /// integer other than 1 reads as false.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags start as true after ResetDefaults and are exchanged as booleans with
        /// the RedDmd, GreenDmd and BlueDmd commands.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Can only be set, through the Identify property or the Indentify reply. No getter or
        /// outgoing packet reads it.
        /// </summary>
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
        /// Fixed-length tables allocated once in Init with the sizes from the constants below.
        /// Replies copy into these arrays rather than replacing them, and ResetDefaults clears them
        /// in place. The references handed out by McgdData, Tcgd1Data, Tcgd2Data and CSCMatrix
        /// therefore stay the same objects for the life of the instance.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        private float[] _cscMatrix;

        /// <summary>
        /// ResetDefaults sets _horzSize and _vertSize to 100. It leaves the blanking margins, IR
        /// address and compensation value alone, so those start at 0 and keep whatever a reply or
        /// setter last stored.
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
        /// Table lengths. CSC_TABLE_SIZE is both the allocation length and the exact count copied
        /// from a CSCMatrix reply, so that reply must carry at least 12 numbers. MCGD and TCGD
        /// replies copy at most 8 and 14 values, and a shorter reply overwrites only the leading
        /// entries.
        /// </summary>
        private const int CSC_TABLE_SIZE = 12;
        private const int CSC_TABLE_SIZE_OLD = 12;
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        private const int WARP_IP_PORTNO = 30000;

        // Properties...
        public Orientation Orientation { get; set; } = Orientation.DesktopFront;
        /// <summary>
        /// Public and settable, and also filled from the ErrorStatus and ErrorCode replies.
        /// ExeCommandOnly changes ErrorStatus for the alarm actions, and InitVirtualProjector sets
        /// it to Error.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.None;
        public int ErrorCode { get; set; } = 0;
        /// <summary>
        /// Set only inside this class. InitVirtualProjector fills both, and the alarm actions in
        /// ExeCommandOnly set or clear Signal.
        /// </summary>
        public string ActiveSource { get; private set; } = string.Empty;
        public string Signal { get; private set; } = string.Empty;

        /// <summary>
        /// The base constructor runs first, then Init allocates the tables and loads the defaults.
        /// </summary>
        public Projector() : base()
        {
            this.Init();
        }

        /// <summary>
        /// Same as the parameterless constructor, but passes the projector information to the base.
        /// LampCount and the Serial command later read that information through Information.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            this.Init();
        }

        /// <summary>
        /// Order matters here. The four arrays must exist before ResetDefaults, because Array.Clear
        /// throws ArgumentNullException on a null array. InitModel is called first with this
        /// model's type.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.Insight4K3D360);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            _cscMatrix = new float[CSC_TABLE_SIZE];

            ResetDefaults();
        }

        /// <summary>
        /// Gives a virtual projector fixed display values: an HDMI 1 source, a 3840x2160 at 60 Hz
        /// signal and an error status. AlarmOn in ExeCommandOnly sets the same signal text and
        /// error state.
        /// </summary>
        public override void InitVirtualProjector()
        {
            this.ActiveSource = "HDMI 1";
            this.Signal = "3840x2160@60Hz";
            this.ErrorStatus = ErrorStatus.Error;
        }

        #region IGroupProjector Members

        /// <summary>
        /// Only stores the flag; nothing is sent from here. The next write that CreateWritePackets
        /// builds for Enable3D picks it up through GetCommandValue.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps a group test pattern to this model's TestPattern member; for example, ColourBar
        /// becomes SMPTE. A value not listed in the switch leaves the current pattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.Black:
                    _testPattern = Insight4K3D360.TestPattern.BlackField;
                    break;
                case GroupTestPattern.White:
                    _testPattern = Insight4K3D360.TestPattern.WhiteField;
                    break;
                case GroupTestPattern.GreyVertical:
                    _testPattern = Insight4K3D360.TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    _testPattern = Insight4K3D360.TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.ColourBar:
                    _testPattern = Insight4K3D360.TestPattern.SMPTE;
                    break;
                case GroupTestPattern.CheckerBoard:
                    _testPattern = Insight4K3D360.TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.AlignmentGrid:
                    _testPattern = Insight4K3D360.TestPattern.AlignmentGrid;
                    break;
            }
        }

        /// <summary>
        /// Returns this model's number for a group test pattern without reading any state, so the
        /// result depends only on the argument. For example, CheckerBoard gives 6 and White gives
        /// 7. Any value not listed gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            int pattern = -1;

            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    pattern = 3;
                    break;
                case GroupTestPattern.Black:
                    pattern = 8;
                    break;
                case GroupTestPattern.CheckerBoard:
                    pattern = 6;
                    break;
                case GroupTestPattern.ColourBar:
                    pattern = 5;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    pattern = 1;
                    break;
                case GroupTestPattern.GreyVertical:
                    pattern = 0;
                    break;
                case GroupTestPattern.White:
                    pattern = 7;
                    break;
            }

            return pattern;
        }

        /// <summary>
        /// Stores an input index from 0 to 3 for the four group inputs. Any other value leaves
        /// _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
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

        /// <summary>
        /// Gives the same indices the setter stores, so GetGroupParameter(x) equals what
        /// SetGroupParameter(x) writes to _input. Any other input gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            int input = -1;

            switch (parameter)
            {
                case GroupInput.HDMI1:
                    input = 0;
                    break;
                case GroupInput.HDMI2:
                    input = 1;
                    break;
                case GroupInput.DisplayPort1:
                    input = 2;
                    break;
                case GroupInput.DisplayPort2:
                    input = 3;
                    break;
            }

            return input;
        }

        /// <summary>
        /// Sets the public Orientation property rather than a private field. The change is visible
        /// at once through Orientation and through the Orientation command.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    Orientation = Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopRear:
                    Orientation = Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingFront:
                    Orientation = Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingRear:
                    Orientation = Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// The numbers do not follow the order the cases are listed in: DesktopFront 0,
        /// CeilingFront 1, DesktopRear 2, CeilingRear 3. Any other value gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            int orientation = -1;

            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    orientation = 0;
                    break;
                case GroupOrientation.DesktopRear:
                    orientation = 2;
                    break;
                case GroupOrientation.CeilingFront:
                    orientation = 1;
                    break;
                case GroupOrientation.CeilingRear:
                    orientation = 3;
                    break;
            }

            return orientation;
        }

        /// <summary>
        /// The stored gamma is the number in the group name; for example, G24 stores 24. Unlisted
        /// values leave it unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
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
        /// Returns the same number the setter stores for each gamma, or -1 for an unlisted value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            int gamma = -1;

            switch (parameter)
            {
                case GroupGamma.G10:
                    gamma = 10;
                    break;
                case GroupGamma.G18:
                    gamma = 18;
                    break;
                case GroupGamma.G20:
                    gamma = 20;
                    break;
                case GroupGamma.G22:
                    gamma = 22;
                    break;
                case GroupGamma.G24:
                    gamma = 24;
                    break;
                case GroupGamma.G26:
                    gamma = 26;
                    break;
                case GroupGamma.G28:
                    gamma = 28;
                    break;
            }

            return gamma;
        }

        /// <summary>
        /// Writes the gamut table field, not _colorTemp. A group colour temperature therefore shows
        /// up through the Gamut command and the GamutTable property, while ColorTemp keeps its
        /// value.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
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

        /// <summary>
        /// Returns 3 to 7 for 3200K up to 9000K. These are the same numbers
        /// GetGroupParameter(GroupGamut) returns for the matching temperature entries, since both
        /// setters write the same field. Unlisted values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            int colortemp = -1;

            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    colortemp = 3;
                    break;
                case GroupColorTemp.C5400K:
                    colortemp = 4;
                    break;
                case GroupColorTemp.C6500K:
                    colortemp = 5;
                    break;
                case GroupColorTemp.C8000K:
                    colortemp = 6;
                    break;
                case GroupColorTemp.C9000K:
                    colortemp = 7;
                    break;
            }

            return colortemp;
        }

        /// <summary>
        /// Each listed GroupGamut case maps to the Gamut member of the same name. Unlisted values
        /// leave the field unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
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

        /// <summary>
        /// Peak gives 0, REC709 gives 1 and REC601 gives 2.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // The colour-temperature entries give 3 to 7 in rising temperature order. Unlisted
            // values give -1.
            int gamut = -1;

            switch (parameter)
            {
                case GroupGamut.Peak:
                    gamut = 0;
                    break;
                case GroupGamut.C3200K:
                    gamut = 3;
                    break;
                case GroupGamut.C5400K:
                    gamut = 4;
                    break;
                case GroupGamut.C6500K:
                    gamut = 5;
                    break;
                case GroupGamut.C8000K:
                    gamut = 6;
                    break;
                case GroupGamut.C9000K:
                    gamut = 7;
                    break;
                case GroupGamut.REC601:
                    gamut = 2;
                    break;
                case GroupGamut.REC709:
                    gamut = 1;
                    break;
            }

            return gamut;
        }

        /// <summary>
        /// Maps each listed group 3D format to the Format3D member of the same name.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
        {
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

        /// <summary>
        /// The numbers follow neither the order of this switch nor the setter's: Auto 0, Sequential
        /// 1, FramePack 2, TopAndBottom 3, SideBySide 4. Unlisted values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            int format = -1;

            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    format = 0;
                    break;
                case GroupFormat3D.FramePack:
                    format = 2;
                    break;
                case GroupFormat3D.Sequential:
                    format = 1;
                    break;
                case GroupFormat3D.SideBySide:
                    format = 4;
                    break;
                case GroupFormat3D.TopAndBottom:
                    format = 3;
                    break;
            }

            return format;
        }

        /// <summary>
        /// Unlisted multipliers leave the current value unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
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

        /// <summary>
        /// Returns the multiplier itself; for example, X3 gives 3. Unlisted values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            int framerate = -1;

            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    framerate = 1;
                    break;
                case GroupFrameRate3D.X2:
                    framerate = 2;
                    break;
                case GroupFrameRate3D.X3:
                    framerate = 3;
                    break;
            }

            return framerate;
        }

        /// <summary>
        /// Stores the dark time as the number in the enum name; for example, t650µs stores 650.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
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

        /// <summary>
        /// Returns the same number the setter stores, or -1 for an unlisted value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            int darktime = -1;

            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    darktime = 0;
                    break;
                case GroupDarkTime3D.t650µs:
                    darktime = 650;
                    break;
                case GroupDarkTime3D.t1300µs:
                    darktime = 1300;
                    break;
                case GroupDarkTime3D.t7500µs:
                    darktime = 7500;
                    break;
            }

            return darktime;
        }

        /// <summary>
        /// Left and Right map to the Dominance3D members of the same name. Other values leave the
        /// field unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Left;
                    break;
                case GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Right;
                    break;
            }
        }

        /// <summary>
        /// Left gives 0 and Right gives 1. Anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            int dominance = -1;

            switch (parameter)
            {
                case GroupDominance3D.Left:
                    dominance = 0;
                    break;
                case GroupDominance3D.Right:
                    dominance = 1;
                    break;
            }

            return dominance;
        }

        #endregion


        #region IGamutData Members


        /// <summary>
        /// Reports a count of 1 even though a second TCGD table exists. GetCategoryParameters also
        /// strips TCGD2Data from every category list.
        /// </summary>
        public int TcgdCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Callers see later replies and resets, and writes
        /// into the array change what GetCommandValue sends.
        /// </summary>
        public float[] McgdData
        {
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
        /// Fills a packet with the cached value for its command. ResetParseError runs first so an
        /// earlier parse failure on a reused packet does not linger. Returns true when a value was
        /// set or the command is an action, and false for a null packet or an unknown command.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();
            bool ret = true;

            switch (packet.Command)
            {
                // All three input commands answer with the same cached index, though only Input
                // replies update it.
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
                // Sent as a name rather than a number: the enum's integer value indexes the
                // Format3D value table, so it must be a valid index into that table. The sync
                // polarities, dominance, size/position scope, compensation mode and vertical mode
                // below follow the same pattern.
                case ProjectorCommand.Format3D:
                    {
                        string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                        packet.SetValue(parameters[(int)_3dFormat]);
                    }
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
                    {
                        string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                        packet.SetValue(parameters[(int)_3dSyncOutPolarity]);
                    }
                    break;
                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(_3dSyncInEnable);
                    break;
                case ProjectorCommand.SyncInPolarity3D:
                    {
                        string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                        packet.SetValue(parameters[(int)_3dSyncInPolarity]);
                    }
                    break;
                case ProjectorCommand.Dominance3D:
                    {
                        string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                        packet.SetValue(parameters[(int)_3dDominance]);
                    }
                    break;
                // The three lamp-mode commands share one cached value.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.Lamp2Mode:
                case ProjectorCommand.LAMP_STATUS:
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
                // Shutter and Power come from base class properties, which GetStatusSettings and
                // the matching replies also update.
                case ProjectorCommand.Shutter:
                    packet.SetValue(this.Shutter);
                    break;
                case ProjectorCommand.Power:
                    packet.SetValue(this.Power);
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
                // Joins the five TOD integers in the order global, red, green, blue, IR; for
                // example, 10,20,30,40,0. SetCommandValue reads back this same layout.
                case ProjectorCommand.TODSetting:
                    {
                        String value = String.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                                                _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                        packet.SetValue(value);
                    }
                    break;
                // The nine coefficients go out with four decimal places. The last three entries
                // are rounded to whole numbers by Convert.ToInt32, which rounds a tie to the
                // nearest even integer, so 1.5 becomes 2 and 2.5 also becomes 2. InvariantCulture
                // keeps the decimal point a dot, so it cannot be confused with the comma
                // separators.
                case ProjectorCommand.CSCMatrix:
                    {
                        String value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                                                _cscMatrix[0], _cscMatrix[1], _cscMatrix[2],
                                                _cscMatrix[3], _cscMatrix[4], _cscMatrix[5],
                                                _cscMatrix[6], _cscMatrix[7], _cscMatrix[8],
                                                Convert.ToInt32(_cscMatrix[9]),
                                                Convert.ToInt32(_cscMatrix[10]),
                                                Convert.ToInt32(_cscMatrix[11]));
                        packet.SetValue(value);
                    }
                    break;
                // Sends eight values with three decimals each, one per MCGD table entry, using
                // InvariantCulture so every decimal point is a dot.
                case ProjectorCommand.MCGDData:
                    {
                        String value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                _mcgdData[0], _mcgdData[1], _mcgdData[2],
                                                _mcgdData[3], _mcgdData[4], _mcgdData[5],
                                                _mcgdData[6], _mcgdData[7]);
                        packet.SetValue(value);
                    }
                    break;
                // Sends the entries at indices 0 to 7 with three decimals each. These come from
                // the array after the reordering applied when a full reply was stored.
                case ProjectorCommand.TCGD1Data:
                    {
                        String value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2],
                                                _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5],
                                                _tcgd1Data[6], _tcgd1Data[7]);
                        packet.SetValue(value);
                    }
                    break;
                case ProjectorCommand.TCGD2Data:
                    {
                        String value = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2],
                                                _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5],
                                                _tcgd2Data[6], _tcgd2Data[7]);
                        packet.SetValue(value);
                    }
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
                // Sent as the enum's integer value, the same form the EdgeBlendBlending reply is
                // cast from.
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
                // CCS goes out as 1 or 0, matching the integer comparison in SetCommandValue.
                case ProjectorCommand.CCSEnabled:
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
                // The scope is sent as a name looked up in the SizePosScope value table, and the
                // reply is matched back by name.
                case ProjectorCommand.SizePosScope:
                    {
                        string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                        packet.SetValue(parameters[(int)_sizePosScope]);
                    }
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
                // Sent as a name from the CompensationMode value table, indexed by the enum's
                // integer value.
                case ProjectorCommand.CompensationMode:
                    {
                        string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                        packet.SetValue(parameters[(int)_compensationMode]);
                    }
                    break;
                case ProjectorCommand.Compensation:
                    packet.SetValue(_compensation);
                    break;
                case ProjectorCommand.Conditioning:
                    packet.SetValue(_conditioning);
                    break;
                case ProjectorCommand.VerticalMode:
                    {
                        string[] parameters = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                        packet.SetValue(parameters[(int)_verticalMode]);
                    }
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
                // The LAN address settings live in the base class and are read and written through
                // its properties.
                case ProjectorCommand.LanIP:
                    packet.SetValue(this.LanIP);
                    break;
                case ProjectorCommand.LanSubnet:
                    packet.SetValue(this.LanSubnet);
                    break;
                case ProjectorCommand.LanDHCP:
                    packet.SetValue(this.LanDHCP);
                    break;
                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(_videoSoftwareVersion);
                    break;
                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(_videoBoardId);
                    break;
                // The error status goes out as the enum's integer value.
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)this.ErrorStatus);
                    break;
                case ProjectorCommand.ErrorCode:
                    packet.SetValue(this.ErrorCode);
                    break;
                // Name and serial number come from the base class and its projector information.
                // No reply handler here stores them.
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(this.ProjectorName);
                    break;
                case ProjectorCommand.Serial:
                    packet.SetValue(this.Information.SerialNo);
                    break;
                // Actions carry no value, so they pass through and return true. For a real
                // projector, an unknown command trips a debug assertion and is renamed to None,
                // which CreateWritePackets uses to drop the packet. A virtual projector keeps the
                // command and only returns false.
                default:
                    if (ProjectorCommands.IsAction(packet.Command))
                    {
                        break;
                    }
                    if (!this.IsVirtualProjector) // some parameters are only set locally and the default value will not be set
                    {                             // when using the generic set all parameters function when connecting to a projector
                        Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());
                        packet.Command = ProjectorCommand.None;
                    }
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Stores a value received from the device, the inverse of GetCommandValue. It also accepts
        /// replies that GetCommandValue never produces, such as lamp hours, versions and
        /// temperatures. It returns false only for a null packet or an unknown non-action command.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
                return false;

            dat.ResetParseError();
            bool ret = true;

            switch (dat.Command)
            {
                // Only an Input reply stores the input. Input2D and Input3D replies are not
                // stored here.
                case ProjectorCommand.Input:
                    _input = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.TestPattern:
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
                // Each coordinate updates one component of the stored Point. The other component
                // keeps its old value until its own reply arrives.
                case ProjectorCommand.Corner4ULX:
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
                    // The reply text is matched against the Format3D value table and the resulting
                    // index is cast to the enum, the reverse of the lookup in GetCommandValue.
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
                    // Decoded with GetEnum against the Orientation type, while GetCommandValue
                    // sends it as the enum's integer.
                    Orientation = (Orientation)dat.GetEnum(typeof(Orientation));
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
                    this.Shutter = dat.GetBoolValue();
                    break;
                case ProjectorCommand.Power:
                    this.Power = dat.GetBoolValue();
                    break;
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
                    {
                        // Copies exactly CSC_TABLE_SIZE values, so the reply must carry at least
                        // 12 numbers. Any values beyond the twelfth are ignored.
                        float[] floats = dat.GetFloatValues(',');
                        Array.Copy(floats, _cscMatrix, CSC_TABLE_SIZE);
                    }
                    break;
                // Every TOD command, including the per-colour ones, is read as the full list and
                // fills all five fields. The reply must carry at least five integers, taken in the
                // order global, red, green, blue, IR.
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
                    {
                        int[] integers = dat.GetIntegerValues(',');
                        _todGlobal = integers[0];
                        _todRed = integers[1];
                        _todGreen = integers[2];
                        _todBlue = integers[3];
                        _todIR = integers[4];
                    }
                    break;
                case ProjectorCommand.MCGDData:
                    {
                        float[] floats = dat.GetFloatValues(',');
                        // Math.Min caps the copy at the table length. A longer reply is truncated,
                        // and a shorter one overwrites only the leading entries, leaving the rest
                        // as they were.
                        Array.Copy(floats, _mcgdData, Math.Min(floats.Length, MCGD_TABLE_SIZE));
                    }
                    break;
                case ProjectorCommand.TCGD1Data:
                    {
                        float[] floats = dat.GetFloatValues(',');
                        // Only a full 14-value reply is reordered: the pair at indices 6 and 7 is
                        // swapped with the pair at 12 and 13 before copying. For a reply a0 to
                        // a13, the table ends up with a12, a13 at 6, 7 and a6, a7 at 12, 13. A
                        // shorter reply is copied in its received order.
                        if (floats.Length == TCGD_TABLE_SIZE)
                        {
                            float f1 = floats[6];
                            float f2 = floats[7];
                            floats[6] = floats[12];
                            floats[7] = floats[13];
                            floats[12] = f1;
                            floats[13] = f2;
                        }
                        Array.Copy(floats, _tcgd1Data, Math.Min(floats.Length, TCGD_TABLE_SIZE));
                    }
                    break;
                case ProjectorCommand.TCGD2Data:
                    {
                        // Applies the same reordering and capped copy to the second table.
                        float[] floats = dat.GetFloatValues(',');
                        if (floats.Length == TCGD_TABLE_SIZE)
                        {
                            float f1 = floats[6];
                            float f2 = floats[7];
                            floats[6] = floats[12];
                            floats[7] = floats[13];
                            floats[12] = f1;
                            floats[13] = f2;
                        }
                        Array.Copy(floats, _tcgd2Data, Math.Min(floats.Length, TCGD_TABLE_SIZE));
                    }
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
                    {
                        // Parses only the text before the first '?', so "41?" gives 41; text with
                        // no '?' is parsed whole. If int.Parse throws, the empty catch leaves the
                        // previous temperature in place.
                        string value = dat.GetStringValue();
                        int pos = value.IndexOf('?');
                        try
                        {
                            if (pos >= 0)
                                _inletTemp = int.Parse(value.Substring(0, pos));
                            else
                                _inletTemp = int.Parse(value);
                        }
                        catch
                        {
                        }
                    }
                    break;
                case ProjectorCommand.DMDTemp:
                    {
                        // Uses the same parsing and failure handling as the inlet temperature.
                        string value = dat.GetStringValue();
                        int pos = value.IndexOf('?');
                        try
                        {
                            if (pos >= 0)
                                _dmdTemp = int.Parse(value.Substring(0, pos));
                            else
                                _dmdTemp = int.Parse(value);
                        }
                        catch
                        {
                        }
                    }
                    break;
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
                    // Only the integer 1 enables CCS. A value of 0, 2 or any other number stores
                    // false.
                    _ccsEnabled = dat.GetIntegerValue() == 1;
                    break;
                case ProjectorCommand.Latency:
                    _displayMode = (Latency)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.SCurvePower:
                    _scurvePower = dat.GetIntegerValue();
                    break;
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
                case ProjectorCommand.SizePosEnable:
                    _sizeposEnable = dat.GetBoolValue();
                    break;
                case ProjectorCommand.SizePosScope:
                    // Matched by name against the SizePosScope value table, the reverse of the
                    // indexed lookup in GetCommandValue.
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
                    _compensationMode = (CompensationMode)dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Compensation:
                    _compensation = dat.GetIntegerValue();
                    break;
                case ProjectorCommand.Conditioning:
                    _conditioning = dat.GetBoolValue();
                    break;
                case ProjectorCommand.VerticalMode:
                    // Matched by name against the VerticalMode value table and cast to the enum.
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
                // The field is stored before the event fires, so a handler that reads
                // VideoSoftwareVersion sees the new text. The null-conditional call skips raising
                // the event when nothing is subscribed.
                case ProjectorCommand.VideoSoftwareVersion:
                    _videoSoftwareVersion = dat.GetStringValue();
                    this.VideoSoftwareVersionChanged?.Invoke();
                    break;
                case ProjectorCommand.VideoBoardId:
                    _videoBoardId = dat.GetStringValue();
                    // Same ordering as the software version: store first, then raise
                    // VideoBoardIdChanged.
                    this.VideoBoardIdChanged?.Invoke();
                    break;
                case ProjectorCommand.ErrorStatus:
                    // Decoded through GetEnumValue against the ErrorStatus enum type rather than a
                    // value table.
                    this.ErrorStatus = (ErrorStatus)dat.GetEnumValue(typeof(ErrorStatus), false);
                    break;
                case ProjectorCommand.ErrorCode:
                    this.ErrorCode = dat.GetIntegerValue();
                    break;
                // Actions return true without storing anything. Other unknown commands return
                // false, with no assertion, unlike GetCommandValue.
                default:
                    if (ProjectorCommands.IsAction(dat.Command))
                    {
                        break;
                    }
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Handles commands that carry no stored setting. AlarmOn raises an error status and sets
        /// the signal text; AlarmOff clears both. Any other command changes nothing. Every non-null
        /// packet gets an empty value and the method returns true.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null) return false;
            packet.ResetParseError();
            bool ret = true;

            switch (packet.Command)
            {
                case ProjectorCommand.AlarmOn:
                    this.ErrorStatus = ErrorStatus.Error;
                    this.Signal = "3840x2160@60Hz";
                    break;
                case ProjectorCommand.AlarmOff:
                    this.ErrorStatus = ErrorStatus.None;
                    this.Signal = string.Empty;
                    break;
            }

            packet.SetValue(string.Empty);

            return ret;
        }

        /// <summary>
        /// Copies each successful data reply into the cache before the base handler runs, so
        /// anything the base raises already sees the new value. Error replies and non-data
        /// responses leave the cache alone.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                this.SetCommandValue(e.Response);
            }

            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts the cached settings back to this model's defaults. Enums and numbers are assigned
        /// outright, strings are replaced only when null, and the four tables are zeroed in place.
        /// Fields not listed here, such as the TOD values, blanking margins, IR address,
        /// Orientation and ErrorStatus, keep their current values.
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
            // Gamma starts at 10, the value that GroupGamma.G10 stores.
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
            // The picture-in-picture position starts at 50 on both axes, while most other numeric
            // settings start at 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100; HSize and VSize further down also start at 100.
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
            // The array starts as a single 1 by 1 unit at offset 0,0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMDs start enabled.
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
            // Size and position start disabled, with global scope and the aspect lock on.
            _sizePosAspectLock = true;

            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // The null checks keep device-reported text across resets while giving a fresh
            // instance empty strings, so GetCommandValue sends empty text rather than null for
            // these.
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

            // Array.Clear zeroes the existing arrays instead of allocating new ones, so references
            // held through IGamutData or CSCMatrix keep pointing at the current data.
            Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the list of commands read or written for a settings category. Some categories get
        /// a fixed list; others start from ProjectorParameters.GetParameters(category) with
        /// model-specific additions. Every list then has a fixed set of commands removed.
        /// List.Remove on a command that is not present has no effect, so the same removals apply
        /// to any category.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameterSet = null;

            switch (category)
            {
                // System information covers the system configuration and the video board's
                // software version and ID.
                case CommandCategory.SystemInformation:
                    // This involves a number of paramters
                    //
                    parameterSet = new List<ProjectorCommand>(
                        new ProjectorCommand[]
                        {
                            ProjectorCommand.SystemConfig, 
                            ProjectorCommand.VideoSoftwareVersion, 
                            ProjectorCommand.VideoBoardId
                        }
                    );

                    break;

                // Source covers the active source and the formatter pattern.
                case CommandCategory.Source:
                    // This involves a number of paramters
                    //
                    parameterSet = new List<ProjectorCommand>(
                        new ProjectorCommand[] 
                        {
                            ProjectorCommand.ActiveSource, 
                            ProjectorCommand.FormatterPattern 
                        }
                    );

                    break;

                // Colour starts from the shared list and adds the six per-channel gain and lift
                // commands.
                case CommandCategory.Color:
                    parameterSet = ProjectorParameters.GetParameters(category);
                    parameterSet.Add(ProjectorCommand.RedGain);
                    parameterSet.Add(ProjectorCommand.GreenGain);
                    parameterSet.Add(ProjectorCommand.BlueGain);
                    parameterSet.Add(ProjectorCommand.RedLift);
                    parameterSet.Add(ProjectorCommand.GreenLift);
                    parameterSet.Add(ProjectorCommand.BlueLift);

                    break;

                // These three categories share one branch, and each receives the four array
                // commands.
                case CommandCategory.DisplayCorrection:
                case CommandCategory.GEOMETRY:
                case CommandCategory.EDGE_BLEND:
                    parameterSet = ProjectorParameters.GetParameters(category);
                    parameterSet.Add(ProjectorCommand.ArrayWidth);
                    parameterSet.Add(ProjectorCommand.ArrayHeight);
                    parameterSet.Add(ProjectorCommand.ArrayVSet);
                    parameterSet.Add(ProjectorCommand.ArrayHSet);

                    break;

                case CommandCategory.Lamps:
                    parameterSet = ProjectorParameters.GetParameters(category);
                    break;

                default:

                    parameterSet = ProjectorParameters.GetParameters(category);
                    break;
            }

            // These removals run for every category, including the fixed lists built above.
            parameterSet.Remove(ProjectorCommand.VerticalMode);
            parameterSet.Remove(ProjectorCommand.BlankingEnable);
            parameterSet.Remove(ProjectorCommand.AspectRatio);

            parameterSet.Remove(ProjectorCommand.Overscan);
            parameterSet.Remove(ProjectorCommand.Saturation);
            parameterSet.Remove(ProjectorCommand.Hue);
            parameterSet.Remove(ProjectorCommand.BlackLevelOffset);
            parameterSet.Remove(ProjectorCommand.Sharpness);
            parameterSet.Remove(ProjectorCommand.Detail);
            parameterSet.Remove(ProjectorCommand.LumaSharpness);
            parameterSet.Remove(ProjectorCommand.ChromaSharpness);
            parameterSet.Remove(ProjectorCommand.PinBarrel);
            parameterSet.Remove(ProjectorCommand.RecursiveNR);
            parameterSet.Remove(ProjectorCommand.MosquitoNR);
            parameterSet.Remove(ProjectorCommand.CCSEnabled);
            parameterSet.Remove(ProjectorCommand.Gamut);
            parameterSet.Remove(ProjectorCommand.Segmentation);
            parameterSet.Remove(ProjectorCommand.CompensationMode);
            parameterSet.Remove(ProjectorCommand.Compensation);
            parameterSet.Remove(ProjectorCommand.Conditioning);
            parameterSet.Remove(ProjectorCommand.ControlDHCP);
            parameterSet.Remove(ProjectorCommand.ControlIP);
            parameterSet.Remove(ProjectorCommand.ControlSubnet);
            parameterSet.Remove(ProjectorCommand.Latency);
            parameterSet.Remove(ProjectorCommand.DviBoostEq);
            parameterSet.Remove(ProjectorCommand.DigitalColorSpace);
            parameterSet.Remove(ProjectorCommand.DigitalRange);
            parameterSet.Remove(ProjectorCommand.DviPort);
            parameterSet.Remove(ProjectorCommand.ComponentColorSpace);
            parameterSet.Remove(ProjectorCommand.ComponentSyncType);
            parameterSet.Remove(ProjectorCommand.Stream3GSDI);
            parameterSet.Remove(ProjectorCommand.SystemConfig);
            parameterSet.Remove(ProjectorCommand.BoardID3D);
            parameterSet.Remove(ProjectorCommand.FirmwareVersion3D);
            parameterSet.Remove(ProjectorCommand.TCGD2Data);
            parameterSet.Remove(ProjectorCommand.RedDmd);
            parameterSet.Remove(ProjectorCommand.GreenDmd);
            parameterSet.Remove(ProjectorCommand.BlueDmd);


            return parameterSet;
        }

        /// <summary>
        /// Delegates to the shared parameter table, without the model-specific removals that
        /// GetCategoryParameters applies.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }


        /// <summary>
        /// Builds one query packet per command that is not write-only, addressed with this
        /// projector's MAC. The result keeps the order of the input array.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                if (param.WriteOnly == false)
                {
                    packetList.Add(new DataPacket(param.Command, this.MAC));
                }
            }

            return packetList.ToArray();
        }

        /// <summary>
        /// Builds write packets whose values come from the cache through GetCommandValue. Read-only
        /// commands trip a debug assertion and are skipped. A packet whose command GetCommandValue
        /// reset to None is dropped. Action commands keep their command and go out with no value
        /// set here.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                if (param.ReadOnly)
                {
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + param.Command.ToString());
                }
                else
                {
                    DataPacket packet = new DataPacket(param.Command, this.MAC);

                    this.GetCommandValue(packet);
                    if (packet.Command != ProjectorCommand.None)
                        packetList.Add(packet);
                }
            }

            return packetList.ToArray();
        }

        /// <summary>
        /// Hands this projector to a ProjectorBackupFile created for the given path, which does the
        /// saving.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.SaveSettings(this);
        }

        /// <summary>
        /// Restores through a ProjectorBackupFile created for the given path, passing this
        /// projector as the target.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.RestoreSettings(this);
        }


        /// <summary>
        /// Copies only power and shutter from a status snapshot. The other cached settings are
        /// updated only by the packet handlers.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }

        #region properties

        #region System

        /// <summary>
        /// Write-only: the flag is stored, but no getter exists.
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

        /// <summary>
        /// Also answers the Lamp2Mode and LAMP_STATUS queries in GetCommandValue, since all three
        /// share this field.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Taken from the status held in the base class information, not from any field of this
        /// class.
        /// </summary>
        public override int LampCount
        {
            get { return this.Information.Status.LampCount; }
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
        /// Lamp stages have no setters; they change only through LampNStatus replies.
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
        /// Backed by the strike-count fields filled from LampNStarts replies.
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

        /// <summary>
        /// Starts at White after ResetDefaults and is exchanged as an integer with the
        /// FormatterPattern command.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        #endregion

        #region Source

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

        /// <summary>
        /// Backed by _componentMode, which ResetDefaults starts at ThreeWire.
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Returns the live 12-entry array. GetCommandValue formats it, and a CSCMatrix reply
        /// copies into it.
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

        /// <summary>
        /// Starts at Auto. The command exchanges it by name through the Format3D value table.
        /// </summary>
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

        #endregion

        #region Color Managment

        /// <summary>
        /// This value answers all three input commands in GetCommandValue.
        /// </summary>
        public int Input
        {
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Also set by the group test-pattern overload.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Starts at C5500K. The group colour-temperature overload does not touch it, because it
        /// writes the gamut table instead.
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
        /// Both group colour-temperature and group gamut setters write the field behind this
        /// property.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }


        #endregion

        #region Geometry

        /// <summary>
        /// Point is a struct, so a caller must assign a whole new Point. Changing X on the returned
        /// value would change only a copy, which C# rejects at compile time.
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
        /// True only when all three lift values are equal; for example, 4, 4, 4 gives true and 4,
        /// 4, 5 gives false.
        /// </summary>
        public bool IsBrightnessEnabled
        {
            get { return (_redLift == _greenLift && _redLift == _blueLift); }
        }

        /// <summary>
        /// True only when all three gains are equal; for example, 10, 10, 10 gives true and 10, 12,
        /// 10 gives false.
        /// </summary>
        public bool IsContrastEnabled
        {
            get { return (_redGain == _greenGain && _redGain == _blueGain); }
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
        /// Read-only; set only by parsing the InLetTemp reply.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }

        /// <summary>
        /// Read-only; set only by parsing the DMDTemp reply.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        #endregion

        #region Lens

        /// <summary>
        /// The version and board strings are read-only. They are filled from replies and never
        /// cleared by ResetDefaults once they are non-null.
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
        /// Like the corner points, these are structs, so callers assign a whole Point while the
        /// packet handlers update X and Y one at a time.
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
        /// Appended by GetCategoryParameters to the display correction, geometry and edge blend
        /// lists along with width and the two offsets.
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
        /// Starts at EdgeBlend, though GetCategoryParameters removes SystemConfig from every
        /// category list.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// The sharpness and noise-reduction levels are exchanged as enum integers.
        /// </summary>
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
        /// Exchanged as 1 or 0 by the CCSEnabled command.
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
        /// Not assigned by ResetDefaults, so it starts false and keeps its last value across a
        /// reset.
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
        /// Each TOD setter changes one of the five values that are sent together as TODSetting.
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
        /// Read by GetCommandValue as a name from the value table, and stored from replies as a
        /// cast integer.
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
        /// The control address settings are not assigned by ResetDefaults beyond replacing null
        /// strings with empty ones.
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

        /// <summary>
        /// Kept and sent as opaque text, exactly as received.
        /// </summary>
        public string ScalerCoordinates
        {
            get { return _scalerCoords; }
            set { _scalerCoords = value; }
        }

        /// <summary>
        /// Setting this property does not raise VideoSoftwareVersionChanged; only a reply through
        /// SetCommandValue does.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Setting this property does not raise VideoBoardIdChanged; only a reply through
        /// SetCommandValue does.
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

        #endregion
        #endregion

        #region factor/overriden

        /// <summary>
        /// Always reports a router for this model.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return true; }
        }


        #endregion
    }

}
