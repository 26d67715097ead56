/*
 * Keeps a local copy of every setting of one LED 3D projector and moves it to and from the device
 * as command packets. Reads come in through OnCommandSent, which stores each successful response
 * in the matching private field and then passes the event on to the base class. Writes go out
 * through CreateWritePackets, which turns those same fields back into packets. Properties, the
 * group-control mapping methods and the warp and gamut interfaces only read or set the fields and
 * send nothing themselves. Init must allocate the three gamut arrays before ResetDefaults clears
 * them.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
    /// <summary>
    /// The class is sealed, so overrides such as Is3DProjector are fixed for this model. The warp,
    /// warp-processor and group interfaces are mostly implemented explicitly, so those members are
    /// reachable only through an interface reference, not through a Projector variable.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        #region Member Variables

        // IR Address
        private int _irAddress = 0;

        // Image Compensation
        private CompensationMode _compensationMode;
        /// <summary>
        /// The Compensation command reads and writes this field as a plain integer. ResetDefaults
        /// never assigns it, nor _compensationMode or _conditioning, so they keep the last value
        /// read or set. _compensationMode has no initialiser and so starts as the enum member whose
        /// value is zero.
        /// </summary>
        private int _compensation = 0;
        private bool _conditioning = false;

        // 3D Attributes
        private FrameMultiplier3D _3dFrameMultiplier = FrameMultiplier3D.X2;
        /// <summary>
        /// Sent and read as a raw integer by SynchOffset3D, with no range check on either side.
        /// ResetDefaults sets it back to zero.
        /// </summary>
        private int _3dSynchOffset = 0;

        // Image Attribute
        private FormatterPattern _formatterPattern = FormatterPattern.White;
        /// <summary>
        /// The enum fields in this block are given the same values here and again in ResetDefaults,
        /// so a change to a default must be made in both places to behave the same after
        /// construction and after a reset.
        /// </summary>
        private BlackLevelOffset _blackLevelOffset = BlackLevelOffset.IRE;
        private DigitalColorSpace _digitalColorSpace = DigitalColorSpace.RGB;
        private DigitalRange _digitalRange = DigitalRange.Full;
        private ComponentColorSpace _componentColorSpace = ComponentColorSpace.RGB;
        private ComponentSyncType _componentMode = ComponentSyncType.ThreeWire;
        private SynchPolarity3D _3dSynchPolarity = SynchPolarity3D.Positive;
        private Latency _displayMode = Latency.LowLatency;
        private EdgeBlendBlending _edgeBlendBlending = EdgeBlendBlending.Off;
        private Dominance3D _3dDominance = Dominance3D.Left;
        /// <summary>
        /// _3dFormat goes to the device as text. The enum's integer picks an entry from the value
        /// list for Format3D, and a reply is turned back through GetEnumValue with that same list.
        /// The enum order and the list order therefore have to agree.
        /// </summary>
        private Format3D _3dFormat = Format3D.Auto;
        private DarkTime3D _3dDarkTime = DarkTime3D.t0us;

        // Geometry
        private GeometryEngine _geometryEngine = GeometryEngine.Off;

        // Input
        private int _input = 0;
        private TestPattern _testPattern = TestPattern.GreyVBars;
        private ColorTemp _colorTemp = ColorTemp.C5500K;

        // Lens
        private AspectRatio _aspectRatio = AspectRatio.Source;
        private Orientation _orientation = Orientation.DesktopFront;

        // Miscellaneous
        private DviPort _dviPort = DviPort.Digital;
        private Overscan _overScan = Overscan.P0;
        private PipInput _pipInput = PipInput.Composite1;
        private PipMode _pipMode = PipMode.Off;
        private PipSize _pipSize = PipSize.Small;
        private PipPosition _pipPosition = PipPosition.TopLeft;
        /// <summary>
        /// SystemConfig is the only command in its own category, so a page built from that category
        /// reads or writes just this value.
        /// </summary>
        private SystemConfig _systemConfig = SystemConfig.PIP;
        private Stream3GSDI _3gsdiStream = Stream3GSDI.Stream1;

        // Color Management
        private Gamut _gamutTable = Gamut.Peak;

        // Setup - Image Attributes
        private int _brightness = 0;
        private int _contrast = 0;
        private Gamma _gamma = Gamma.G10;
        private int _hue = 0;
        private int _saturation = 0;

        /// <summary>
        /// These four sharpening and noise-reduction levels are sent as the integer cast of their
        /// enums and read back the same way. A device value that names no member becomes an unnamed
        /// enum value, because casting an int to an enum never throws.
        /// </summary>
        private LumaSharpness _ltiLevel = LumaSharpness.Off;
        private ChromaSharpness _ctiLevel = ChromaSharpness.Off;
        private RecursiveNR _trnrLevel = RecursiveNR.Off;
        private MosquitoNR _mnrLevel = MosquitoNR.Off;
        private int _sharpness = 0;

        private int _redLift = 0;
        private int _greenLift = 0;
        private int _blueLift = 0;

        private int _redGain = 0;
        private int _greenGain = 0;
        private int _blueGain = 0;

        // Setup - Geometry
        private int _horzPosition = 0;
        private int _vertPosition = 0;
        private int _horzKeystone = 0;
        private int _vertKeystone = 0;
        private int _pinBarrel = 0;
        private int _rotation = 0;

        // Setup - Miscellaneous
        private int _vgaSamples = 0;
        private int _vgaPhase = 0;
        /// <summary>
        /// Both PIP position axes start at 50, and ResetDefaults restores them to 50, not zero.
        /// They are sent as plain integers.
        /// </summary>
        private int _pipHposition = 50;
        private int _pipVposition = 50;
        private int _detail = 0;
        private int _scurvePower = 0;

        // 4 Corners
        private Point _4cornerUL;
        /// <summary>
        /// System.Drawing.Point is a value type, so OnCommandSent can set X or Y of these fields in
        /// place. The Corner4 properties, by contrast, hand out copies and must be assigned a whole
        /// Point.
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        // Status
        private int _inletTemp = 0;
        /// <summary>
        /// Both temperatures change only when an InLetTemp or DMDTemp reply is parsed. A reply that
        /// fails to parse leaves the previous reading, and ResetDefaults returns both to zero.
        /// </summary>
        private int _dmdTemp = 0;

        // Lamp
        private int _lampMode = 0;
        /// <summary>
        /// Lamp power starts at 100 and returns to 100 on reset. The LampPower command writes it
        /// unchanged, with no clamping to a percentage range.
        /// </summary>
        private int _lampPower = 100;
        /// <summary>
        /// Filled only by the Lamp1Starts to Lamp4Starts replies and exposed read-only. All four
        /// are kept whatever the lamp count, but only the counts that GetCategoryParameters asks
        /// for ever get updated.
        /// </summary>
        private int _lamp1Strikes = 0;
        private int _lamp2Strikes = 0;
        private int _lamp3Strikes = 0;
        private int _lamp4Strikes = 0;

        // BLU specific commands
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;

        /// <summary>
        /// Nine BLU blend values, each tied to one EdgeBlendBLU command in both directions. They
        /// default to zero and are reset to zero.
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
        /// Each reduced-area point pairs an X command with a Y command: EdgeBlendBLUX1 with
        /// EdgeBlendBLUY1, and so on up to 4. One point is therefore filled by two separate replies
        /// and can briefly hold a new X with an old Y.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        // Tiling
        private int _arrayWidth = 1;
        /// <summary>
        /// Array width and height default to 1 and are reset to 1. GetCategoryParameters adds all
        /// four tiling commands to every edge-blend category, so these values always travel with
        /// the blend settings.
        /// </summary>
        private int _arrayHeight = 1;
        private int _arrayHSet = 0;
        private int _arrayVSet = 0;

        // Misc
        private bool _ccsEnabled = false;
        private bool _dviBoostEq = false;
        private bool _3dEnable = false;
        /// <summary>
        /// All three DMD flags start true and are reset to true. Each is read and written as a
        /// boolean by its own RedDmd, GreenDmd or BlueDmd command.
        /// </summary>
        private bool _redDMD = true;
        private bool _greenDMD = true;
        private bool _blueDMD = true;
        /// <summary>
        /// Set only through the Identify property or an Indentify reply. CreateWritePackets has no
        /// case that sends it.
        /// </summary>
        private bool _identify = false;
        /// <summary>
        /// Freeze is both written and read through the Freeze command. ResetDefaults does not
        /// assign it.
        /// </summary>
        private bool _freeze = false;
        private bool _segmentation = false;

        // Status
        private LampStage _lamp1Stage = LampStage.Off;
        private LampStage _lamp2Stage = LampStage.Off;
        private LampStage _lamp3Stage = LampStage.Off;
        private LampStage _lamp4Stage = LampStage.Off;

        // Size Position
        private bool _sizeposEnable = false;
        /// <summary>
        /// SizePosScope is written as text picked from its value list by the enum's integer, and
        /// the reply is resolved through the same list.
        /// </summary>
        private SizePosScope _sizePosScope = SizePosScope.Global;
        private bool _sizePosAspectLock = true;
        private int _horzSize = 100;
        private int _vertSize = 100;

        /// <summary>
        /// The blanking enable flag and the four edge sizes are read and written by their commands,
        /// but ResetDefaults leaves them as they are.
        /// </summary>
        private bool _enableBlanking = false;
        private int _blankingT = 0;
        private int _blankingB = 0;
        private int _blankingL = 0;
        private int _blankingR = 0;

        // Firmware Versions
        private VerticalMode _verticalMode = VerticalMode.Vertical;

        // Gamut Table Data
        private float[] _mcgdData;
        /// <summary>
        /// Each table array is allocated once in Init and never replaced. Replies copy into it and
        /// ResetDefaults zeroes it, so references handed out by McgdData, Tcgd1Data and Tcgd2Data
        /// stay valid and show later changes.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// MCGD holds 8 floats and each TCGD table holds 14. Incoming data longer than these sizes
        /// is cut off, and shorter data overwrites only the leading elements.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;

        // Warp Variables
        private WarpInput _warpInput;
        /// <summary>
        /// Warp freeze and overlay are set through IReonVXWarpProjector and moved by the WarpFreeze
        /// and WarpOverlay commands. ResetDefaults does not touch them.
        /// </summary>
        private bool _warpFreeze = false;
        private bool _warpOverlay = false;
        private bool _warpEnabled = false;
        /// <summary>
        /// Reset to Off by ResetDefaults and sent as its integer value by the WarpSlot command. The
        /// WarpSlotID override does not depend on this field.
        /// </summary>
        private WarpSlot _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;

        // IP Address
        private string _controlIP = string.Empty;

        // Control Subnet
        private string _controlSubnet = string.Empty;

        // DHCP
        private bool _controlDHCP = false;

        // LAN IP Address
        private string _lanIP = string.Empty;

        // LAN Subnet
        private string _lanSubnet = string.Empty;

        // LAN DHCP
        private bool _lanDHCP = false;

        // Firmware Versions
        private string _swVersion = string.Empty;
        /// <summary>
        /// Version, board ID and lamp text fields are filled only by replies. ResetDefaults
        /// replaces them only when they are null, so readings survive a reset.
        /// </summary>
        private string _fwVersion = string.Empty;
        private string _fwVersion3d = string.Empty;
        private string _romVersion = string.Empty;
        private string _lensVersion = string.Empty;

        // Board ID
        private string _boardID = string.Empty;
        private string _boardID3d = string.Empty;
        private string _seqVersion = string.Empty;

        // Lamp Data
        private string _lamp1SerialNo = string.Empty;
        private string _lamp2SerialNo = string.Empty;
        private string _lamp3SerialNo = string.Empty;
        private string _lamp4SerialNo = string.Empty;
        private string _lamp1Hours = string.Empty;
        private string _lamp2Hours = string.Empty;
        private string _lamp3Hours = string.Empty;
        private string _lamp4Hours = string.Empty;

        /// <summary>
        /// Fixed TCP port reported through IWarpProjector.ConnectionPort. It is paired with the LAN
        /// address, not the control address.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;
        #endregion

        #region Constructor
        // Constructors
        public Projector()
            : base()
        {
            // The base constructor has already run at this point, so Init can call InitModel on
            // the base class.
            Init();
        }
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // Both constructors end in the same Init, so a projector built from stored information
            // still holds default settings until replies arrive.
            Init();
        }
        #endregion

        // Initialization
        private void Init()
        {
            // The base class is told the model type before the gamut tables are built and the
            // defaults are applied.
            this.InitModel(ModelType.TitanLED3DRevD);
            // The arrays must exist before ResetDefaults runs, because its Array.Clear calls throw
            // ArgumentNullException on a null array.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            ResetDefaults();
        }

        #region IWarpProjector Members
        // True if warping is enabled
        bool IWarpProjector.WarpEnabled 
        {
            // The flag exists only here. No command packet reads or writes it, so it holds
            // whatever was last assigned through this interface.
            get { return _warpEnabled ; }
            set { _warpEnabled = value; }
        }

        // The projector stores all the warp data internally
        WarpProcessor IWarpProjector.Processor
        {
            get 
            { 
                // A fixed value that does not depend on _warpEnabled, _warpSlot or any other
                // setting.
                return WarpProcessor.ReonVX; 
            }
        }

        // We always connect over IP
        WarpConnectionType IWarpProjector.ConnectionType { get { return WarpConnectionType.TcpIP; } }


        // We connect over a fixed IP port
        string IWarpProjector.ConnectionIP { get { return _lanIP; } }

        // IP port number
        int IWarpProjector.ConnectionPort { get { return WARP_IP_PORTNO; } }


        // No COM port
        string IWarpProjector.ComPort
        {
            // Returns an empty string, and the setter discards any value, since ConnectionType
            // always reports TCP/IP.
            get { return string.Empty; }
            set { }
        }

        // Titan can not show overlay
        bool IWarpProjector.SupportsOverlay { get { return false; } }
        #endregion



        #region IReonVXWarpProjector Members

        // Geometry Engine
        public GeometryEngine GeometryEngine
        {
            // GeometryEngine is public as well as part of IReonVXWarpProjector. It is the same
            // field the GeometryEngine reply updates and the GeometryEngine write sends as an
            // integer.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        // Input: DVIA/DVIB/SDI
        WarpInput IReonVXWarpProjector.WarpInput
        {
            // The warp input is sent as text taken from the WarpInput value list at the enum's
            // integer index. Enum order and list order must therefore match.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        // Warp overlay
        bool IReonVXWarpProjector.WarpOverlay
        {
            // This value is stored and sent by the WarpOverlay command even though
            // IWarpProjector.SupportsOverlay reports false.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        // Warp Freeze
        bool IReonVXWarpProjector.WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }
        #endregion

        #region IGroupProjector Members

        /// <summary>
        /// Only stores the flag. Like every group setter here, it reaches the device only when
        /// Enable3D is included in a later write.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // Group patterns other than the seven listed fall through the switch and leave
            // _testPattern unchanged.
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
        /// Returns fixed integers rather than the cast of the TestPattern the setter stores, so
        /// this switch and the setter must be changed together. -1 marks a group pattern with no
        /// mapping.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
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
            // The input is kept as a plain integer. These numbers match the ones
            // GetGroupParameter(GroupInput) returns, case for case; for example HDMI1 is 7 in both
            // and DualPipe is 11 in both.
            switch (parameter)
            {
                case GroupInput.Component1: _input = 3; break;
                case GroupInput.CVBS1: _input = 0; break;
                case GroupInput.CVBS2: _input = 1; break;
                case GroupInput.DVI: _input = 6; break;
                case GroupInput.HDMI1: _input = 7; break;
                case GroupInput.SDI3G: _input = 5; break;
                case GroupInput.SVideo: _input = 2; break;
                case GroupInput.TestPattern: _input = 8; break;
                case GroupInput.VGA: _input = 4; break;
                case GroupInput.MainDVI: _input = 9; break;
                case GroupInput.SubHDMI: _input = 10; break;
                case GroupInput.DualPipe: _input = 11; break;
            }
        }

        /// <summary>
        /// Mirrors the setter above. Any GroupInput without a case returns -1, and the setter
        /// ignores it, leaving _input as it was.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1: return 3;
                case GroupInput.CVBS1: return 0;
                case GroupInput.CVBS2: return 1;
                case GroupInput.DVI: return 6;
                case GroupInput.HDMI1: return 7;
                case GroupInput.SDI3G: return 5;
                case GroupInput.SVideo: return 2;
                case GroupInput.TestPattern: return 8;
                case GroupInput.VGA: return 4;
                case GroupInput.MainDVI: return 9;
                case GroupInput.SubHDMI: return 10;
                case GroupInput.DualPipe: return 11;
                default: return -1;
            }
        }

        /// <summary>
        /// Only four orientations map. The getter below numbers them DesktopFront 0, CeilingFront
        /// 1, DesktopRear 2, CeilingRear 3, which is not the order of the cases here.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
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
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return 0;
                case GroupOrientation.DesktopRear: return 2;
                case GroupOrientation.CeilingFront: return 1;
                case GroupOrientation.CeilingRear: return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// The seven gamma steps map one to one. The getter numbers them 0 to 6 in the same order,
        /// from G10 through G28.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: _gamma = Gamma.G10; break;
                case GroupGamma.G18: _gamma = Gamma.G18; break;
                case GroupGamma.G20: _gamma = Gamma.G20; break;
                case GroupGamma.G22: _gamma = Gamma.G22; break;
                case GroupGamma.G24: _gamma = Gamma.G24; break;
                case GroupGamma.G26: _gamma = Gamma.G26; break;
                case GroupGamma.G28: _gamma = Gamma.G28; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10: return 0;
                case GroupGamma.G18: return 1;
                case GroupGamma.G20: return 2;
                case GroupGamma.G22: return 3;
                case GroupGamma.G24: return 4;
                case GroupGamma.G26: return 5;
                case GroupGamma.G28: return 6;
                default: return -1;
            }
        }

        /// <summary>
        /// A group colour temperature is stored in the gamut table field, not in _colorTemp, so it
        /// goes out with the Gamut command. Its codes 3 to 7 match the GroupGamut getter's codes
        /// for the same temperatures.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K: _gamutTable =Gamut.C3200K; break;
                case GroupColorTemp.C5400K: _gamutTable =Gamut.C5400K; break;
                case GroupColorTemp.C6500K: _gamutTable = Gamut.C6500K; break;
                case GroupColorTemp.C8000K: _gamutTable = Gamut.C8000K; break;
                case GroupColorTemp.C9000K: _gamutTable = Gamut.C9000K; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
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


        /// <summary>
        /// The gamut mapping covers all ten tables. The getter's codes are Peak 0, HDTV 1, SDTV 2,
        /// the five temperatures 3 to 7, and User1 and User2 as 8 and 9.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: _gamutTable = Gamut.C3200K; break;
                case GroupGamut.C5400K: _gamutTable = Gamut.C5400K; break;
                case GroupGamut.C6500K: _gamutTable = Gamut.C6500K; break;
                case GroupGamut.C8000K: _gamutTable = Gamut.C8000K; break;
                case GroupGamut.C9000K: _gamutTable = Gamut.C9000K; break;
                case GroupGamut.HDTV: _gamutTable = Gamut.HDTV; break;
                case GroupGamut.Peak: _gamutTable = Gamut.Peak; break;
                case GroupGamut.SDTV: _gamutTable = Gamut.SDTV; break;
                case GroupGamut.User1: _gamutTable = Gamut.User1; break;
                case GroupGamut.User2: _gamutTable = Gamut.User2; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K: return 3;
                case GroupGamut.C5400K: return 4;
                case GroupGamut.C6500K: return 5;
                case GroupGamut.C8000K: return 6;
                case GroupGamut.C9000K: return 7;
                case GroupGamut.HDTV: return 1;
                case GroupGamut.Peak: return 0;
                case GroupGamut.SDTV: return 2;
                case GroupGamut.User1: return 8;
                case GroupGamut.User2: return 9;
                default: return -1;
            }
        }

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
        /// Unlike the other getters, this one returns the cast of the Format3D member, so it always
        /// agrees with the value the setter stores.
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
        /// Three frame multipliers map one to one. The getter numbers them X1 0, X2 1 and X3 2.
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

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1: return 0;
                case GroupFrameRate3D.X2: return 1;
                case GroupFrameRate3D.X3: return 2;
                default: return -1;
            }
        }

        /// <summary>
        /// GroupDarkTime3D.t1000µs is matched but assigns nothing, so _3dDarkTime keeps its
        /// previous value. The getter has no case for it and returns -1.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: _3dDarkTime = DarkTime3D.t0us; break;
                case GroupDarkTime3D.t650µs: _3dDarkTime = DarkTime3D.t650us; break;
                case GroupDarkTime3D.t1300µs: _3dDarkTime = DarkTime3D.t1300us; break;
                case GroupDarkTime3D.t7500µs: _3dDarkTime = DarkTime3D.t7500us; break;
                case GroupDarkTime3D.t1000µs: break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs: return 0;
                case GroupDarkTime3D.t650µs: return 1;
                case GroupDarkTime3D.t1300µs: return 2;
                case GroupDarkTime3D.t7500µs: return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Only left and right dominance exist. Any other GroupDominance3D value leaves
        /// _3dDominance as it was, and the getter returns -1 for it.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: _3dDominance = Dominance3D.Left; break;
                case GroupDominance3D.Right: _3dDominance = Dominance3D.Right; break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left: return 0;
                case GroupDominance3D.Right: return 1;
                default: return -1;
            }
        }
        #endregion


        #region View Models

        #region IGamutData Members

        /// <summary>
        /// The count of 2 matches the two TCGD tables exposed by Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. Writing into it changes what the next MCGDData write
        /// packet sends.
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

        #endregion


        #region Command Transfer
        // Read All Projector Commands
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Check to see if this packet is a valid command response
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Store the command value to the appropriate variable
                switch (e.Response.Command)
                {
                    // The switch is reached only for data packets that are not errors. Commands
                    // without a case are ignored, but base.OnCommandSent still runs for every
                    // packet, and it runs after storing, so monitors see the updated fields.
                    case ProjectorCommand.Input: _input = e.Response.GetIntegerValue(); break;
                    // Enum replies are cast straight from the integer, with no check that the
                    // value names a defined member.
                    case ProjectorCommand.TestPattern: _testPattern = (TestPattern)e.Response.GetIntegerValue(); break;
                    
                    // Setup - Image Attributes
                    case ProjectorCommand.Brightness: _brightness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Contrast: _contrast = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Gamma: _gamma = (Gamma)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Hue: _hue = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Saturation: _saturation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlackLevelOffset: _blackLevelOffset = (BlackLevelOffset)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Sharpness: _sharpness = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ColorTemp: _colorTemp = (ColorTemp)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedLift: _redLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenLift: _greenLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueLift: _blueLift = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.RedGain: _redGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GreenGain: _greenGain = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlueGain: _blueGain = e.Response.GetIntegerValue(); break;

                    // Setup - Lens
                    case ProjectorCommand.AspectRatio: _aspectRatio = (AspectRatio)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HPosition: _horzPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VPosition: _vertPosition = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.GeometryEngine: _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.HKeyStone: _horzKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VKeyStone: _vertKeystone = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.PinBarrel: _pinBarrel = e.Response.GetIntegerValue(); break;

                    // Setup - 4 Corners
                    case ProjectorCommand.Corner4ULX: _4cornerUL.X = e.Response.GetIntegerValue(); break;
                    // X and Y come from separate replies, so a corner can hold a new X and an old
                    // Y until both replies have arrived.
                    case ProjectorCommand.Corner4ULY: _4cornerUL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URX: _4cornerUR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4URY: _4cornerUR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLX: _4cornerLL.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LLY: _4cornerLL.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRX: _4cornerLR.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Corner4LRY: _4cornerLR.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Rotation: _rotation = e.Response.GetIntegerValue(); break;


                    // Setup - Warp
                    case ProjectorCommand.WarpSlot: _warpSlot = (WarpSlot)e.Response.GetIntegerValue(); break;

                    // Setup - 3D Commands
                    case ProjectorCommand.Enable3D: _3dEnable = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.FrameMultiplier3D: _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue(); break;
                    // Format3D, SynchPolarity3D, Dominance3D, FormatterPattern, VerticalMode and
                    // WarpInput come back as text. GetEnumValue is given that command's list of
                    // allowed strings, the same list CreateWritePackets indexes, and its result is
                    // cast to the enum.
                    case ProjectorCommand.Format3D: _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D)); ; break;
                    case ProjectorCommand.DarkTime3D: _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchOffset3D: _3dSynchOffset = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SynchPolarity3D: _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D)); break;
                    case ProjectorCommand.Dominance3D: _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D)); ; break;

                    // Status
                    case ProjectorCommand.LampMode: _lampMode = e.Response.GetIntegerValue(); break;
                    // Lamp hours are kept as the reply text, not as numbers, so any formatting the
                    // device sends is shown as it is.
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

                    // Setup - Miscellaneous
                    case ProjectorCommand.Orientation: _orientation = (Orientation)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviBoostEq: _dviBoostEq = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.DigitalColorSpace: _digitalColorSpace = (DigitalColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DigitalRange: _digitalRange = (DigitalRange)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.DviPort: _dviPort = (DviPort)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentColorSpace: _componentColorSpace = (ComponentColorSpace)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ComponentSyncType: _componentMode = (ComponentSyncType)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Stream3GSDI: _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue(); break;
                    // Shutter and Power go through the base-class properties rather than private
                    // fields, so whatever those setters do also happens when a reply is read.
                    case ProjectorCommand.Shutter: this.Shutter = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Power: this.Power = e.Response.GetBoolValue(); break;

                    // Version and board replies replace the stored strings outright. These fields
                    // have no write cases and only read-only properties.
                    case ProjectorCommand.SoftwareVersion: _swVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID: _boardID = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion: _fwVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FactoryROMVersion: _romVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LensVersion: _lensVersion = e.Response.GetStringValue(); break;
                    case ProjectorCommand.BoardID3D: _boardID3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.FirmwareVersion3D: _fwVersion3d = e.Response.GetStringValue(); break;
                    case ProjectorCommand.SequenceVersion: _seqVersion = e.Response.GetStringValue(); break;
                    // Gamut Table
                    case ProjectorCommand.RedDmd: _redDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.GreenDmd: _greenDMD = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlueDmd: _blueDMD = e.Response.GetBoolValue(); break;
                    // MCGD data arrives as comma-separated floats. At most 8 values are copied, so
                    // a short reply leaves the remaining elements unchanged and a longer one is
                    // cut off.
                    case ProjectorCommand.MCGDData:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            System.Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                            break;
                        }
                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            // The swap runs only when exactly 14 values arrive. With values v0 to
                            // v13, afterwards positions 6 and 7 hold v12 and v13, and positions 12
                            // and 13 hold v6 and v7. A reply of any other length is copied
                            // unswapped.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                // The gamut table is arranged with WHITE (13,14) before CYAN(7,8)
                                // Here we swap the two to match the GUI.
                                float t1 = data[6];
                                float t2 = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = t1;
                                data[13] = t2;
                            }
                            System.Array.Copy(data, _tcgd1Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    // Handled the same way as TCGD1, including the swap when exactly 14 values
                    // arrive, but copied into the second table.
                    case ProjectorCommand.TCGD2Data:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                // The gamut table is arranged with WHITE (13,14) before CYAN(7,8)
                                // Here we swap the two to match the GUI.
                                float t1 = data[6];
                                float t2 = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = t1;
                                data[13] = t2;
                            }
                            System.Array.Copy(data, _tcgd2Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                            break;
                        }
                    // The active gamut table comes back as an integer cast to Gamut. The group
                    // colour temperature setters and the group gamut setters also change this
                    // field.
                    case ProjectorCommand.Gamut: _gamutTable = (Gamut)e.Response.GetIntegerValue(); break;

                    // Maintenance
                    case ProjectorCommand.FormatterPattern: _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern)); ; break;
                    case ProjectorCommand.Indentify: _identify = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.Freeze: _freeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.InLetTemp:
                        {
                            // Temperature replies are text, and everything from the first '?'
                            // onward is dropped before parsing. A reply of 38 followed by '?' and
                            // more characters yields 38, and a reply of just 38 also yields 38.
                            string s = e.Response.GetStringValue();
                            int index = s.IndexOf('?');
                            // Int32.Parse throws on empty or non-numeric text, such as a reply
                            // that starts with '?'. The empty catch swallows that and keeps the
                            // previous temperature.
                            try
                            {
                                if (index >= 0)
                                {
                                    _inletTemp = Int32.Parse(s.Substring(0, index));
                                }
                                else
                                {
                                    _inletTemp = Int32.Parse(s);
                                }
                            }
                            catch { }
                            break;
                        }

                    case ProjectorCommand.DMDTemp:
                        {
                            // Same parsing as the inlet temperature: text after the first '?' is
                            // dropped, and a parse failure leaves _dmdTemp unchanged.
                            string s = e.Response.GetStringValue();
                            int index = s.IndexOf('?');
                            try
                            {
                                if (index >= 0)
                                {
                                    _dmdTemp = Int32.Parse(s.Substring(0, index));
                                }
                                else
                                {
                                    _dmdTemp = Int32.Parse(s);
                                }
                            }
                            catch { }
                            break;
                        }

                    // The four blend widths are stored as plain integers and are written back by
                    // the matching EdgeBlend cases in CreateWritePackets.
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
                    case ProjectorCommand.EdgeBlendBLUX1: _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY1: _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX2: _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY2: _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX3: _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY3: _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUX4: _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBLUY4: _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.EdgeBlendBlending: _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue(); break;
                    // Segmentation is read as a boolean and written back as a boolean.
                    // ResetDefaults sets it to false.
                    case ProjectorCommand.Segmentation: _segmentation = e.Response.GetBoolValue(); break;
                    
                    // Tiling
                    case ProjectorCommand.ArrayHeight: _arrayHeight = e.Response.GetIntegerValue(); break;
                    // Tiling replies can arrive in any order. Each one sets only its own field, so
                    // width and height can briefly describe different layouts.
                    case ProjectorCommand.ArrayWidth: _arrayWidth = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayHSet: _arrayHSet = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.ArrayVSet: _arrayVSet = e.Response.GetIntegerValue(); break;

                    // Miscellaneous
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
                    // On read, only exactly 1 counts as enabled, so a reply of 2 or -1 sets the
                    // flag false. On write, the flag is sent as 1 or 0.
                    case ProjectorCommand.CCSEnabled: _ccsEnabled = e.Response.GetIntegerValue() == 1; break;
                    case ProjectorCommand.Latency: _displayMode = (Latency)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.SCurvePower: _scurvePower = e.Response.GetIntegerValue(); break;

                    // Status
                    case ProjectorCommand.Lamp1Status: _lamp1Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp2Status: _lamp2Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp3Status: _lamp3Stage = (LampStage)e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Lamp4Status: _lamp4Stage = (LampStage)e.Response.GetIntegerValue(); break;

                    // Size Position
                    case ProjectorCommand.SizePosEnable: _sizeposEnable = e.Response.GetBoolValue(); break;
                    // The scope is read and written as a string from its value list.
                    case ProjectorCommand.SizePosScope: _sizePosScope = (SizePosScope)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope)); break;
                    case ProjectorCommand.SizePosAspectLock: _sizePosAspectLock = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.HSize: _horzSize = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.VSize: _vertSize = e.Response.GetIntegerValue(); break;

                    // Blanking
                    case ProjectorCommand.BlankingEnable: _enableBlanking = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.BlankingTop: _blankingT = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingBottom: _blankingB = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingLeft: _blankingL = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.BlankingRight: _blankingR = e.Response.GetIntegerValue(); break;

                    // IR Address
                    case ProjectorCommand.IRAddress: _irAddress = e.Response.GetIntegerValue(); break;

                    // Image Compensation
                    case ProjectorCommand.CompensationMode: _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode)); break;
                    // Compensation and conditioning are read into fields that ResetDefaults leaves
                    // alone. SupportsLampCompensation still reports false.
                    case ProjectorCommand.Compensation: _compensation = e.Response.GetIntegerValue(); break;
                    case ProjectorCommand.Conditioning: _conditioning = e.Response.GetBoolValue(); break;

                    // Firmware Versions
                    case ProjectorCommand.VerticalMode: _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode)); ; break;

                    // Network
                    case ProjectorCommand.ControlIP: _controlIP = e.Response.GetStringValue(); break;
                    // Network strings replace the stored text as received. The LanIP reply also
                    // changes the address that IWarpProjector.ConnectionIP reports.
                    case ProjectorCommand.ControlSubnet: _controlSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.ControlDHCP: _controlDHCP = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.LanIP: _lanIP = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanSubnet: _lanSubnet = e.Response.GetStringValue(); break;
                    case ProjectorCommand.LanDHCP: _lanDHCP = e.Response.GetBoolValue(); break;


                    // The warp input reply is text mapped through the WarpInput value list, the
                    // same list the write side indexes by the enum's integer.
                    case ProjectorCommand.WarpInput: _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput)); break;
                    case ProjectorCommand.WarpFreeze: _warpFreeze = e.Response.GetBoolValue(); break;
                    case ProjectorCommand.WarpOverlay: _warpOverlay = e.Response.GetBoolValue(); break;
                }
            }

            // Propogate command results to any attached monitors
            base.OnCommandSent(sender, e);
        }

        // Reset all values to a default state.
        public void ResetDefaults()
        {
            // Restores the same defaults as the field initialisers. Several fields are left
            // untouched: IR address, compensation mode, level and conditioning, identify, freeze,
            // blanking, warp input, freeze, overlay and enable, and both DHCP flags.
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

            // Point.Empty is the origin (0,0), so every corner point and reduced-blend point
            // returns to zero.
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
            // The PIP position is restored to 50 on both axes, matching its initialiser, while the
            // other miscellaneous integers return to zero.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            
            // Warp slot goes back to Off. The warp input, overlay and freeze flags above it are
            // not reset.
            _warpSlot = WarpSlot.Off;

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

            // Tiling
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

            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;

            _verticalMode = VerticalMode.Vertical;

            // Version Data
            if (_swVersion == null) _swVersion = string.Empty;
            // Strings already read from the projector survive a reset. Only a null, which a setter
            // could have stored, is replaced with an empty string, so these properties do not
            // return null after a reset.
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;

            // Lamps
            if (_lamp1SerialNo == null) _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null) _lamp1Hours = string.Empty;
            if (_lamp2Hours == null) _lamp2Hours = string.Empty;
            if (_lamp3Hours == null) _lamp3Hours = string.Empty;
            if (_lamp4Hours == null) _lamp4Hours = string.Empty;

            // Control Network
            if (_controlIP == null) _controlIP = string.Empty;
            if (_controlSubnet == null) _controlSubnet = string.Empty;

            // Lan Network
            if (_lanIP == null) _lanIP = string.Empty;
            if (_lanSubnet == null) _lanSubnet = string.Empty;

            // Gamut Table
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            // Array.Clear zeroes the existing arrays in place and keeps their lengths of 8 and 14,
            // so any reference already handed out sees the zeros.
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Get a list of commands within a given category
        /// </summary>
        /// <param name="category">Category</param>
        /// <returns>List of commands</returns>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Every branch below assigns commands, so the initial null is always replaced before
            // the method returns.
            List<ProjectorCommand> commands = null;

            // Redirect to correct function
            switch (category)
            {
                case CommandCategory.SystemConfig:
                    commands = new List<ProjectorCommand>(new ProjectorCommand[] { 
                            ProjectorCommand.SystemConfig });
                    break;

                case CommandCategory.Lamps:
                    {
                        // A LampCount of 0 or 1 gives the single-lamp list, 2 gives the two-lamp
                        // list, and 3 or more gives the four-lamp list with Lamp4Mode. A
                        // three-lamp projector therefore also asks for Lamp4Hours, Lamp4Starts and
                        // Lamp4Serial.
                        if (Information.LampCount <= 1)
                        {
                            // Both the one-lamp and two-lamp lists use Lamp2Mode.
                            // CreateWritePackets sends _lampMode for Lamp2Mode and Lamp4Mode
                            // alike, so the mode value is the same whichever is chosen.
                            commands = new List<ProjectorCommand>(new ProjectorCommand[] { 
                                    ProjectorCommand.Lamp2Mode, 
                                    ProjectorCommand.LampPower,
                                    ProjectorCommand.CompensationMode,
                                    ProjectorCommand.Compensation,
                                    ProjectorCommand.Conditioning,
                                    ProjectorCommand.Lamp1Hours,
                                    ProjectorCommand.Lamp1Starts,
                                    ProjectorCommand.Lamp1Serial});
                        }
                        else if (Information.LampCount <= 2)
                        {
                            commands = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
                            commands = new List<ProjectorCommand>(new ProjectorCommand[] { 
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
                        break;
                    }

                case CommandCategory.Input:
                    {
                        // Is3DProjector is overridden to return true and the class is sealed, so
                        // the Input3D list is always the one returned. Both lists pair the input
                        // with TestPattern.
                        if (!this.Is3DProjector)
                        {
                            commands = new List<ProjectorCommand>(new ProjectorCommand[] { 
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern });
                        }
                        else
                        {
                            commands = new List<ProjectorCommand>(new ProjectorCommand[] { 
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern });
                        }
                        break;
                    }
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    {
                        // The four tiling commands are appended to the category's standard list,
                        // so reading or writing any edge-blend page also moves array width,
                        // height, VSet and HSet.
                        commands = ProjectorParameters.GetParameters(category);
                        commands.Add(ProjectorCommand.ArrayWidth);
                        commands.Add(ProjectorCommand.ArrayHeight);
                        commands.Add(ProjectorCommand.ArrayVSet);
                        commands.Add(ProjectorCommand.ArrayHSet);
                        break;
                    }
                case CommandCategory.Information:
                    {
                        commands = ProjectorParameters.GetParameters(category);

                        // Lamp serials are trimmed by count: fewer than 4 lamps drops Lamp4Serial,
                        // fewer than 3 also Lamp3Serial, and fewer than 2 also Lamp2Serial. With
                        // LampCount 3, Lamp1Serial to Lamp3Serial remain. List.Remove returns false
                        // without error when an entry is absent.
                        if (Information.LampCount < 4)
                        {
                            commands.Remove(ProjectorCommand.Lamp4Serial);
                        }
                        if (Information.LampCount < 3)
                        {
                            commands.Remove(ProjectorCommand.Lamp3Serial);
                        }
                        if (Information.LampCount < 2)
                        {
                            commands.Remove(ProjectorCommand.Lamp2Serial);
                        }

                        break;
                    }
                default:
                    commands = ProjectorParameters.GetParameters(category);
                    break;
            }

            return commands;
        }

        /// <summary>
        /// Retrieve the list of commands based on the read/write, read only, write only settings
        /// </summary>
        /// <param name="flags"></param>
        /// <returns></returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Passes straight to the shared parameter table, so this list does not depend on lamp
            // count or 3D state, unlike GetCategoryParameters.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Create packets to read the specified commands
        /// </summary>
        /// <param name="parameters">Parameters to read</param>
        /// <returns>Command packets</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Create the packets
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // The per-command table supplies the wire command and its read-only and write-only
                // flags. Every command passed in has to have an entry there.
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];
                // Write-only commands are skipped, so the result can be shorter than the input.
                // The remaining commands keep their order.
                if (!param.WriteOnly)
                {
                    // A read packet carries only the command and this projector's MAC, with no
                    // value. The reply is handled later by OnCommandSent.
                    packets.Add(new DataPacket(param.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Create packets to write specified commands
        /// </summary>
        /// <param name="commands">Commands to write</param>
        /// <returns>Packets</returns>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Create the packets
            List<DataPacket> packets = new List<DataPacket>();

            // Read-only commands are skipped. A writable command with no case below leaves packet
            // null and is dropped, so any new writable command needs a case here.
            for (int i = 0; i < parameters.Length; i++)
            {
                // Get the parameter data
                ParameterInfo param = ProjectorParameters.Parameters[parameters[i]];

                // Skip read-only commands
                if (!param.ReadOnly)
                {
                    // Create a packet for the write request
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        // Input2D and Input3D both send the single _input integer, so whichever
                        // input command the category chose carries the same source number.
                        case ProjectorCommand.Input2D: packet = new DataPacket(param.Command, _input, MAC); break; // All input commands use the same parameter name
                        case ProjectorCommand.Input3D: packet = new DataPacket(param.Command, _input, MAC); break;     // All input commands use the same parameter name
                        case ProjectorCommand.TestPattern: packet = new DataPacket(param.Command, (int)_testPattern, MAC); break;

                        // Setup - Image Attributes
                        case ProjectorCommand.Brightness: packet = new DataPacket(param.Command, _brightness, MAC); break;
                        case ProjectorCommand.Contrast: packet = new DataPacket(param.Command, _contrast, MAC); break;
                        case ProjectorCommand.Gamma: packet = new DataPacket(param.Command, (int)_gamma, MAC); break;
                        case ProjectorCommand.Hue: packet = new DataPacket(param.Command, _hue, MAC); break;
                        case ProjectorCommand.Saturation: packet = new DataPacket(param.Command, _saturation, MAC); break;
                        case ProjectorCommand.BlackLevelOffset: packet = new DataPacket(param.Command, (int)_blackLevelOffset, MAC); break;
                        case ProjectorCommand.Sharpness: packet = new DataPacket(param.Command, _sharpness, MAC); break;
                        case ProjectorCommand.ColorTemp: packet = new DataPacket(param.Command, (int)_colorTemp, MAC); break;
                        case ProjectorCommand.RedLift: packet = new DataPacket(param.Command, _redLift, MAC); break;
                        case ProjectorCommand.GreenLift: packet = new DataPacket(param.Command, _greenLift, MAC); break;
                        case ProjectorCommand.BlueLift: packet = new DataPacket(param.Command, _blueLift, MAC); break;
                        case ProjectorCommand.RedGain: packet = new DataPacket(param.Command, _redGain, MAC); break;
                        case ProjectorCommand.GreenGain: packet = new DataPacket(param.Command, _greenGain, MAC); break;
                        case ProjectorCommand.BlueGain: packet = new DataPacket(param.Command, _blueGain, MAC); break;

                        // Setup - Lens
                        case ProjectorCommand.AspectRatio: packet = new DataPacket(param.Command, (int)_aspectRatio, MAC); break;
                        case ProjectorCommand.HPosition: packet = new DataPacket(param.Command, _horzPosition, MAC); break;
                        case ProjectorCommand.VPosition: packet = new DataPacket(param.Command, _vertPosition, MAC); break;
                        case ProjectorCommand.GeometryEngine: packet = new DataPacket(param.Command, (int)_geometryEngine, MAC); break;
                        case ProjectorCommand.HKeyStone: packet = new DataPacket(param.Command, _horzKeystone, MAC); break;
                        case ProjectorCommand.VKeyStone: packet = new DataPacket(param.Command, _vertKeystone, MAC); break;
                        case ProjectorCommand.PinBarrel: packet = new DataPacket(param.Command, _pinBarrel, MAC); break;

                        // Setup - 4 Corners
                        case ProjectorCommand.Corner4ULX: packet = new DataPacket(param.Command, _4cornerUL.X, MAC); break;
                        case ProjectorCommand.Corner4ULY: packet = new DataPacket(param.Command, _4cornerUL.Y, MAC); break;
                        case ProjectorCommand.Corner4URX: packet = new DataPacket(param.Command, _4cornerUR.X, MAC); break;
                        case ProjectorCommand.Corner4URY: packet = new DataPacket(param.Command, _4cornerUR.Y, MAC); break;
                        case ProjectorCommand.Corner4LLX: packet = new DataPacket(param.Command, _4cornerLL.X, MAC); break;
                        case ProjectorCommand.Corner4LLY: packet = new DataPacket(param.Command, _4cornerLL.Y, MAC); break;
                        case ProjectorCommand.Corner4LRX: packet = new DataPacket(param.Command, _4cornerLR.X, MAC); break;
                        case ProjectorCommand.Corner4LRY: packet = new DataPacket(param.Command, _4cornerLR.Y, MAC); break;
                        case ProjectorCommand.Rotation: packet = new DataPacket(param.Command, _rotation, MAC); break;

                        // Setup - Warp
                        case ProjectorCommand.WarpSlot: packet = new DataPacket(param.Command, (int)_warpSlot, MAC); break;

                        // Setup - 3D Commands
                        case ProjectorCommand.Enable3D: packet = new DataPacket(param.Command, _3dEnable, MAC); break;
                        case ProjectorCommand.FrameMultiplier3D: packet = new DataPacket(param.Command, (int)_3dFrameMultiplier, MAC); break;
                        // String-valued commands send the text at the enum's integer index. For
                        // example, a _3dFormat whose integer is 2 sends element 2, the third
                        // string of the list. An integer at or past the list length throws
                        // IndexOutOfRangeException.
                        case ProjectorCommand.Format3D:
                            string[] f3dValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(param.Command, f3dValues[(int)_3dFormat], MAC); break;
                        case ProjectorCommand.DarkTime3D: packet = new DataPacket(param.Command, (int)_3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D: packet = new DataPacket(param.Command, this._3dSynchOffset, MAC); break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] syncValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(param.Command, syncValues[(int)_3dSynchPolarity], MAC); break;
                        case ProjectorCommand.Dominance3D:
                            string[] doValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(param.Command, doValues[(int)_3dDominance], MAC); break;

                        // Status
                        case ProjectorCommand.Lamp2Mode: // Fall through
                        // Lamp2Mode falls through to Lamp4Mode, so the mode command chosen by
                        // GetCategoryParameters for the lamp count carries the same _lampMode
                        // value.
                        case ProjectorCommand.Lamp4Mode: packet = new DataPacket(param.Command, _lampMode, MAC); break;
                        case ProjectorCommand.LampPower: packet = new DataPacket(param.Command, _lampPower, MAC); break;

                        // Setup - Miscellaneous
                        case ProjectorCommand.Orientation: packet = new DataPacket(param.Command, (int)_orientation, MAC); break;
                        case ProjectorCommand.DviBoostEq: packet = new DataPacket(param.Command, _dviBoostEq, MAC); break;
                        case ProjectorCommand.DigitalColorSpace: packet = new DataPacket(param.Command, (int)_digitalColorSpace, MAC); break;
                        case ProjectorCommand.DigitalRange: packet = new DataPacket(param.Command, (int)_digitalRange, MAC); break;
                        case ProjectorCommand.DviPort: packet = new DataPacket(param.Command, (int)_dviPort, MAC); break;
                        case ProjectorCommand.ComponentColorSpace: packet = new DataPacket(param.Command, (int)_componentColorSpace, MAC); break;
                        case ProjectorCommand.ComponentSyncType: packet = new DataPacket(param.Command, (int)_componentMode, MAC); break;
                        case ProjectorCommand.Stream3GSDI: packet = new DataPacket(param.Command, (int)_3gsdiStream, MAC); break;
                        // Shutter and Power are taken from the base-class properties, which
                        // GetStatusSettings also updates from status polls.
                        case ProjectorCommand.Shutter: packet = new DataPacket(param.Command, this.Shutter, MAC); break;
                        case ProjectorCommand.Power: packet = new DataPacket(param.Command, this.Power, MAC); break;

                        // Gamut Table
                        case ProjectorCommand.RedDmd: packet = new DataPacket(param.Command, _redDMD, MAC); break;
                        case ProjectorCommand.GreenDmd: packet = new DataPacket(param.Command, _greenDMD, MAC); break;
                        case ProjectorCommand.BlueDmd: packet = new DataPacket(param.Command, _blueDMD, MAC); break;
                        case ProjectorCommand.MCGDData:
                            // Values are formatted with three decimals, so 0.31271 is sent as
                            // 0.313. All eight MCGD values go in one comma-separated string.
                            string mcgdString = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(param.Command, mcgdString, MAC); break;
                        case ProjectorCommand.TCGD1Data:
                            // The TCGD string carries elements 0 to 7 of the 14-element table, in
                            // the order they are held in the array.
                            string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(param.Command, tcgd1, MAC); break;
                        case ProjectorCommand.TCGD2Data:
                            string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(param.Command, tcgd2, MAC); break;
                        case ProjectorCommand.Gamut: packet = new DataPacket(param.Command, (int)_gamutTable, MAC); break;

                        // Maintenance
                        case ProjectorCommand.FormatterPattern:
                            // The formatter pattern is sent as text from its value list, and the
                            // read side maps it back through GetEnumValue with the same list.
                            string[] fpValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(param.Command, fpValues[(int)_formatterPattern], MAC); break;
                        // Freeze is sent from the private field. The Indentify flag has no
                        // matching write case.
                        case ProjectorCommand.Freeze: packet = new DataPacket(param.Command, _freeze, MAC); break;

                        // Edge Blend Size
                        case ProjectorCommand.EdgeBlendLeft: packet = new DataPacket(param.Command, _edgeBlendL, MAC); break;
                        // Blend widths are sent as plain integers. GetCategoryParameters adds the
                        // tiling commands to the same request.
                        case ProjectorCommand.EdgeBlendTop: packet = new DataPacket(param.Command, _edgeBlendT, MAC); break;
                        case ProjectorCommand.EdgeBlendRight: packet = new DataPacket(param.Command, _edgeBlendR, MAC); break;
                        case ProjectorCommand.EdgeBlendBottom: packet = new DataPacket(param.Command, _edgeBlendB, MAC); break;

                        // Edge Blend BLU
                        case ProjectorCommand.EdgeBlendBLUTop: packet = new DataPacket(param.Command, _edgeBlendBluT, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft: packet = new DataPacket(param.Command, _edgeBlendBluTL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopRight: packet = new DataPacket(param.Command, _edgeBlendBluTR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended: packet = new DataPacket(param.Command, _edgeBlendBluUnblended, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft: packet = new DataPacket(param.Command, _edgeBlendBluML, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight: packet = new DataPacket(param.Command, _edgeBlendBluMR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottom: packet = new DataPacket(param.Command, _edgeBlendBluB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft: packet = new DataPacket(param.Command, _edgeBlendBluBL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight: packet = new DataPacket(param.Command, _edgeBlendBluBR, MAC); break;
                        // Each reduced-area point is sent as two packets, X and Y, so one Point
                        // produces a pair of writes.
                        case ProjectorCommand.EdgeBlendBLUX1: packet = new DataPacket(param.Command, _edgeBlendBluReducedTLXY1.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY1: packet = new DataPacket(param.Command, _edgeBlendBluReducedTLXY1.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX2: packet = new DataPacket(param.Command, _edgeBlendBluReducedTRXY2.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY2: packet = new DataPacket(param.Command, _edgeBlendBluReducedTRXY2.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX3: packet = new DataPacket(param.Command, _edgeBlendBluReducedBLXY3.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY3: packet = new DataPacket(param.Command, _edgeBlendBluReducedBLXY3.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX4: packet = new DataPacket(param.Command, _edgeBlendBluReducedBRXY4.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY4: packet = new DataPacket(param.Command, _edgeBlendBluReducedBRXY4.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBlending: packet = new DataPacket(param.Command, (int)_edgeBlendBlending, MAC); break;
                        case ProjectorCommand.Segmentation: packet = new DataPacket(param.Command, _segmentation, MAC); break;

                        // Tiling
                        case ProjectorCommand.ArrayWidth: packet = new DataPacket(param.Command, _arrayWidth, MAC); break;
                        case ProjectorCommand.ArrayHeight: packet = new DataPacket(param.Command, _arrayHeight, MAC); break;
                        case ProjectorCommand.ArrayHSet: packet = new DataPacket(param.Command, _arrayHSet, MAC); break;
                        case ProjectorCommand.ArrayVSet: packet = new DataPacket(param.Command, _arrayVSet, MAC); break;

                        // Miscellaneous
                        case ProjectorCommand.VGASamples: packet = new DataPacket(param.Command, _vgaSamples, MAC); break;
                        case ProjectorCommand.VGAPhase: packet = new DataPacket(param.Command, _vgaPhase, MAC); break;
                        case ProjectorCommand.Overscan: packet = new DataPacket(param.Command, (int)_overScan, MAC); break;
                        case ProjectorCommand.PipInput: packet = new DataPacket(param.Command, (int)_pipInput, MAC); break;
                        case ProjectorCommand.PipMode: packet = new DataPacket(param.Command, (int)_pipMode, MAC); break;
                        case ProjectorCommand.PipSize: packet = new DataPacket(param.Command, (int)_pipSize, MAC); break;
                        case ProjectorCommand.PipPosition: packet = new DataPacket(param.Command, (int)_pipPosition, MAC); break;
                        case ProjectorCommand.PipHPosition: packet = new DataPacket(param.Command, _pipHposition, MAC); break;
                        case ProjectorCommand.PipVPosition: packet = new DataPacket(param.Command, _pipVposition, MAC); break;
                        case ProjectorCommand.SystemConfig: packet = new DataPacket(param.Command, (int)_systemConfig, MAC); break;
                        case ProjectorCommand.Detail: packet = new DataPacket(param.Command, _detail, MAC); break;
                        case ProjectorCommand.LumaSharpness: packet = new DataPacket(param.Command, (int)_ltiLevel, MAC); break;
                        case ProjectorCommand.ChromaSharpness: packet = new DataPacket(param.Command, (int)_ctiLevel, MAC); break;
                        case ProjectorCommand.RecursiveNR: packet = new DataPacket(param.Command, (int)_trnrLevel, MAC); break;
                        case ProjectorCommand.MosquitoNR: packet = new DataPacket(param.Command, (int)_mnrLevel, MAC); break;
                        // The boolean is converted to 1 or 0 because the read side treats only an
                        // exact 1 as enabled.
                        case ProjectorCommand.CCSEnabled: packet = new DataPacket(param.Command, this._ccsEnabled ? 1 : 0, MAC); break;
                        case ProjectorCommand.Latency: packet = new DataPacket(param.Command, (int)_displayMode, MAC); break;
                        case ProjectorCommand.SCurvePower: packet = new DataPacket(param.Command, this._scurvePower, MAC); break;

                        // Size and Position
                        case ProjectorCommand.SizePosEnable: packet = new DataPacket(param.Command, _sizeposEnable, MAC); break;
                        // The scope is written as text at the enum's integer index, and
                        // OnCommandSent resolves the reply through the same list.
                        case ProjectorCommand.SizePosScope:
                            string[] sizePosValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(param.Command, sizePosValues[(int)_sizePosScope], MAC); break;
                        case ProjectorCommand.SizePosAspectLock: packet = new DataPacket(param.Command, _sizePosAspectLock, MAC); break;
                        case ProjectorCommand.HSize: packet = new DataPacket(param.Command, _horzSize, MAC); break;
                        case ProjectorCommand.VSize: packet = new DataPacket(param.Command, _vertSize, MAC); break;

                        // Blanking
                        case ProjectorCommand.BlankingEnable: packet = new DataPacket(param.Command, _enableBlanking, MAC); break;
                        case ProjectorCommand.BlankingTop: packet = new DataPacket(param.Command, _blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom: packet = new DataPacket(param.Command, _blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft: packet = new DataPacket(param.Command, _blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight: packet = new DataPacket(param.Command, _blankingR, MAC); break;

                        // IR Address
                        case ProjectorCommand.IRAddress: packet = new DataPacket(param.Command, _irAddress, MAC); break;

                        // Image Compensation
                        case ProjectorCommand.CompensationMode:
                            // The compensation mode is written as text from its value list, and
                            // the reply is resolved through the same list.
                            string[] comp_values = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            packet = new DataPacket(param.Command, comp_values[(int)_compensationMode], MAC); break;
                        case ProjectorCommand.Compensation: packet = new DataPacket(param.Command, _compensation, MAC); break;
                        case ProjectorCommand.Conditioning: packet = new DataPacket(param.Command, _conditioning, MAC); break;

                        // Firmware Versions
                        case ProjectorCommand.VerticalMode:
                            // Vertical mode is text in both directions, using the VerticalMode
                            // value list.
                            string[] versionValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(param.Command, versionValues[(int)_verticalMode], MAC); break;

                        // Control Network
                        case ProjectorCommand.ControlIP: packet = new DataPacket(param.Command, _controlIP, MAC); break;
                        case ProjectorCommand.ControlSubnet: packet = new DataPacket(param.Command, _controlSubnet, MAC); break;
                        case ProjectorCommand.ControlDHCP: packet = new DataPacket(param.Command, _controlDHCP, MAC); break;
                        case ProjectorCommand.LanIP: packet = new DataPacket(param.Command, _lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet: packet = new DataPacket(param.Command, _lanSubnet, MAC); break;
                        // LanIP is sent as stored. Changing it also changes the address reported
                        // to the warp tool through ConnectionIP.
                        case ProjectorCommand.LanDHCP: packet = new DataPacket(param.Command, _lanDHCP, MAC); break;

                        // Warping
                        case ProjectorCommand.WarpInput: 
                            // The warp input text is chosen by the enum's integer. An integer
                            // beyond the list length throws when indexed.
                            string[] win = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            packet = new DataPacket(param.Command, win[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze: packet = new DataPacket(param.Command, _warpFreeze, MAC); break;
                        case ProjectorCommand.WarpOverlay: packet = new DataPacket(param.Command, _warpOverlay, MAC); break;
                    }
                    // Only non-null packets are kept, so the returned array can be shorter than
                    // parameters.
                    if (packet != null) packets.Add(packet);
                }
            }

            return packets.ToArray();
        }
        #endregion

        #region IRealbotProjector Members

        public override void SaveSettings(string fileName)
        {
            // A new ProjectorBackupFile is created for each call and given this projector. The
            // file format and its contents are decided by that class.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        public override void RestoreSettings(string fileName)
        {
            // This mirrors SaveSettings, with a fresh ProjectorBackupFile for the given name
            // restoring onto this instance.
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }
        #endregion

        #region Status Handling
        /// <summary>
        /// A status poll takes only power and shutter. Every other field changes only through
        /// command replies or setters.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Power state
            this.Power = status.Power;

            // Shutter
            this.Shutter = status.Shutter;
        }
        #endregion

        #region Properties
        public override bool Is3DProjector
        {
            // Always true for this model. GetCategoryParameters relies on it to choose the Input3D
            // command.
            get { return true; }
        }

        public override bool SupportsBlanking
        {
            // Reports blanking support, matching the BlankingEnable and four blanking edge
            // commands handled in both directions.
            get { return true; }
        }

        public override bool SupportsLampCompensation
        {
            // Reports false even though compensation mode, level and conditioning are still read
            // and written by the command switches.
            get { return false; }
        }

        // Identify: Set only
        public bool Identify { set { _identify = value; } }

        // Freeze
        public bool Freeze { get { return _freeze; } set { _freeze = value; } }

        // Lamp Mode
        public int LampMode { get { return _lampMode; } set { _lampMode = value; } }

        // Lamp Count
        public override int LampCount { get { return Information.Status.LampCount; } }

        // Lamp Serial Numbers: Read Only
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
        /// <summary>
        /// Serial numbers are read-only and filled by replies. They stay empty strings until the
        /// matching Serial command has been read.
        /// </summary>
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        // Lamp Status (bypass, on, off, dimming...)
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        /// <summary>
        /// Lamp stages come from the Lamp1Status to Lamp4Status replies as cast integers.
        /// ResetDefaults sets them to Off.
        /// </summary>
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }

        // Lamp Power Percentage
        public int LampPower { get { return _lampPower; } set { _lampPower = value; } }

        // Lamp Hours: Read Only
        public string Lamp1Hours { get { return _lamp1Hours; } }
        /// <summary>
        /// Hours are returned as the raw reply text, not parsed numbers.
        /// </summary>
        public string Lamp2Hours { get { return _lamp2Hours; } }
        public string Lamp3Hours { get { return _lamp3Hours; } }
        public string Lamp4Hours { get { return _lamp4Hours; } }

        // Lamp Strikes: Read Only
        public int Lamp1Starts { get { return _lamp1Strikes; } }
        public int Lamp2Starts { get { return _lamp2Strikes; } }
        public int Lamp3Starts { get { return _lamp3Strikes; } }
        public int Lamp4Starts { get { return _lamp4Strikes; } }

        // 3D
        public FrameMultiplier3D FrameMultiplier3D { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }
        /// <summary>
        /// Setters store the value only. Nothing reaches the device until SynchOffset3D is included
        /// in a write.
        /// </summary>
        public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }

        // Maintenance
        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }
        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }

        // Color Space
        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }
        /// <summary>
        /// The colour space and range setters only store values. Each is sent as its integer cast
        /// by its own command.
        /// </summary>
        public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }
        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }
        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }

        // 3d
        public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }
        /// <summary>
        /// Dominance, format and dark time are the same fields the group setters change, so a group
        /// action and these properties overwrite each other.
        /// </summary>
        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }

        // Current Input Source
        public int Input { get { return _input; } set { _input = value; } }

        // Test Pattern
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }

        // Color Temperature
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }

        // Aspect Ratio
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }

        // Orientation
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        
        // Miscellaneous
        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }
        /// <summary>
        /// The 3G-SDI stream is sent as its integer cast.
        /// </summary>
        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }
        /// <summary>
        /// GamutTable selects the active table. The group colour temperature and group gamut
        /// setters change the same field.
        /// </summary>
        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }
        
        /// <summary>
        /// These properties return a copy of the Point. To move one coordinate, assign a whole
        /// Point, for example Corner4UL = new Point(10, Corner4UL.Y).
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }

        // Setup - Image Attributes
        public int Brightness { get { return _brightness; } set { _brightness = value; } }
        /// <summary>
        /// The setters store values with no range check, and nothing reaches the device until the
        /// matching command is written.
        /// </summary>
        public int Contrast { get { return _contrast; } set { _contrast = value; } }
        public Gamma Gamma { get { return _gamma; } set { _gamma = value; } }
        public int Hue { get { return _hue; } set { _hue = value; } }
        public int Saturation { get { return _saturation; } set { _saturation = value; } }
        public int Sharpness { get { return _sharpness; } set { _sharpness = value; } }
        public int RedLift { get { return _redLift; } set { _redLift = value; } }
        public int GreenLift { get { return _greenLift; } set { _greenLift = value; } }
        public int BlueLift { get { return _blueLift; } set { _blueLift = value; } }
        public int RedGain { get { return _redGain; } set { _redGain = value; } }
        public int GreenGain { get { return _greenGain; } set { _greenGain = value; } }
        public int BlueGain { get { return _blueGain; } set { _blueGain = value; } }

        // Setup - Lens
        public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
        /// <summary>
        /// Position, keystone, pin-barrel and rotation are plain integers with no range check. Each
        /// goes out through its own command.
        /// </summary>
        public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
        public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
        public int Rotation { get { return _rotation; } set { _rotation = value; } }

        // Setup - Warp
        public WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }

        // Maintenance
        public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
        /// <summary>
        /// Enable3D is the same field that IGroupProjector.SetGroup3DEnable sets.
        /// </summary>
        public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }
        /// <summary>
        /// A DMD flag set here is sent by its RedDmd, GreenDmd or BlueDmd command and is reset to
        /// true by ResetDefaults.
        /// </summary>
        public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
        public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
        public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }

        /// <summary>
        /// Both temperatures are read-only. They hold the last successfully parsed reading, or zero
        /// after a reset.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }
        public int DmdTemp { get { return _dmdTemp; } }

        // Version control
        public string SoftwareVersion { get { return _swVersion; } }
        /// <summary>
        /// Version strings are read-only and are never null after ResetDefaults.
        /// </summary>
        public string FirmwareVersion { get { return _fwVersion; } }
        public string FirmwareVersion3D { get { return _fwVersion3d; } }
        public string ROMVersion { get { return _romVersion; } }
        public string BoardID { get { return _boardID; } }
        public string BoardID3D { get { return _boardID3d; } }
        public string LensVersion { get { return _lensVersion; } }
        public string SequenceVersion { get { return _seqVersion; } }

        // Edge blend: BLU
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        /// <summary>
        /// Like the corner properties, these return Point copies and must be assigned as a whole.
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }

        // Edge blend size
        public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
        /// <summary>
        /// The blend sizes are stored as given, and ResetDefaults returns them to zero.
        /// </summary>
        public int EdgeBlendB { get { return _edgeBlendB; } set { _edgeBlendB = value; } }
        public int EdgeBlendL { get { return _edgeBlendL; } set { _edgeBlendL = value; } }
        public int EdgeBlendR { get { return _edgeBlendR; } set { _edgeBlendR = value; } }

        public int EdgeBlendBluT { get { return _edgeBlendBluT; } set { _edgeBlendBluT = value; } }
        public int EdgeBlendBluTL { get { return _edgeBlendBluTL; } set { _edgeBlendBluTL = value; } }
        public int EdgeBlendBluTR { get { return _edgeBlendBluTR; } set { _edgeBlendBluTR = value; } }
        public int EdgeBlendBluB { get { return _edgeBlendBluB; } set { _edgeBlendBluB = value; } }
        public int EdgeBlendBluBL { get { return _edgeBlendBluBL; } set { _edgeBlendBluBL = value; } }
        public int EdgeBlendBluBR { get { return _edgeBlendBluBR; } set { _edgeBlendBluBR = value; } }
        public int EdgeBlendBluUnblended { get { return _edgeBlendBluUnblended; } set { _edgeBlendBluUnblended = value; } }
        public int EdgeBlendBluMiddleL { get { return _edgeBlendBluML; } set { _edgeBlendBluML = value; } }
        public int EdgeBlendBluMiddleR { get { return _edgeBlendBluMR; } set { _edgeBlendBluMR = value; } }

        // Graphics
        public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }

        // Test Pattern
        public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }
        /// <summary>
        /// Array settings default to a 1 by 1 layout with both set values at 0.
        /// </summary>
        public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }
        public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }
        public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }

        // Miscellaneous
        public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
        /// <summary>
        /// Latency is backed by _displayMode, which is sent and read as an integer cast.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending { get { return _edgeBlendBlending; } set { _edgeBlendBlending = value; } }
        public Overscan OverScan { get { return _overScan; } set { _overScan = value; } }
        public PipInput PipInput { get { return _pipInput; } set { _pipInput = value; } }
        public PipMode PipMode { get { return _pipMode; } set { _pipMode = value; } }
        public PipSize PipSize { get { return _pipSize; } set { _pipSize = value; } }
        public PipPosition PipPosition { get { return _pipPosition; } set { _pipPosition = value; } }
        public int PipHposition { get { return _pipHposition; } set { _pipHposition = value; } }
        public int PipVposition { get { return _pipVposition; } set { _pipVposition = value; } }
        public SystemConfig SystemConfig { get { return _systemConfig; } set { _systemConfig = value; } }
        public LumaSharpness LtiLevel { get { return _ltiLevel; } set { _ltiLevel = value; } }
        public ChromaSharpness CtiLevel { get { return _ctiLevel; } set { _ctiLevel = value; } }
        public RecursiveNR TrnrLevel { get { return _trnrLevel; } set { _trnrLevel = value; } }
        public MosquitoNR MnrLevel { get { return _mnrLevel; } set { _mnrLevel = value; } }
        public int VGASamples { get { return _vgaSamples; } set { _vgaSamples = value; } }
        public int VGAPhase { get { return _vgaPhase; } set { _vgaPhase = value; } }
        public int Detail { get { return _detail; } set { _detail = value; } }
        public int ScurvePower { get { return _scurvePower; } set { _scurvePower = value; } }
        /// <summary>
        /// CcsEnabled is backed by the field that is written as 1 or 0.
        /// </summary>
        public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }

        // Size Position
        public bool SizePosistionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
        /// <summary>
        /// Size and position settings default to disabled, global scope, aspect lock on and 100 for
        /// both sizes.
        /// </summary>
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
        public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
        public int VertSize { get { return _vertSize; } set { _vertSize = value; } }

        // Blanking
        public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
        /// <summary>
        /// Blanking sizes are plain integers that ResetDefaults does not clear.
        /// </summary>
        public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
        public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
        public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }

        // IR Address
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }

        // Image Compensation
        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
        /// <summary>
        /// Compensation values are kept and sent even though SupportsLampCompensation returns
        /// false.
        /// </summary>
        public int Compensation { get { return _compensation; } set { _compensation = value; } }
        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }

        // Firmware Versions
        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }

        #region Network Commands
        // Control Network
        public string ControlIP { get { return _controlIP; } set { _controlIP = value; } }
        /// <summary>
        /// The control network values are separate from the LAN values below. Only the LAN address
        /// is given to the warp tool.
        /// </summary>
        public string ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
        public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }

        // LAN Network
        public override string LanIP { get { return _lanIP; } set { _lanIP = value; } }
        /// <summary>
        /// LanIP overrides the base property and is the address IWarpProjector.ConnectionIP
        /// returns.
        /// </summary>
        public override string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }
        #endregion

        // Warping
        public override int WarpSlotID { get { return 0; } }
        /// <summary>
        /// Both slot IDs are fixed at 0 for this model, whatever WarpSlot holds.
        /// </summary>
        public override int MaskSlotID { get { return 0; } }
        /// <summary>
        /// Fixed capability flags: setting the IP by UDP is reported as possible, and no router is
        /// reported.
        /// </summary>
        public override bool CanSetIPByUDP { get { return true; } }
        public override bool HasRouterInstalled { get { return false; } }
        #endregion

    }
}
