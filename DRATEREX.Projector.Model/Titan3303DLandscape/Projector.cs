/*
 * Keeps a local copy of every setting of one projector model and converts it to command packets
 * and back. Callers change values through the public properties or through the group and warp
 * interfaces. CreateWritePackets then reads the fields and builds one packet for each writable
 * command. CreateReadPackets builds query packets, and each reply arrives in OnCommandSent, which
 * parses it into the matching field. The fields are the only state these paths share, so a value
 * set locally reaches the unit only when a write packet is built for its command; Init must run
 * first because ResetDefaults clears the colour tables that Init allocates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    /// <summary>
    /// Extends the base projector and implements four interfaces. The warp and group members are
    /// explicit interface implementations, so callers reach them only through an interface
    /// reference, not through a Projector variable. The model's own settings are ordinary public
    /// properties. The class is sealed, so the overrides below are final for this model.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector,
        DRATEREX.Projector.IGamutData,
        DRATEREX.Projector.Warp.IReonVXWarpProjector,
        DRATEREX.Projector.Warp.IWarpProjector,
        DRATEREX.Projector.Groups.IGroupProjector
    {
        #region Variables

        #region Multi Packet Variables
        /// <summary>
        /// Number of floats in the MCGD table. A reply never copies more than this many values into
        /// the buffer, and the write string always formats exactly eight entries, indexes 0 to 7.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Number of floats in each TCGD table. OnCommandSent reorders a reply only when it holds
        /// exactly this many values. A reply of any other length is copied in the order it arrives,
        /// up to this limit.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// TCP port reported to the warp processor through IWarpProjector.ConnectionPort. It is a
        /// constant, while the host address comes from the LAN IP field and can change at run time.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        /// <summary>
        /// Colour table buffers are allocated once in Init and never replaced. Replies and
        /// ResetDefaults only write into the existing arrays, so an array reference handed out by
        /// McgdData, Tcgd1Data or Tcgd2Data keeps showing the current values.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        #endregion

        #region Enum Variables
        /// <summary>
        /// Most enum fields are cast to int in write packets. For CompensationMode, Format3D,
        /// SynchPolarity3D, Dominance3D, FormatterPattern, SizePosScope, VerticalMode and
        /// WarpInput, the numeric value is instead used as an index into a string list from
        /// ProjectorParameters. That numeric value must therefore stay below the length of that
        /// list.
        /// </summary>
        private CompensationMode _compensationMode;
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting. It is read and written with the ComponentSyncType
        /// command and exposed by the ComponentSyncType property.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting. The Latency command reads and writes this field, and the
        /// Latency property exposes it.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Shared by the public GeometryEngine property and the GeometryEngine command. A reply
        /// integer is cast straight into the warp enum, and the write path casts it back to int.
        /// </summary>
        private DRATEREX.Projector.Warp.GeometryEngine _geometryEngine;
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
        /// Written by three paths: the group colour temperature setter, the group gamut setter, and
        /// Gamut replies. Whichever of these runs last decides the value that the Gamut command
        /// sends.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        /// <summary>
        /// Luma and chroma sharpness and the two noise reduction levels are kept under these field
        /// names. They are exposed as LtiLevel, CtiLevel, TrnrLevel and MnrLevel, and each is cast
        /// to int when written.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Warp input, freeze and overlay are reached only through IReonVXWarpProjector. WarpInput
        /// goes out as an indexed string, and the two flags go out as booleans.
        /// </summary>
        private DRATEREX.Projector.Warp.WarpInput _warpInput;
        private DRATEREX.Projector.Warp.WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages are set only by Lamp1Status to Lamp4Status replies. No write case uses them,
        /// so from this class they are read-only values that mirror the unit.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        #endregion

        #region String Variables
        /// <summary>
        /// Version, board and serial strings are filled only by replies. ResetDefaults replaces
        /// them only while they are still null, so text already read from the unit survives a
        /// reset.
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
        /// Lamp hours are stored as the raw reply text and are never parsed. Whatever the unit
        /// sends, including any units or separators, is passed on unchanged by the LampNHours
        /// properties.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// The control and LAN address strings are written back as plain text. _lanIP also serves
        /// as the host for the warp connection, so it stays empty until a LanIP reply arrives or
        /// the setter is called.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        #endregion

        #region Point Variables
        /// <summary>
        /// Each corner Point is filled one coordinate at a time by separate X and Y commands. Point
        /// is a struct, but accessing .X on a field changes the stored value directly, so each
        /// reply updates only its half of the point.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// The reduced edge blend points are filled one coordinate per command, in the same way as
        /// the corners. Number 1 pairs with the TL name, 2 with TR, 3 with BL and 4 with BR.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        #endregion

        #region Integer Variables
        /// <summary>
        /// Raw input number. The group setter stores 0 to 11, both the Input2D and Input3D write
        /// cases send this value, and replies fill it from the Input command.
        /// </summary>
        private int _input;
        /// <summary>
        /// A single lamp mode value. It is sent by whichever of Lamp2Mode or Lamp4Mode the lamp
        /// category lists, and it is filled from LampMode replies.
        /// </summary>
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
        /// Temperatures are parsed from reply text. A failed parse leaves the previous number in
        /// place, so after construction they stay 0 until a reply parses successfully.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power has a default of 100, set in ResetDefaults. It is sent as a plain integer by
        /// the LampPower command.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Strike counts are filled by the Lamp1Starts to Lamp4Starts replies. They are exposed as
        /// LampNStarts, and no write case uses them.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;

        /// <summary>
        /// Edge blend widths per side, followed by the BLU level values. Each one maps to its own
        /// EdgeBlend command in both directions, and all of them reset to 0.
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
        /// Array size and the set offsets are added to every edge blend category list. A reset
        /// gives a 1 by 1 array at offset 0, 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;

        private int _arrayHSet;
        private int _arrayVSet;

        //SIZE AND POSITION  
        private int _horzSize;
        private int _vertSize;

        //BLANKING
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        //IRAddress
        private int _irAddress;

        //Compensation
        private int _compensation;
        #endregion

        #region Boolean Variables
        /// <summary>
        /// Exchanged as an integer: a reply of exactly 1 means true and any other number means
        /// false. The write path sends 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Updated by Indentify replies and by the write-only Identify property. No write case
        /// reads it, and no getter exposes it.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;

        private bool _sizeposEnable;
        private bool _sizePosAspectLock;

        private bool _enableBlanking;
        private bool _conditioning;

        //IP
        private bool _controlDHCP;
        private bool _lanDHCP;

        /// <summary>
        /// Warp flags are reachable only through the warp interfaces. _warpEnabled is not used by
        /// any command case, while _warpFreeze and _warpOverlay are.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Both constructors end by calling Init, so a projector built either way has its tables
        /// allocated and its defaults set before any property is used.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Hands the information to the base constructor first, then runs the same Init as the
        /// parameterless constructor.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information)
        {
            Init();
        }

        /// <summary>
        /// Initializes the structure.
        /// </summary>
        private void Init()
        {
            // The steps run in a fixed order: model type, then table allocation, then defaults.
            // ResetDefaults calls Array.Clear on the three tables, and Array.Clear throws
            // ArgumentNullException on a null array, so the allocation must come first.
            InitModel(DRATEREX.Tools.ModelType.Titan3303DLandscape);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            // Besides the enum and number defaults, this call turns the string fields, which are
            // still null after construction, into empty strings. Properties and write packets
            // therefore never return null for them right after construction.
            ResetDefaults();
        }
        #endregion

        #region WarpStuff
        #region Interface : IWarprojector
        /// <summary>
        /// Gets or sets a value if the projector is warped.
        /// </summary>
        bool DRATEREX.Projector.Warp.IWarpProjector.WarpEnabled
        {
            // A purely local flag. No read or write command touches it, so changing it sends
            // nothing to the unit.
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Gets the warp processor this projector implements.
        /// </summary>
        DRATEREX.Projector.Warp.WarpProcessor DRATEREX.Projector.Warp.IWarpProjector.Processor
        {
            // Always ReonVX, whatever the state. This matches the IReonVXWarpProjector members
            // implemented below.
            get { return DRATEREX.Projector.Warp.WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// Gets the warp connection type that should be used for this projector.
        /// </summary>
        DRATEREX.Projector.Warp.WarpConnectionType DRATEREX.Projector.Warp.IWarpProjector.ConnectionType
        {
            // Always TcpIP, so ConnectionIP and ConnectionPort are the connection values that
            // carry meaning, and ComPort is a fixed empty string.
            get { return DRATEREX.Projector.Warp.WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Gets a value if the corrector supports overlay mode.
        /// </summary>
        bool DRATEREX.Projector.Warp.IWarpProjector.SupportsOverlay
        {
            // Always false, whatever the WarpOverlay flag below holds.
            get { return false; }
        }

        /// <summary>
        /// Gets the connection ip to use when using an IP connection type.
        /// </summary>
        string DRATEREX.Projector.Warp.IWarpProjector.ConnectionIP
        {
            // Returns the LAN address field as is. Before a LanIP reply arrives or the setter
            // runs, it is an empty string, set by ResetDefaults.
            get { return _lanIP; }
        }

        /// <summary>
        /// Gets the connection port to use when using a port connection type.
        /// </summary>
        int DRATEREX.Projector.Warp.IWarpProjector.ConnectionPort
        {
            // Returns the constant port, so every projector of this model reports the same warp
            // port. Only the IP tells units apart.
            get { return WARP_IP_PORTNO; }
        }

        string DRATEREX.Projector.Warp.IWarpProjector.ComPort
        {
            get { return string.Empty; } //not used
            set { } //not used
        }

        /// <summary>
        /// Gets or sets the geometry engine.
        /// </summary>
        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            // Public, unlike the interface members. The same field is filled from GeometryEngine
            // replies and sent as an int by the write path.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }
        #endregion

        #region Interface: IReonVXWarpProjector
        DRATEREX.Projector.Warp.WarpInput DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpInput
        {
            // Whatever enum value is stored here is later used as an index into the WarpInput
            // string list when a write packet is built.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpOverlay
        {
            // Stored and exchanged with the WarpOverlay command, independent of SupportsOverlay
            // above.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        bool DRATEREX.Projector.Warp.IReonVXWarpProjector.WarpFreeze
        {
            // Stored and exchanged as a boolean with the WarpFreeze command.
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion
        #endregion

        #region Set Group Parameters Interface Functions
        void DRATEREX.Projector.Groups.IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Only stores the flag. The unit changes only when a write packet for Enable3D is
            // built from this field.
            _3dEnable = enabled;
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            // Maps group test patterns to this model's patterns by meaning: ColourBar becomes
            // SMPTE, and Black and White become BlackField and WhiteField. A value with no case
            // leaves the current pattern unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    _testPattern = DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.AlignmentGrid;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    _testPattern = DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.BlackField;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    _testPattern = DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.CheckerBoard;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    _testPattern = DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.SMPTE;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    _testPattern = DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.GreyHBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    _testPattern = DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.GreyVBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    _testPattern = DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.WhiteField;
                    break;
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            // Returns the model value the setter would store for the given pattern. It never reads
            // _testPattern: GetGroupParameter(ColourBar) gives (int)TestPattern.SMPTE even if the
            // current pattern is WhiteField. An unmapped pattern returns -1.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.AlignmentGrid;
                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.BlackField;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.CheckerBoard;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.SMPTE;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.GreyHBars;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.GreyVBars;
                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.TestPattern.WhiteField;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            // Stores a fixed input number for each supported group input. For example, SDI3G
            // stores 5 and DualPipe stores 11. Component2, HDMI2, HDBaseT and both DisplayPorts
            // fall through to the default and leave _input unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.Component1:
                    _input = 3;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.CVBS1:
                    _input = 0;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.CVBS2:
                    _input = 1;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    _input = 6;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    _input = 7;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SDI3G:
                    _input = 5;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SVideo:
                    _input = 2;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.TestPattern:
                    _input = 8;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.VGA:
                    _input = 4;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.MainDVI:
                    _input = 9;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
                    _input = 10;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DualPipe:
                    _input = 11;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.Component2:
                case DRATEREX.Projector.Groups.GroupInput.HDMI2:
                case DRATEREX.Projector.Groups.GroupInput.HDBaseT:
                case DRATEREX.Projector.Groups.GroupInput.DisplayPort1:
                case DRATEREX.Projector.Groups.GroupInput.DisplayPort2:
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            // Returns the same numbers the setter stores, so SetGroupParameter(HDMI1) followed by
            // GetGroupParameter(HDMI1) agree on 7. Inputs without a number return -1.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.Component1:
                    return 3;
                case DRATEREX.Projector.Groups.GroupInput.CVBS1:
                    return 0;
                case DRATEREX.Projector.Groups.GroupInput.CVBS2:
                    return 1;
                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    return 6;
                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    return 7;
                case DRATEREX.Projector.Groups.GroupInput.SDI3G:
                    return 5;
                case DRATEREX.Projector.Groups.GroupInput.SVideo:
                    return 2;
                case DRATEREX.Projector.Groups.GroupInput.TestPattern:
                    return 8;
                case DRATEREX.Projector.Groups.GroupInput.VGA:
                    return 4;
                case DRATEREX.Projector.Groups.GroupInput.MainDVI:
                    return 9;
                case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
                    return 10;
                case DRATEREX.Projector.Groups.GroupInput.DualPipe:
                    return 11;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            // Maps each group orientation to the model orientation of the same name. Any other
            // value leaves _orientation as it was.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    _orientation = DRATEREX.Projector.Model.Titan3303DLandscape.Orientation.DesktopFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    _orientation = DRATEREX.Projector.Model.Titan3303DLandscape.Orientation.DesktopRear;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    _orientation = DRATEREX.Projector.Model.Titan3303DLandscape.Orientation.CeilingFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    _orientation = DRATEREX.Projector.Model.Titan3303DLandscape.Orientation.CeilingRear;
                    break;
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            // The getter returns literal numbers instead of casting the model enum: DesktopFront
            // 0, CeilingFront 1, DesktopRear 2, CeilingRear 3. The current orientation is not
            // consulted.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    return 0;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    return 2;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    return 1;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    return 3;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            // Seven gammas have a model counterpart with the same name. G235 and G25 do not, and a
            // call with either one leaves _gamma unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    _gamma = DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G10;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    _gamma = DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G18;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    _gamma = DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G20;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    _gamma = DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G22;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    _gamma = DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G24;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    _gamma = DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G26;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    _gamma = DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G28;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G235:
                case DRATEREX.Projector.Groups.GroupGamma.G25:
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            // Returns the model gamma as an int. G235, G25 and any other value return -1, matching
            // the cases the setter ignores.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G10;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G18;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G20;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G22;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G24;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G26;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Gamma.G28;
                case DRATEREX.Projector.Groups.GroupGamma.G235:
                case DRATEREX.Projector.Groups.GroupGamma.G25:
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            // Group colour temperatures are stored in the gamut table field, not in _colorTemp.
            // They therefore go out with the Gamut command. C5500K and C7500K have no gamut entry
            // and leave the field unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5500K:
                case DRATEREX.Projector.Groups.GroupColorTemp.C7500K:
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            // Returns the Gamut value that the setter would choose. C5500K, C7500K and anything
            // else return -1.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    return (int)Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    return (int)Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    return (int)Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    return (int)Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    return (int)Gamut.C9000K;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            // Covers the temperatures plus HDTV, Peak, SDTV, User1 and User2. It writes the same
            // field as the colour temperature setter, so the later of the two calls wins. C5500K,
            // C7500K and C9300K are ignored.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    _gamutTable = Gamut.HDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    _gamutTable = Gamut.Peak;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    _gamutTable = Gamut.SDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    _gamutTable = Gamut.User1;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    _gamutTable = Gamut.User2;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5500K:
                case DRATEREX.Projector.Groups.GroupGamut.C7500K:
                case DRATEREX.Projector.Groups.GroupGamut.C9300K:
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            // Returns the Gamut value as an int for the ten supported entries, otherwise -1.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    return (int)Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    return (int)Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    return (int)Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    return (int)Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    return (int)Gamut.C9000K;
                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    return (int)Gamut.HDTV;
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    return (int)Gamut.Peak;
                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    return (int)Gamut.SDTV;
                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    return (int)Gamut.User1;
                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    return (int)Gamut.User2;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            // Maps each group 3D format to the model format of the same name. The stored enum's
            // number later selects the string from the Format3D value list when a write packet is
            // built.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    _3dFormat = DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.Auto;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    _3dFormat = DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.FramePack;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    _3dFormat = DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.Sequential;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    _3dFormat = DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.SideBySide;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    _3dFormat = DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.TopAndBottom;
                    break;
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            // The returned int is the model enum value, which is also the position of that format
            // in the Format3D value list used for writing.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.Auto;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.FramePack;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.Sequential;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.SideBySide;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Format3D.TopAndBottom;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            // Supports multipliers X1 to X3. The value is sent later as a plain int with the
            // FrameMultiplier3D command.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    _3dFrameMultiplier = DRATEREX.Projector.Model.Titan3303DLandscape.FrameMultiplier3D.X1;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    _3dFrameMultiplier = DRATEREX.Projector.Model.Titan3303DLandscape.FrameMultiplier3D.X2;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    _3dFrameMultiplier = DRATEREX.Projector.Model.Titan3303DLandscape.FrameMultiplier3D.X3;
                    break;
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            // Returns the model multiplier as an int, or -1 for a value without a case.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.FrameMultiplier3D.X1;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.FrameMultiplier3D.X2;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.FrameMultiplier3D.X3;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            // Maps the four group dark times to the model values with the same number, t0us to
            // t7500us. Any other value leaves the dark time unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    _3dDarkTime = DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t0us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    _3dDarkTime = DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t650us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    _3dDarkTime = DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t1300us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    _3dDarkTime = DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t7500us;
                    break;
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            // Returns the model dark time as an int, or -1 for an unmapped value.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t0us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t650us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t1300us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.DarkTime3D.t7500us;
                default:
                    return -1;
            }
        }

        void DRATEREX.Projector.Groups.IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            // Only Left and Right exist. The stored value later indexes the Dominance3D string
            // list when a write packet is built.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    _3dDominance = DRATEREX.Projector.Model.Titan3303DLandscape.Dominance3D.Left;
                    break;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    _3dDominance = DRATEREX.Projector.Model.Titan3303DLandscape.Dominance3D.Right;
                    break;
                default:
                    break;
            }
        }

        int DRATEREX.Projector.Groups.IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            // Returns the model dominance as an int, or -1 for any other value.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Dominance3D.Left;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    return (int)DRATEREX.Projector.Model.Titan3303DLandscape.Dominance3D.Right;
                default:
                    return -1;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Fixed at 2, matching the two TCGD tables exposed below.
        /// </summary>
        public int TcgdCount { get { return 2; } }

        /// <summary>
        /// Gets the MCGD table data.
        /// </summary>
        public float[] McgdData { get { return _mcgdData; } }

        /// <summary>
        /// Gets the TCGD 1 table data.
        /// </summary>
        public float[] Tcgd1Data { get { return _tcgd1Data; } }

        /// <summary>
        /// Gets the TCGD 2 table data.
        /// </summary>
        public float[] Tcgd2Data { get { return _tcgd2Data; } }
        #endregion

        #region Methods

        /// <summary>
        /// Called when a read or write command is send to the projector.
        /// </summary>
        /// <param name="sender">Sender of the command.</param>
        /// <param name="e">Event arguments containing the data.</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Error replies and packets without data skip the switch but still reach the base call
            // at the end. Commands with no case fall to the default, and no field changes.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    #region Standard Commands
                    case ProjectorCommand.Input:
                        // Replies arrive under the Input command, while writes use Input2D or
                        // Input3D. All three share this one field.
                        _input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // Reply integers are cast straight into enums. C# permits any int in an
                        // enum cast, so an unknown number is stored without error and sent back
                        // unchanged on the next write.
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        _brightness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Contrast:
                        _contrast = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Gamma:
                        _gamma = (Gamma)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Hue:
                        _hue = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Saturation:
                        _saturation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlackLevelOffset:
                        _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Sharpness:
                        _sharpness = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ColorTemp:
                        _colorTemp = (ColorTemp)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedLift:
                        _redLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenLift:
                        _greenLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueLift:
                        _blueLift = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RedGain:
                        _redGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GreenGain:
                        _greenGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlueGain:
                        _blueGain = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.AspectRatio:
                        _aspectRatio = (AspectRatio)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HPosition:
                        _horzPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VPosition:
                        _vertPosition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.GeometryEngine:
                        _geometryEngine = (DRATEREX.Projector.Warp.GeometryEngine)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.HKeyStone:
                        _horzKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VKeyStone:
                        _vertKeystone = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULX:
                        // Only one coordinate of the stored Point changes per reply. A full corner
                        // needs both its X and Y replies.
                        _4cornerUL.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4ULY:
                        _4cornerUL.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URX:
                        _4cornerUR.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4URY:
                        _4cornerUR.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLX:
                        _4cornerLL.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LLY:
                        _4cornerLL.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRX:
                        _4cornerLR.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Corner4LRY:
                        _4cornerLR.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Rotation:
                        _rotation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.WarpSlot:
                        _warpSlot = (DRATEREX.Projector.Warp.WarpSlot)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The reply is matched through the same ProjectorParameters value list
                        // that CreateWritePackets indexes, so reading and writing Format3D agree
                        // on the list's order.
                        _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampMode:
                        // Read under LampMode, but written under Lamp2Mode or Lamp4Mode. All three
                        // commands use this one integer.
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Kept as text exactly as returned.
                        _lamp1Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Hours:
                        _lamp2Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Hours:
                        _lamp3Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Hours:
                        _lamp4Hours = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp1Starts:
                        _lamp1Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Starts:
                        _lamp2Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Starts:
                        _lamp3Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Starts:
                        _lamp4Strikes = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Serial:
                        _lamp1SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp2Serial:
                        _lamp2SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp3Serial:
                        _lamp3SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Lamp4Serial:
                        _lamp4SerialNo = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Orientation:
                        _orientation = (Orientation)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviBoostEq:
                        _dviBoostEq = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.DigitalColorSpace:
                        _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DigitalRange:
                        _digitalRange = (DigitalRange)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentColorSpace:
                        _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ComponentSyncType:
                        _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Stream3GSDI:
                        _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Shutter:
                        // Shutter and Power are set through the base properties rather than fields
                        // of this class. The write path reads them back through the same
                        // properties.
                        this.Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        this.Power = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                        // Identity and version strings are replaced wholesale by each reply.
                        // ResetDefaults leaves them in place once they hold a value.
                        _swVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        _boardID = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.RedDmd:
                        _redDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.MCGDData:
                        // Copies at most eight parsed values into the existing buffer. For
                        // example, a reply of five floats overwrites indexes 0 to 4, while 5 to 7
                        // keep their earlier values. Values past the eighth are dropped.
                        float[] mcgdData = e.Response.GetFloatValues(',');
                        Array.Copy(mcgdData, _mcgdData, System.Math.Min(mcgdData.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data: //These are reversed because of hardware bug
                        float[] tcgd1Data = e.Response.GetFloatValues(',');
                        // The reorder runs on the freshly parsed array before copying. With values
                        // v0 to v13, positions 6 and 7 end up holding v12 and v13, and positions
                        // 12 and 13 hold v6 and v7. A reply of 10 values is not reordered.
                        if (tcgd1Data.Length == TCGD_TABLE_SIZE)
                        {
                            //Swap CRA and CRB values due to hardware bug
                            float temp = tcgd1Data[6];
                            float temp2 = tcgd1Data[7];
                            tcgd1Data[6] = tcgd1Data[12];
                            tcgd1Data[7] = tcgd1Data[13];
                            tcgd1Data[12] = temp;
                            tcgd1Data[13] = temp2;
                        }
                        // Copies no more than fourteen values. With a short reply, the entries
                        // past its length keep the previous table contents.
                        Array.Copy(tcgd1Data, _tcgd1Data, System.Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data: //These are reversed because of hardware bug
                        float[] tcgd2Data = e.Response.GetFloatValues(',');
                        // Same reorder as TCGD1, applied to the parsed array of the second table.
                        // The stored buffer never takes part in the swap.
                        if (tcgd2Data.Length == TCGD_TABLE_SIZE)
                        {
                            //Swap CRA and CRB values due to hardware bug
                            float temp = tcgd2Data[6];
                            float temp2 = tcgd2Data[7];
                            tcgd2Data[6] = tcgd2Data[12];
                            tcgd2Data[7] = tcgd2Data[13];
                            tcgd2Data[12] = temp;
                            tcgd2Data[13] = temp2;
                        }
                        Array.Copy(tcgd2Data, _tcgd2Data, System.Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        // Matched through the FormatterPattern value list, the same list the write
                        // path indexes by the enum number.
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;


                    case ProjectorCommand.Indentify:
                        // The command member is spelled Indentify. Replies update the flag that
                        // the Identify setter also writes.
                        _identify = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        string tempI = e.Response.GetStringValue();
                        // Parses the text before the first question mark, or the whole text when
                        // none is present. For example, "41?x" yields 41 and "37" yields 37. A
                        // mark at position 0 gives an empty string, the parse fails, and the
                        // previous temperature stays.
                        int posI = tempI.IndexOf('?');
                        try
                        {
                            if (posI >= 0)
                            {
                                _inletTemp = int.Parse(tempI.Substring(0, posI));
                            }
                            else
                            {
                                _inletTemp = int.Parse(tempI);
                            }
                        }
                        catch
                        {
                        }
                        // Any parse exception is swallowed by the catch, so a bad reply never
                        // stops the remaining handling or the base call.
                        break;
                    case ProjectorCommand.DMDTemp:
                        string tempD = e.Response.GetStringValue();
                        // Uses the same question-mark rule as the inlet temperature, with the same
                        // fallback of keeping the last parsed value when int.Parse throws.
                        int posD = tempD.IndexOf('?');
                        try
                        {
                            if (posD >= 0)
                            {
                                _dmdTemp = int.Parse(tempD.Substring(0, posD));
                            }
                            else
                            {
                                _dmdTemp = int.Parse(tempD);
                            }
                        }
                        catch
                        {
                        }
                        break;

                    //EDGE BLEND
                    case ProjectorCommand.EdgeBlendLeft:
                        // Edge blend widths and BLU levels are each copied from their own integer
                        // reply. They pair one to one with the write cases of the same name.
                        _edgeBlendL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendTop:
                        _edgeBlendT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendRight:
                        _edgeBlendR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBottom:
                        _edgeBlendB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottom:
                        _edgeBlendBluB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomLeft:
                        _edgeBlendBluBL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUBottomRight:
                        _edgeBlendBluBR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUUnBlended:
                        _edgeBlendBluUnblended = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                        _edgeBlendBluML = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUMiddleRight:
                        _edgeBlendBluMR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTop:
                        _edgeBlendBluT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopLeft:
                        _edgeBlendBluTL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUTopRight:
                        _edgeBlendBluTR = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX1:
                        // The reduced BLU points are assembled one coordinate per reply, like the
                        // four corners, by changing the stored Point's X or Y directly.
                        _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX2:
                        _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX3:
                        _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUX4:
                        _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBLUY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.EdgeBlendBlending:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // Array size and set offsets read back here are the same values that every
                        // edge blend category appends to its command list.
                        _arrayHeight = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayWidth:
                        _arrayWidth = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ArrayHSet:
                        _arrayHSet = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ArrayVSet:
                        _arrayVSet = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGASamples:
                        _vgaSamples = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipPosition:
                        _pipPosition = (PipPosition)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipHPosition:
                        _pipHposition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.PipVPosition:
                        _pipVposition = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Detail:
                        _detail = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LumaSharpness:
                        _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.ChromaSharpness:
                        _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.RecursiveNR:
                        _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.MosquitoNR:
                        _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.CCSEnabled:
                        // Only a reply integer of exactly 1 enables CCS. For example, 0, 2 and -1
                        // all store false.
                        _ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        // Latency replies go into the field named _displayMode, which the Latency
                        // property exposes.
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stage replies are cast into LampStage with no range check, and they
                        // are the only way these fields change after a reset.
                        _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp2Status:
                        _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp3Status:
                        _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp4Status:
                        _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.SizePosEnable:
                        // Size, position and aspect lock replies update the fields exposed as
                        // SizePosistionEnable, SizePositionScope and SizePositionAspectLock.
                        _sizeposEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope));
                        break;
                    case ProjectorCommand.SizePosAspectLock:
                        _sizePosAspectLock = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.HSize:
                        _horzSize = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.VSize:
                        _vertSize = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.BlankingTop:
                        _blankingT = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingBottom:
                        _blankingB = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingLeft:
                        _blankingL = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.BlankingRight:
                        _blankingR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.IRAddress:
                        _irAddress = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.CompensationMode:
                        // Read as text through the CompensationMode list, the same list the write
                        // path sends from.
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // Vertical mode is matched through its value list, like Format3D, and
                        // written by index into the same list.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;

                    //Control
                    case ProjectorCommand.ControlIP:
                        // Control network settings are copied as plain strings and a boolean, with
                        // no format check.
                        _controlIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;

                    //Lan
                    case ProjectorCommand.LanIP:
                        // Besides the LanIP property, this value becomes the warp connection host
                        // the moment the reply arrives.
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpInput:
                        // Warp input is matched through the WarpInput value list and then cast to
                        // the shared warp enum.
                        _warpInput = (DRATEREX.Projector.Warp.WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                    #endregion
                    default:
                        break;
                }
            }

            // Runs for every reply, including errors and unhandled commands, after the switch has
            // updated the fields. Any base handling therefore sees the new values.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets all the properties to their default values.
        /// </summary>
        public void ResetDefaults()
        {
            // Fields not assigned in this method keep their current values across a reset. These
            // include the blanking margins and enable, IR address, compensation, conditioning,
            // freeze, identify, the DHCP flags and the warp input and flags. After construction
            // they hold the default value zero or false.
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
            _geometryEngine = DRATEREX.Projector.Warp.GeometryEngine.Off;
            _testPattern = TestPattern.GreyVBars;
            _colorTemp = ColorTemp.C5500K;
            _aspectRatio = AspectRatio.Source;
            _orientation = Orientation.DesktopFront;
            _dviPort = DviPort.Digital;
            _overScan = Overscan.P0;
            _pipInput = DRATEREX.Projector.Model.Titan3303DLandscape.PipInput.Composite1;
            _pipMode = DRATEREX.Projector.Model.Titan3303DLandscape.PipMode.Off;
            _pipSize = DRATEREX.Projector.Model.Titan3303DLandscape.PipSize.Small;
            _pipPosition = DRATEREX.Projector.Model.Titan3303DLandscape.PipPosition.TopLeft;
            _systemConfig = DRATEREX.Projector.Model.Titan3303DLandscape.SystemConfig.PIP;
            _3gsdiStream = DRATEREX.Projector.Model.Titan3303DLandscape.Stream3GSDI.Stream1;
            // The default gamut is Peak, which is also one of the values the group gamut setter
            // can choose.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Point.Empty is the point (0, 0), so every corner and reduced BLU coordinate starts
            // at zero.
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
            _gamma = Gamma.G10;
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
            // PIP position starts at 50 on both axes, while most other integers start at 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100, and all four strike counters are cleared to 0.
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
            // A 1 by 1 array at offset 0, 0 describes a single unit with no neighbours. These are
            // the values sent when an edge blend category is written right after a reset.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags start enabled, so a write right after a reset sends true for
            // each colour.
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
            // Aspect lock starts on and both sizes start at 100, while size and position itself
            // starts disabled and global in scope.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            //IP
            if (_swVersion == null) { _swVersion = string.Empty; }
            // Each null check fills only strings that are still missing. A second reset keeps
            // firmware versions, serials and addresses already read from the unit.
            if (_fwVersion == null) { _fwVersion = string.Empty; }
            if (_fwVersion3d == null) { _fwVersion3d = string.Empty; }
            if (_romVersion == null) { _romVersion = string.Empty; }
            if (_lensVersion == null) { _lensVersion = string.Empty; }
            if (_boardID == null) { _boardID = string.Empty; }
            if (_boardID3d == null) { _boardID3d = string.Empty; }
            if (_seqVersion == null) { _seqVersion = string.Empty; }
            if (_lamp1SerialNo == null) { _lamp1SerialNo = string.Empty; }
            if (_lamp2SerialNo == null) { _lamp2SerialNo = string.Empty; }
            if (_lamp3SerialNo == null) { _lamp3SerialNo = string.Empty; }
            if (_lamp4SerialNo == null) { _lamp4SerialNo = string.Empty; }
            if (_lamp1Hours == null) { _lamp1Hours = string.Empty; }
            if (_lamp2Hours == null) { _lamp2Hours = string.Empty; }
            if (_lamp3Hours == null) { _lamp3Hours = string.Empty; }
            if (_lamp4Hours == null) { _lamp4Hours = string.Empty; }
            if (_controlIP == null) { _controlIP = string.Empty; }
            if (_controlSubnet == null) { _controlSubnet = string.Empty; }
            if (_lanIP == null) { _lanIP = string.Empty; }
            if (_lanSubnet == null) { _lanSubnet = string.Empty; }

            // The tables are cleared in place rather than reallocated. Arrays returned earlier by
            // McgdData or the TCGD properties stay linked to the tables and show zeros after the
            // reset.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets a list of all the parameters in the given category.
        /// </summary>
        /// <param name="category">Category to get the list for.</param>
        /// <returns>List with ProjectorCommands.</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Starts as null, but every branch of the switch assigns a list, so the method always
            // returns a list object.
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                // The system configuration category holds only the SystemConfig command.
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        { ProjectorCommand.SystemConfig });
                    break;
                case CommandCategory.Lamps:
                    #region Lamps
                    // Lamp lists depend on Information.LampCount. Zero or one lamp gives the
                    // one-lamp list, and both the one- and two-lamp lists use Lamp2Mode for the
                    // shared lamp mode value.
                    if (this.Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        { 
                            ProjectorCommand.Lamp2Mode, 
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial});
                    }
                    else if (this.Information.LampCount <= 2)
                    {
                        // Exactly two lamps adds the hours, starts and serial commands for lamp 2.
                        // Lamp mode, power and the compensation commands stay the same as in the
                        // one-lamp list.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        { 
                            ProjectorCommand.Lamp2Mode, 
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp2Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp2Starts,
                            ProjectorCommand.Lamp1Serial,
                            ProjectorCommand.Lamp2Serial});
                    }
                    else
                    {
                        // Any count above two, such as 3 or 4, gets the full four-lamp list with
                        // Lamp4Mode. A three-lamp unit is therefore also queried for lamp 4
                        // values.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        { 
                            ProjectorCommand.Lamp4Mode, 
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
                    }
                    #endregion
                    break;
                case CommandCategory.Input:
                    #region Inputs
                    // Chooses between Input2D and Input3D using Is3DProjector. Both write the same
                    // _input number, and both lists end with TestPattern.
                    if (!this.Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {  ProjectorCommand.Input2D, 
                            ProjectorCommand.TestPattern});
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {  ProjectorCommand.Input3D, 
                            ProjectorCommand.TestPattern});
                    }
                    #endregion
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    #region Edge Blend Width, BLU, BLUR
                    // The three edge blend categories share one list. The category's own commands
                    // come first, and the four array commands are appended at the end.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    #endregion
                    break;
                case CommandCategory.Information:
                    // The information category starts from the full list. Lamp serial commands are
                    // then removed for lamps the unit does not report.
                    parameters = ProjectorParameters.GetParameters(category);

                    //Check for lamp count
                    if (this.Information.LampCount < 4)
                    {
                        // For example, a LampCount of 3 removes the Lamp4 serial and keeps
                        // Lamp3, while a count of 1 removes all three. List.Remove simply
                        // returns false when an entry is absent.
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (this.Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (this.Information.LampCount < 2)
                    {
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;
                default:
                    // Every other category takes the shared parameter list unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Gets a list of all the parameters that meet the flags criteria.
        /// </summary>
        /// <param name="flags">Flag to get the list for.</param>
        /// <returns>List with ProjectorCommands.</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag queries go straight to the shared parameter table, with no lamp-count or 3D
            // adjustment like the one done per category.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Called when the read packets need to be created for the given parameters.
        /// </summary>
        /// <returns></returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one query packet per readable command, in the order given. Write-only
            // commands produce no packet, so the result can be shorter than the input.
            List<DataPacket> packets = new List<DataPacket>();

            //Read all regular parameters
            for (int n = 0; n < parameters.Length; n++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[n]];
                if (!info.WriteOnly)
                {
                    // A packet with only the command and MAC is a query. Its reply later comes
                    // back through OnCommandSent.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Called when the write packets need to be created for the given parameters.
        /// </summary>
        /// <returns></returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Builds one packet per writable command from the current field values. Read-only
            // commands are skipped, and commands without a case below are dropped as well.
            List<DataPacket> packets = new List<DataPacket>();
            for (int n = 0; n < parameters.Length; n++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[n]];
                if (!info.ReadOnly)
                {
                    // Stays null for any command not handled by the switch, and the null check at
                    // the end drops it.
                    DataPacket packet = null;
                    switch (parameters[n])
                    {
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // Input2D and Input3D send the same stored number. The category list
                            // decides which of them is used.
                            packet = new DataPacket(info.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(info.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(info.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(info.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(info.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(info.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(info.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(info.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(info.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(info.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(info.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(info.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(info.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(info.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(info.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(info.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(info.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(info.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(info.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(info.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(info.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(info.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(info.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(info.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(info.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(info.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(info.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(info.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(info.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(info.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(info.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(info.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(info.Command, (int)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            packet = new DataPacket(info.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            string[] valueList = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            // The enum number selects the string to send. For example, a stored
                            // format whose value is 2 sends the third entry of the Format3D list.
                            // A value outside the list throws IndexOutOfRangeException.
                            packet = new DataPacket(info.Command, valueList[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] valuesSync = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(info.Command, valuesSync[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] valuesDom = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(info.Command, valuesDom[(int)_3dDominance], MAC);
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Either lamp mode command sends the one shared lamp mode integer.
                            packet = new DataPacket(info.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(info.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(info.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(info.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(info.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(info.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(info.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(info.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(info.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(info.Command, (int)_3gsdiStream, MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power come from the base properties, the same ones that
                            // OnCommandSent and GetStatusSettings update.
                            packet = new DataPacket(info.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(info.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(info.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(info.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(info.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // Formats all eight MCGD entries with three decimals, separated by
                            // commas. For example, 0.12345 becomes 0.123. The string goes out as a
                            // single packet value.
                            string dataMCGD = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(info.Command, dataMCGD, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            string dataTCGD1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(info.Command, dataTCGD1, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            string dataTCGD2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(info.Command, dataTCGD2, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            string[] valuesFormatterPattern = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(info.Command, valuesFormatterPattern[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(info.Command, _freeze, MAC);
                            break;

                        //EDGE BLEND
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(info.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(info.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(info.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(info.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(info.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(info.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(info.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(info.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(info.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(info.Command, (int)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(info.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(info.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(info.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(info.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(info.Command, _arrayVSet, MAC);
                            break;

                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(info.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(info.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(info.Command, (int)_overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(info.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(info.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(info.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(info.Command, (int)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(info.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(info.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(info.Command, (int)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(info.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(info.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(info.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(info.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(info.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // The write sends 1 or 0, matching the reply rule under which only 1
                            // means enabled.
                            packet = new DataPacket(info.Command, (_ccsEnabled ? 1 : 0), MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(info.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(info.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(info.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            string[] valuesSizePos = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Size and position scope is sent as the string at the enum's index in
                            // the SizePosScope list.
                            packet = new DataPacket(info.Command, valuesSizePos[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(info.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(info.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(info.Command, _vertSize, MAC);
                            break;

                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(info.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(info.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(info.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(info.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(info.Command, _blankingR, MAC);
                            break;

                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(info.Command, _irAddress, MAC);
                            break;

                        case ProjectorCommand.CompensationMode:
                            string[] compensationModeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Compensation mode is sent as an indexed string, while the
                            // compensation amount and conditioning go out as an integer and a
                            // boolean.
                            packet = new DataPacket(info.Command, compensationModeValues[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, _conditioning, MAC);
                            break;

                        case ProjectorCommand.VerticalMode:
                            string[] valuesVerticalMode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(info.Command, valuesVerticalMode[(int)_verticalMode], MAC);
                            break;
                        //IP
                        case ProjectorCommand.ControlIP:
                            // Address strings are sent exactly as stored. After a reset with
                            // nothing read, that is an empty string.
                            packet = new DataPacket(info.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(info.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(info.Command, _controlDHCP, MAC);
                            break;

                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(info.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(info.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(info.Command, _lanDHCP, MAC);
                            break;

                        case ProjectorCommand.WarpInput:
                            string[] valuesWarpInput = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Warp input is sent as the string at the enum's index in the
                            // WarpInput list, matching how replies are read.
                            packet = new DataPacket(info.Command, valuesWarpInput[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, _warpOverlay, MAC);
                            break;
                    }

                    // Only packets actually built are kept, so callers get exactly one packet per
                    // writable command that has a case above.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Saves all the projector's settings to the given file.
        /// </summary>
        /// <param name="fileName">File name to save the settings to.</param>
        public override void SaveSettings(string fileName)
        {
            // Delegates the whole save to ProjectorBackupFile, passing this projector so the
            // backup can reach its properties.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restores all the projector's settings from the given file.
        /// </summary>
        /// <param name="fileName">File name to restore the settings from.</param>
        public override void RestoreSettings(string fileName)
        {
            // Restoring also goes through ProjectorBackupFile. The values end up in the fields and
            // reach the unit only through later write packets.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Copies only power and shutter from a status update. Every other field is left to
            // command replies.
            this.Power = status.Power;
            this.Shutter = status.Shutter;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value indicating if the projector supports 3D display.
        /// </summary>
        public override bool Is3DProjector { get { return true; } }

        /// <summary>
        /// Gets a value if the corrector supports screen blanking.
        /// </summary>
        public override bool SupportsBlanking { get { return true; } }

        /// <summary>
        /// Gets a value if the corrector supports lamp compensation, set to false by default, set to true by the model if supported.
        /// </summary>
        public override bool SupportsLampCompensation { get { return false; } }

        /// <summary>
        /// Sets a value indicating if the screen must be identifyed.
        /// </summary>
        public bool Identify
        {
            // Set-only, and no write case reads this field, so setting it changes local state
            // only.
            set { _identify = value; }
        }

        /// <summary>
        /// Sets or gets a value indicating if the image is frozen.
        /// </summary>
        public bool Freeze
        {
            get { return _freeze; }
            set { _freeze = value; }
        }

        /// <summary>
        /// Sets or gets the lamp mode.
        /// </summary>
        public int LampMode
        {
            // One value shared by the Lamp2Mode and Lamp4Mode writes and the LampMode reply.
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Gets the lamp count.
        /// </summary>
        public override int LampCount
        {
            // Reads the count from Information.Status, whereas the lamp and information category
            // lists use Information.LampCount.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Gets the SerialNumber of lamp 1.
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
        /// <summary>
        /// Gets the SerialNumber of lamp 2.
        /// </summary>
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        /// <summary>
        /// Gets the SerialNumber of lamp 3.
        /// </summary>
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        /// <summary>
        /// Gets the SerialNumber of lamp 4.
        /// </summary>
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        /// <summary>
        /// Gets the stage of lamp 1.
        /// </summary>
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        /// <summary>
        /// Gets the stage of lamp 2.
        /// </summary>
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        /// <summary>
        /// Gets the stage of lamp 3.
        /// </summary>
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        /// <summary>
        /// Gets the stage of lamp 4.
        /// </summary>
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }
        #endregion

        #region Properties
        /// <summary>
        /// Sets or gets the lamp power percentage.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            // Stored as is, with no range check. The LampPower command sends it as an integer.
            set { _lampPower = value; }
        }

        /// <summary>
        /// Gets the lamp 1 hours.
        /// </summary>
        public string Lamp1Hours
        {
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// Gets the lamp 2 hours.
        /// </summary>
        public string Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// Gets the lamp 3 hours.
        /// </summary>
        public string Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// Gets the lamp 4 hours.
        /// </summary>
        public string Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Gets the lamp 1 strikes.
        /// </summary>
        public int Lamp1Starts
        {
            // Strike counters are read-only here and change only through LampNStarts replies or a
            // reset.
            get { return _lamp1Strikes; }
        }

        /// <summary>
        /// Gets the lamp 2 strikes.
        /// </summary>
        public int Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }

        /// <summary>
        /// Gets the lamp 3 strikes.
        /// </summary>
        public int Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }

        /// <summary>
        /// Gets the lamp 4 strikes.
        /// </summary>
        public int Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }



        /// <summary>
        /// Gets or sets the 3D frame multiplier to use.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            // The 3D properties below store values without validation. The group setters write to
            // the same fields.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Gets or sets the 3D synch offset.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets or sets the formatter pattern generator pattern.
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets the black level offset.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets the digital color space.
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the digital range.
        /// </summary>
        public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the component color space.
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the component mode sync type (Legacy).
        /// </summary>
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

        /// <summary>
        /// Gets or sets the currently selected input.
        /// </summary>
        public int Input
        {
            // Holds the raw input number, shared with the group input mapping and both input write
            // commands.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the selected test pattern.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the active color temperature.
        /// </summary>
        public ColorTemp ColorTemp
        {
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the current aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the projection orientation.
        /// </summary>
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
        /// Gets or sets the projector' active gamut table.
        /// </summary>
        public Gamut GamutTable
        {
            // The same field that the group colour temperature and gamut setters write. Its value
            // goes out with the Gamut command.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner correction upper left coordinate.
        /// </summary>
        public Point Corner4UL
        {
            // The corner properties return a copy of the stored Point, because Point is a struct.
            // Changing X on the returned value does not reach the field, so a whole new Point must
            // be assigned.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner correction upper right coordinate.
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner correction lower left coordinate.
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner correction lower right coordinate.
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Gets or sets the brightness level.
        /// </summary>
        public int Brightness
        {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets the contrast level.
        /// </summary>
        public int Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets the active gamma correction.
        /// </summary>
        public Gamma Gamma
        {
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Gets or sets the hue level.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets the saturation level.
        /// </summary>
        public int Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets the sharpness level.
        /// </summary>
        public int Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets the red lift value.
        /// </summary>
        public int RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets the green lift value.
        /// </summary>
        public int GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets the blue lift value.
        /// </summary>
        public int BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets the red gain value.
        /// </summary>
        public int RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets or sets the green gain value.
        /// </summary>
        public int GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets or sets the blue gain value.
        /// </summary>
        public int BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal stretch position.
        /// </summary>
        public int HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets or sets the vertical stretch position.
        /// </summary>
        public int VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal keystone correction value.
        /// </summary>
        public int HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the vertical keystone correction value.
        /// </summary>
        public int VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the pin barrel correction value.
        /// </summary>
        public int PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets or sets the image rotation value.
        /// </summary>
        public int Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public DRATEREX.Projector.Warp.WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Gets or sets a value if the extended dvi boost should be enabled.
        /// </summary>
        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets or sets a value if the projector is in 3D mode.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Gets or sets if the red chip should be enabled.
        /// </summary>
        public bool RedDMD
        {
            get { return _redDMD; }
            set
            {
                // The DMD setters only store the flag. Each colour goes to the unit through its
                // own Dmd command when written.
                _redDMD = value;
            }
        }

        /// <summary>
        /// Gets or sets if the green chip should be enabled.
        /// </summary>
        public bool GreenDMD
        {
            get { return _greenDMD; }
            set
            {
                _greenDMD = value;
            }
        }

        /// <summary>
        /// Gets or sets if the blue chip should be enabled.
        /// </summary>
        public bool BlueDMD
        {
            get { return _blueDMD; }
            set
            {
                _blueDMD = value;
            }
        }

        /// <summary>
        /// Gets the inlet temperature in degrees C.
        /// </summary>
        public int InletTemp
        {
            // Returns the last successfully parsed temperature, which is 0 until a reply parses.
            get { return _inletTemp; }
        }

        /// <summary>
        /// Gets the DMD temperature in degrees C.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Gets the software version used in the projector.
        /// </summary>
        public string SoftwareVersion
        {
            // Version and ID getters return text from replies, or an empty string when nothing has
            // been read yet.
            get { return _swVersion; }
        }

        /// <summary>
        /// Gets the firmware version used in the projector.
        /// </summary>
        public string FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Gets the 3D firmware version used in the projector.
        /// </summary>
        public string FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// Gets the ROM version used in the projector.
        /// </summary>
        public string ROMVersion
        {
            get { return _romVersion; }
        }

        /// <summary>
        /// Gets the board id used in the projector.
        /// </summary>
        public string BoardID
        {
            get { return _boardID; }
        }

        /// <summary>
        /// Gets the 3D board id used in the projector.
        /// </summary>
        public string BoardID3D
        {
            get { return _boardID3d; }
        }
        /// <summary>
        /// Gets the lens version used in the projector.
        /// </summary>
        public string LensVersion
        {
            get { return _lensVersion; }
        }
        /// <summary>
        /// Gets the sequence version used in the projector.
        /// </summary>
        public string SequenceVersion
        {
            get { return _seqVersion; }
        }

        /// <summary>
        /// Gets or sets the EDGE BLEND reduced tl xy1.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Like the corners, these return Point copies. Only a full assignment changes both
            // coordinates that are written as separate X and Y commands.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }
        /// <summary>
        /// Gets or sets the EDGE BLEND reduced tr xy2.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }
        /// <summary>
        /// Gets or sets the EDGE BLEND reduced bl xy3.
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }
        /// <summary>
        /// Gets or sets the EDGE BLEND reduced br xy4.
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend top value.
        /// </summary>
        public int EdgeBlendT
        {
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend bottom value.
        /// </summary>
        public int EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend left value.
        /// </summary>
        public int EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend right value.
        /// </summary>
        public int EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend blu top value.
        /// </summary>
        public int EdgeBlendBluT
        {
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend blu top left value.
        /// </summary>
        public int EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend blu top right value.
        /// </summary>
        public int EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend blu bottom value.
        /// </summary>
        public int EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend blu bottom left value.
        /// </summary>
        public int EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend blu bottom right value.
        /// </summary>
        public int EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }
        /// <summary>
        /// Gets or sets the edge blend blu top unblended.
        /// </summary>
        public int EdgeBlendBluUnblended
        {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend blu middle l.
        /// </summary>
        public int EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend blu middle r.
        /// </summary>
        public int EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        ///  Gets or sets the segmentation.
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Gets or sets the array height.
        /// </summary>
        public int ArrayHeight
        {
            // Array size and set values are written with every edge blend category, so changing
            // them affects whichever category is sent next.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }
        /// <summary>
        /// Gets or sets the array width.
        /// </summary>
        public int ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Gets or sets the array hset.
        /// </summary>
        public int ArrayHSet
        {
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }
        /// <summary>
        /// Gets or sets the array v set.
        /// </summary>
        public int ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        public Latency Latency
        {
            // Exposes the field named _displayMode, which carries the Latency command.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        public EdgeBlendBlending EdgeBlendBlending
        {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Gets or sets the overscan value.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the VGA samples.
        /// </summary>
        public int VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// Gets or sets the VGA phase value.
        /// </summary>
        public int VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets the detail value.
        /// </summary>
        public int Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Gets or sets the SCurvePower value.
        /// </summary>
        public int ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Gets or sets the ccs enabled value.
        /// </summary>
        public bool CcsEnabled
        {
            // The stored boolean becomes 1 or 0 when sent, and is rebuilt from an integer reply.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// The property names differ from the commands: SizePosistionEnable carries SizePosEnable,
        /// and the scope value is sent as an indexed string.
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
        /// Stored as is, with no range check. The IRAddress command sends it as an integer.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Written as an indexed string and replies resolved through the same list, so the enum
        /// value must stay inside the CompensationMode value list.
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

        //CONTROL LAN
        public string ControlIP
        {
            // Control network values are stored without validation and sent as given.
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
        /// Gets or sets the projectors LAN IP Address string.
        /// </summary>
        public override string LanIP
        {
            // Also returned as the warp ConnectionIP, so setting it changes where the warp
            // processor connects.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets the projectors LAN IP Subnet string.
        /// </summary>
        public override string LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets the projectors LAN DHCP enabled value.
        /// </summary>
        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }
        /// <summary>
        /// These capability values are fixed for this model: warp and mask slot IDs are 0, IP
        /// setting over UDP is reported as available, and no router is reported.
        /// </summary>
        public override int WarpSlotID { get { return 0; } }
        public override int MaskSlotID { get { return 0; } }
        public override bool CanSetIPByUDP { get { return true; } }
        public override bool HasRouterInstalled { get { return false; } }
        #endregion
    }
}
