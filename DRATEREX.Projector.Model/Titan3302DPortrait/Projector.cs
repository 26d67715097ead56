/*
 * Keeps a local copy of one projector's settings and converts between that copy and the command
 * protocol. Replies flow in through OnCommandSent, which decodes each successful data reply into
 * the matching field. Callers change fields through the properties or the group-mapping methods,
 * then CreateWritePackets turns a list of commands back into packets addressed by MAC, while
 * CreateReadPackets builds the query packets. GetCategoryParameters decides which commands a
 * category covers, trimming lamp and input lists by lamp count and by 2D or 3D support. Init must
 * allocate the colour tables before ResetDefaults clears them; setters never talk to the device
 * themselves, and backups go through ProjectorBackupFile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.Titan3302DPortrait
{
    /// <summary>
    /// Implements the Titan 3302D Portrait projector model.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, DRATEREX.Projector.Warp.IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        // Various property holders
        private CompensationMode            _compensationMode;
        /// <summary>
        /// Frame multiplier for 3D output; the group frame-rate mapping also writes it, and
        /// ResetDefaults starts it at X2 rather than X1.
        /// </summary>
        private FrameMultiplier3D           _3dFrameMultiplier;
        /// <summary>
        /// Travels as text: OnCommandSent decodes it with GetEnumValue over the FormatterPattern
        /// value list, and the write packet indexes that same list by the enum's numeric value.
        /// </summary>
        private FormatterPattern            _formatterPattern;
        /// <summary>
        /// Set from the BlackLevelOffset reply as a plain integer cast, so the enum's numbers must
        /// match the values the projector sends.
        /// </summary>
        private BlackLevelOffset            _blackLevelOffset;
        private DigitalColorSpace           _digitalColorSpace;
        private DigitalRange                _digitalRange;
        private ComponentColorSpace         _componentColorSpace;
        /// <summary>
        /// Despite its name this holds the ComponentSyncType, read from and written with the
        /// ComponentSyncType command; the ComponentSyncType property exposes it.
        /// </summary>
        private ComponentSyncType           _componentMode;
        /// <summary>
        /// Sent and received as text through the SynchPolarity3D value list, not as an integer, so
        /// its enum order must match that list's order.
        /// </summary>
        private SynchPolarity3D             _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting, exposed by the Latency property and carried by the Latency
        /// command; ResetDefaults starts it at LowLatency.
        /// </summary>
        private Latency                     _displayMode;
        private EdgeBlendBlending           _edgeBlendBlending;
        /// <summary>
        /// Decoded and encoded through the Dominance3D value list; the group dominance mapping also
        /// sets it directly.
        /// </summary>
        private Dominance3D                 _3dDominance;
        /// <summary>
        /// Decoded and encoded through the Format3D value list; the group 3D format mapping writes
        /// it without touching the projector.
        /// </summary>
        private Format3D                    _3dFormat;
        /// <summary>
        /// Dark time travels as a plain integer; the group mapping stores one of four DarkTime3D
        /// values here.
        /// </summary>
        private DarkTime3D                  _3dDarkTime;
        private GeometryEngine              _geometryEngine;
        private TestPattern                 _testPattern;
        /// <summary>
        /// Kept apart from _gamutTable: only the ColorTemp reply, the ColorTemp property and
        /// ResetDefaults change it, while the group colour-temperature mapping writes the gamut
        /// field instead.
        /// </summary>
        private ColorTemp                   _colorTemp;
        private AspectRatio                 _aspectRatio;
        /// <summary>
        /// Orientation arrives as an integer cast to the enum and is sent back as that integer; the
        /// group orientation mapping covers all four desktop and ceiling values.
        /// </summary>
        private Orientation                 _orientation;
        private DviPort                     _dviPort;
        private Overscan                    _overScan;
        /// <summary>
        /// Picture-in-picture source, sent as an integer; ResetDefaults sets Composite1 together
        /// with PipMode.Off so a reset does not turn the inset on.
        /// </summary>
        private PipInput                    _pipInput;
        private PipMode                     _pipMode;
        private PipSize                     _pipSize;
        private PipPosition                 _pipPosition;
        /// <summary>
        /// System configuration, the only command in the SystemConfig category; ResetDefaults sets
        /// it to the PIP value.
        /// </summary>
        private SystemConfig                _systemConfig;
        private Stream3GSDI                 _3gsdiStream;
        /// <summary>
        /// Gamut selection shared by two group mappings: both the colour-temperature and the gamut
        /// mapping store their result here, so whichever runs last wins and is sent with the Gamut
        /// command.
        /// </summary>
        private Gamut                       _gamutTable;
        /// <summary>
        /// Gamma curve as an enum; the group gamma mapping chooses among seven values, and
        /// ResetDefaults picks G10.
        /// </summary>
        private Gamma                       _gamma;
        /// <summary>
        /// These four levels arrive from their replies as plain integer casts and go back out as
        /// integers; ResetDefaults turns all of them Off.
        /// </summary>
        private LumaSharpness               _ltiLevel;
        private ChromaSharpness             _ctiLevel;
        private RecursiveNR                 _trnrLevel;
        private MosquitoNR                  _mnrLevel;
        /// <summary>
        /// Scope of size and position changes; written as text from the SizePosScope value list,
        /// and replies are resolved through the same list.
        /// </summary>
        private SizePosScope                _sizePosScope;
        /// <summary>
        /// Vertical mode travels as text through the VerticalMode value list both ways, so the
        /// enum's numbers index that list.
        /// </summary>
        private VerticalMode                _verticalMode;
        /// <summary>
        /// Warp input exposed only through the warp interface; encoded as text through the
        /// WarpInput value list in both directions.
        /// </summary>
        private WarpInput                   _warpInput;

        /// <summary>
        /// Warp slot selected on the projector, read and written as an integer; this is separate
        /// from WarpSlotID, which is fixed at zero below.
        /// </summary>
        private WarpSlot                    _warpSlot;
        /// <summary>
        /// Lamp stages come only from the LampNStatus replies; no write packet sends them, and
        /// ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage                   _lamp1Stage;
        private LampStage                   _lamp2Stage;
        private LampStage                   _lamp3Stage;
        private LampStage                   _lamp4Stage;
        /// <summary>
        /// Version and board strings are filled only by replies; ResetDefaults replaces them only
        /// when null, so values read earlier survive a reset.
        /// </summary>
        private string                      _swVersion;
        private string                      _fwVersion;
        private string                      _fwVersion3d;
        private string                      _romVersion;
        private string                      _lensVersion;
        private string                      _boardID;
        private string                      _boardID3d;
        private string                      _seqVersion;
        /// <summary>
        /// Lamp serials and hours are kept as the raw reply strings, so no number parsing happens
        /// and any text the projector sends is shown as it is.
        /// </summary>
        private string                      _lamp1SerialNo;
        private string                      _lamp2SerialNo;
        private string                      _lamp3SerialNo;
        private string                      _lamp4SerialNo;
        private string                      _lamp1Hours;
        private string                      _lamp2Hours;
        private string                      _lamp3Hours;
        private string                      _lamp4Hours;
        /// <summary>
        /// Network settings as plain strings sent back unchanged; like the version strings, a reset
        /// keeps whatever was last read or set.
        /// </summary>
        private string						_controlIP;
        private string						_controlSubnet;
        /// <summary>
        /// The LAN address doubles as the warp connection address, so warp access over TCP has an
        /// empty address until a LanIP reply or the setter fills it.
        /// </summary>
        private string						_lanIP;
        private string						_lanSubnet;
        /// <summary>
        /// Each corner is a Point whose X and Y arrive in separate replies, so one coordinate can
        /// be fresh while the other still holds an older value.
        /// </summary>
        private Point                       _4cornerUL;
        private Point                       _4cornerUR;
        private Point                       _4cornerLL;
        private Point                       _4cornerLR;
        /// <summary>
        /// Four points for the reduced black-level corners; like the keystone corners, their X and
        /// Y are read and written by separate commands.
        /// </summary>
        private Point                       _edgeBlendBluReducedTLXY1;
        private Point                       _edgeBlendBluReducedTRXY2;
        private Point                       _edgeBlendBluReducedBLXY3;
        private Point                       _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Stored as a raw integer rather than an Input enum, so the group input mapping casts the
        /// model's Input values before storing them.
        /// </summary>
        private int                         _input;
        /// <summary>
        /// One lamp mode shared by the Lamp2Mode and Lamp4Mode write packets, while updates come
        /// from the LampMode reply.
        /// </summary>
        private int                         _lampMode;
        private int                         _3dSynchOffset;
        private int                         _brightness;
        private int                         _contrast;
        private int                         _hue;
        private int                         _saturation;
        private int                         _sharpness;
        private int                         _redLift;
        private int                         _greenLift;
        private int                         _blueLift;
        private int                         _redGain;
        private int                         _greenGain;
        private int                         _blueGain;
        private int                         _horzPosition;
        private int                         _vertPosition;
        private int                         _horzKeystone;
        private int                         _vertKeystone;
        private int                         _pinBarrel;
        private int                         _rotation;
        private int                         _vgaSamples;
        private int                         _vgaPhase;
        private int                         _pipHposition;
        private int                         _pipVposition;
        private int                         _detail;
        private int                         _scurvePower;
        /// <summary>
        /// Temperatures hold the last reading that parsed as an integer; a reply that fails to
        /// parse leaves the previous reading in place.
        /// </summary>
        private int                      	_inletTemp = 0;
        private int                        	_dmdTemp = 0;
        /// <summary>
        /// Lamp power starts at 100 here and in ResetDefaults, and is replaced by the LampPower
        /// reply.
        /// </summary>
        private int                         _lampPower = 100;
        /// <summary>
        /// Strike counts are returned by the LampNStarts properties and filled from the LampNStarts
        /// replies.
        /// </summary>
        private int                         _lamp1Strikes = 0;
        private int                         _lamp2Strikes = 0;
        private int                         _lamp3Strikes = 0;
        private int                         _lamp4Strikes = 0;
        /// <summary>
        /// Edge-blend widths for the four sides, each read and written with its own command.
        /// </summary>
        private int                         _edgeBlendT = 0;
        private int                         _edgeBlendB = 0;
        private int                         _edgeBlendL = 0;
        private int                         _edgeBlendR = 0;
        /// <summary>
        /// Per-region BLU values for the nine regions, each with its own command; all start at
        /// zero.
        /// </summary>
        private int                         _edgeBlendBluT = 0;
        private int                         _edgeBlendBluTL = 0;
        private int                         _edgeBlendBluTR = 0;
        private int                         _edgeBlendBluB = 0;
        private int                         _edgeBlendBluBL = 0;
        private int                         _edgeBlendBluBR = 0;
        private int                         _edgeBlendBluUnblended = 0;
        private int                         _edgeBlendBluML = 0;
        private int                         _edgeBlendBluMR = 0;
        /// <summary>
        /// Array size and this unit's place in it; width and height start at 1, and these four
        /// commands are appended to every edge-blend category list.
        /// </summary>
        private int                         _arrayWidth = 1;
        private int                         _arrayHeight = 1;
        private int                         _arrayHSet = 0;
        private int                         _arrayVSet = 0;
        /// <summary>
        /// Stored as a bool but carried as an integer: a reply of 1 sets it, any other number
        /// clears it, and writes send 1 or 0.
        /// </summary>
        private bool                        _ccsEnabled = false;
        private bool                        _dviBoostEq = false;
        private bool                        _3dEnable = false;
        /// <summary>
        /// The three DMD flags start true and are reset to true, unlike most other flags here.
        /// </summary>
        private bool                        _redDMD = true;
        private bool                        _greenDMD = true;
        private bool                        _blueDMD = true;
        /// <summary>
        /// Filled by the Indentify reply and the write-only Identify property; no write packet in
        /// this class sends it.
        /// </summary>
        private bool                        _identify;
        private bool                        _freeze;
        /// <summary>
        /// Segmentation flag, read and written with the Segmentation command as a bool and cleared
        /// by ResetDefaults.
        /// </summary>
        private bool                        _segmentation = false;
        private bool                        _sizeposEnable = false;
        /// <summary>
        /// Aspect lock starts true, so a fresh or reset model reports the lock on until a reply
        /// says otherwise.
        /// </summary>
        private bool                        _sizePosAspectLock = true;
        private bool                        _enableBlanking = false;
        /// <summary>
        /// Conditioning flag read and written as a bool; ResetDefaults leaves it unchanged.
        /// </summary>
        private bool                        _conditioning;
        private bool						_controlDHCP;
        private bool						_lanDHCP;
        /// <summary>
        /// Warp freeze and overlay are exposed only through the warp interface and travel with
        /// their own commands.
        /// </summary>
        private bool                        _warpFreeze;
        private bool                        _warpOverlay;
        /// <summary>
        /// Set only through the warp interface and read back by it; no packet in this class carries
        /// this flag.
        /// </summary>
        private bool                        _warpEnabled;
        /// <summary>
        /// Allocated once in Init; replies copy into these arrays and ResetDefaults clears them in
        /// place, so the array references handed out by the table properties stay the same for the
        /// object's life.
        /// </summary>
        private float[]                     _mcgdData;
        private float[]                     _tcgd1Data;
        private float[]                     _tcgd2Data;
        /// <summary>
        /// Image size values start at 100 in ResetDefaults and are sent as plain integers.
        /// </summary>
        private int                         _horzSize;
        private int                         _vertSize;
        /// <summary>
        /// Blanking amounts per edge, read and written as integers; ResetDefaults leaves them
        /// unchanged.
        /// </summary>
        private int                         _blankingT = 0;
        private int                         _blankingB = 0;
        private int                         _blankingL = 0;
        private int                         _blankingR = 0;
        /// <summary>
        /// IR address read and written as an integer; the field initialiser leaves it zero and
        /// ResetDefaults does not touch it.
        /// </summary>
        private int                         _irAddress;
        /// <summary>
        /// Compensation amount sent as an integer; its mode in _compensationMode is sent as text
        /// from the CompensationMode value list.
        /// </summary>
        private int                         _compensation;

        /// <summary>
        /// Length of the MCGD table; it also caps how many reply values are copied, so extra values
        /// are dropped.
        /// </summary>
        private const int                   MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table; a reply with exactly this many values has two of its pairs
        /// swapped before it is stored.
        /// </summary>
        private const int                   TCGD_TABLE_SIZE = 14;
        
        /// <summary>
        /// Fixed TCP port handed to warp clients through the warp interface, paired with the LAN
        /// address.
        /// </summary>
        private const int                   WARP_IP_PORTNO = 30000;

        /// <summary>
        /// Initializes a new instance of the Projector class.
        /// </summary>
        public Projector()
        {
            // Both constructors go through Init, so the tables exist before any reply can arrive.
            Init();
        }

        /// <summary>
        /// Initializes a new instance of the Projector class.
        /// </summary>
        /// <param name="information">Projector information.</param>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // Passes the information object to the base class first, then runs the same setup as
            // the parameterless constructor.
            Init();
        }

        /// <summary>
        /// Sets up model identity and storage; the order matters because ResetDefaults clears the
        /// tables and Array.Clear throws on a null array.
        /// </summary>
        private void Init()
        {
            // Registers the model type with the base class before any defaults are applied.
            InitModel(ModelType.Titan3302DPortrait);
            // Tables get their fixed lengths here and are never reallocated, which lets
            // OnCommandSent copy into them with Array.Copy.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // Runs last so every field, including strings still null at this point, gets its
            // starting value.
            ResetDefaults();
        }

        #region Warp Implementation

        /// <summary>
        /// Local warp switch for the warp interface; it changes nothing on the projector and no
        /// packet carries it.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get
            {
                return _warpEnabled;
            }
            set
            {
                _warpEnabled = value;
            }
        }
        
        /// <summary>
        /// Always reports the same warp processor, so warp tools treat this model as one processor
        /// type.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return WarpProcessor.ReonVX;
            }
        }

        /// <summary>
        /// Warp access always uses TCP/IP; the connection details come from ConnectionIP and
        /// ConnectionPort below.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return WarpConnectionType.TcpIP;
            }
        }

        /// <summary>
        /// Reports no overlay support to warp clients even though the overlay flag has its own read
        /// and write command.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the LAN address last read or set, so it stays empty until a LanIP reply or the
        /// LanIP setter provides one.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {
                return _lanIP;
            }
        }

        /// <summary>
        /// Always returns the fixed warp port, 30000, whatever the address.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get
            {
                return WARP_IP_PORTNO;
            }
        }

        /// <summary>
        /// No serial port is used: the getter returns an empty string and the setter ignores its
        /// value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        /// <summary>
        /// Geometry engine mode, public and read from and written to the projector as an integer;
        /// it is declared here beside the warp members.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Warp input as the warp interface sees it; changes stay local until a WarpInput write
        /// packet is built.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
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
        /// Overlay flag for the warp interface; a write packet sends it even though SupportsOverlay
        /// reports false.
        /// </summary>
        bool IReonVXWarpProjector.WarpOverlay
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
        /// Freeze flag for warp use, written with the WarpFreeze command and refreshed from its
        /// reply.
        /// </summary>
        bool IReonVXWarpProjector.WarpFreeze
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

        #region Overloaded Group methods

        /// <summary>
        /// Only flips the local 3D flag; the projector changes only after an Enable3D write packet
        /// is built and sent.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps a group-wide test pattern onto this model's patterns; a value with no case leaves
        /// the current pattern unchanged. For example, ColourBar becomes the SMPTE pattern.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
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
        /// Returns the model value that the matching SetGroupParameter would store, as an integer,
        /// and does not read current state. A group value with no case yields -1.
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
            }
            return -1;
        }

        /// <summary>
        /// Translates group inputs into this model's Input enum values and stores them as raw
        /// integers in _input. Inputs the switch does not list leave _input as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    _input = (int)Input2D.Component;
                    break;

                case GroupInput.CVBS1:
                    _input = (int)Input2D.CVBS1;
                    break;

                case GroupInput.CVBS2:
                    _input = (int)Input2D.CVBS2;
                    break;

                case GroupInput.DVI:
                    _input = (int)Input2D.DVI;
                    break;

                case GroupInput.HDMI1:
                    _input = (int)Input2D.HDMI;
                    break;

                case GroupInput.SDI3G:
                    _input = (int)Input2D.SDI3G;
                    break;

                case GroupInput.SVideo:
                    _input = (int)Input2D.SVideo;
                    break;

                case GroupInput.TestPattern:
                    _input = (int)Input2D.TestPattern;
                    break;

                case GroupInput.VGA:
                    _input = (int)Input2D.VGA;
                    break;
            }
        }

        /// <summary>
        /// Gives the integer this model would store for a group input, such as the Input.HDMI value
        /// for HDMI1, or -1 for group inputs the switch does not handle.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    return (int)Input2D.Component;

                case GroupInput.CVBS1:
                    return (int)Input2D.CVBS1;

                case GroupInput.CVBS2:
                    return (int)Input2D.CVBS2;

                case GroupInput.DVI:
                    return (int)Input2D.DVI;

                case GroupInput.HDMI1:
                    return (int)Input2D.HDMI;

                case GroupInput.SDI3G:
                    return (int)Input2D.SDI3G;

                case GroupInput.SVideo:
                    return (int)Input2D.SVideo;

                case GroupInput.TestPattern:
                    return (int)Input2D.TestPattern;

                case GroupInput.VGA:
                    return (int)Input2D.VGA;
            }
            return -1;
        }

        /// <summary>
        /// Copies the four group orientations one-to-one onto the model's Orientation values; any
        /// other value leaves the setting alone.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    _orientation = DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.DesktopFront;
                    break;

                case GroupOrientation.DesktopRear:
                    _orientation = DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.DesktopRear;
                    break;

                case GroupOrientation.CeilingFront:
                    _orientation = DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.CeilingFront;
                    break;

                case GroupOrientation.CeilingRear:
                    _orientation = DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// Returns the model orientation number for a group orientation without touching state; -1
        /// for anything not listed.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.DesktopFront;

                case GroupOrientation.DesktopRear:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.DesktopRear;

                case GroupOrientation.CeilingFront:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.CeilingFront;

                case GroupOrientation.CeilingRear:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Orientation.CeilingRear;
            }
            return -1;
        }

        /// <summary>
        /// Maps the seven group gamma values by name onto the model's Gamma enum; unlisted values
        /// leave _gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    _gamma = DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G10;
                    break;

                case GroupGamma.G18:
                    _gamma = DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G18;
                    break;

                case GroupGamma.G20:
                    _gamma = DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G20;
                    break;

                case GroupGamma.G22:
                    _gamma = DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G22;
                    break;

                case GroupGamma.G24:
                    _gamma = DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G24;
                    break;

                case GroupGamma.G26:
                    _gamma = DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G26;
                    break;

                case GroupGamma.G28:
                    _gamma = DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G28;
                    break;
            }
        }

        /// <summary>
        /// Returns the model gamma number for a group gamma, or -1 when the switch has no case for
        /// it.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G10;

                case GroupGamma.G18:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G18;

                case GroupGamma.G20:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G20;

                case GroupGamma.G22:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G22;

                case GroupGamma.G24:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G24;

                case GroupGamma.G26:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G26;

                case GroupGamma.G28:
                    return (int)DRATEREX.Projector.Model.Titan3302DPortrait.Gamma.G28;
            }
            return -1;
        }

        /// <summary>
        /// Group colour temperatures are stored as Gamut values in _gamutTable, not in _colorTemp,
        /// so they reach the projector through the Gamut command. For example, C6500K stores
        /// Gamut.C6500K.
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
        /// Reports the Gamut number a group colour temperature maps to, matching what the setter
        /// stores; -1 for unlisted values.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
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

        /// <summary>
        /// Maps all ten group gamut choices, including the two user tables, onto Gamut values in
        /// the same field the colour-temperature mapping uses.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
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

                case GroupGamut.HDTV:
                    _gamutTable = Gamut.HDTV;
                    break;

                case GroupGamut.Peak:
                    _gamutTable = Gamut.Peak;
                    break;

                case GroupGamut.SDTV:
                    _gamutTable = Gamut.SDTV;
                    break;

                case GroupGamut.User1:
                    _gamutTable = Gamut.User1;
                    break;

                case GroupGamut.User2:
                    _gamutTable = Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// Returns the Gamut number for a group gamut choice, or -1 when the switch has no case for
        /// it.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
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

                case GroupGamut.HDTV:
                    return (int)Gamut.HDTV;

                case GroupGamut.Peak:
                    return (int)Gamut.Peak;

                case GroupGamut.SDTV:
                    return (int)Gamut.SDTV;

                case GroupGamut.User1:
                    return (int)Gamut.User1;

                case GroupGamut.User2:
                    return (int)Gamut.User2;
            }
            return -1;
        }

        /// <summary>
        /// Copies the group 3D format onto Format3D; later writes send it as the text at that
        /// enum's position in the Format3D value list.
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
        /// Returns the Format3D number for a group format; that number is also the index into the
        /// value list used when writing.
        /// </summary>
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

        /// <summary>
        /// Stores the 3D frame multiplier chosen for the group; only X1, X2 and X3 have cases,
        /// anything else leaves the field unchanged.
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
        /// Returns the FrameMultiplier3D number for a group rate, or -1 when the switch has no case
        /// for it.
        /// </summary>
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

        /// <summary>
        /// Maps the group dark times onto the model's DarkTime3D values; the group enum spells the
        /// unit with µ while the model enum uses us.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    _3dDarkTime = DarkTime3D.t0us;
                    break;

                case GroupDarkTime3D.t650µs:
                    _3dDarkTime = DarkTime3D.t650us;
                    break;

                case GroupDarkTime3D.t1300µs:
                    _3dDarkTime = DarkTime3D.t1300us;
                    break;

                case GroupDarkTime3D.t7500µs:
                    _3dDarkTime = DarkTime3D.t7500us;
                    break;
            }
        }

        /// <summary>
        /// Returns the DarkTime3D number for a group dark time, or -1 when the switch has no case
        /// for it.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return (int)DarkTime3D.t0us;

                case GroupDarkTime3D.t650µs:
                    return (int)DarkTime3D.t650us;

                case GroupDarkTime3D.t1300µs:
                    return (int)DarkTime3D.t1300us;

                case GroupDarkTime3D.t7500µs:
                    return (int)DarkTime3D.t7500us;
            }
            return -1;
        }

        /// <summary>
        /// Stores left or right eye dominance; any other group value leaves the current dominance
        /// unchanged.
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
        /// Returns the Dominance3D number for left or right, -1 otherwise; that number indexes the
        /// Dominance3D value list on writes.
        /// </summary>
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

        /// <summary>
        /// Gets the number of color temperature correction tables.
        /// </summary>
        public int TcgdCount
        {
            // Fixed at two tables, matching the two TCGD arrays this class keeps.
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Gets the MCGD table data.
        /// </summary>
        public float[] McgdData
        {
            // Returns the live table rather than a copy, so callers may edit entries in place and
            // the next MCGD write packet sends those edits.
            get
            {
                return _mcgdData;
            }
        }

        /// <summary>
        /// Gets the TCGD1 table data.
        /// </summary>
        public float[] Tcgd1Data
        {
            // Live reference to the first TCGD table; replies copy into it and ResetDefaults
            // zeroes it, so callers holding it see both changes.
            get
            {
                return _tcgd1Data;
            }
        }

        /// <summary>
        /// Gets the TCGD2 table data.
        /// </summary>
        public float[] Tcgd2Data
        {
            // Live reference to the second TCGD table, handled exactly like the first.
            get
            {
                return _tcgd2Data;
            }
        }

        /// <summary>
        /// Notifies a command response has arrived.
        /// </summary>
        /// <param name="sender">Event originator.</param>
        /// <param name="e">Event arguments.</param>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Error replies and non-data packets change no field here, but they still reach the
            // base handler below.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Each case decodes one command's reply into its field; commands without a case
                // are ignored here and left to the base class.
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        // Input is kept as the raw integer from the reply, with no cast, since
                        // _input is an int.
                        _input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // Enum cases cast the integer directly, so an unknown number from the
                        // projector is stored as an undefined enum value rather than rejected.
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
                        _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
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
                        // Corner replies update one coordinate of the Point field in place; this
                        // works because the code assigns through the field itself, not through a
                        // property that returns a copy.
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
                        _warpSlot = (WarpSlot)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Enable3D:
                        // Switch-type replies go through GetBoolValue; only the CCSEnabled reply
                        // is compared with 1 instead.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D) e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Text-valued replies are matched against the Format3D value list; the
                        // enum's numbers are assumed to be positions in that list, which the write
                        // packet relies on too.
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
                        // A single LampMode reply feeds _lampMode, which both the Lamp2Mode and
                        // Lamp4Mode write packets send back.
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Hours are stored as returned text, so no parse failure can occur here.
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
                        _digitalRange = (DigitalRange) e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.DviPort:
                        _dviPort = (DviPort) e.Response.GetIntegerValue();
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
                        // Shutter and Power go through the inherited properties instead of private
                        // fields, so whatever those setters do in the base class happens here as
                        // well.
                        Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        Power = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                        // Version strings replace the stored text; ResetDefaults later keeps them
                        // because it only fills nulls.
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
                        // The reply is split on commas into floats; how malformed numbers are
                        // handled is up to GetFloatValues.
                        float[] mcgd = e.Response.GetFloatValues(',');
                        // Copies at most eight values: a reply of ten keeps only the first eight,
                        // and a reply of five updates indices 0 to 4 and leaves 5 to 7 as they
                        // were.
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1 = e.Response.GetFloatValues(',');
                        // The swap runs only when the reply has exactly fourteen values; a shorter
                        // reply is copied without any reordering.
                        if (tcgd1.Length == TCGD_TABLE_SIZE) // Hue => CMS
                        {
                            // Exchanges the pair at indices 6 and 7 with the pair at 12 and 13.
                            // For example, 6 and 7 holding 0.1 and 0.2 with 12 and 13 holding 0.5
                            // and 0.6 end up as 0.5, 0.6 and 0.1, 0.2.
                            float h = tcgd1[6];
                            float s = tcgd1[7];
                            tcgd1[6] = tcgd1[12];
                            tcgd1[7] = tcgd1[13];
                            tcgd1[12] = h;
                            tcgd1[13] = s;
                        }
                        // Copies into the existing array, so callers holding the Tcgd1Data
                        // reference see the new values; a reply of twelve values leaves indices 12
                        // and 13 unchanged.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        // The second table follows exactly the same split, swap and capped copy as
                        // the first.
                        float[] tcgd2 = e.Response.GetFloatValues(',');
                        if (tcgd2.Length == TCGD_TABLE_SIZE) // Hue => CMS
                        {
                            float h = tcgd2[6];
                            float s = tcgd2[7];
                            tcgd2[6] = tcgd2[12];
                            tcgd2[7] = tcgd2[13];
                            tcgd2[12] = h;
                            tcgd2[13] = s;
                        }
                        // As with the first table, at most fourteen values are copied, and any
                        // positions past the reply's length keep their old contents.
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        // Gamut arrives as an integer and replaces whatever the group colour or
                        // gamut mappings stored.
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // Temperature replies are parsed from text; a '?' marks the end of the
                        // number, and anything from that character on is ignored.
                        string inletTemp = e.Response.GetStringValue();
                        // IndexOf returns -1 when there is no '?', which sends control to the
                        // plain parse below.
                        int asterisk1 = inletTemp.IndexOf('?');
                        // Any parse failure is swallowed, so the previous temperature is kept. For
                        // example, a reply of "?" gives an empty string, int.Parse throws, and
                        // _inletTemp stays as it was.
                        try
                        {
                            if (asterisk1 >= 0)
                            {
                                // Only the text before the '?' is parsed: "41?" yields 41.
                                _inletTemp = int.Parse(inletTemp.Substring(0, asterisk1));
                            }
                            else
                            {
                                // Without a marker the whole reply must be an integer; "abc"
                                // throws and is caught below.
                                _inletTemp = int.Parse(inletTemp);
                            }
                        }
                        catch
                        {

                        }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // DMD temperature uses the same parse as the inlet temperature: "38?"
                        // gives 38, and unparsable text keeps the old value.
                        string dTemp = e.Response.GetStringValue();
                        int asterisk2 = dTemp.IndexOf('?');
                        try
                        {
                            if (asterisk2 >= 0)
                            {
                                _dmdTemp = int.Parse(dTemp.Substring(0, asterisk2));
                            }
                            else
                            {
                                _dmdTemp = int.Parse(dTemp);
                            }
                        }
                        catch
                        {

                        }
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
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
                        // The reduced corner points are filled one coordinate per reply, just like
                        // the keystone corners.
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
                        // Array size and position values are stored as they arrive, with no range
                        // check; ResetDefaults restores 1 by 1 at position 0,0.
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
                        // Only the integer 1 counts as enabled; 0, 2 or -1 all clear the flag.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stage is a straight integer cast; these four replies are the only
                        // source of the stage values.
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
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Vertical mode comes back as text and is matched through the VerticalMode
                        // value list, the same list the write packet indexes.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;
					case ProjectorCommand.ControlIP:
						// Network values are kept as the reply text; the LAN address read here
						// also becomes the warp connection address.
						_controlIP = e.Response.GetStringValue();
						break;
					case ProjectorCommand.ControlSubnet:
						_controlSubnet = e.Response.GetStringValue();
						break;
					case ProjectorCommand.ControlDHCP:
						_controlDHCP = e.Response.GetBoolValue();
						break;
					case ProjectorCommand.LanIP:
						_lanIP = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanSubnet:
						_lanSubnet = e.Response.GetStringValue();
						break;
					case ProjectorCommand.LanDHCP:
						_lanDHCP = e.Response.GetBoolValue();
						break;
                    case ProjectorCommand.WarpInput:
                        // Warp input is decoded from text through the WarpInput value list, like
                        // the other text-valued enums.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                }
            }
            // Always called, even for errors and ignored commands, so base processing happens
            // after the fields above are updated.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets the default values the projector.
        /// </summary>
        public void ResetDefaults()
        {
            // Resets settings to fixed starting values; it runs from Init and can be called again
            // later, and some fields such as blanking, IR address and compensation are left as
            // they are.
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
            // The starting test pattern is vertical grey bars, not a blank field.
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
            // System configuration starts at PIP while PipMode stays Off.
            _systemConfig = SystemConfig.PIP;
            _3gsdiStream = Stream3GSDI.Stream1;
            // Gamut starts at Peak, independent of the C5500K colour temperature set above.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Point.Empty puts every corner back at 0,0 so both coordinates start consistent.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;
            // Raw integer zero for the input, which need not match any named Input value.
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
            _pipHposition = 50;  // These defaults were fixed here to avoid triggering a PIP operation
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // Warp slot starts at Off.
            _warpSlot = WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power goes back to 100, matching the field initialiser.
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
            // Array back to a single unit at position 0,0, matching the field initialisers.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // Colour channels return to enabled.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;
            _segmentation = false;
            // Lamp stages return to Off until status replies come in again.
            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;
            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            _sizePosAspectLock = true;
            // Size returns to 100 on both axes, together with the aspect lock on and global scope.
            _horzSize = 100;
            _vertSize = 100;
            // Vertical mode returns to Vertical.
            _verticalMode = VerticalMode.Vertical;

            // Strings are replaced only when null, so the first call after construction makes them
            // empty and later calls keep any text already read or set.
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
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;

            // Clears the tables in place rather than replacing them, so existing references from
            // the table properties stay valid and show zeros.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets a list of parameters for a specified control category.
        /// </summary>
        /// <param name="category">Parameter category.</param>
        /// <returns>List of projector parameters.</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Picks the command list for a category; most categories come straight from
            // ProjectorParameters, while lamps, input, edge blend and information are adjusted for
            // this model.
            List<ProjectorCommand> parameters = null;
            switch (category)
            {
                // System configuration is a single-command category built here rather than taken
                // from ProjectorParameters.
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });
                    break;
                // Filter on lamp count
                case CommandCategory.Lamps:
                    // Lamp lists depend on Information.LampCount: zero or one lamp gives the
                    // one-lamp list, two gives the two-lamp list, and three or more gives the full
                    // four-lamp list.
                    if (Information.LampCount <= 1)
                    {
                        // One-lamp list: mode, power and compensation commands plus hours, starts
                        // and serial for lamp 1 only.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial });
                    }
                    else if (Information.LampCount <= 2)
                    {
                        // Two-lamp list: the same shared commands with hours, starts and serial
                        // for lamps 1 and 2.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Lamp2Mode, ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours,
                            ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts,
                            ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial });
                    }
                    else
                    {
                        // Used for any count above two, so a three-lamp projector is asked about
                        // all four lamps; this list uses Lamp4Mode for the mode.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Lamp4Mode, ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode, ProjectorCommand.Compensation, ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours, ProjectorCommand.Lamp2Hours, ProjectorCommand.Lamp3Hours, ProjectorCommand.Lamp4Hours,
                            ProjectorCommand.Lamp1Starts, ProjectorCommand.Lamp2Starts, ProjectorCommand.Lamp3Starts, ProjectorCommand.Lamp4Starts,
                            ProjectorCommand.Lamp1Serial, ProjectorCommand.Lamp2Serial, ProjectorCommand.Lamp3Serial, ProjectorCommand.Lamp4Serial });
                    }
                    break;
                // Filter on 2D or 3D
                case CommandCategory.Input:
                    // Is3DProjector is fixed to false for this model, so the Input category always
                    // resolves to Input2D plus the test pattern.
                    if (Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input3D, ProjectorCommand.TestPattern
                        });
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.Input2D, ProjectorCommand.TestPattern
                        });
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Takes the shared edge-blend list and appends the four array commands so
                    // edge-blend reads and writes carry the array layout too.
                    parameters = ProjectorParameters.GetParameters(category);
                    // Appended after the category's own commands, so array values are sent after
                    // the blend values in any packet list built from this.
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    // Information list starts from the shared definition and drops lamp serials
                    // this projector does not have.
                    parameters = ProjectorParameters.GetParameters(category);
                    // Fewer than four lamps removes the serial command for lamp 4, fewer than
                    // three also lamp 3; with two lamps the list keeps lamps 1 and 2.
                    if (Information.LampCount < 4)
                    {
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    // With zero or one lamp, lamp 2's serial is removed as well, leaving only lamp
                    // 1; List.Remove does nothing when the command is already absent.
                    if (Information.LampCount < 2)
                    {
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;
                default:
                    // Every other category uses the shared definition unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            // May still be null if ProjectorParameters returns null for a category; no other
            // branch leaves it unset.
            return parameters;
        }

        /// <summary>
        /// Gets a list of parameters for the parameter flags.
        /// </summary>
        /// <param name="flags">Parameter flags.</param>
        /// <returns>List of projector parameters.</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag-based lookups come straight from ProjectorParameters with no model filtering.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates packets to read supplied parameters.
        /// </summary>
        /// <param name="parameters">Parameters to create.</param>
        /// <returns>Array of packets.</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one query packet per readable command, in the order given.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // Looks up each command's parameter metadata; the packet uses pi.Command, the
                // protocol command from that metadata.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                // Write-only commands are skipped, so the result can be shorter than the input.
                if (!pi.WriteOnly)
                {
                    // Each query packet carries only the command and the projector's MAC.
                    packets.Add(new DataPacket(pi.Command, MAC));
                }
            }
            // An empty input or an all write-only input gives an empty array, not null.
            return packets.ToArray();
        }

        /// <summary>
        /// Creates packets to write supplied parameters.
        /// </summary>
        /// <param name="parameters">Parameters to create.</param>
        /// <returns>Array of packets.</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Turns the local field values into write packets, one per writable command that has a
            // case below.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The same metadata lookup as for reads; the packet command is taken from it.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                // Read-only commands such as hours, versions and temperatures are skipped before
                // the switch.
                if (!pi.ReadOnly)
                {
                    // Stays null for writable commands without a case, and those are dropped at
                    // the end of the loop.
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        // Both input commands send the same stored integer; which one appears
                        // depends on the Input category, which for this model is always Input2D.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(pi.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Enum settings are sent as their integer values, the same numbers
                            // OnCommandSent casts from replies.
                            packet = new DataPacket(pi.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(pi.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(pi.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(pi.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(pi.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(pi.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(pi.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(pi.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(pi.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(pi.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(pi.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(pi.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(pi.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(pi.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(pi.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(pi.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(pi.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(pi.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(pi.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(pi.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(pi.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(pi.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(pi.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(pi.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(pi.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(pi.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(pi.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(pi.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(pi.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(pi.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(pi.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(pi.Command, (int)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            // Switch settings are passed as bools; how a bool is encoded on the
                            // wire is left to DataPacket.
                            packet = new DataPacket(pi.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(pi.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // Text-valued settings index their value list with the enum number:
                            // Format3D value 2 sends the third string. An enum number beyond the
                            // list's end throws IndexOutOfRangeException.
                            string[] valuesF = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(pi.Command, valuesF[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(pi.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(pi.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            // Polarity is sent as the string at its enum position in the
                            // SynchPolarity3D value list, matching how replies are decoded.
                            string[] valuesP = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(pi.Command, valuesP[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] valuesD = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(pi.Command, valuesD[(int)_3dDominance], MAC);
                            break;
                        // Whichever lamp-mode command the lamp category chose, the same stored
                        // mode value is written.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(pi.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(pi.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(pi.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(pi.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(pi.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(pi.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(pi.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(pi.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(pi.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(pi.Command, (int)_3gsdiStream, MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power are read from the inherited properties at the time
                            // the packet is built.
                            packet = new DataPacket(pi.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(pi.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(pi.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(pi.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(pi.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // All eight MCGD values are joined with commas using three decimals
                            // each, so 1.5 becomes "1.500" and 0.25 becomes "0.250".
                            string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(pi.Command, mcgd, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(pi.Command, tcgd1, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(pi.Command, tcgd2, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(pi.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            string[] valuesFP = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Formatter pattern is sent as text from its value list, indexed by
                            // the enum number.
                            packet = new DataPacket(pi.Command, valuesFP[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(pi.Command, _freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(pi.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(pi.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(pi.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(pi.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(pi.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(pi.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(pi.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(pi.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(pi.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(pi.Command, (int)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(pi.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(pi.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(pi.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(pi.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(pi.Command, _arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(pi.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(pi.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(pi.Command, (int)_overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(pi.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(pi.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(pi.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(pi.Command, (int)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(pi.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(pi.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(pi.Command, (int)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(pi.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(pi.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(pi.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(pi.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(pi.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // Converted back to the integer form the projector uses: 1 when
                            // enabled, 0 otherwise.
                            packet = new DataPacket(pi.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(pi.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(pi.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(pi.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            // Scope goes out as text from the SizePosScope value list, indexed by
                            // the enum number.
                            string[] valuesSP = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(pi.Command, valuesSP[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(pi.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(pi.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(pi.Command, _vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(pi.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(pi.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(pi.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(pi.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(pi.Command, _blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(pi.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            // Compensation mode is sent as text from its value list.
                            string[] valuesCM = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            packet = new DataPacket(pi.Command, valuesCM[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(pi.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(pi.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            string[] valuesVM = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(pi.Command, valuesVM[(int)_verticalMode], MAC);
                            break;
						case ProjectorCommand.ControlIP:
							// Network strings are sent exactly as stored, with no format check
							// here.
							packet = new DataPacket(pi.Command, _controlIP, MAC);
							break;
						case ProjectorCommand.ControlSubnet:
							packet = new DataPacket(pi.Command, _controlSubnet, MAC);
							break;
						case ProjectorCommand.ControlDHCP:
							packet = new DataPacket(pi.Command, _controlDHCP, MAC);
							break;
						case ProjectorCommand.LanIP:
							packet = new DataPacket(pi.Command, _lanIP, MAC);
							break;
						case ProjectorCommand.LanSubnet:
							packet = new DataPacket(pi.Command, _lanSubnet, MAC);
							break;
						case ProjectorCommand.LanDHCP:
							packet = new DataPacket(pi.Command, _lanDHCP, MAC);
							break;
                        case ProjectorCommand.WarpInput:
                            string[] valuesWI = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Warp input goes out as the WarpInput value-list string at its enum
                            // position.
                            packet = new DataPacket(pi.Command, valuesWI[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(pi.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(pi.Command, _warpOverlay, MAC);
                            break;
                    }
                    // Drops the null packets from commands the switch does not handle, such as
                    // Indentify.
                    if (packet != null)
                        packets.Add(packet);
                }
            }
            // Packets keep the order of the commands they came from, minus read-only and unhandled
            // ones.
            return packets.ToArray();
        }

        /// <summary>
        /// Saves projector settings to a file.
        /// </summary>
        /// <param name="fileName">Path and file name.</param>
        public override void SaveSettings(string fileName)
        {
            // Hands this object to ProjectorBackupFile, which decides which properties are saved.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Restores projector settings from a file.
        /// </summary>
        /// <param name="fileName">Path and file name.</param>
        public override void RestoreSettings(string fileName)
        {
            // Restore goes through ProjectorBackupFile as well; it updates this object and sends
            // nothing to the projector by itself.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Gets the status settings from a status structure.
        /// </summary>
        /// <param name="status">Projector status.</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Status reports update only power and shutter, through the inherited properties.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Gets whether the projector is a 3D projector.
        /// </summary>
        public override bool Is3DProjector
        {
            // Fixed for this model; GetCategoryParameters uses it to choose Input2D over Input3D.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets whether the projector supports H and V position blanking.
        /// </summary>
        public override bool SupportsBlanking
        {
            // Fixed true for this model.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets whether the projector supports lamp compensations.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            // Fixed false for this model, although the compensation commands are still in the lamp
            // category list.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Sets whether the identify command is enabled.
        /// </summary>
        public bool Identify
        {
            // No getter is offered; the Indentify reply also updates the field.
            set
            {
                _identify = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the projector image is frozen.
        /// </summary>
        public bool Freeze
        {
            // Freeze is read from and written with the Freeze command; setting the property alone
            // changes only the local copy.
            get
            {
                return _freeze;
            }
            set
            {
                _freeze = value;
            }
        }

        /// <summary>
        /// Gets or sets the lamp mode.
        /// </summary>
        public int LampMode
        {
            // Shared lamp mode value written by whichever lamp-mode command the lamp category
            // includes.
            get
            {
                return _lampMode;
            }
            set
            {
                _lampMode = value;
            }
        }

        /// <summary>
        /// Gets the number of lamps.
        /// </summary>
        public override int LampCount
        {
            // Reads the count from the status held in Information, whereas the category filters
            // read Information.LampCount.
            get
            {
                return Information.Status.LampCount;
            }
        }

        /// <summary>
        /// Gets lamp 1 serial number.
        /// </summary>
        public string Lamp1SerialNo
        {
            // Serial texts come only from replies and are never null after ResetDefaults.
            get
            {
                return _lamp1SerialNo;
            }
        }

        /// <summary>
        /// Gets lamp 2 serial number.
        /// </summary>
        public string Lamp2SerialNo
        {
            get
            {
                return _lamp2SerialNo;
            }
        }

        /// <summary>
        /// Gets lamp 3 serial number.
        /// </summary>
        public string Lamp3SerialNo
        {
            get
            {
                return _lamp3SerialNo;
            }
        }

        /// <summary>
        /// Gets lamp 4 serial number.
        /// </summary>
        public string Lamp4SerialNo
        {
            get
            {
                return _lamp4SerialNo;
            }
        }

        /// <summary>
        /// Gets lamp 1 state.
        /// </summary>
        public LampStage Lamp1Stage
        {
            // Lamp states are read-only here and come only from status replies.
            get
            {
                return _lamp1Stage;
            }
        }

        /// <summary>
        /// Gets lamp 2 state.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get
            {
                return _lamp2Stage;
            }
        }

        /// <summary>
        /// Gets lamp 3 state.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get
            {
                return _lamp3Stage;
            }
        }

        /// <summary>
        /// Gets lamp 4 state.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get
            {
                return _lamp4Stage;
            }
        }

        /// <summary>
        /// Gets or sets the projector's lamp power.
        /// </summary>
        public int LampPower
        {
            // Lamp power is written with the LampPower command; the setter does no range check.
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
        /// Gets lamp 1 hours used.
        /// </summary>
        public string Lamp1Hours
        {
            // Hours are the reply text as sent, so callers that need a number must parse it
            // themselves.
            get
            {
                return _lamp1Hours;
            }
        }

        /// <summary>
        /// Gets lamp 2 hours used.
        /// </summary>
        public string Lamp2Hours
        {
            get
            {
                return _lamp2Hours;
            }
        }

        /// <summary>
        /// Gets lamp 3 hours used.
        /// </summary>
        public string Lamp3Hours
        {
            get
            {
                return _lamp3Hours;
            }
        }

        /// <summary>
        /// Gets lamp 4 hours used.
        /// </summary>
        public string Lamp4Hours
        {
            get
            {
                return _lamp4Hours;
            }
        }

        /// <summary>
        /// Gets lamp 1 starts count.
        /// </summary>
        public int Lamp1Starts
        {
            // Exposes the strike counter filled from the Lamp1Starts reply.
            get
            {
                return _lamp1Strikes;
            }
        }

        /// <summary>
        /// Gets lamp 2 starts count.
        /// </summary>
        public int Lamp2Starts
        {
            get
            {
                return _lamp2Strikes;
            }
        }

        /// <summary>
        /// Gets lamp 3 starts count.
        /// </summary>
        public int Lamp3Starts
        {
            get
            {
                return _lamp3Strikes;
            }
        }

        /// <summary>
        /// Gets lamp 4 starts count.
        /// </summary>
        public int Lamp4Starts
        {
            get
            {
                return _lamp4Strikes;
            }
        }

        /// <summary>
        /// 3D frame multiplier, written as an integer and also set by the group frame-rate mapping.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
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
        /// Offset stored as sent or read, with no range check.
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
        /// Value must stay within the FormatterPattern value list, because writes index that list
        /// with it.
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
        /// Black level offset, read from and written to the projector as an integer.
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
        /// Value must be a position in the SynchPolarity3D value list, since writes index that list
        /// with it.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get
            {
                return _3dSynchPolarity;
            }
            set
            {
                _3dSynchPolarity = value;
            }
        }

        /// <summary>
        /// Eye dominance; the group dominance mapping writes the same field.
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
        /// 3D format; writes send the value-list text at this enum's position.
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
        /// Dark time as an enum; the group mapping chooses among four values.
        /// </summary>
        public DarkTime3D DarkTime3D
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
        /// Raw integer input, with no validation; the group mapping stores cast Input enum values
        /// here.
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
        /// Test pattern; the group test-pattern mapping also writes it.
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
        /// Colour temperature field, which the group colour-temperature mapping does not change.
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
        /// DVI port, read and written as an integer.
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
        /// Stream selection read and written as an integer; ResetDefaults picks Stream1.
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
        /// Gamut used by the Gamut command and by the gamut-data interface; both group colour
        /// mappings store here.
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
        /// Point is a value type: change a corner by assigning a whole new Point, since altering X
        /// on the returned copy does not compile.
        /// </summary>
        public Point Corner4UL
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
        /// Replaced as a whole Point; each coordinate goes out in its own write packet.
        /// </summary>
        public Point Corner4UR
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
        /// Lower-left corner; a whole new Point must be assigned to change it.
        /// </summary>
        public Point Corner4LL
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
        /// Lower-right corner, read and written coordinate by coordinate.
        /// </summary>
        public Point Corner4LR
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

        /// <summary>
        /// Picture adjustments below store any integer given and send it unchanged; ranges are left
        /// to the projector.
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

        public Gamma Gamma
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
        /// Lift and gain values for each colour are independent integers, each with its own
        /// command.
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
        /// Position values are plain integers sent with HPosition and VPosition.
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
        /// Keystone and pin-barrel values go out as plain integers with their own commands.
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
        /// Rotation is stored as any integer and sent unchanged.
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
        /// Projector-side warp slot; unrelated to the fixed WarpSlotID override below.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get
            {
                return _warpSlot;
            }
            set
            {
                _warpSlot = value;
            }
        }

        /// <summary>
        /// DVI equaliser boost flag sent as a bool.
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
        /// Also set by SetGroup3DEnable; goes out with the Enable3D command.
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
        /// Each colour channel flag has its own command and starts enabled.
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
        /// Last inlet temperature that parsed as an integer, zero until one arrives.
        /// </summary>
        public int InletTemp
        {
            get
            {
                return _inletTemp;
            }
        }

        /// <summary>
        /// Last DMD temperature that parsed as an integer; a failed parse keeps the previous
        /// reading.
        /// </summary>
        public int DmdTemp
        {
            get
            {
                return _dmdTemp;
            }
        }

        /// <summary>
        /// Version strings are read-only here, set only by replies, and empty rather than null
        /// after construction.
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
        /// 3D firmware version, filled only by its reply.
        /// </summary>
        public string FirmwareVersion3D
        {
            get
            {
                return _fwVersion3d;
            }
        }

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
        /// 3D board ID, filled only by its reply.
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
        /// Sequence version text, set only by the SequenceVersion reply.
        /// </summary>
        public string SequenceVersion
        {
            get
            {
                return _seqVersion;
            }
        }

        /// <summary>
        /// Reduced corner points are replaced as whole Points, and each coordinate goes out in its
        /// own packet.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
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

        public Point EdgeBlendBluReducedTRXY2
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

        public Point EdgeBlendBluReducedBLXY3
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

        public Point EdgeBlendBluReducedBRXY4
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
        /// Edge-blend widths are sent as integers with their side's command.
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
        /// BLU region values are plain integers, one command per region.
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
        /// Middle-left BLU value, backed by _edgeBlendBluML.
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
        /// Segmentation flag for the edge-blend setup.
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
        /// Array height, written as part of every edge-blend category.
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

        /// <summary>
        /// Array width, starts at 1 and is appended to edge-blend lists.
        /// </summary>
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
        /// Horizontal set within the array, starting at 0.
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
        /// Vertical set within the array, starting at 0.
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

        /// <summary>
        /// Latency mode stored in _displayMode.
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
        /// Blending mode, sent as an integer.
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
        /// Overscan setting, sent as an integer and defaulting to P0.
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
        /// PIP mode starts Off after ResetDefaults.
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
        /// Kept at 50 by ResetDefaults; sent as an integer.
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

        /// <summary>
        /// Luma sharpness level, backed by _ltiLevel and sent as an integer.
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
        /// Chroma sharpness level, backed by _ctiLevel.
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
        /// Recursive noise reduction level, backed by _trnrLevel.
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
        /// Mosquito noise reduction level, backed by _mnrLevel.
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
        /// VGA samples and phase are plain integers sent with their own commands.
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
        /// S-curve power, sent as an integer.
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
        /// Stored as a bool but written as 1 or 0, and read back by comparing the reply with 1.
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
        /// Size and position enable flag sent as a bool.
        /// </summary>
        public bool SizePosistionEnable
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
        /// Value must be a position in the SizePosScope value list, since writes index that list
        /// with it.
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
        /// Aspect lock starts on after a reset.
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
        /// Blanking enable flag; ResetDefaults leaves it as it is.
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
        /// Horizontal size, starts at 100 after a reset.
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
        /// Blanking amounts per edge, sent as integers; ResetDefaults does not change them.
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
        /// IR address, read and written as an integer.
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
        /// Must be a position in the CompensationMode value list, since writes index that list with
        /// it.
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
        /// Conditioning flag sent as a bool.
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
        /// Must be a position in the VerticalMode value list, used for both reading and writing.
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

		/// <summary>
		/// Control-port address, sent as the stored text.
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
		/// Control DHCP flag sent as a bool.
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
		/// Setting this also changes the address warp clients connect to.
		/// </summary>
		public override string LanIP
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

		public override string LanSubnet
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
		/// LAN DHCP flag sent as a bool.
		/// </summary>
		public override bool LanDHCP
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

        /// <summary>
        /// Fixed at zero for this model, independent of the WarpSlot setting.
        /// </summary>
        public override int WarpSlotID
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Fixed at zero for this model.
        /// </summary>
        public override int MaskSlotID
        {
            get
            {
                return 0;
            }
        }

		/// <summary>
		/// Fixed true for this model.
		/// </summary>
		public override bool CanSetIPByUDP
        {
            get
            {
                return true;
            }
        }

		/// <summary>
		/// Fixed false for this model.
		/// </summary>
		public override bool HasRouterInstalled
		{
			get
			{
				return false;
			}
		}
    }
}
