/*
 * Holds every setting of one TitanLED3D projector in fields and moves them to and from the device
 * as command packets. Callers change values through the properties, the warp interfaces or the
 * group mappings; CreateWritePackets then builds packets that carry those cached values and the
 * projector's MAC, while CreateReadPackets builds requests with no value. OnCommandSent decodes
 * each successful reply into the matching field and then passes the event to the base class. Init
 * must run first, because it allocates the gamma tables that ResetDefaults clears and that replies
 * copy into. GetCategoryParameters picks each page's commands, adjusted for lamp count.
 */
#region Using directives
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

#endregion

namespace DRATEREX.Projector.Model.TitanLED3D
{
    #region Projector Class

    /// <summary>
    /// A sealed model whose private fields are the only store of settings. Setting a property never
    /// talks to the projector; a change reaches the device only when the base class later asks
    /// CreateWritePackets for that command. Explicit interface members serve the warp and group
    /// layers without appearing on the public surface.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        #region Projector State Variables
        
        // Status 2
        private CompensationMode _compensationMode;
        /// <summary>
        /// Stored as the FrameMultiplier3D enum and sent as its integer value. ResetDefaults sets
        /// X2, and the group X1, X2 and X3 choices map to it one to one.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Sent as text rather than as a number: CreateWritePackets uses the enum's numeric value
        /// as an index into the FormatterPattern value list, and a reply is matched back against
        /// that same list.
        /// </summary>
        private FormatterPattern _formatterPattern;
        /// <summary>
        /// Read and written as the plain integer value of the enum; ResetDefaults sets IRE.
        /// </summary>
        private BlackLevelOffset _blackLevelOffset;
        /// <summary>
        /// The digital and component input settings that follow are carried as the integer value of
        /// their enums. Casting a reply back to the enum does not check it, so an unknown number is
        /// kept as it is.
        /// </summary>
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Named _componentMode but exposed as ComponentSyncType and carried by the
        /// ComponentSyncType command; ResetDefaults sets ThreeWire.
        /// </summary>
        private ComponentSyncType _componentMode;
        /// <summary>
        /// Sent as text through the SynchPolarity3D value list, indexed by the enum's numeric
        /// value, so the enum members and the list entries have to stay in the same order.
        /// </summary>
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting under another name: the Latency property and the Latency
        /// command both read and write this field. ResetDefaults sets LowLatency.
        /// </summary>
        private Latency _displayMode;
        /// <summary>
        /// The blending mode for edge blend, carried by EdgeBlendBlending as an integer;
        /// ResetDefaults sets Off.
        /// </summary>
        private EdgeBlendBlending _edgeBlendBlending;
        /// <summary>
        /// Sent as text from the Dominance3D value list. The group interface maps only Left and
        /// Right to it.
        /// </summary>
        private Dominance3D _3dDominance;
        /// <summary>
        /// Sent as text from the Format3D value list, indexed by the enum value; a reply goes back
        /// through GetEnumValue on that same list.
        /// </summary>
        private Format3D _3dFormat;
        /// <summary>
        /// Sent as the enum's integer value. The group interface maps its four dark-time choices to
        /// it.
        /// </summary>
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Also exposed publicly in the Warp/Blend region; ResetDefaults sets Off.
        /// </summary>
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// Changed by replies, by the TestPattern property and by group test-pattern requests;
        /// ResetDefaults sets GreyVBars.
        /// </summary>
        private TestPattern _testPattern;
        /// <summary>
        /// Only the ColorTemp command and property change this field. Group colour-temperature
        /// requests set _gamutTable instead.
        /// </summary>
        private ColorTemp _colorTemp;
        /// <summary>
        /// Aspect ratio, sent as an integer; ResetDefaults sets Source.
        /// </summary>
        private AspectRatio _aspectRatio;
        /// <summary>
        /// Mounting orientation. Group orientation requests set it by matching member names one to
        /// one; ResetDefaults sets DesktopFront.
        /// </summary>
        private Orientation _orientation;
        /// <summary>
        /// DVI port selection, sent as an integer; ResetDefaults sets Digital.
        /// </summary>
        private DviPort _dviPort;
        /// <summary>
        /// Overscan setting, sent as an integer; ResetDefaults sets P0.
        /// </summary>
        private Overscan _overScan;
        /// <summary>
        /// The four picture-in-picture choices each have their own command and travel as integers.
        /// ResetDefaults sets Composite1, Off, Small and TopLeft.
        /// </summary>
        private PipInput _pipInput;
        private PipMode _pipMode;
        private PipSize _pipSize;
        private PipPosition _pipPosition;
        /// <summary>
        /// SystemConfig is the only command in the SystemConfig category; ResetDefaults sets PIP.
        /// </summary>
        private SystemConfig _systemConfig;
        /// <summary>
        /// Which 3G-SDI stream is used, sent as an integer; ResetDefaults sets Stream1.
        /// </summary>
        private Stream3GSDI _3gsdiStream;
        /// <summary>
        /// Gamut table choice. It is written by the Gamut command, the GamutTable property and both
        /// the group colour-temperature and group gamut mappings; ResetDefaults sets Peak.
        /// </summary>
        private Gamut _gamutTable;
        /// <summary>
        /// Gamma curve; ResetDefaults sets G10. The group setter maps by member name, while the
        /// group getter returns fixed codes.
        /// </summary>
        private Gamma _gamma;
        /// <summary>
        /// The four processing levels that follow are separate enum types sent as integers, and
        /// ResetDefaults sets each to Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Sent as text through the SizePosScope value list; ResetDefaults sets Global.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Sent as text through the VerticalMode value list; ResetDefaults sets Vertical.
        /// </summary>
        private VerticalMode _verticalMode;
        /// <summary>
        /// Reachable only through IReonVXWarpProjector. It is sent as text from the WarpInput value
        /// list and decoded from replies against the same list.
        /// </summary>
        private WarpInput _warpInput;
        /// <summary>
        /// Warp slot, sent as an integer; ResetDefaults sets Off.
        /// </summary>
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages are filled only by LampNStatus replies and have getters only; ResetDefaults
        /// sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // Information Command
        private String _swVersion;
        /// <summary>
        /// The version and board strings are read-only. Replies fill them, and ResetDefaults only
        /// turns null into an empty string, so values already read survive a reset.
        /// </summary>
        private String _fwVersion;
        private String _fwVersion3d;
        private String _romVersion;
        private String _lensVersion;
        private String _boardID;
        private String _boardID3d;
        private String _seqVersion;
        /// <summary>
        /// Lamp serial numbers, kept as the reply text and following the same null-to-empty rule on
        /// reset.
        /// </summary>
        private String _lamp1SerialNo;
        private String _lamp2SerialNo;
        private String _lamp3SerialNo;
        private String _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as the reply text and not parsed, unlike the strike counts, which
        /// arrive as integers.
        /// </summary>
        private String _lamp1Hours;
        private String _lamp2Hours;
        private String _lamp3Hours;
        private String _lamp4Hours;

