/*
 * Keeps a local copy of every setting of one QuadTitan3DHDBaseT unit and converts between that
 * copy and command packets in both directions. Reads go out as packets built by CreateReadPackets,
 * and each successful data reply comes back through OnCommandSent, which parses the value and
 * stores it in the matching private field. The public properties and the interface members only
 * get or set those fields. A new value reaches the device only when CreateWritePackets is later
 * asked for that command and builds a packet from the stored value. Group operations translate the
 * shared group enums into this model's fields or numeric codes. ResetDefaults puts the cached
 * values back to fixed starting values but keeps strings that have already been read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT {

    /// <summary>
    /// Sealed model class whose whole state is the set of private fields below. Packet creation and
    /// reply handling are protected overrides of the base Projector, so no member here talks to a
    /// connection directly. The explicit interface implementations expose warp settings over TCP/IP
    /// and the group-parameter mapping, and the MCGD and TCGD table properties give access to the
    /// gamut data arrays. Every setter only changes the cached field, and a later write-packet call
    /// is what sends the value.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector {

        // Member variables
        private CompensationMode _compensationMode;
        /// <summary>
        /// Enum fields such as this one are filled in OnCommandSent by casting the integer in a
        /// reply, and CreateWritePackets sends them back as an (int) cast, or as a string picked by
        /// index for the text-valued commands. Because of this round trip, each enum's numeric
        /// values must be the codes the device itself uses. A reply code with no named member is
        /// still stored, since the cast does not check it.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// _componentMode holds the ComponentSyncType value and is exposed through the
        /// ComponentSyncType property and command, even though the field name differs.
        /// ResetDefaults starts it at ThreeWire.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// _displayMode holds the Latency setting and is exposed through the Latency property. It
        /// is read and written with the Latency command and starts at LowLatency after a reset.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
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
        /// <summary>
        /// _gamutTable is the one store for both the gamut and the colour-temperature group
        /// settings. SetGroupParameter(GroupColorTemp) and SetGroupParameter(GroupGamut) both write
        /// it, so whichever runs last decides the value. It is separate from _colorTemp, which only
        /// the ColorTemp command and property change.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        /// <summary>
        /// These four processing levels are stored as their enums and exposed as LtiLevel,
        /// CtiLevel, TrnrLevel and MnrLevel. They are read and written with the LumaSharpness,
        /// ChromaSharpness, RecursiveNR and MosquitoNR commands, and all four start at Off.
        /// </summary>
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// There is one LampStage per lamp. Each is filled only from the matching LampNStatus
        /// reply, is exposed read-only and has no write case, so these values only travel from the
        /// device to callers. ResetDefaults sets all four to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        // Strings
        private string _swVersion;
        /// <summary>
        /// The version and board strings in this group, together with _swVersion above, come only
        /// from replies and have no case in CreateWritePackets. The lamp hour and serial strings
        /// are also read-only. Only the four IP and subnet strings further down are both read and
        /// written. ResetDefaults turns a null string into String.Empty but leaves text that has
        /// already been read, so none of these strings is null once construction finishes.
        /// </summary>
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
        /// Lamp hours are kept as the raw reply text rather than being parsed, so callers get
        /// exactly what the device sent. The strike counts below, by contrast, are stored as
        /// integers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// _lanIP also serves as IWarpProjector.ConnectionIP, so whatever address it holds is the
        /// one warp tools connect to. It is String.Empty until a LanIP reply arrives or the LanIP
        /// property is set.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        // Point settings
        private Point _4cornerUL;
        /// <summary>
        /// Each corner Point, including _4cornerUL above, is filled one coordinate at a time.
        /// Separate X and Y commands update only that coordinate in place, and a write sends X and
        /// Y as two separate packets. A corner is therefore complete only once both of its replies
        /// have arrived.
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// The four reduced-blue points follow the same one-coordinate-per-command scheme.
        /// EdgeBlendBLUX1 and EdgeBlendBLUY1 fill the top-left point, the 2 commands fill
        /// top-right, the 3 commands bottom-left and the 4 commands bottom-right.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        // Integer settings
        private int _input;
        /// <summary>
        /// _lampMode is filled from the LampMode reply but written through either Lamp2Mode or
        /// Lamp4Mode, depending on which command the lamp category list contains. Both write
        /// commands send this same value.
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
        /// _inletTemp and _dmdTemp hold integers parsed from text replies in OnCommandSent. A reply
        /// that does not parse leaves the previous value in place, and both start at 0 after a
        /// reset.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power is the one lamp number that does not start at 0: ResetDefaults sets it to
        /// 100.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Strike counts are exposed as Lamp1Starts to Lamp4Starts and come from the LampNStarts
        /// replies. There is no write path for them.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Edge-blend widths, one per side. Each has its own command and is read or written on its
        /// own, and all four are 0 after a reset.
        /// </summary>
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;
        /// <summary>
        /// These Blu values belong to the EdgeBlendBLU commands of the same position: top, bottom
        /// and middle bands, four corners and an unblended region. All of them reset to 0.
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
        /// Array width, height and the two set values are added to every edge-blend category by
        /// GetCategoryParameters, so they travel with any edge-blend read or write. A reset sets
        /// width and height to 1 and the two set values to 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        // Boolean settings
        private Boolean _ccsEnabled;
        /// <summary>
        /// Most of these flags, including _ccsEnabled above, are converted with GetBoolValue on
        /// read and sent through the bool packet overload. _ccsEnabled is the exception: it is
        /// compared with the integer 1 on read and sent as 1 or 0.
        /// </summary>
        private Boolean _dviBoostEq;
        private Boolean _3dEnable;
        private Boolean _redDMD;
        private Boolean _greenDMD;
        private Boolean _blueDMD;
        private Boolean _identify;
        private Boolean _freeze;
        private Boolean _segmentation;
        private Boolean _sizeposEnable;
        private Boolean _sizePosAspectLock;
        private Boolean _enableBlanking;
        private Boolean _conditioning;
        /// <summary>
        /// The two DHCP flags go with the control and LAN address strings above, and both are read
        /// and written.
        /// </summary>
        private Boolean _controlDHCP;
        private Boolean _lanDHCP;

        // Warp
        private Boolean _warpFreeze;
        /// <summary>
        /// Freeze and overlay, like _warpFreeze above, are read from and written to the device
        /// through their own commands and are exposed through IReonVXWarpProjector. _warpEnabled is
        /// reachable only through IWarpProjector.WarpEnabled.
        /// </summary>
        private Boolean _warpOverlay;
        private Boolean _warpEnabled;

        // Table settings
        private float[] _mcgdData;
        /// <summary>
        /// _mcgdData holds MCGD_TABLE_SIZE values, and _tcgd1Data and _tcgd2Data hold
        /// TCGD_TABLE_SIZE values each. Init allocates the three arrays once and no later code
        /// replaces them; replies and resets only overwrite them in place. As a result, an array
        /// reference obtained from McgdData, Tcgd1Data or Tcgd2Data stays valid and shows every
        /// later update.
        /// </summary>
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// ResetDefaults sets _horzSize and _vertSize to 100. The blanking edges, IR address and
        /// compensation value are not touched there, so they are 0 on a new object and afterwards
        /// keep whatever was last read or set.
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
        /// These table lengths are used both to allocate the arrays and to limit how many reply
        /// values OnCommandSent copies into them.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// This port number is returned by IWarpProjector.ConnectionPort and is not used anywhere
        /// else in the class.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        /// <summary>
        /// Projector class constructor
        /// </summary>
        public Projector() {
            // Both constructors end in Init, so every instance has allocated tables and default
            // values before any reply can reach OnCommandSent.
            Init();
        }

        /// <summary>
        /// Projector class constructor
        /// </summary>
        /// <param name="information">Contains information about the projector i.e. type, port, etc.</param>
        public Projector(ProjectorInformation information)
            : base(information) {
            // The base constructor stores the connection details first, and only then does Init
            // set the model and the defaults.
            Init();
        }

        /// <summary>
        /// Initializes the projector and resets projector parameters to default values
        /// </summary>
        private void Init() {
            // Order matters here: the model is set first, then the three arrays are allocated, and
            // only then does ResetDefaults run. ResetDefaults calls Array.Clear on all three
            // arrays and would throw on a null array.
            InitModel(ModelType.QuadTitan3DHDBaseT);
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            // On a new object this call is also what turns every string field from null into
            // String.Empty.
            ResetDefaults();
        }

        #region IWarpProjector Members

        /// <summary>
        /// This and the other IWarpProjector members are explicit implementations, so they are
        /// visible only through an IWarpProjector reference and not on the class itself.
        /// </summary>
        Boolean IWarpProjector.WarpEnabled {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        WarpProcessor IWarpProjector.Processor {
            // This model always reports the ReonVX processor. ConnectionType and SupportsOverlay
            // below are also constants, so they never depend on device replies.
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType {
            get { return WarpConnectionType.TcpIP; }
        }

        Boolean IWarpProjector.SupportsOverlay {
            get { return false; }
        }

        /// <summary>
        /// Read Only. Gets the IP Address of the connected projector. If projector is not connected, empty will be returned.
        /// </summary>    
        String IWarpProjector.ConnectionIP {
            // Returns the LAN address field directly, so the warp connection follows whatever
            // LanIP holds. That is String.Empty after construction until a LanIP reply or
            // assignment.
            get { return _lanIP; }
        }

        /// <summary>
        /// Gets the port number the IP connection to the projector is on
        /// </summary>
        int IWarpProjector.ConnectionPort {
            // Always WARP_IP_PORTNO, whatever address ConnectionIP returns.
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// Gets or sets the COM port name (if connection is serial)
        /// </summary>
        String IWarpProjector.ComPort {
            // No serial port is used for warp on this model: the getter always returns an empty
            // string and the setter ignores its value.
            get { return String.Empty; }
            set { }
        }

        #endregion

        #region IReonVXWarpProjector Members

        /// <summary>
        /// Gets or sets the GeometryEngine
        /// </summary>
        public GeometryEngine GeometryEngine {
            // GeometryEngine is public rather than explicit, so callers using the class type can
            // reach it too. It is filled by the GeometryEngine reply, sent as an integer, and
            // starts at Off.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        WarpInput IReonVXWarpProjector.WarpInput {
            // WarpInput is stored as an enum but travels as text. OnCommandSent converts the reply
            // through the WarpInput value list, and CreateWritePackets sends the string found at
            // the enum's index in that same list.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        Boolean IReonVXWarpProjector.WarpOverlay {
            // Overlay and freeze are plain cached flags. They are filled from the WarpOverlay and
            // WarpFreeze replies and sent as bool packets.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        Boolean IReonVXWarpProjector.WarpFreeze {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }


        #endregion

        #region IGroupProjector Members

        void IGroupProjector.SetGroup3DEnable(bool enabled) {
            // This only updates the cached flag. A later write of Enable3D is what carries the
            // value to the device, and the Enable3D property shares this field.
            _3dEnable = enabled;
        }

        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter) {
            // Maps the shared group pattern onto this model's TestPattern. ColourBar becomes
            // SMPTE, White becomes WhiteField and Black becomes BlackField. A group value with no
            // case leaves _testPattern unchanged.
            switch (parameter) {
                case GroupTestPattern.GreyVertical:
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    _testPattern = TestPattern.SMPTE;
                    break;
                case GroupTestPattern.White:
                    _testPattern = TestPattern.WhiteField;
                    break;
                case GroupTestPattern.Black:
                    _testPattern = TestPattern.BlackField;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter) {
            // Returns this model's numeric code for a group pattern, or -1 when the model has no
            // equivalent. The codes do not follow the group enum's order: GreyVertical gives 0 and
            // GreyHorizontal 1, and the codes 2 and 4 are never returned.
            switch (parameter) {
                case GroupTestPattern.GreyHorizontal:
                    return 1;
                case GroupTestPattern.GreyVertical:
                    return 0;
                case GroupTestPattern.AlignmentGrid:
                    return 3;
                case GroupTestPattern.CheckerBoard:
                    return 6;
                case GroupTestPattern.ColourBar:
                    return 5;
                case GroupTestPattern.White:
                    return 7;
                case GroupTestPattern.Black:
                    return 8;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupInput parameter) {
            // Inputs are stored as plain integer codes rather than an enum. The group mapping uses
            // 0 to 8 and then 10 to 12, so it never assigns 9. A group input with no case leaves
            // _input unchanged; for example, DualPipe stores 12.
            switch (parameter) {
                case GroupInput.CVBS1:
                    _input = 0;
                    break;
                case GroupInput.CVBS2:
                    _input = 1;
                    break;
                case GroupInput.SVideo:
                    _input = 2;
                    break;
                case GroupInput.Component1:
                    _input = 3;
                    break;
                case GroupInput.VGA:
                    _input = 4;
                    break;
                case GroupInput.SDI3G:
                    _input = 5;
                    break;
                case GroupInput.DVI:
                    _input = 6;
                    break;
                case GroupInput.HDMI1:
                    _input = 7;
                    break;
                case GroupInput.TestPattern:
                    _input = 8;
                    break;
                case GroupInput.MainDVI:
                    _input = 10;
                    break;
                case GroupInput.SubHDMI:
                    _input = 11;
                    break;
                case GroupInput.DualPipe:
                    _input = 12;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupInput parameter) {
            // This must stay in step with SetGroupParameter(GroupInput) above: each group input
            // returns the same number that the setter stores. -1 marks an input that this model
            // does not offer.
            switch (parameter) {
                case GroupInput.CVBS1:
                    return 0;
                case GroupInput.CVBS2:
                    return 1;
                case GroupInput.SVideo:
                    return 2;
                case GroupInput.Component1:
                    return 3;
                case GroupInput.VGA:
                    return 4;
                case GroupInput.SDI3G:
                    return 5;
                case GroupInput.DVI:
                    return 6;
                case GroupInput.HDMI1:
                    return 7;
                case GroupInput.TestPattern:
                    return 8;
                case GroupInput.MainDVI:
                    return 10;
                case GroupInput.SubHDMI:
                    return 11;
                case GroupInput.DualPipe:
                    return 12;

                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupOrientation parameter) {
            // Maps the four orientations one to one by name. A group value with no case leaves
            // _orientation as it was.
            switch (parameter) {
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
            }
        }

        int IGroupProjector.GetGroupParameter(GroupOrientation parameter) {
            // The returned codes are not in declaration order: DesktopFront is 0, CeilingFront 1,
            // DesktopRear 2 and CeilingRear 3. Anything that compares these with device values
            // must use these numbers, not the group enum's own order.
            switch (parameter) {
                case GroupOrientation.DesktopFront:
                    return 0;
                case GroupOrientation.DesktopRear:
                    return 2;
                case GroupOrientation.CeilingFront:
                    return 1;
                case GroupOrientation.CeilingRear:
                    return 3;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupGamma parameter) {
            // Each group gamma maps to the Gamma member of the same name, and values with no case
            // leave _gamma unchanged. ResetDefaults starts _gamma at G10.
            switch (parameter) {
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
            }
        }

        int IGroupProjector.GetGroupParameter(GroupGamma parameter) {
            // Gamma codes run from 0 to 6 in the order G10, G18, G20, G22, G24, G26, G28. For
            // example, G22 returns 3 and G28 returns 6.
            switch (parameter) {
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
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter) {
            // Colour temperature is applied by choosing a gamut table, not by changing _colorTemp.
            // For example, C6500K sets _gamutTable to Gamut.C6500K and leaves _colorTemp at
            // whatever it held.
            switch (parameter) {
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

        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter) {
            // Returns 3 to 7 for the five temperature presets. These are the same numbers
            // GetGroupParameter(GroupGamut) returns for the gamut entries of the same name, since
            // both describe _gamutTable.
            switch (parameter) {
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

        void IGroupProjector.SetGroupParameter(GroupGamut parameter) {
            // Covers the same five temperature entries as the colour-temperature mapping above,
            // plus HDTV, Peak, SDTV and the two user tables. A value with no case leaves
            // _gamutTable unchanged.
            switch (parameter) {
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

        int IGroupProjector.GetGroupParameter(GroupGamut parameter) {
            // Gamut codes are Peak 0, HDTV 1, SDTV 2, the five temperature presets 3 to 7, User1 8
            // and User2 9. Anything else returns -1. Peak is also the value ResetDefaults sets.
            switch (parameter) {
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

        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter) {
            // The 3D format mapping is name for name. Unlisted values leave _3dFormat unchanged,
            // and a reset starts it at Auto.
            switch (parameter) {
                case GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case GroupFormat3D.Sequential:
                    _3dFormat = Format3D.Sequential;
                    break;
                case GroupFormat3D.FramePack:
                    _3dFormat = Format3D.FramePack;
                    break;
                case GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
                case GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
            }
        }

        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter) {
            // Codes 0 to 4 follow the order Auto, Sequential, FramePack, TopAndBottom, SideBySide.
            // For example, TopAndBottom returns 3.
            switch (parameter) {
                case GroupFormat3D.Auto:
                    return 0;
                case GroupFormat3D.Sequential:
                    return 1;
                case GroupFormat3D.FramePack:
                    return 2;
                case GroupFormat3D.TopAndBottom:
                    return 3;
                case GroupFormat3D.SideBySide:
                    return 4;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter) {
            // Only X1, X2 and X3 are mapped, and ResetDefaults starts the multiplier at X2.
            switch (parameter) {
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


        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter) {
            // Each code is the multiplier minus one: X1 gives 0, X2 gives 1 and X3 gives 2.
            switch (parameter) {
                case GroupFrameRate3D.X1:
                    return 0;
                case GroupFrameRate3D.X2:
                    return 1;
                case GroupFrameRate3D.X3:
                    return 2;
                default:
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter) {
            // The group enum names use the µ sign while the model enum uses "us". The four
            // dark-time steps map in order, and anything else leaves _3dDarkTime unchanged.
            switch (parameter) {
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

        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter) {
            // Codes 0 to 3 stand for 0, 650, 1300 and 7500 microseconds in that order.
            switch (parameter) {
                case GroupDarkTime3D.t0µs:
                    return 0;
                case GroupDarkTime3D.t650µs:
                    return 1;
                case GroupDarkTime3D.t1300µs:
                    return 2;
                case GroupDarkTime3D.t7500µs:
                    return 3;
                default: // 1000us
                    return -1;
            }
        }

        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter) {
            // Left and Right map directly. Anything else leaves _3dDominance unchanged, and a
            // reset starts it at Left.
            switch (parameter) {
                case GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Left;
                    break;
                case GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Right;
                    break;

            }
        }

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter) {
            // Left returns 0 and Right returns 1.
            switch (parameter) {
                case GroupDominance3D.Left:
                    return 0;
                case GroupDominance3D.Right:
                    return 1;
                default:
                    return -1;
            }
        }

        #endregion

        /// <summary>
        /// Gets the TCGD table count
        /// </summary>
        public int TcgdCount {
            // Fixed at two, matching the two TCGD arrays this class keeps: Tcgd1Data and
            // Tcgd2Data.
            get { return 2; }
        }

        /// <summary>
        /// Gets the MCGD table
        /// </summary>
        public float[] McgdData {
            // Returns the live array, not a copy. Writes into it change what the next MCGDData
            // packet sends, and later replies or resets overwrite values the caller holds.
            get { return _mcgdData; }
        }

        /// <summary>
        /// Gets the TCGD table (1)
        /// </summary>
        public float[] Tcgd1Data {
            // Also the live array. After a fourteen-value reply, its entries at indices 6-7 and
            // 12-13 are exchanged relative to the reply order, as done in OnCommandSent.
            get { return _tcgd1Data; }
        }

        /// <summary>
        /// Gets the TCGD table (2)
        /// </summary>
        public float[] Tcgd2Data {
            // Behaves like Tcgd1Data but is filled by TCGD2Data replies.
            get { return _tcgd2Data; }
        }

        /// <summary>
        /// Fires after a command is sent
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e) {
            // If command is a Data packet, process the parameter
            if ((e.Response.IsDataPacket) && (!e.Response.IsError)) {
                // Each case converts the reply with the getter that matches the field type.
                // GetIntegerValue is used for numbers and integer-coded enums, GetBoolValue for
                // flags, GetStringValue for text, and GetEnumValue where the device answers with
                // one word from a fixed list. A command with no case changes nothing here, and the
                // base handler below still runs.
                switch (e.Response.Command) {
                    case ProjectorCommand.Input:
                        // The reply to the Input command fills the same field that the Input2D and
                        // Input3D write packets send.
                        _input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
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
                        // Point is a struct, so assigning .X works only because _4cornerUL is a
                        // field; the same statement through the Corner4UL property would not
                        // compile. The other coordinate keeps its old value until its own reply
                        // arrives.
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
                        // Enable3D replies are booleans. SetGroup3DEnable writes this same field.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // Format3D is answered as text. GetEnumValue turns it into a number using
                        // the command's value list, which is the same list CreateWritePackets
                        // indexes when writing, so the enum order and the list order must agree.
                        _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        // SynchPolarity3D and Dominance3D use the same list-based conversion as
                        // Format3D.
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampMode:
                        // The lamp mode arrives under LampMode whatever the lamp count, while the
                        // write side uses Lamp2Mode or Lamp4Mode.
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Hours are stored exactly as the reply text, with no parsing.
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
                        // Shutter and Power go through the base-class properties rather than
                        // private fields, so any logic in those setters also runs for replies.
                        // GetStatusSettings sets the same two properties from status packets.
                        Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        Power = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                        // This case and the version and board cases around it are the only places
                        // these strings are set; the class has no write path for them.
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
                        // Copies at most MCGD_TABLE_SIZE values into the existing array. A reply
                        // with 10 values keeps the first 8. A reply with 5 values overwrites
                        // entries 0 to 4 and leaves entries 5 to 7 as they were.
                        float[] groupData = e.Response.GetFloatValues(',');
                        Array.Copy(groupData, _mcgdData, Math.Min(groupData.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        float[] tcgd1Data = e.Response.GetFloatValues(',');
                        // Only a reply with exactly fourteen values is reordered: the entries at
                        // indices 6 and 7 trade places with those at 12 and 13. For reply values
                        // v0..v13 the stored table reads v0..v5, v12, v13, v8..v11, v6, v7.
                        // Shorter or longer replies are copied in device order.
                        if (tcgd1Data.Length == TCGD_TABLE_SIZE) {
                            //Swap values 7&8 with 13&14
                            float value6 = tcgd1Data[6];
                            float value7 = tcgd1Data[7];
                            tcgd1Data[6] = tcgd1Data[12];
                            tcgd1Data[7] = tcgd1Data[13];
                            tcgd1Data[12] = value6;
                            tcgd1Data[13] = value7;
                        }
                        // As with MCGD, at most TCGD_TABLE_SIZE values are copied, and any entries
                        // the reply does not reach keep their old contents.
                        Array.Copy(tcgd1Data, _tcgd1Data, Math.Min(tcgd1Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        float[] tcgd2Data = e.Response.GetFloatValues(',');
                        // Same exchange of indices 6-7 and 12-13 as for table 1, and again only
                        // when the reply has exactly fourteen values.
                        if (tcgd2Data.Length == TCGD_TABLE_SIZE) {
                            //Swap values 7&8 with 13&14
                            float value6 = tcgd2Data[6];
                            float value7 = tcgd2Data[7];
                            tcgd2Data[6] = tcgd2Data[12];
                            tcgd2Data[7] = tcgd2Data[13];
                            tcgd2Data[12] = value6;
                            tcgd2Data[13] = value7;
                        }
                        Array.Copy(tcgd2Data, _tcgd2Data, Math.Min(tcgd2Data.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        // This is the only reply that sets _gamutTable. The group gamut and group
                        // colour-temperature setters also write this field.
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
                        // Temperatures come back as text. Everything before the first '?' is
                        // parsed, or the whole string when there is no '?': both "41?" and "41"
                        // yield 41. When Int32.Parse rejects the text, the empty catch swallows
                        // the exception and _inletTemp keeps its previous value.
                        string inletVal = e.Response.GetStringValue();
                        int inletTempInt = inletVal.IndexOf('?');
                        try {
                            if (inletTempInt >= 0) {
                                _inletTemp = Int32.Parse(inletVal.Substring(0, inletTempInt));
                            } else {
                                _inletTemp = Int32.Parse(inletVal);
                            }
                        } catch { }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Parsed the same way as the inlet temperature, including keeping the old
                        // value when the text is not an integer.
                        string dmdVal = e.Response.GetStringValue();
                        int dmdTempInt = dmdVal.IndexOf('?');
                        try {
                            if (dmdTempInt >= 0) {
                                _dmdTemp = Int32.Parse(dmdVal.Substring(0, dmdTempInt));
                            } else {
                                _dmdTemp = Int32.Parse(dmdVal);
                            }
                        } catch { }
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
                        // Reduced-blue points are built one coordinate at a time, like the corner
                        // points, each coordinate updating the field in place.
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
                        // CCS arrives as an integer: exactly 1 means enabled, and 0 or any other
                        // value means disabled.
                        _ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stages are only ever read, and they reach callers through
                        // Lamp1Stage to Lamp4Stage.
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
                        // VerticalMode is converted through its value list, like the 3D words.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.ControlIP:
                        _controlIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanIP:
                        // Updating _lanIP here also changes what IWarpProjector.ConnectionIP
                        // returns.
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        // WarpInput uses the list-based conversion, and its write case indexes the
                        // same list.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                }
            }
            // Call base class method
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets Input settings to their default values
        /// </summary>
        public void ResetDefaults() {
            // Gives every enum field a fixed starting value. These values (for example an X2
            // multiplier, the Peak gamut and the GreyVBars pattern) are also what
            // CreateWritePackets would send if called before any reply arrives.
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
            // Point.Empty is (0,0), so all corner and reduced-blue points start at the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Most numbers start at 0. The exceptions are the PIP position at 50 on each axis,
            // lamp power at 100, array width and height at 1, and horizontal and vertical size at
            // 100.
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
            // PIP position starts at 50 on both axes, unlike the other numeric settings.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // WarpSlot is reset together with the integers but is an enum, and it starts at Off.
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
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // The three DMD flags start true, while the other flags reset here start false.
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
            // Aspect lock starts on, and both size values start at 100.
            _sizePosAspectLock = true;

            _horzSize = 100;
            _vertSize = 100;

            // _identify, _freeze, blanking enable, conditioning, the two DHCP flags and the three
            // warp flags are not set in this method. They are false on a new object and otherwise
            // keep their last value.
            _verticalMode = VerticalMode.Vertical;

            // Strings are filled only when they are null, so a reset after replies keeps the
            // versions, serials, hours and addresses already read. On a new object each string
            // becomes String.Empty.
            if (_swVersion == null) {
                _swVersion = String.Empty;
            }

            if (_fwVersion == null) {
                _fwVersion = String.Empty;
            }

            if (_fwVersion3d == null) {
                _fwVersion3d = String.Empty;
            }

            if (_romVersion == null) {
                _romVersion = String.Empty;
            }

            if (_lensVersion == null) {
                _lensVersion = String.Empty;
            }

            if (_boardID == null) {
                _boardID = String.Empty;
            }

            if (_boardID3d == null) {
                _boardID3d = String.Empty;
            }

            if (_seqVersion == null) {
                _seqVersion = String.Empty;
            }

            if (_lamp1SerialNo == null) {
                _lamp1SerialNo = String.Empty;
            }

            if (_lamp2SerialNo == null) {
                _lamp2SerialNo = String.Empty;
            }

            if (_lamp3SerialNo == null) {
                _lamp3SerialNo = String.Empty;
            }

            if (_lamp4SerialNo == null) {
                _lamp4SerialNo = String.Empty;
            }

            if (_lamp1Hours == null) {
                _lamp1Hours = String.Empty;
            }

            if (_lamp2Hours == null) {
                _lamp2Hours = String.Empty;
            }

            if (_lamp3Hours == null) {
                _lamp3Hours = String.Empty;
            }

            if (_lamp4Hours == null) {
                _lamp4Hours = String.Empty;
            }

            if (_controlIP == null) {
                _controlIP = String.Empty;
            }

            if (_controlSubnet == null) {
                _controlSubnet = String.Empty;
            }

            if (_lanIP == null) {
                _lanIP = String.Empty;
            }

            if (_lanSubnet == null) {
                _lanSubnet = String.Empty;
            }

            // The tables are zeroed in place rather than reallocated, so arrays already handed out
            // by McgdData, Tcgd1Data and Tcgd2Data also read as zeros afterwards.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets parameters within the specified parameter range
        /// </summary>
        /// <param name="category">The parameter range</param>    
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category) {
            // Returns the commands for one category. Most categories come straight from
            // ProjectorParameters, while the system, lamp, input, edge-blend and information
            // categories are shaped here for this model and for the number of lamps fitted.
            List<ProjectorCommand> catPara = null;

            switch (category) {
                case CommandCategory.SystemConfig:
                    // The SystemConfig category contains only the SystemConfig command.
                    catPara = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.SystemConfig });
                    break;
                case CommandCategory.Lamps:
                    // The lamp list is chosen by Information.LampCount. A count of 0 or 1 gives
                    // one lamp's hours, starts and serial; 2 gives two lamps; any larger value, 3
                    // included, gives all four lamps with Lamp4Mode. Both smaller lists use
                    // Lamp2Mode as the mode command. All three lists include power, compensation
                    // mode, compensation and conditioning.
                    if (Information.LampCount <= 1) {
                        catPara = new List<ProjectorCommand>(new ProjectorCommand[] {
                            ProjectorCommand.Lamp2Mode,
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial
                        });
                    } else if (Information.LampCount <= 2) {
                        catPara = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                    } else {
                        catPara = new List<ProjectorCommand>(new ProjectorCommand[] {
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
                    // Is3DProjector is always true for this model, so the Input3D branch is the
                    // one taken. Both branches pair the input command with TestPattern.
                    if (!Is3DProjector) {
                        catPara = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input2D, ProjectorCommand.TestPattern });
                    } else {
                        catPara = new List<ProjectorCommand>(new ProjectorCommand[] { ProjectorCommand.Input3D, ProjectorCommand.TestPattern });
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The shared edge-blend list is extended with ArrayWidth, ArrayHeight,
                    // ArrayVSet and ArrayHSet. The same four commands are added for all three
                    // edge-blend categories.
                    catPara = ProjectorParameters.GetParameters(category);
                    catPara.Add(ProjectorCommand.ArrayWidth);
                    catPara.Add(ProjectorCommand.ArrayHeight);
                    catPara.Add(ProjectorCommand.ArrayVSet);
                    catPara.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    // Starts from the shared information list and then removes the serials of
                    // lamps that are not fitted. List.Remove does nothing when an entry is not in
                    // the list.
                    catPara = ProjectorParameters.GetParameters(category);
                    // Remove lamp 4 serial if there are not 4 lamps, lamp 3 serial if not 3
                    if (Information.LampCount < 4) {
                        catPara.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3) {
                        catPara.Remove(ProjectorCommand.Lamp3Serial);
                    }

                    // For example, a LampCount of 1 removes the serials of lamps 4, 3 and 2, while
                    // a LampCount of 3 removes that of lamp 4 and keeps lamps 3 and 2.
                    if (Information.LampCount < 2) {
                        catPara.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;
                default:
                    catPara = ProjectorParameters.GetParameters(category);
                    break;
            }

            return catPara;
        }

        /// <summary>
        /// Gets the list of parameter ranges and if they are set including or excluding certain parameters
        /// </summary>
        /// <param name="flags">Designates whether a parameter will be included or excluded</param>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags) {
            // Flag filtering is left entirely to the shared parameter table; this model adds
            // nothing of its own.
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Create parameter read data packets
        /// </summary>
        /// <param name="parameters">List of parameters</param>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters) {
            // Builds one read packet per requested command, in the order given, and skips commands
            // marked WriteOnly. An empty input gives an empty array.
            List<DataPacket> list = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++) {
                // The ParameterInfo supplies the command code placed in the packet, and each
                // packet also carries the MAC value.
                ParameterInfo para = ProjectorParameters.Parameters[parameters[i]];
                if (!para.WriteOnly) {
                    list.Add(new DataPacket(para.Command, MAC));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Create parameter write data packets
        /// </summary>
        /// <param name="parameters">List of parameters</param>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters) {
            // Holds the value list for the commands that are sent as text; each such case assigns
            // it again before use.
            string[] paramStringValues;
            List<DataPacket> list = new List<DataPacket>();

            // Commands are processed in the order given. ReadOnly commands are skipped, and a
            // command with no case below leaves data null and is dropped, so the result can be
            // shorter than the input.
            for (int i = 0; i < parameters.Length; i++) {
                ParameterInfo para = ProjectorParameters.Parameters[parameters[i]];
                if (!para.ReadOnly) {
                    DataPacket data = null;
                    switch (parameters[i]) {
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // Input2D and Input3D both send _input. Which one is used depends on
                            // the category list the caller passed in.
                            data = new DataPacket(para.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Enum fields are sent as their integer values, the same numbers that
                            // OnCommandSent casts back from replies.
                            data = new DataPacket(para.Command, (int)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            data = new DataPacket(para.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            data = new DataPacket(para.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            data = new DataPacket(para.Command, (int)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            data = new DataPacket(para.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            data = new DataPacket(para.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            data = new DataPacket(para.Command, (int)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            data = new DataPacket(para.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            data = new DataPacket(para.Command, (int)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            data = new DataPacket(para.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            data = new DataPacket(para.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            data = new DataPacket(para.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            data = new DataPacket(para.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            data = new DataPacket(para.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            data = new DataPacket(para.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            data = new DataPacket(para.Command, (int)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            data = new DataPacket(para.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            data = new DataPacket(para.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            data = new DataPacket(para.Command, (int)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            data = new DataPacket(para.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            data = new DataPacket(para.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            data = new DataPacket(para.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            data = new DataPacket(para.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            data = new DataPacket(para.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            data = new DataPacket(para.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            data = new DataPacket(para.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            data = new DataPacket(para.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            data = new DataPacket(para.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            data = new DataPacket(para.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            data = new DataPacket(para.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            data = new DataPacket(para.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            data = new DataPacket(para.Command, (int)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            // Flags use the DataPacket overload that takes a bool.
                            data = new DataPacket(para.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            data = new DataPacket(para.Command, (int)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            // Text-valued enums are sent as the string at the enum's integer
                            // index. With _3dFormat equal to 2, the third string in the Format3D
                            // list is sent. An enum value at or beyond the list length throws
                            // IndexOutOfRangeException.
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            data = new DataPacket(para.Command, paramStringValues[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            data = new DataPacket(para.Command, (int)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            data = new DataPacket(para.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            data = new DataPacket(para.Command, paramStringValues[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            data = new DataPacket(para.Command, paramStringValues[(int)_3dDominance], MAC);
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Both lamp-mode commands carry _lampMode, which the LampMode reply
                            // fills.
                            data = new DataPacket(para.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            data = new DataPacket(para.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            data = new DataPacket(para.Command, (int)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            data = new DataPacket(para.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            data = new DataPacket(para.Command, (int)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            data = new DataPacket(para.Command, (int)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            data = new DataPacket(para.Command, (int)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            data = new DataPacket(para.Command, (int)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            data = new DataPacket(para.Command, (int)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            data = new DataPacket(para.Command, (int)_3gsdiStream, MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power come from the base-class properties, the same ones
                            // that replies and status updates set.
                            data = new DataPacket(para.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            data = new DataPacket(para.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            data = new DataPacket(para.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            data = new DataPacket(para.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            data = new DataPacket(para.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // Formats the eight MCGD values with three decimals, separated by
                            // commas. A table of 1.5 followed by seven zeros becomes
                            // "1.500,0.000,0.000,0.000,0.000,0.000,0.000,0.000" when the current
                            // culture uses a period as the decimal separator.
                            String strGBData = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            data = new DataPacket(para.Command, strGBData, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            String strTgd1Data = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            data = new DataPacket(para.Command, strTgd1Data, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            String strTgd2Data = String.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            data = new DataPacket(para.Command, strTgd2Data, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            data = new DataPacket(para.Command, (int)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            // FormatterPattern is another text-valued enum, indexed into its own
                            // value list.
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            data = new DataPacket(para.Command, paramStringValues[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            data = new DataPacket(para.Command, _freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            data = new DataPacket(para.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            data = new DataPacket(para.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            data = new DataPacket(para.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            data = new DataPacket(para.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            data = new DataPacket(para.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            data = new DataPacket(para.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            data = new DataPacket(para.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            data = new DataPacket(para.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            data = new DataPacket(para.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            data = new DataPacket(para.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            data = new DataPacket(para.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            data = new DataPacket(para.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            data = new DataPacket(para.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            data = new DataPacket(para.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            data = new DataPacket(para.Command, (int)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            data = new DataPacket(para.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            data = new DataPacket(para.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            data = new DataPacket(para.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            data = new DataPacket(para.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            data = new DataPacket(para.Command, _arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            data = new DataPacket(para.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            data = new DataPacket(para.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            data = new DataPacket(para.Command, (int)_overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            data = new DataPacket(para.Command, (int)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            data = new DataPacket(para.Command, (int)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            data = new DataPacket(para.Command, (int)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            data = new DataPacket(para.Command, (int)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            data = new DataPacket(para.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            data = new DataPacket(para.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            data = new DataPacket(para.Command, (int)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            data = new DataPacket(para.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            data = new DataPacket(para.Command, (int)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            data = new DataPacket(para.Command, (int)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            data = new DataPacket(para.Command, (int)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            data = new DataPacket(para.Command, (int)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // CCS is sent as 1 or 0, matching the read side, which treats only 1
                            // as enabled.
                            data = new DataPacket(para.Command, (_ccsEnabled) ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            data = new DataPacket(para.Command, (int)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            data = new DataPacket(para.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            data = new DataPacket(para.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            // The size/position scope is sent as the string at its enum index in
                            // the SizePosScope value list.
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            data = new DataPacket(para.Command, paramStringValues[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            data = new DataPacket(para.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            data = new DataPacket(para.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            data = new DataPacket(para.Command, _vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            data = new DataPacket(para.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            data = new DataPacket(para.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            data = new DataPacket(para.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            data = new DataPacket(para.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            data = new DataPacket(para.Command, _blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            data = new DataPacket(para.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            // The compensation mode is sent as the string at its enum index in the
                            // CompensationMode value list.
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            data = new DataPacket(para.Command, paramStringValues[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            data = new DataPacket(para.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            data = new DataPacket(para.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            data = new DataPacket(para.Command, paramStringValues[(int)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            // Addresses and subnets are sent as the stored strings. After
                            // ResetDefaults these are never null unless a caller assigns null
                            // through a property.
                            data = new DataPacket(para.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            data = new DataPacket(para.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            data = new DataPacket(para.Command, _controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            data = new DataPacket(para.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            data = new DataPacket(para.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            data = new DataPacket(para.Command, _lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            paramStringValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            data = new DataPacket(para.Command, paramStringValues[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            data = new DataPacket(para.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            data = new DataPacket(para.Command, _warpOverlay, MAC);
                            break;
                    }

                    // A null packet here means the command had no case in the switch; it is
                    // skipped rather than sent empty.
                    if (data != null) {
                        list.Add(data);
                    }
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Saves current projector settings to a file
        /// </summary>
        /// <param name="fileName">File name to save settings to</param>
        public override void SaveSettings(string fileName) {
            // Each call creates a new ProjectorBackupFile and passes it this object, so that class
            // decides what goes into the file.
            ProjectorBackupFile Backup = new ProjectorBackupFile(fileName);
            Backup.SaveSettings(this);
        }

        /// <summary>
        /// Restores previously saved settings to the projector
        /// </summary>
        /// <param name="fileName">File name to get settings from</param>   
        public override void RestoreSettings(string fileName) {
            // Restoring also goes through a new ProjectorBackupFile, with this object as the
            // target.
            ProjectorBackupFile Backup = new ProjectorBackupFile(fileName);
            Backup.RestoreSettings(this);
        }

        /// <summary>
        /// Gets the projector status information
        /// </summary>
        /// <param name="status">Status data packet</param>    
        protected override void GetStatusSettings(ProjectorStatus status) {
            // Status packets only update power and shutter; every other setting comes through
            // OnCommandSent.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Projector supports 3D control
        /// </summary>
        public override Boolean Is3DProjector {
            // Fixed true, which makes GetCategoryParameters choose Input3D for the input category.
            get { return true; }
        }

        /// <summary>
        /// Projector supports blanking
        /// </summary>
        public override Boolean SupportsBlanking {
            // Fixed true. The blanking enable and edge values are read and written through their
            // own commands in this class.
            get { return true; }
        }

        /// <summary>
        /// Projector supports compensation
        /// </summary>
        public override Boolean SupportsLampCompensation {
            get { return false; }
        }

        /// <summary>
        /// Identify method (test only)
        /// </summary>
        public Boolean Identify {
            set { _identify = value; }
        }

        /// <summary>
        /// Freezes the image
        /// </summary>
        public Boolean Freeze {
            get { return _freeze; }
            // Freeze is read from and written to the device through the Freeze command, and it is
            // not reset by ResetDefaults.
            set { _freeze = value; }
        }

        /// <summary>
        /// Value representing the brightness mode
        /// </summary>
        public int LampMode {
            get { return _lampMode; }
            // Setting LampMode changes what both the Lamp2Mode and the Lamp4Mode packets send.
            set { _lampMode = value; }
        }

        /// <summary>
        /// Returns the number of lamps installed
        /// </summary>
        public override int LampCount {
            // Comes from the status data in Information, not from a field of this class.
            // GetCategoryParameters uses Information.LampCount instead.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Lamp 1 serial number
        /// </summary>    
        public string Lamp1SerialNo {
            // Serial numbers are read-only here. They are filled by the LampNSerial replies and
            // are String.Empty until then.
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// Lamp 2 serial number
        /// </summary>    
        public string Lamp2SerialNo {
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// Lamp 3 serial number
        /// </summary>    
        public string Lamp3SerialNo {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Lamp 4 serial number
        /// </summary>    
        public string Lamp4SerialNo {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Lamp 1 status
        /// </summary>   
        public LampStage Lamp1Stage {
            // Each stage reflects the last LampNStatus reply and is Off after a reset.
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Lamp 2 status
        /// </summary>
        public LampStage Lamp2Stage {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Lamp 3 status
        /// </summary>
        public LampStage Lamp3Stage {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Lamp 4 status
        /// </summary>
        public LampStage Lamp4Stage {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Lamp power level
        /// </summary>
        public int LampPower {
            get { return _lampPower; }
            // Lamp power starts at 100 after a reset and is sent with the LampPower command.
            set { _lampPower = value; }
        }

        /// <summary>
        /// Lamp 1 hours
        /// </summary>   
        public string Lamp1Hours {
            // Hours are returned as the raw reply text and are String.Empty until read.
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// Lamp 2 hours
        /// </summary> 
        public string Lamp2Hours {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// Lamp 3 hours
        /// </summary> 
        public string Lamp3Hours {
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// Lamp 4 hours
        /// </summary>
        public string Lamp4Hours {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Lamp 1 starts
        /// </summary>
        public int Lamp1Starts {
            // Starts returns the strike counts parsed from the LampNStarts replies, which are 0
            // after a reset.
            get { return _lamp1Strikes; }
        }

        /// <summary>
        /// Lamp 2 starts
        /// </summary> 
        public int Lamp2Starts {
            get { return _lamp2Strikes; }
        }

        /// <summary>
        /// Lamp 3 starts
        /// </summary>
        public int Lamp3Starts {
            get { return _lamp3Strikes; }
        }

        /// <summary>
        /// Lamp 4 starts
        /// </summary> 
        public int Lamp4Starts {
            get { return _lamp4Strikes; }
        }

        /// <summary>
        /// Gets or sets the 3D frame multiplier
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D {
            // This property and SetGroupParameter(GroupFrameRate3D) write the same field, which
            // the FrameMultiplier3D packet sends as an integer.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Gets or sets the 3D Sync Offset value
        /// </summary>
        public Int32 SynchOffset3D {
            // The sync offset starts at 0 and is read and written as a plain integer.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Gets or sets the current formatter test pattern value
        /// </summary>
        public FormatterPattern FormatterPattern {
            // The formatter pattern starts at White and travels as text through its value list.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Gets or sets the current BlackLevelOffset setting
        /// </summary>
        public BlackLevelOffset BlackLevelOffset {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// Gets or sets the current digital color space
        /// </summary>
        public DigitalColorSpace DigitalColorSpace {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the current digital range
        /// </summary>
        public DigitalRange DigitalRange {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Gets or sets the current component color range
        /// </summary>
        public ComponentColorSpace ComponentColorSpace {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Gets or sets the current component mode
        /// </summary>
        public ComponentSyncType ComponentSyncType {
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Gets or sets the current 3D VSync polarity value
        /// </summary>
        public SynchPolarity3D SynchPolarity3D {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or sets the current 3D dominance value
        /// </summary>
        public Dominance3D Dominance3D {
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// Gets or sets the current 3D format
        /// </summary>
        public Format3D Format3D {
            // Format3D can also change through SetGroupParameter(GroupFormat3D); both write the
            // one field that the Format3D packet sends.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Gets or sets the current 3D dark time value
        /// </summary>
        public DarkTime3D DarkTime3D {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Gets or sets the input value
        /// </summary>
        public int Input {
            // Input is a raw model code, not an enum. The group mapping assigns the codes 0 to 8
            // and 10 to 12, and a reset sets it to 0.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Gets or sets the current TestPattern setting
        /// </summary>
        public TestPattern TestPattern {
            get { return _testPattern; }
            // This is the same field the group test-pattern mapping sets.
            set { _testPattern = value; }
        }

        /// <summary>
        /// Gets or sets the colour temperature
        /// </summary>
        public ColorTemp ColorTemp {
            get { return _colorTemp; }
            // ColorTemp is independent of GamutTable. The group colour-temperature setting changes
            // GamutTable, not this property, and a reset starts it at C5500K.
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Gets or sets the aspect ration
        /// </summary>
        public AspectRatio AspectRatio {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Gets or sets the projector orientation
        /// </summary>
        public Orientation Orientation {
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// Gets or sets the DVI Port type (dual-link and digital port.)
        /// </summary>
        public DviPort DviPort {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// Gets or sets the 3GSDI stream to use
        /// </summary>
        public Stream3GSDI Stream3GSDI {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Gets or sets the colour gamut
        /// </summary>
        public Gamut GamutTable {
            // GamutTable is the shared target of both the group gamut and the group
            // colour-temperature setters.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner UpperLeft variable
        /// </summary>
        public Point Corner4UL {
            // Corner points are returned and stored by value. Changing X on a returned Point does
            // not affect the stored value, so callers must assign a whole new Point.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner UpperRight variable
        /// </summary>
        public Point Corner4UR {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner LowerLeft variable
        /// </summary>
        public Point Corner4LL {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// Gets or sets the 4 corner LowerRight variable
        /// </summary>
        public Point Corner4LR {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Gets or sets the brightness setting
        /// </summary>
        public int Brightness {
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Gets or sets the contrast setting
        /// </summary>
        public int Contrast {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gets or sets the setting for image gamma
        /// </summary>
        public Gamma Gamma {
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Gets or sets the hue setting
        /// </summary>
        public int Hue {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Gets or sets the saturation setting
        /// </summary>
        public int Saturation {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Gets or sets the sharpness setting
        /// </summary>
        public int Sharpness {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Gets or sets the red lift
        /// </summary>
        public int RedLift {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Gets or sets the green lift
        /// </summary>
        public int GreenLift {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Gets or sets the blue lift
        /// </summary>
        public int BlueLift {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Gets or sets the red gain
        /// </summary>
        public int RedGain {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Gets or sets the green gain
        /// </summary>
        public int GreenGain {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Gets or sets the blue gain setting
        /// </summary>
        public int BlueGain {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal position
        /// </summary>
        public int HorzPosition {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Gets or sets the vertical position
        /// </summary>
        public int VertPosition {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal Keystone
        /// </summary>
        public int HorzKeystone {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the vertical Keystone
        /// </summary>
        public int VertKeystone {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Gets or sets the Pin-Barrel value
        /// </summary>
        public int PinBarrel {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Gets or sets the Rotation value
        /// </summary>
        public int Rotation {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Gets or sets the current warp profile
        /// </summary>
        public WarpSlot WarpSlot {
            // WarpSlot is the enum sent by the WarpSlot command. It is separate from WarpSlotID,
            // which is fixed at 0.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// Gets or sets DVI boost EQ
        /// </summary>
        public Boolean DviBoostEq {
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Gets or sets Enables 3D stereoscopic processing
        /// </summary>
        public Boolean Enable3D {
            // Enable3D and IGroupProjector.SetGroup3DEnable share _3dEnable.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Gets or sets enables red DMD
        /// </summary>
        public Boolean RedDMD {
            // Each DMD flag starts true after a reset and is read and written through its own
            // command.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Gets or sets enables green DMD
        /// </summary>
        public Boolean GreenDMD {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Gets or sets enables blue DMD
        /// </summary>
        public Boolean BlueDMD {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Read Only. Gets the inlet temperature
        /// </summary>
        public int InletTemp {
            // The last successfully parsed inlet temperature, or 0 after a reset.
            get { return _inletTemp; }
        }

        /// <summary>
        /// Read Only. Gets the DMD temperature
        /// </summary>
        public int DmdTemp {
            // The last successfully parsed DMD temperature, or 0 after a reset.
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Read Only. Gets the software version
        /// </summary>
        public string SoftwareVersion {
            // Version strings are read-only and are filled only from replies.
            get { return _swVersion; }
        }

        /// <summary>
        /// Read Only. Gets the firmware version
        /// </summary>
        public string FirmwareVersion {
            get { return _fwVersion; }
        }

        /// <summary>
        /// Read Only. Gets the 3D firmware version
        /// </summary>
        public string FirmwareVersion3D {
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// Read Only. Gets the ROM version
        /// </summary>
        public string ROMVersion {
            get { return _romVersion; }
        }

        /// <summary>
        /// Read Only. Gets the BoardID
        /// </summary>
        public string BoardID {
            get { return _boardID; }
        }

        /// <summary>
        /// Read Only. Gets the 3d BoardID
        /// </summary>
        public string BoardID3D {
            get { return _boardID3d; }
        }

        /// <summary>
        /// Read Only. Gets the lens version
        /// </summary>
        public string LensVersion {
            get { return _lensVersion; }
        }

        /// <summary>
        /// Read Only. Gets the sequence version
        /// </summary>
        public string SequenceVersion {
            get { return _seqVersion; }
        }

        /// <summary>
        /// EB TL point X/Y 1
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 {
            // Like the corners, the reduced-blue points must be replaced as whole Points, because
            // Point is a struct.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// EB TR point XY 2
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2 {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// EB BL point XY 3
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3 {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// EB BR point XY 4
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4 {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Top value for the edge blend feature
        /// </summary>
        public int EdgeBlendT {
            // Each edge-blend value maps one to one onto its own EdgeBlend command, and nothing in
            // this class checks its range.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Bottom value for the edge blend feature
        /// </summary>
        public int EdgeBlendB {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Left value for the edge blend feature
        /// </summary>
        public int EdgeBlendL {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Right value for the edge blend feature
        /// </summary>
        public int EdgeBlendR {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Top value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluT {
            // The Blu values map to the EdgeBlendBLU commands of the same position.
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Top Left value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluTL {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary>
        /// Top Right value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluTR {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary>
        /// Bottom value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluB {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Bottom Left value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluBL {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary>
        /// Bottom Right value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluBR {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        /// <summary>
        /// Unblended value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluUnblended {
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// Middle Left value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluMiddleL {
            // EdgeBlendBluMiddleL and EdgeBlendBluMiddleR are backed by _edgeBlendBluML and
            // _edgeBlendBluMR.
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// Middle Right value for the blue gain factor feature
        /// </summary>
        public int EdgeBlendBluMiddleR {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Gets or sets the black matrix segmentation filter setting
        /// </summary>
        public Boolean Segmentation {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Height of the array
        /// </summary>
        public int ArrayHeight {
            // Array dimensions start at 1 after a reset and are included in every edge-blend
            // category list.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }

        /// <summary>
        /// Width of the array
        /// </summary>
        public int ArrayWidth {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Set for the array
        /// </summary>
        public int ArrayHSet {
            // HSet and VSet start at 0 after a reset.
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// Set for the array
        /// </summary>
        public int ArrayVSet {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Gets or sets the mode of latency
        /// </summary>
        public Latency Latency {
            // Latency is backed by _displayMode.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Gets or sets the edge blend method
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending {
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Gets or sets the overscan area of the image
        /// </summary>
        public Overscan OverScan {
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// Gets or sets the input source for the PIP feature
        /// </summary>
        public PipInput PipInput {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary>
        /// Gets or sets the displayed region for the PIP feature
        /// </summary>
        public PipMode PipMode {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary>
        /// Gets or sets the PIP display size
        /// </summary>
        public PipSize PipSize {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// Gets or sets the PIP location on the screen
        /// </summary>
        public PipPosition PipPosition {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// Gets or sets the PIP horizontal position
        /// </summary>
        public int PipHposition {
            // Both PIP positions start at 50 after a reset.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary>
        /// Gets or sets the PIP vertical position
        /// </summary>
        public int PipVposition {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }

        /// <summary>
        /// Gets or sets the layout of screen display the of dual window to the main display
        /// </summary>
        public SystemConfig SystemConfig {
            // SystemConfig starts at PIP and is the only command in the SystemConfig category.
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Gets or sets the Luma sharpness value
        /// </summary>
        public LumaSharpness LtiLevel {
            // LtiLevel and the three properties after it are the LumaSharpness, ChromaSharpness,
            // RecursiveNR and MosquitoNR settings, each Off after a reset.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the Chroma sharpness level
        /// </summary>
        public ChromaSharpness CtiLevel {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Gets or sets the Temporal noise reduction value
        /// </summary>
        public RecursiveNR TrnrLevel {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the Mosquito noise reduction value
        /// </summary>
        public MosquitoNR MnrLevel {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// Gets or sets the number of samples per line
        /// </summary>
        public int VGASamples {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// Gets or sets the sample phase
        /// </summary>
        public int VGAPhase {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Gets or sets the edge detail (sharpness) value
        /// </summary>
        public int Detail {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Gets or sets the white drive power value
        /// </summary>
        public int ScurvePower {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// Gets or sets the CCS (Color Compensation System) setting
        /// </summary>
        public Boolean CcsEnabled {
            // CcsEnabled is a bool here but is sent to and read from the device as 1 or 0.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Gets or sets whether the Size/Position is enabled
        /// </summary>
        public Boolean SizePosistionEnable {
            // Backed by _sizeposEnable and sent with the SizePosEnable command; it starts false.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Gets or sets the parameters setting method (Global or source)
        /// </summary>
        public SizePosScope SizePositionScope {
            // The scope starts at Global.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// Gets or sets whether the HSize and VSize are tied
        /// </summary>
        public Boolean SizePositionAspectLock {
            // The aspect lock starts true.
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Gets or sets whether blanking is enabled
        /// </summary>
        public Boolean EnableBlanking {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal size
        /// </summary>
        public int HorzSize {
            // Both sizes start at 100 after a reset.
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary>
        /// Gets or sets the vertical size
        /// </summary>
        public int VertSize {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary>
        /// Gets or sets the top blanking value
        /// </summary>
        public int BlankingT {
            // The blanking edges are not reset by ResetDefaults, so they keep the last value read
            // or assigned.
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary>
        /// Gets or sets the bottom blanking value
        /// </summary>
        public int BlankingB {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary>
        /// Gets or sets the left blanking value
        /// </summary>
        public int BlankingL {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary>
        /// Gets or sets the right blanking value
        /// </summary>
        public int BlankingR {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Gets or sets the IR address value
        /// </summary>
        public int IrAddress {
            // The IR address is not reset by ResetDefaults either.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Gets or sets the compensation mode
        /// </summary>
        public CompensationMode CompensationMode {
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// Gets or sets the value of lamp aging correction
        /// </summary>
        public int Compensation {
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// Gets or sets whether conditioning is enabled
        /// </summary>
        public Boolean Conditioning {
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Gets or sets the vertical mode
        /// </summary>
        public VerticalMode VerticalMode {
            // VerticalMode starts at Vertical and travels as text through its value list.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Gets or sets control IP address
        /// </summary>
        public String ControlIP {
            // The control address settings are kept apart from the LAN settings; only the LAN
            // address feeds the warp connection.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary>
        /// Gets or sets control subnet
        /// </summary>
        public String ControlSubnet {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// Gets or sets whether DHCP is used for the control address
        /// </summary>
        public Boolean ControlDHCP {
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// Gets or sets LAN IP address
        /// </summary>
        public override String LanIP {
            // Overrides the base LAN properties with this model's fields. Setting LanIP also
            // changes IWarpProjector.ConnectionIP.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// Gets or sets LAN subnet
        /// </summary>
        public override String LanSubnet {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// Gets or sets whether DHCP is used for the LAN address
        /// </summary>
        public override Boolean LanDHCP {
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Read Only. Gets the warp slot for the serial connection
        /// </summary>
        public override int WarpSlotID {
            // This model reports a fixed slot ID of 0 for both warp and mask.
            get { return 0; }
        }

        /// <summary>
        /// Read Only. Gets the active mask slot
        /// </summary>
        public override int MaskSlotID {
            get { return 0; }
        }

        /// <summary>
        /// Indicates if a connection can be made to the projector to set new connection settings
        /// </summary>
        public override Boolean CanSetIPByUDP {
            // CanSetIPByUDP is fixed true and HasRouterInstalled is fixed false for this model,
            // whatever the device replies.
            get { return true; }
        }

        /// <summary>
        /// Read Only. Identifies if the current projector has a router board installed.
        /// </summary>
        public override Boolean HasRouterInstalled {
            get { return false; }
        }
    }
}