        // IP Configuration
        private String _controlIP;
        /// <summary>
        /// Control-port addressing. These values are read and written as plain strings, and no
        /// format check is done here.
        /// </summary>
        private String _controlSubnet;
        /// <summary>
        /// _lanIP is also the address given to the warp layer through IWarpProjector.ConnectionIP,
        /// so the warp link has an empty address until a LanIP reply or the LanIP setter fills it.
        /// </summary>
        private String _lanIP;
        private String _lanSubnet;

        // Parameter Values
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The reduced-region points for BLU edge blending. They are split the same way into the
        /// commands EdgeBlendBLUX1 to EdgeBlendBLUY4.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        /// <summary>
        /// Raw input code, not an enum. The group mapping assigns 0 to 11 (for example,
        /// GroupInput.HDMI1 becomes 7), and the same value is written for both Input2D and Input3D.
        /// </summary>
        private int _input;
        /// <summary>
        /// A single lamp-mode value, written by Lamp2Mode or by Lamp4Mode, whichever the lamp
        /// category list contains.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// 3D sync offset, sent unchanged as an integer; ResetDefaults sets 0.
        /// </summary>
        private int _3dSynchOffset;
        /// <summary>
        /// The picture adjustments from here down to _blueGain are integers sent unchanged, with no
        /// range check in this class; ResetDefaults sets all of them to 0.
        /// </summary>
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
        /// <summary>
        /// Position, keystone, pin/barrel and rotation values are integers sent unchanged, and
        /// ResetDefaults sets them to 0.
        /// </summary>
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;
        /// <summary>
        /// VGA sampling and phase, sent as integers.
        /// </summary>
        private int _vgaSamples;
        private int _vgaPhase;
        /// <summary>
        /// PIP offsets in the device's integer units; ResetDefaults sets both to 50.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        /// <summary>
        /// Detail and S-curve power, sent as integers and reset to 0.
        /// </summary>
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// Inlet and DMD temperatures come from text replies and are parsed into integers. Neither
        /// has a setter or a write case.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power; ResetDefaults sets 100.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Strike counts are filled from LampNStarts replies and exposed as the LampNStarts
        /// properties.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Edge blend widths for each side, sent as integers.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// BLU edge-blend levels for the top, bottom, corner, middle and unblended regions, each
        /// with its own command.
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
        /// Array layout for multi-projector blending. ResetDefaults sets width and height to 1 and
        /// both set positions to 0. All four are added to every edge-blend category, so they are
        /// read and written together with the blend values.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Kept as a bool but sent and read as the integer 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        /// <summary>
        /// DVI boost equaliser flag, sent as a bool.
        /// </summary>
        private bool _dviBoostEq;

        /// <summary>
        /// 3D on/off. Set by replies, by the Enable3D property and by
        /// IGroupProjector.SetGroup3DEnable.
        /// </summary>
        private bool _3dEnable;
        /// <summary>
        /// Enables for each colour's DMD; ResetDefaults turns all three on.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Set through the write-only Identify property and by Indentify replies.
        /// </summary>
        private bool _identify;
        /// <summary>
        /// Freeze flag, read back from replies and sent as a bool.
        /// </summary>
        private bool _freeze;
        /// <summary>
        /// Segmentation flag, sent as a bool; ResetDefaults sets false.
        /// </summary>
        private bool _segmentation;
        /// <summary>
        /// Size/position enable and aspect lock. ResetDefaults disables the feature and turns the
        /// lock on.
        /// </summary>
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        /// <summary>
        /// Enables the four blanking edges that follow.
        /// </summary>
        private bool _enableBlanking;
        private bool _conditioning;
        /// <summary>
        /// DHCP flags for the control port and the LAN port, sent as bools.
        /// </summary>
        private bool _controlDHCP;
        private bool _lanDHCP;

        /// <summary>
        /// Warp freeze and overlay flags. They are changed by replies and through
        /// IReonVXWarpProjector, and sent by their own commands.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        /// <summary>
        /// Flag reachable only through IWarpProjector.WarpEnabled. No command case reads or writes
        /// it.
        /// </summary>
        private bool _warpEnabled;
        /// <summary>
        /// Gamma tables allocated once in Init at fixed sizes. Replies copy into them in place and
        /// ResetDefaults clears them in place, so the array references handed out by McgdData,
        /// Tcgd1Data and Tcgd2Data stay valid for the object's lifetime.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Horizontal and vertical size; ResetDefaults sets 100 for each.
        /// </summary>
        private int _horzSize;
        private int _vertSize;
        /// <summary>
        /// Blanking amounts for each edge, sent as integers.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        /// <summary>
        /// IR address, sent and read as an integer.
        /// </summary>
        private int _irAddress;
        /// <summary>
        /// Lamp compensation amount, sent as an integer, alongside _compensationMode.
        /// </summary>
        private int _compensation;
        /// <summary>
        /// Number of MCGD values kept. Reply values past this count are dropped.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Number of values kept in each TCGD table. A reply of exactly this length is reordered
        /// before it is stored.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// TCP port reported to the warp layer through IWarpProjector.ConnectionPort.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates a model with no projector information. It still runs Init, so the gamma arrays
        /// exist before any reply or reset.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// Hands the projector information to the base class first, then runs the same Init as the
        /// parameterless constructor.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Shared setup: marks the model type, allocates the three gamma tables, then resets every
        /// setting. The arrays must be allocated before ResetDefaults runs, because ResetDefaults
        /// calls Array.Clear on them, and Array.Clear throws ArgumentNullException for a null
        /// array.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.TitanLED3D);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }
        #endregion

        #region IReonVXWarpProjector Interface
        /// <summary>
        /// A plain cached flag for the warp layer. Nothing in this class sends it to the projector.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled;}
            set { _warpEnabled = value;}
        }

        /// <summary>
        /// Tells the warp layer that the processor is ReonVX, in line with the IReonVXWarpProjector
        /// members below.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        /// <summary>
        /// The warp link uses TCP/IP, addressed by ConnectionIP and ConnectionPort.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Warp traffic goes to the LAN address. The value is an empty string after ResetDefaults
        /// until a LanIP reply or the LanIP setter fills it.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Always the fixed WARP_IP_PORTNO, whatever the settings.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// No serial link for warp: the getter returns an empty string and the setter discards the
        /// value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Reports to the generic warp layer that overlay is not supported.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }
        #endregion

        #region  Warp/Blend Properties
        /// <summary>
        /// Public access to the geometry engine setting. It is sent by the GeometryEngine command
        /// as the enum's integer value.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }
        #endregion

        #region IReonVXWarpProjector Interface

        /// <summary>
        /// These are explicit interface members, so callers need an IReonVXWarpProjector reference
        /// to reach warp input, overlay and freeze.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        bool IReonVXWarpProjector.WarpOverlay
        {
            get { return _warpOverlay;}
            set { _warpOverlay = value;}
        }

        bool IReonVXWarpProjector.WarpFreeze
        {
            get { return _warpFreeze;}
            set { _warpFreeze = value;}
        }

        /// <summary>
        /// Group 3D enable only updates the cached flag. The change reaches the device when an
        /// Enable3D write packet is built.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }
        #endregion
        #region IGroupProjector Interface


        /// <summary>
        /// Maps group test patterns onto this model's TestPattern members; ColourBar becomes SMPTE
        /// and Black becomes BlackField. An unmapped value leaves the current pattern unchanged.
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

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns, without changing state, the integer of the TestPattern that the setter above
        /// would choose, or -1 when there is no mapping, so callers can compare it with the value
        /// read back.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return (int) TestPattern.AlignmentGrid;

                case GroupTestPattern.Black:
                    return (int) TestPattern.BlackField;

                case GroupTestPattern.CheckerBoard:
                    return (int) TestPattern.CheckerBoard;

                case GroupTestPattern.ColourBar:
                    return (int) TestPattern.SMPTE;

                case GroupTestPattern.GreyHorizontal:
                    return (int) TestPattern.GreyHBars;

                case GroupTestPattern.GreyVertical:
                    return (int) TestPattern.GreyVBars;

                case GroupTestPattern.White:
                    return (int) TestPattern.WhiteField;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps group inputs to raw codes in _input. For example, VGA sets 4 and DualPipe sets 11.
        /// An unmapped value leaves the input unchanged, and the numbers must match those in the
        /// getter below.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {

                case GroupInput.Component1:
                    _input = 3;
                    break;

                case GroupInput.CVBS1:
                    _input = 0;
                    break;

                case GroupInput.CVBS2:
                    _input = 1;
                    break;

                case GroupInput.DVI:
                    _input = 6;
                    break;

                case GroupInput.HDMI1:
                    _input = 7;
                    break;

                case GroupInput.SDI3G:
                    _input = 5;
                    break;

                case GroupInput.SVideo:
                    _input = 2;
                    break;

                case GroupInput.TestPattern:
                    _input = 8;
                    break;

                case GroupInput.VGA:
                    _input = 4;
                    break;
                    
                case GroupInput.MainDVI:
                    _input = 9;
                    break;
                    
                case GroupInput.SubHDMI:
                    _input = 10;
                    break;

                case GroupInput.DualPipe:
                    _input = 11;
                    break;

                default:
                break;
            }
        }

        /// <summary>
        /// The setter's table as a lookup with no side effects; returns -1 for any group input with
        /// no case here.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    return 3;

                case GroupInput.CVBS1:
                    return 0;

                case GroupInput.CVBS2:
                    return 1;

                case GroupInput.DVI:
                    return 6;

                case GroupInput.HDMI1:
                    return 7;

                case GroupInput.SDI3G:
                    return 5;

                case GroupInput.SVideo:
                    return 2;

                case GroupInput.TestPattern:
                    return 8;

                case GroupInput.VGA:
                    return 4;
                    
                case GroupInput.MainDVI:
                    return 9;
                    
                case GroupInput.SubHDMI:
                    return 10;

                case GroupInput.DualPipe:
                    return 11;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps the four group orientations to the members of the same name; anything else leaves
        /// the orientation unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    _orientation = Orientation.DesktopFront;
                    break;

                case GroupOrientation.DesktopRear:
                    _orientation = Orientation.DesktopRear;
                    break;

                case GroupOrientation.CeilingFront:
                    _orientation = Orientation.CeilingFront;
                    break;

                case GroupOrientation.CeilingRear:
                    _orientation = Orientation.CeilingRear;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the integer of the matching Orientation, or -1 when there is no case for the
        /// group value.
        /// </summary>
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

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps by member name, so GroupGamma.G22 selects Gamma.G22. An unlisted value leaves the
        /// gamma unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    _gamma = Gamma.G10;
                    break;
                case GroupGamma.G18:
                    _gamma = Gamma.G18;
                    break;
                case GroupGamma.G20:
                    _gamma = Gamma.G20;
                    break;
                case GroupGamma.G22:
                    _gamma = Gamma.G22;
                    break;
                case GroupGamma.G24:
                    _gamma = Gamma.G24;
                    break;
                case GroupGamma.G26:
                    _gamma = Gamma.G26;
                    break;
                case GroupGamma.G28:
                    _gamma = Gamma.G28;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns fixed codes in the order G10 to G28, so G10 gives 0 and G28 gives 6, rather than
        /// casting a Gamma value; -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return 0;
                case GroupGamma.G18:
                    return 1;
                case GroupGamma.G20:
                    return 2;
                case GroupGamma.G22:
                    return 3;
                case GroupGamma.G24:
                    return 4;
                case GroupGamma.G26:
                    return 5;
                case GroupGamma.G28:
                    return 6;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Colour-temperature requests select one of the gamut tables, not _colorTemp. Only the
        /// five temperatures are mapped; other values leave the table unchanged.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns 3 to 7 for the five temperatures, the same codes the gamut getter below gives
        /// for those members, and -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return 3;
                case GroupColorTemp.C5400K:
                    return 4;
                case GroupColorTemp.C6500K:
                    return 5;
                case GroupColorTemp.C8000K:
                    return 6;
                case GroupColorTemp.C9000K:
                    return 7;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Same temperature mapping as the colour-temperature setter, plus HDTV, Peak, SDTV and the
        /// two user tables.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Fixed codes: Peak 0, HDTV 1, SDTV 2, the five temperatures 3 to 7, User1 8, User2 9; -1
        /// for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    return 3;
                case GroupGamut.C5400K:
                    return 4;
                case GroupGamut.C6500K:
                    return 5;
                case GroupGamut.C8000K:
                    return 6;
                case GroupGamut.C9000K:
                    return 7;
                case GroupGamut.HDTV:
                    return 1;
                case GroupGamut.Peak:
                    return 0;
                case GroupGamut.SDTV:
                    return 2;
                case GroupGamut.User1:
                    return 8;
                case GroupGamut.User2:
                    return 9;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps the five group 3D formats to the Format3D members of the same name; other values
        /// leave it unchanged.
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
                default:
                break;
            }
        }

        /// <summary>
        /// Fixed codes that do not follow the group enum's declaration order: Auto 0, Sequential 1,
        /// FramePack 2, TopAndBottom 3, SideBySide 4; -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch (parameter)
            {
                case GroupFormat3D.Auto:
                    return 0;
                case GroupFormat3D.FramePack:
                    return 2;
                case GroupFormat3D.Sequential:
                    return 1;
                case GroupFormat3D.SideBySide:
                    return 4;
                case GroupFormat3D.TopAndBottom:
                    return 3;
                default:
                    return  -1;
            }
        }

        /// <summary>
        /// Maps the three group frame rates to the matching multiplier; other values leave it
        /// unchanged.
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

                default:
                    break;
            }
        }
        
        /// <summary>
        /// Returns the integer of the matching FrameMultiplier3D, or -1.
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

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Converts the µs-named group choices to the us-named DarkTime3D members. With no default
        /// case, an unlisted value leaves the dark time unchanged.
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
        /// Codes 0 to 3 in order of increasing dark time, from 0 µs to 7500 µs; -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:
                    return 0;

                case GroupDarkTime3D.t650µs:
                    return 1;

                case GroupDarkTime3D.t1300µs:
                    return 2;

                case GroupDarkTime3D.t7500µs:
                    return 3;

                default:
                    return -1;
            }

        }

        /// <summary>
        /// Only Left and Right are mapped; any other value leaves dominance unchanged.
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

                default:
                    break;
            }
        }


        /// <summary>
        /// Returns the integer of the matching Dominance3D, or -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;

                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
                    
                default:
                    return -1;
            }
        }

        #endregion
        #region  Gamma Data Properties
        /// <summary>
        /// Fixed at 2, matching the two TCGD tables this model keeps.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Edits a caller makes to it are what the next
        /// MCGDData write packet sends.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Live 14-entry array, stored after the reordering done in OnCommandSent.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Live 14-entry array, with the same reordering as Tcgd1Data.
        /// </summary>
        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }
        #endregion

        #region Projector Command Handling

        /// <summary>
        /// Decodes a finished command into the cache. Only data packets without an error flag are
        /// read, each command writes just its own field, and commands with no case are ignored. The
        /// base handler runs afterwards for every response, including errors and non-data packets,
        /// so it already sees the updated state.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && (e.Response.IsError == false))
            {
                ProjectorCommand command = e.Response.Command;
                switch (command)
                {
                    case ProjectorCommand.Input:
                        // Stores the raw input code; both input write commands are built from this
                        // same field.
                        _input = e.Response.GetIntegerValue();
                        break;


                    // Enum settings read with GetIntegerValue are cast straight to their enum
                    // type. C# does not check that cast, so a number with no named member is
                    // stored as is.
                    case ProjectorCommand.TestPattern:
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;


                    // Plain integer settings are stored exactly as replied, with no range check.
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
                        // Each corner coordinate arrives in its own reply. Assigning X or Y on the
                        // field changes the stored Point directly, which a call through the
                        // Corner4UL property could not do, because Point is a value type and the
                        // getter returns a copy.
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
                        // Boolean settings are decoded with GetBoolValue.
                        _3dEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.Format3D:
                        // Text-valued settings are decoded with GetEnumValue against the command's
                        // value list, the reverse of the index lookup CreateWritePackets uses.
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
                        // One lamp-mode value is kept, whichever mode command is used to write it.
                        _lampMode = e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.Lamp1Hours:
                        // Lamp hours are stored as text, exactly as received.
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
                        // Strike counts come from the LampNStarts commands and are stored as
                        // integers.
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
                        // Serial numbers are stored as text.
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
                        // Orientation is cast from its integer code.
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
                        // Shutter and Power are stored through the base class properties, not
                        // through fields of this class.
                        Shutter = e.Response.GetBoolValue();
                        break;


                    case ProjectorCommand.Power:
                        Power = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.SoftwareVersion:
                        // Version and board replies replace the stored text, which ResetDefaults
                        // leaves in place afterwards.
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
                        // DMD enables are decoded as bools.
                        _redDMD = e.Response.GetBoolValue();
                        break;


                    case ProjectorCommand.GreenDmd:
                        _greenDMD = e.Response.GetBoolValue();
                        break;


                    case ProjectorCommand.BlueDmd:
                        _blueDMD = e.Response.GetBoolValue();
                        break;


                    case ProjectorCommand.MCGDData:
                        {
                            // GetFloatValues splits the reply text on commas into floats.
                            float[] tmp = e.Response.GetFloatValues(',');
                            // Copies at most MCGD_TABLE_SIZE values into the existing array. A
                            // reply of 5 values updates entries 0 to 4 and leaves 5 to 7 as they
                            // were; extra values are dropped.
                            Array.Copy(tmp, _mcgdData, Math.Min(tmp.Length, MCGD_TABLE_SIZE));
                        }
                        break;


                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] tmp = e.Response.GetFloatValues(',');
                            // Only a full 14-value reply is reordered: entries 6 and 7 trade
                            // places with entries 12 and 13. Values v0 to v13 are stored as v0 to
                            // v5, v12, v13, v8 to v11, v6, v7. A reply of any other length is
                            // copied without reordering.
                            if (tmp.Length == TCGD_TABLE_SIZE)
                            {
                                // Holds entries 6 and 7 while 12 and 13 are moved into their
                                // place.
                                float t2 = tmp[6];
                                float p2 = tmp[7];
                                tmp[6] = tmp[12];
                                tmp[7] = tmp[13];
                                tmp[12] = t2;
                                tmp[13] = p2;
                            }

                            // Copies at most TCGD_TABLE_SIZE values in place; entries the reply
                            // does not reach keep their earlier values.
                            Array.Copy(tmp, _tcgd1Data, Math.Min(tmp.Length, TCGD_TABLE_SIZE));
                        }
                        break;


                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] tmp = e.Response.GetFloatValues(',');
                            // Same reordering of entries 6 and 7 with 12 and 13 as for TCGD1Data.
                            if (tmp.Length == TCGD_TABLE_SIZE)
                            {
                                float t2 = tmp[6];
                                float p2 = tmp[7];
                                tmp[6] = tmp[12];
                                tmp[7] = tmp[13];
                                tmp[12] = t2;
                                tmp[13] = p2;
                            }

                            // Copies into the second table in place, with the same length cap.
                            Array.Copy(tmp, _tcgd2Data, Math.Min(tmp.Length, TCGD_TABLE_SIZE));
                        }
                        break;


                    case ProjectorCommand.Gamut:
                        // The gamut reply is cast straight to the Gamut enum.
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.FormatterPattern:
                        // Decoded from text against the FormatterPattern value list.
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;

                    case ProjectorCommand.Indentify:
                        // Identify replies are the only way _identify is read back, because the
                        // public property has only a setter.
                        _identify = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;


                    case ProjectorCommand.InLetTemp:
						{
							// Temperatures arrive as text. Anything from the first '?' onward is
							// cut off before parsing, so a reply of "41?" gives 41, and a reply
							// with no '?' is parsed whole.
							String tmp = e.Response.GetStringValue();
							int searchIndex = tmp.IndexOf('?');
							// A reply that still fails to parse raises an exception that is
							// swallowed here, leaving the previous temperature in place.
							try
							{
								if (searchIndex >= 0)
								{
									_inletTemp = int.Parse(tmp.Substring(0, searchIndex));
								}
								else
								{
                                    _inletTemp = int.Parse(tmp);
								}
							}
							catch
							{
							}
						}
						break;


                    case ProjectorCommand.DMDTemp:
						{
							// Same parsing as the inlet temperature: text up to the first '?' is
							// parsed, and a failure keeps the old value.
							String tmp = e.Response.GetStringValue();
							int searchIndex = tmp.IndexOf('?');
							try
							{
								if (searchIndex >= 0)
								{
									_dmdTemp = int.Parse(tmp.Substring(0, searchIndex));
								}
								else
								{
                                    _dmdTemp = int.Parse(tmp);
								}
							}
							catch
							{
							}
						}
						break;

                    case ProjectorCommand.EdgeBlendLeft:
                        // Edge blend widths for each side are stored as integers.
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
                        // BLU region levels are stored as integers, one command per region.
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
                        // The reduced-region corner coordinates arrive one axis at a time and are
                        // written straight into the stored Points.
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
                        // Blending mode is cast from its integer code.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.ArrayHeight:
                        // The array layout values that go with every edge-blend category.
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
                        // VGA sampling values are stored as integers.
                        _vgaSamples = e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.VGAPhase:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.Overscan:
                        // Overscan and the PIP settings are cast from integer codes.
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
                        // The system configuration is cast from its integer code.
                        _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.Detail:
                        _detail = e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.LumaSharpness:
                        // Processing levels are cast from their integer codes.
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
                        // CCS is an integer on the wire and only 1 counts as enabled, so a reply
                        // of 2 is stored as false.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;

                    case ProjectorCommand.Latency:
                        // The Latency reply is stored in _displayMode, which backs the Latency
                        // property.
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;


                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;

                    
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stage replies are cast to LampStage and are read-only to callers.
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
                        // Size/position settings; the scope is text from its value list.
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
                        // Blanking enable and edge amounts.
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
                        // Compensation mode is read through its value list.
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;

                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // Vertical mode is decoded from text against its value list.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;

                    case ProjectorCommand.ControlIP:
                        // Network settings are stored as the reply text and DHCP flags as bools.
                        _controlIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.LanIP:
                        // A LanIP reply also changes the address the warp layer connects to.
                        _lanIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpFreeze:
                        // Warp freeze, overlay and input replies update the values that the
                        // IReonVXWarpProjector members expose.
                        _warpFreeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpInput:
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;

                    // Any command without a case here leaves the cache unchanged.
                    default:
                        break;
                }
            }

            // Base class may want to see also
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts every cached setting back to this model's default without contacting the device;
        /// nothing is sent until write packets are built. Text fields are replaced only when null,
        /// so version, serial, hours and IP values already read are kept, and the gamma arrays are
        /// zeroed in place rather than reallocated.
        /// </summary>
        public void ResetDefaults()
        {
            // Defaults are set field by field; the device is unchanged until these values are
            // written.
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
            _pipInput = Model.TitanLED3D.PipInput.Composite1;
            _pipMode = Model.TitanLED3D.PipMode.Off;
            _pipSize = Model.TitanLED3D.PipSize.Small;
            _pipPosition = Model.TitanLED3D.PipPosition.TopLeft;
            _systemConfig = Model.TitanLED3D.SystemConfig.PIP;
            _3gsdiStream = Stream3GSDI.Stream1;
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Point.Empty is (0, 0), so every keystone corner and BLU point starts at the origin.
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
            // PIP offsets start at 50 rather than 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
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
            // A 1 x 1 array with this projector at set position 0, 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three colour DMDs start enabled.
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
            // Aspect lock starts on, and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Null text becomes an empty string, so the getters and the string write packets never
            // carry null unless a setter later assigns it.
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

            // The IP text follows the same rule, which keeps IWarpProjector.ConnectionIP non-null
            // after construction.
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
            // Clearing in place keeps valid the arrays already handed out by McgdData and the TCGD
            // properties.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Returns the commands that make up one settings category. Most categories come straight
        /// from ProjectorParameters; lamps, input, edge blend and information are adjusted for lamp
        /// count, 3D support and array layout.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> Parameters = null;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    // The system configuration page holds only the SystemConfig command.
                    Parameters = new List<ProjectorCommand>(new [] { ProjectorCommand.SystemConfig });
                    break;	

                case CommandCategory.Lamps:
                    // Lamp lists grow with Information.LampCount: 0 or 1 lamp gives the first
                    // list, 2 lamps the second, and 3 or more the four-lamp list, so a three-lamp
                    // projector is also asked about lamp 4.
                    if (Information.LampCount <= 1)
                    {
                        // Hours, starts and serial number for lamp 1, plus the shared mode, power,
                        // compensation and conditioning commands.
                        Parameters = new List<ProjectorCommand>(new[]
                        {
                            ProjectorCommand.Lamp2Mode,
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial
                        });

                    }
                    else if (Information.LampCount <= 2)
                    {
                        // Adds hours, starts and serial number for lamp 2.
                        Parameters = new List<ProjectorCommand>(new[] 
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
                                                                        ProjectorCommand.Lamp2Serial 
                                                                    });

                    }
                    else
                    {
                        // Uses Lamp4Mode; both mode commands are written from the same _lampMode
                        // field.
                        Parameters = new List<ProjectorCommand>(new[] 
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
                                                                        ProjectorCommand.Lamp4Serial 
                                                                    });

                    }

                    break;


                case CommandCategory.Input:
                    // Is3DProjector always returns true for this sealed class, so only the Input3D
                    // list is produced; both lists add TestPattern.
                    if (!Is3DProjector)
                    {
                        Parameters = new List<ProjectorCommand>(new [] {ProjectorCommand.Input2D, ProjectorCommand.TestPattern});
                    }
                    else
                    {
                        Parameters = new List<ProjectorCommand>(new [] {ProjectorCommand.Input3D, ProjectorCommand.TestPattern});
                    }
                    
                    break;


                // The three edge-blend pages share the array layout commands. These are appended
                // after the category's own list, so blend values and the projector's place in the
                // array are read and written together.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    Parameters = ProjectorParameters.GetParameters(category);
                    Parameters.Add(ProjectorCommand.ArrayWidth);
                    Parameters.Add(ProjectorCommand.ArrayHeight);
                    Parameters.Add(ProjectorCommand.ArrayVSet);
                    Parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    // Trims the lamp serial commands by lamp count: fewer than 4 lamps removes
                    // Lamp4Serial, fewer than 3 also Lamp3Serial, and fewer than 2 also removes
                    // Lamp2Serial, so LampCount 1 keeps only Lamp1Serial. List.Remove simply
                    // returns false when a command is not in the list.
                    Parameters = ProjectorParameters.GetParameters(category);
                    if (Information.LampCount < 4)
                    {
                        Parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        Parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                    {
                        Parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break; 
                default:
                    // Other categories use the shared parameter table unchanged.
                    Parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return Parameters;
        }

        /// <summary>
        /// Selection by flags has no model-specific changes.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one request per readable command. Commands marked WriteOnly are skipped, and each
        /// packet takes its command from the ParameterInfo in the shared table and is addressed
        /// with this projector's MAC. The result can be shorter than the input, and it is empty for
        /// an empty input.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            // Remove any that are commands only
            for (int index = 0; index < parameters.Length; index++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[index]];
                if (info.WriteOnly == false)
                {
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Builds one packet per writable command, carrying the cached value. ReadOnly commands are
        /// skipped; integers and bools are sent as they are, most enums as their integer value, and
        /// a few enums as text picked from the command's value list. A command with no case leaves
        /// the packet null and is left out, so the result may be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int index = 0; index < parameters.Length; index++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[index]];
                if (info.ReadOnly == false)
                {
                    DataPacket packet = null;
                    switch (parameters[index])
                    {
                        // Both input commands send the same raw code; GetCategoryParameters
                        // decides which one is asked for.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(info.Command, _input, MAC);
                            break;

                        case ProjectorCommand.TestPattern:
                            // Enum settings are cast to int for the packet, the reverse of the
                            // cast in OnCommandSent.
                            packet = new DataPacket(info.Command, (int) _testPattern, MAC);
                            break;

                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(info.Command, _brightness, MAC);
                            break;

                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(info.Command, _contrast, MAC);
                            break;

                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(info.Command, (int) _gamma, MAC);
                            break;

                        case ProjectorCommand.Hue:
                            packet = new DataPacket(info.Command, _hue, MAC);
                            break;

                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(info.Command, _saturation,MAC);
                            break;

                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(info.Command, (int) _blackLevelOffset, MAC);
                            break;

                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(info.Command, _sharpness, MAC);
                            break;

                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(info.Command, (int) _colorTemp, MAC);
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
                            packet = new DataPacket(info.Command, (int) _aspectRatio, MAC);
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
                            // Each corner coordinate is sent as its own command, in the same split
                            // as the replies.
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
                            // Bool settings use the DataPacket overload that takes a bool.
                            packet = new DataPacket(info.Command, _3dEnable, MAC);
                            break;

                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
                            break;


                        case ProjectorCommand.Format3D:
                            // Text-valued enum: the enum's numeric value indexes the list returned
                            // for the command, so for example the second member sends the list's
                            // second entry. A value past the end of the list throws
                            // IndexOutOfRangeException.
                            string[] format3D = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(info.Command, format3D[(int)_3dFormat], MAC);
                            break;


                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
                            break;


                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
                            break;


                        case ProjectorCommand.SynchPolarity3D:
                            string[] synchPolarity = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(info.Command, synchPolarity[(int)_3dSynchPolarity], MAC);
                            break;


                        case ProjectorCommand.Dominance3D:
                            string[] dominance = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(info.Command, dominance[(int)_3dDominance], MAC);
                            break;


                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Whichever lamp-mode command the lamp list holds, the value comes
                            // from _lampMode.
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
                            // Shutter and Power are taken from the base class properties.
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
                            {
                                // Sends the MCGD values as one text field: eight numbers formatted
                                // with "F3" under the invariant culture and joined by commas, for
                                // example 1.000,0.500 and so on.
                                string tmp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                                            _mcgdData[0], 
                                                            _mcgdData[1], 
                                                            _mcgdData[2], 
                                                            _mcgdData[3], 
                                                            _mcgdData[4], 
                                                            _mcgdData[5],
                                                            _mcgdData[6],
                                                            _mcgdData[7]);
                                packet = new DataPacket(info.Command, tmp, MAC);
                            }
                            break;


                        case ProjectorCommand.TCGD1Data:
                            {
                                // Sends entries 0 to 7 of the first TCGD table in the same
                                // comma-joined "F3" text; the table holds values as stored after
                                // the reordering in OnCommandSent.
                                string tmp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                                            _tcgd1Data[0], 
                                                            _tcgd1Data[1], 
                                                            _tcgd1Data[2], 
                                                            _tcgd1Data[3], 
                                                            _tcgd1Data[4], 
                                                            _tcgd1Data[5],
                                                            _tcgd1Data[6],
                                                            _tcgd1Data[7]);
                                packet = new DataPacket(info.Command, tmp, MAC);
                            }
                            break;


                        case ProjectorCommand.TCGD2Data:
                            {
                                // Same text form for the second TCGD table.
                                string tmp = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                                            _tcgd2Data[0], 
                                                            _tcgd2Data[1], 
                                                            _tcgd2Data[2], 
                                                            _tcgd2Data[3], 
                                                            _tcgd2Data[4], 
                                                            _tcgd2Data[5],
                                                            _tcgd2Data[6],
                                                            _tcgd2Data[7]);
                                packet = new DataPacket(info.Command, tmp, MAC);
                            }
                            break;


                        case ProjectorCommand.Gamut:
                            // Gamut goes out as the integer value of the selected table.
                            packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
                            break;


                        case ProjectorCommand.FormatterPattern:
                            // The formatter pattern is sent as text taken from its value list by
                            // the enum's index.
                            string[] format = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(info.Command, format[(int)_formatterPattern], MAC);
                            break;


                        case ProjectorCommand.Freeze:
                            // Freeze is sent as a bool; there is no write case for the identify
                            // flag.
                            packet = new DataPacket(info.Command, _freeze, MAC);
                            break;

                        case ProjectorCommand.EdgeBlendLeft:
                            // Edge blend widths for each side.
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
                            // BLU region levels, one command per region.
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
                            // Reduced-region coordinates are sent one axis per command.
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
                            // Blending mode goes out as its integer value.
                            packet = new DataPacket(info.Command, (int) _edgeBlendBlending, MAC);
                            break;

                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(info.Command, _segmentation, MAC);
                            break;

                        case ProjectorCommand.ArrayWidth:
                            // Array layout values, which GetCategoryParameters adds to every
                            // edge-blend page.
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
                            // Overscan and the PIP settings go out as integers.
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
                            // CCS is converted back to the integer 1 or 0 the device uses.
                            packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;

                        case ProjectorCommand.Latency:
                            // The Latency command is written from _displayMode.
                            packet = new DataPacket(info.Command, (int)_displayMode, MAC);
                            break;


                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(info.Command, _scurvePower, MAC);
                            break;

                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(info.Command, _sizeposEnable, MAC);
                            break;

                        case ProjectorCommand.SizePosScope:
                            // Scope is sent as text from its value list, indexed by the enum's
                            // value.
                            string[] scope = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(info.Command, scope[(int)_sizePosScope], MAC);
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
                            // Blanking enable and edge amounts.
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
                            string[] lampComp = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Compensation mode is sent as text from its value list, indexed by
                            // the enum's value.
                            packet = new DataPacket(info.Command, lampComp[(int)_compensationMode], MAC);
                            break;

                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, _compensation, MAC);
                            break;

                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, _conditioning, MAC);
                            break;

                        case ProjectorCommand.VerticalMode:
                            string[] vertMode = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode is sent as text from its value list.
                            packet = new DataPacket(info.Command, vertMode[(int)_verticalMode], MAC);
                            break;

                        case ProjectorCommand.ControlIP:
                            // Network values are sent exactly as stored; ResetDefaults makes them
                            // non-null to begin with.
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
                            string[] warpInput = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Warp input is sent as text from its value list, indexed by the
                            // enum's value.
                            packet = new DataPacket(info.Command, warpInput[(int)_warpInput], MAC);
                            break;

                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, _warpFreeze, MAC);
                            break;

                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, _warpOverlay, MAC);
                            break;

                        // Commands with no case here produce no packet.
                        default:
                            break;
                    }

                    // Only commands that produced a packet are added, which keeps nulls out of the
                    // returned array.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }
            return packets.ToArray();
        }


        /// <summary>
        /// Creates a backup-file object for the path and gives it this projector to save; the file
        /// format and error handling belong to ProjectorBackupFile.
        /// </summary>
        public override void SaveSettings(String fileName)
        {
            ProjectorBackupFile backFile = new ProjectorBackupFile(fileName);
            backFile.SaveSettings(this);
        }

        /// <summary>
        /// Gives this projector to a backup-file object for the path so it can restore the settings
        /// into it. The device is updated only when write packets are later built from the restored
        /// values.
        /// </summary>
        public override void RestoreSettings(String fileName)
        {
            ProjectorBackupFile backFile = new ProjectorBackupFile(fileName);
            backFile.RestoreSettings(this);
        }
        #endregion

        #region DRATEREX.Projector.Projector Overrides

        /// <summary>
        /// Takes only power and shutter from a status poll; every other setting comes from command
        /// replies.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Always true for this model. It makes GetCategoryParameters choose Input3D.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return true; }
        }

        /// <summary>
        /// This model reports blanking support, which matches the blanking commands handled above.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return true; }
        }

        /// <summary>
        /// This model reports no lamp compensation support.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get { return false; }
        }
        #endregion

        /// <summary>
        /// Write-only: sets the cached identify flag, which Indentify replies also update.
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
        /// One mode value used by both the Lamp2Mode and Lamp4Mode write commands.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Read from Information.Status each time it is asked for, not cached in this class.
        /// </summary>
        public override int LampCount
        {
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Lamp serial text from the last reply, or empty if none has arrived since construction.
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
        /// Lamp stage from the last LampNStatus reply; Off after a reset.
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


        /// <summary>
        /// Lamp power sent by the LampPower command; 100 after a reset.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }


        /// <summary>
        /// Lamp hours as the reply text, not a number.
        /// </summary>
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
        /// Strike counts from the LampNStarts replies.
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


        /// <summary>
        /// Frame multiplier, also set by the group frame-rate mapping.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }


        /// <summary>
        /// 3D sync offset sent as an integer.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }


        /// <summary>
        /// Changing this selects a different entry of the FormatterPattern value list on the next
        /// write.
        /// </summary>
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
        /// Sync polarity, sent as text from its value list.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }


        /// <summary>
        /// Eye dominance, also set by the group mapping.
        /// </summary>
        public Dominance3D Dominance3D
        {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }


        /// <summary>
        /// 3D format, also set by the group mapping and sent as text.
        /// </summary>
        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }


        /// <summary>
        /// Dark time, also set by the group mapping.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }


        /// <summary>
        /// Raw input code; see the group input mapping for the numbers, for example 7 for HDMI1.
        /// </summary>
        public int Input
        {
            get { return _input; }
            set { _input = value; }
        }


        /// <summary>
        /// Test pattern, also set by the group mapping.
        /// </summary>
        public TestPattern TestPattern
        {
            get { return _testPattern; }
            set { _testPattern = value; }
        }


        /// <summary>
        /// Colour temperature. Group colour-temperature requests do not change this; they set
        /// GamutTable.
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
        /// Gamut table, also set by both group colour-temperature and group gamut requests.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }


        /// <summary>
        /// Returns a copy of the Point, because Point is a value type. To change one coordinate,
        /// read it, change the copy and assign it back.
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


        /// <summary>
        /// The colour and picture adjustments that follow are plain integers, sent unchanged by
        /// their commands.
        /// </summary>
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


        public Gamma Gamma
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


        /// <summary>
        /// Geometry adjustments are sent unchanged as integers.
        /// </summary>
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


        /// <summary>
        /// Warp slot, sent as the enum's integer value.
        /// </summary>
        public WarpSlot WarpSlot
        {
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }


        public bool DviBoostEq
        {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }


        /// <summary>
        /// The same field that IGroupProjector.SetGroup3DEnable sets.
        /// </summary>
        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }


        /// <summary>
        /// Enable for a colour's DMD, sent as a bool; true after a reset.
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
        /// Last parsed inlet temperature; a reply that failed to parse left the previous value.
        /// </summary>
        public int InletTemp
        {
            get { return _inletTemp; }
        }


        /// <summary>
        /// Last parsed DMD temperature, with the same parsing rule.
        /// </summary>
        public int DmdTemp
        {
            get { return _dmdTemp; }
        }


        /// <summary>
        /// Version text from replies, or empty if none has arrived since construction.
        /// </summary>
        public String SoftwareVersion
        {
            get { return _swVersion; }
        }


        public String FirmwareVersion
        {
            get { return _fwVersion; }
        }


        public String FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }


        public String ROMVersion
        {
            get { return _romVersion; }
        }


        public String BoardID
        {
            get { return _boardID; }
        }


        public String BoardID3D
        {
            get { return _boardID3d; }
        }


        public String LensVersion
        {
            get { return _lensVersion; }
        }


        public String SequenceVersion
        {
            get { return _seqVersion; }
        }


        /// <summary>
        /// Returns a copy of the stored Point; assign a whole Point to change it.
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
        /// Edge blend widths for each side.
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


        /// <summary>
        /// BLU region levels, each sent by its own command.
        /// </summary>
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


        /// <summary>
        /// Segmentation flag, sent as a bool.
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }


        /// <summary>
        /// Array layout values that travel with every edge-blend category.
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
        /// Backed by _displayMode; the Latency command reads and writes the same field.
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


        /// <summary>
        /// Overscan, sent as the enum's integer value.
        /// </summary>
        public Overscan OverScan
        {
            get { return _overScan; }
            set { _overScan = value; }
        }


        /// <summary>
        /// PIP settings, each sent as the enum's integer value.
        /// </summary>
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
        /// PIP offsets; 50 after a reset.
        /// </summary>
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
        /// System configuration; the SystemConfig category holds only this command.
        /// </summary>
        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }


        /// <summary>
        /// Processing levels, each sent as the integer value of its own enum type.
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


        /// <summary>
        /// VGA sampling values.
        /// </summary>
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
        /// Sent as 1 or 0; only a reply of 1 sets it true.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }


        /// <summary>
        /// Size/position enable, spelled as it stands; false after a reset.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }


        /// <summary>
        /// Scope, sent as text from its value list.
        /// </summary>
        public SizePosScope SizePositionScope
        {
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }


        /// <summary>
        /// Aspect lock; true after a reset.
        /// </summary>
        public bool SizePositionAspectLock
        {
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }


        /// <summary>
        /// Blanking enable for the four edge amounts that follow.
        /// </summary>
        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }


        /// <summary>
        /// Sizes; 100 after a reset.
        /// </summary>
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
        /// IR address, sent as an integer.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }


        /// <summary>
        /// Compensation mode, sent as text from its value list.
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
        /// Vertical mode, sent as text from its value list.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }


        /// <summary>
        /// The setter accepts any string, null included; the value is sent as is by the ControlIP
        /// command.
        /// </summary>
        public String ControlIP
        {
            get { return _controlIP; }
            set { _controlIP = value; }
        }


        public String ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }


        /// <summary>
        /// DHCP flag for the control port.
        /// </summary>
        public bool ControlDHCP
        {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }


        /// <summary>
        /// Also the address given to the warp layer through IWarpProjector.ConnectionIP, so setting
        /// it redirects the warp connection as well.
        /// </summary>
        public override String LanIP
        {
            get { return _lanIP; }
            set { _lanIP = value; }
        }


        public override String LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }


        /// <summary>
        /// DHCP flag for the LAN port.
        /// </summary>
        public override bool LanDHCP
        {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        #region  Warp/Blend Members
        /// <summary>
        /// Both slot IDs are fixed at 0 for this model, whatever the WarpSlot setting.
        /// </summary>
        public override int WarpSlotID { get { return 0; } }
        public override int MaskSlotID { get { return 0; } }
        /// <summary>
        /// Reports that the IP can be set over UDP and that no router is installed.
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }
        public override bool HasRouterInstalled { get { return false; } }
        #endregion
    }
    #endregion
}
