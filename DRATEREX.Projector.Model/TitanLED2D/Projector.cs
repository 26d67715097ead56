/*
 * Keeps a local copy of one projector's settings and read-only status, and converts between that
 * copy and the command protocol. Callers change values through the public properties or the
 * group-control setters. The overrides CreateWritePackets and CreateReadPackets then turn a list
 * of commands into packets: write packets carry the stored values, read packets carry only the
 * command and MAC. Each reply arrives in OnCommandSent, which copies its value into the matching
 * field before the base handling runs. GetCategoryParameters decides which commands make up a
 * category and trims the lamp entries to the lamp count. ResetDefaults restores the setting fields
 * but keeps any text already read from the projector.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.TitanLED2D
{
    /// <summary>
    /// Provides methods to control the projector's RS232 communications.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IGroupProjector
    {
        /// <summary>
        /// Replies set this through the CompensationMode value list. Writes send the string found
        /// at this enum's integer position in that list, so the enum order and that list
        /// must stay aligned.
        /// </summary>
        private CompensationMode _compensationMode;
        /// <summary>
        /// Set by replies, by the FrameMultiplier3D property and by the group frame-rate setter.
        /// ResetDefaults makes it X2.
        /// </summary>
        private FrameMultiplier3D _3dFrameMultiplier;
        /// <summary>
        /// Converted through the FormatterPattern value list in both directions: replies go through
        /// GetEnumValue and writes index the list. Its integer value therefore doubles as a
        /// position in that list.
        /// </summary>
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Backs the ComponentSyncType property. The field name differs from the type, but replies
        /// and writes both use its integer value.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Backs the Latency property. It travels as the enum's integer value in both directions
        /// and defaults to LowLatency.
        /// </summary>
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// Exposed publicly as part of the ReonVX warp interface as well as through the normal read
        /// and write path.
        /// </summary>
        private GeometryEngine _geometryEngine;
        private TestPattern _testPattern;
        /// <summary>
        /// Only its own property and ColorTemp replies change this field. The group
        /// colour-temperature setter writes _gamutTable instead.
        /// </summary>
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
        /// Shared target of both group setters: the colour-temperature one and the gamut one. A
        /// group colour temperature therefore replaces whatever gamut table was selected before.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        /// <summary>
        /// Writes send the string at this enum's position in the SizePosScope value list. Replies
        /// are read back through the same list.
        /// </summary>
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Converted through the VerticalMode value list in both directions, so its integer value
        /// is used as a position in that list.
        /// </summary>
        private VerticalMode _verticalMode;

        /// <summary>
        /// Read and written as text through the WarpInput value list. It is reachable only through
        /// the IReonVXWarpProjector interface.
        /// </summary>
        private WarpInput _warpInput;
        /// <summary>
        /// Travels as the enum's integer value. ResetDefaults sets it to Off.
        /// </summary>
        private WarpSlot _warpSlot;

        /// <summary>
        /// Read-only lamp states taken from Lamp1Status to Lamp4Status replies and exposed through
        /// the LampNStage properties.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Read-only text filled only from replies. ResetDefaults replaces these only when they are
        /// null, so values read earlier survive a reset.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        /// <summary>
        /// Lamp serial numbers, kept as the reply text.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        /// <summary>
        /// Lamp hours are kept as the raw reply text rather than parsed into numbers, so any format
        /// the projector uses passes through unchanged.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// Network settings are written back exactly as stored, as strings. _lanIP also serves as
        /// the address for the warp connection.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        // Geometry
        private Point _4cornerUL;
        /// <summary>
        /// Each corner's X and Y are separate commands. A reply therefore updates one coordinate at
        /// a time, and the other coordinate keeps its last value.
        /// </summary>
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// The four points receive the EdgeBlendBLUX1/Y1 to X4/Y4 replies in the order top-left,
        /// top-right, bottom-left, bottom-right. Each coordinate arrives on its own.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Raw input index sent by both the Input2D and Input3D writes. The group input setter
        /// stores codes 0 to 11 here.
        /// </summary>
        private int _input;
        /// <summary>
        /// One stored value serves both the Lamp2Mode and Lamp4Mode writes. Replies refresh it
        /// through the LampMode case.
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
        /// <summary>
        /// Picture-in-picture offsets; ResetDefaults sets both to 50.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;

        /// <summary>
        /// Parsed from text replies. A reply that cannot be parsed leaves the previous reading in
        /// place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;

        /// <summary>
        /// ResetDefaults sets this to 100; the other lamp counters start at zero.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// Start counts per lamp, exposed through the LampNStarts properties.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;

        // ReonVX
        private int _edgeBlendT;
        private int _edgeBlendB;
        private int _edgeBlendL;
        private int _edgeBlendR;

        /// <summary>
        /// Blend black-level-uplift values in groups of three: top row, bottom row, and the
        /// unblended and middle values. Each one is its own command.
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
        /// Array size and this unit's place in it. ResetDefaults makes the array 1 by 1 at offset
        /// 0, 0. These four are appended to every edge-blend category.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// Travels as integer 1 or 0 rather than as a boolean packet. A reply of any value other
        /// than 1 reads as false.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The DMD enables default to true; the other flags in this block default to false where
        /// ResetDefaults touches them.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Set through a write-only property and by Indentify replies.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        /// <summary>
        /// ResetDefaults does not touch blanking, the DHCP flags or the warp flags, so they keep
        /// their values across a reset.
        /// </summary>
        private bool _enableBlanking;
        private bool _conditioning;
        private bool _controlDHCP;
        private bool _lanDHCP;
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;

        /// <summary>
        /// Allocated once in Init and afterwards only cleared or overwritten in place. The arrays
        /// returned by McgdData, Tcgd1Data and Tcgd2Data are therefore the live storage.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;

        /// <summary>
        /// Size percentages; ResetDefaults sets both to 100.
        /// </summary>
        private int _horzSize;
        private int _vertSize;

        /// <summary>
        /// Blanking per edge. ResetDefaults leaves these unchanged.
        /// </summary>
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;

        /// <summary>
        /// ResetDefaults leaves these unchanged as well.
        /// </summary>
        private int _irAddress;
        private int _compensation;

        /// <summary>
        /// Length of the MCGD table. It also caps how many floats a reply can copy in.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Length of each TCGD table. A reply with exactly this many values has its entries
        /// reordered before they are stored.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Fixed TCP port reported to warp callers.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

        #region Constructors

        /// <summary>
        /// Uses the base default constructor, then runs the same setup as the other constructor.
        /// </summary>
        public Projector()
        {
            Init();
        }

        /// <summary>
        /// The base receives the information first, so Init and the later LampCount lookups can
        /// rely on it.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// Order matters here. The gamut arrays must exist before ResetDefaults calls Array.Clear
        /// on them; the reverse order would throw a NullReferenceException.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.TitanLED2D);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            ResetDefaults();
        }

        #endregion // Constructors

        #region IWarpProjector Members

        /// <summary>
        /// In-memory flag for the warp interface. ResetDefaults does not change it.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Always reports ReonVX as the warp processor for this model.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        /// <summary>
        /// Returns the stored LAN address, which is an empty string until a LanIP reply or the
        /// setter fills it.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        /// <summary>
        /// Always the fixed warp port constant.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// The connection type is TCP/IP, so there is no serial port. The getter returns an empty
        /// string and the setter discards its value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { ; }
        }

        /// <summary>
        /// Always reports that this model has no warp overlay support.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        #endregion  // IWarpProjector Members

        #region IReonVXWarpProjector Members

        /// <summary>
        /// Public, and also satisfies the ReonVX warp interface member.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Explicit implementations keep these warp fields reachable only through the interface.
        /// </summary>
        WarpInput IReonVXWarpProjector.WarpInput
        {
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        bool IReonVXWarpProjector.WarpOverlay
        {
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        bool IReonVXWarpProjector.WarpFreeze
        {
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }

        #endregion // IReonVXWarpProjector Members

        #region IGroupProjector Members

        /// <summary>
        /// Only stores the flag. It reaches the projector when an Enable3D write packet is built
        /// from it.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Translates the group-wide pattern into this model's TestPattern member. ColourBar
        /// becomes SMPTE, and Black and White become the full fields. A value not listed leaves
        /// _testPattern unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            switch(parameter)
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
        /// Returns this model's numeric code for the group pattern, or -1 for any pattern not
        /// listed. For example, CheckerBoard gives 6.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch(parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return 3;

                case GroupTestPattern.Black:
                    return 8;

                case GroupTestPattern.CheckerBoard:
                    return 6;

                case GroupTestPattern.ColourBar:
                    return 5;
                    
                case GroupTestPattern.GreyHorizontal:
                    return 1;

                case GroupTestPattern.GreyVertical:
                    return 0;

                case GroupTestPattern.White:
                    return 7;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Stores the model's input code directly in _input, which the write path sends unchanged.
        /// Unknown group inputs leave the current input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch(parameter)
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
            }
        }

        /// <summary>
        /// Returns the same code the setter would store. For example, HDMI1 gives 7 from both
        /// methods. Anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch(parameter)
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
        /// Copies the group orientation into the matching Orientation member. Unlisted values do
        /// nothing.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch(parameter)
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
            }
        }

        /// <summary>
        /// The codes are not in case order: DesktopRear gives 2 and CeilingFront gives 1. Unlisted
        /// values give -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch(parameter)
            {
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

        /// <summary>
        /// Maps each group gamma to the same-named Gamma member. Any other value leaves _gamma
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch(parameter)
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
            }
        }

        /// <summary>
        /// Codes rise 0 to 6 from G10 to G28, and -1 for anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch(parameter)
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
        /// Colour temperatures are applied by selecting the same-named gamut table, not by changing
        /// _colorTemp.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch(parameter)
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
        /// Returns the same codes the gamut getter gives for these temperatures, 3 to 7. For
        /// example, C6500K gives 5.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch(parameter)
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
        /// Selects the matching gamut table. A value not listed keeps the current table.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch(parameter)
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
        /// Codes: Peak 0, HDTV 1, SDTV 2, the colour temperatures 3 to 7, User1 8 and User2 9.
        /// Anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch(parameter)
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
        /// Maps the group 3D format to the same-named Format3D member. Unlisted values do nothing.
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
        /// Codes: Auto 0, Sequential 1, FramePack 2, TopAndBottom 3, SideBySide 4. Anything else
        /// gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            switch(parameter)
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
                    return -1;
            }
        }

        /// <summary>
        /// Maps the group frame rate to the same-named multiplier. Unlisted values leave it
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
        {
            switch(parameter)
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
        /// X1, X2 and X3 give 0, 1 and 2; anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch(parameter)
            {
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

        /// <summary>
        /// t1000µs has no DarkTime3D counterpart in this method, so that case leaves the current
        /// dark time as it is.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch(parameter)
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

                case GroupDarkTime3D.t1000µs:
                    break;
            }
        }

        /// <summary>
        /// t1000µs is not listed here, so like any other unlisted value it returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch(parameter)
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
        /// Left and Right map directly. Any other value leaves _3dDominance unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
        {
            switch(parameter)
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
        /// Left gives 0 and Right gives 1; anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch(parameter)
            {
                case GroupDominance3D.Left:
                    return 0;

                case GroupDominance3D.Right:
                    return 1;

                default:
                    return -1;
            }
        }

        #endregion  // IGroupProjector Members

        #region IGamutData Members

        /// <summary>
        /// Always 2, matching the two TCGD tables this class keeps.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array itself, so edits through it change what the next MCGDData write
        /// sends.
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

        #endregion // IGamutData Members

        /// <summary>
        /// Takes the reply from the event arguments and copies its value into the field for its
        /// command. Commands not listed are ignored here.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Only data replies without an error flag update state. Acknowledgements and error
            // replies leave every field as it was.
            if(e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch(e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        // The reply is matched on Input rather than on Input2D or Input3D, and
                        // either input write later sends this same value.
                        _input = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // Enum replies are mostly cast straight from the integer, so the enum's
                        // numbering must match the projector's codes.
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
                        // Corner replies carry one coordinate each, and only that coordinate of
                        // the point is replaced.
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
                        // Boolean replies are decoded by GetBoolValue and stored as they come.
                        _3dEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // Text-valued enums are looked up in the command's value list. The
                        // position found becomes the enum value, and the write path uses the same
                        // list.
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
                        // Replies arrive as LampMode while writes use Lamp2Mode or Lamp4Mode; both
                        // share this field.
                        _lampMode = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Hours:
                        // Hours replies are stored as text without parsing.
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
                        // Power and shutter go through the base properties rather than private
                        // fields.
                        Shutter = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Power:
                        Power = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.SoftwareVersion:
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
                        // Splits the reply on commas into floats.
                        float[] mged = e.Response.GetFloatValues(',');
                        // Copies at most eight values. A shorter reply overwrites only the leading
                        // entries and keeps the rest, while extra values are dropped.
                        Array.Copy(mged, _mcgdData, Math.Min(mged.Length, MCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD1Data:
                        float[] tgd1 = e.Response.GetFloatValues(',');

                        // The reorder runs only for a complete table of fourteen values. Partial
                        // replies are copied in the order received.
                        if (tgd1.Length == TCGD_TABLE_SIZE)
                        {
                            // Swaps entries 6 and 7 with entries 12 and 13. For example, a reply
                            // v0 to v13 is stored as v0 to v5, v12, v13, v8 to v11, v6, v7.
                            float g = tgd1[6];
                            float b = tgd1[7];
                            tgd1[6] = tgd1[12];
                            tgd1[7] = tgd1[13];
                            tgd1[12] = g;
                            tgd1[13] = b;
                        }

                        // The same bounded copy as for MCGD, capped at fourteen.
                        Array.Copy(tgd1, _tcgd1Data, Math.Min(tgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.TCGD2Data:
                        float[] tgd2 = e.Response.GetFloatValues(',');

                        // Same reorder as the first TCGD table, for a complete table only.
                        if (tgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float g = tgd2[6];
                            float b = tgd2[7];
                            tgd2[6] = tgd2[12];
                            tgd2[7] = tgd2[13];
                            tgd2[12] = g;
                            tgd2[13] = b;
                        }

                        // Bounded copy into the second table.
                        Array.Copy(tgd2, _tcgd2Data, Math.Min(tgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.Gamut:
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
                        // Temperature replies are read as text because they may carry extra
                        // characters after the number.
                        string value = e.Response.GetStringValue();
                        // Only the text before the first '?' is parsed. Without a '?', the whole
                        // string is parsed.
                        int ptr = value.IndexOf('?');

                        // If the parse fails, the exception is swallowed and _inletTemp keeps its
                        // earlier value.
                        try
                        {
                            if(ptr >= 0)
                            {
                                _inletTemp = int.Parse(value.Substring(0, ptr));
                            }
                            else
                            {
                                _inletTemp = int.Parse(value);
                            }
                        }
                        catch
                        {
                        }

                        break;

                    case ProjectorCommand.DMDTemp:
                        // Same parsing rule as the inlet temperature: text up to the first '?',
                        // and a failed parse keeps the old value.
                        string value2 = e.Response.GetStringValue();
                        int ptr2 = value2.IndexOf('?');

                        try
                        {
                            if(ptr2 >= 0)
                            {
                                _dmdTemp = int.Parse(value2.Substring(0, ptr2));
                            }
                            else
                            {
                                _dmdTemp = int.Parse(value2);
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
                        // Each blend point coordinate arrives on its own and replaces only X or Y
                        // of that point.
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
                        // CCS travels as an integer, and only the value 1 means enabled.
                        _ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;

                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1Status:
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
                        // Like the write side, which sends text from the SizePosScope value
                        // list, the reply is read through that list.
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
                        // The reply is read through the CompensationMode value list, from which
                        // writes send the matching string.
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;

                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.VerticalMode:
                        // Read through the VerticalMode value list, the same list the write side
                        // indexes.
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
                        // Updating the LAN address also changes the address reported to warp
                        // callers.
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
                        // Read through the WarpInput value list, the same list the write side
                        // uses.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                }
            }

            // Runs after the switch, so any handling in the base sees the fields already updated
            // from this reply.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets internal projector data to defaults used for constructing a new
        /// projector object.
        /// </summary>
        public void ResetDefaults()
        {
            // Overwrites the settable picture, 3D, geometry, lamp, blend and array fields with
            // fixed starting values. The fields listed in the field comments are left unchanged.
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

            // Point.Empty puts all four corners at 0, 0.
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
            // The picture-in-picture offsets start at 50 rather than 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;

            _warpSlot = WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100, while the counters and temperatures start at zero.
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

            // The array starts as a single 1 by 1 unit at offset 0, 0.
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

            _lamp1Stage = LampStage.Off;
            _lamp2Stage = LampStage.Off;
            _lamp3Stage = LampStage.Off;
            _lamp4Stage = LampStage.Off;

            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // Aspect lock starts on and the scope starts as Global.
            _sizePosAspectLock = true;

            _horzSize = 100;
            _vertSize = 100;

            _verticalMode = VerticalMode.Vertical;

            // The string fields are only made non-null here. Existing text from earlier replies or
            // setters is kept, so reset never erases version, serial, hours or network text.
            if(_swVersion == null)
                _swVersion = string.Empty;

            if(_fwVersion == null)
                _fwVersion = string.Empty;

            if(_fwVersion3d == null)
                _fwVersion3d = string.Empty;

            if(_romVersion == null)
                _romVersion = string.Empty;

            if(_lensVersion == null)
                _lensVersion = string.Empty;

            if(_boardID == null)
                _boardID = string.Empty;

            if(_boardID3d == null)
                _boardID3d = string.Empty;

            if(_seqVersion == null)
                _seqVersion = string.Empty;

            if(_lamp1SerialNo == null)
                _lamp1SerialNo = string.Empty;

            if(_lamp2SerialNo == null)
                _lamp2SerialNo = string.Empty;

            if(_lamp3SerialNo == null)
                _lamp3SerialNo = string.Empty;

            if(_lamp4SerialNo == null)
                _lamp4SerialNo = string.Empty;

            if(_lamp1Hours == null)
                _lamp1Hours = string.Empty;

            if(_lamp2Hours == null)
                _lamp2Hours = string.Empty;

            if(_lamp3Hours == null)
                _lamp3Hours = string.Empty;

            if(_lamp4Hours == null)
                _lamp4Hours = string.Empty;

            if(_controlIP == null)
                _controlIP = string.Empty;

            if(_controlSubnet == null)
                _controlSubnet = string.Empty;

            if(_lanIP == null)
                _lanIP = string.Empty;

            if(_lanSubnet == null)
                _lanSubnet = string.Empty;

            // Clears the arrays in place instead of reallocating them. References handed out
            // earlier stay valid and now read as zeros.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the command list for one category. Most categories come straight from
        /// ProjectorParameters. Lamps, input, edge blend and information are shaped here from the
        /// lamp count and the 2D/3D flag.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            switch(category)
            {
                // The SystemConfig category holds only the SystemConfig command.
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>
                                {ProjectorCommand.SystemConfig,
                    };
                    break;

                case CommandCategory.Lamps:
                    // Uses Information.LampCount. A count of 0 or 1 takes this branch, 2 takes the
                    // next one, and 3 or more gets the full four-lamp list.
                    if(Information.LampCount <= 1)
                    {
                        // Single-lamp list: shared lamp controls plus lamp 1 hours, starts and
                        // serial.
                        parameters = new List<ProjectorCommand>
                                    {ProjectorCommand.Lamp2Mode,
                                     ProjectorCommand.LampPower,
                                     ProjectorCommand.CompensationMode,
                                     ProjectorCommand.Compensation,
                                     ProjectorCommand.Conditioning,
                                     ProjectorCommand.Lamp1Hours,
                                     ProjectorCommand.Lamp1Starts,
                                     ProjectorCommand.Lamp1Serial
                        };
                    }
                    else if(Information.LampCount <= 2)
                    {
                        // Two-lamp list: adds lamp 2 hours, starts and serial.
                        parameters = new List<ProjectorCommand>
                                    {ProjectorCommand.Lamp2Mode,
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
                        };
                    }
                    else
                    {
                        // Used for three or more lamps. It switches the mode command to Lamp4Mode
                        // and lists all four lamps, so a count of 3 still asks about lamp 4.
                        parameters = new List<ProjectorCommand>
                                    {ProjectorCommand.Lamp4Mode,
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
                        };
                    }
                    break;

                case CommandCategory.Input:
                    // Is3DProjector is false for this class, so the list starts with Input2D,
                    // followed by TestPattern.
                    if(!Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>{ProjectorCommand.Input2D,
                                                                ProjectorCommand.TestPattern
                        };
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>{ProjectorCommand.Input3D,
                                                                ProjectorCommand.TestPattern
                        };
                    }
                    break;

                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The blend categories get their own commands first. The array size and
                    // position commands are appended so they travel with the blend values.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.Information:
                    parameters = ProjectorParameters.GetParameters(category);
                    // Trims serial-number reads to the lamps present. With three lamps, the lamp 4
                    // serial goes and lamp 3 stays; with one lamp, the serials for lamps 2 to
                    // 4 go.
                    if (Information.LampCount < 4)
                    {
                        parameters.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        parameters.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                    {
                        parameters.Remove(ProjectorCommand.Lamp2Serial);
                    }
                    break;

                default:
                    // Every other category uses the shared table unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Selects commands by flag straight from the shared parameter table, with no
        /// model-specific trimming.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet per readable command, in the order given, addressed with this
        /// projector's MAC.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for(int index = 0; index < parameters.Length; index++)
            {
                // Looks up the command's parameter entry, which supplies the command code actually
                // sent and the read and write flags.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[index]];

                // Write-only commands are skipped, so the result can be shorter than the input.
                if(!info.WriteOnly)
                {
                    packetList.Add(new DataPacket(info.Command, MAC));
                }
            }

            return packetList.ToArray();
        }

        /// <summary>
        /// Builds one packet per writable command from the stored field values, in input order,
        /// addressed with MAC.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packetList = new List<DataPacket>();

            for(int index = 0; index < parameters.Length; index++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[index]];

                // Read-only commands are skipped before any value is looked at.
                if(!info.ReadOnly)
                {
                    // Stays null for writable commands without a case below, and those commands
                    // are then left out.
                    DataPacket packet = null;

                    switch(parameters[index])
                    {
                        // Both input variants send the same stored index.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(info.Command, _input, MAC);
                            break;

                        case ProjectorCommand.TestPattern:
                            // Enum values are sent as their integer, so a changed enum numbering
                            // changes what the projector receives.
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
                            // Each corner coordinate is its own packet, so a full corner change
                            // needs both its X and Y commands in the list.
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
                            // Booleans go through the DataPacket boolean overload rather than as
                            // integers.
                            packet = new DataPacket(info.Command, _3dEnable, MAC);
                            break;

                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, MAC);
                            break;

                        case ProjectorCommand.Format3D:
                            // The Format3D enum value is used as an index into the command's value
                            // strings. A value outside that list throws IndexOutOfRangeException.
                            string[] formatParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(info.Command, formatParameters[(int)_3dFormat], MAC);
                            break;

                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            string[] polarityParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            // Same index-into-value-list rule as Format3D, applied to polarity.
                            packet = new DataPacket(info.Command, polarityParameters[(int)_3dSynchPolarity], MAC);
                            break;

                        case ProjectorCommand.Dominance3D:
                            string[] dominanceParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            // Same index-into-value-list rule, applied to dominance.
                            packet = new DataPacket(info.Command, dominanceParameters[(int)_3dDominance], MAC);
                            break;

                        // Both lamp-mode commands send the one stored mode; which one is used
                        // depends on the category list chosen by lamp count.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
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
                            // Shutter and power come from the base properties, which replies and
                            // GetStatusSettings also update.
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
                            // Sends the eight MCGD entries as one comma-separated string with
                            // three decimals each. For example, 0.5f becomes 0.500.
                            string mgdData = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                           _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                                           _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(info.Command, mgdData, MAC);
                            break;

                        case ProjectorCommand.TCGD1Data:
                            // Formats entries 0 to 7 of the first TCGD table the same way as the
                            // MCGD table.
                            string tgd1Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                                            _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(info.Command, tgd1Data, MAC);
                            break;

                        case ProjectorCommand.TCGD2Data:
                            // Formats entries 0 to 7 of the second TCGD table the same way.
                            string tgd2Data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                                            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                                            _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(info.Command, tgd2Data, MAC);
                            break;

                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
                            break;

                        case ProjectorCommand.FormatterPattern:
                            string[] formatterParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Indexes the FormatterPattern value list with the enum value, which
                            // matches how replies are decoded.
                            packet = new DataPacket(info.Command, formatterParameters[(int)_formatterPattern], MAC);
                            break;

                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(info.Command, _freeze, MAC);
                            break;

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
                            // Each blend point coordinate is its own packet, like the corner
                            // coordinates.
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
                            // Sends 1 or 0, matching the reply rule that only 1 reads as enabled.
                            packet = new DataPacket(info.Command, (_ccsEnabled) ? 1 : 0, MAC);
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
                            // Sends the SizePosScope string at the enum's position.
                            string[] sizePosScopeParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(info.Command, sizePosScopeParameters[(int)_sizePosScope], MAC);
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
                            string[] compModeParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Sends the CompensationMode string at the enum's position.
                            packet = new DataPacket(info.Command, compModeParameters[(int)_compensationMode], MAC);
                            break;

                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, _compensation, MAC);
                            break;

                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, _conditioning, MAC);
                            break;

                        case ProjectorCommand.VerticalMode:
                            string[] verticalModeParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Sends the VerticalMode string at the enum's position.
                            packet = new DataPacket(info.Command, verticalModeParameters[(int)_verticalMode], MAC);
                            break;

                        case ProjectorCommand.ControlIP:
                            // IP and subnet text is sent exactly as stored, with no format check
                            // here.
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
                            string[] warpInputParameters = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Sends the WarpInput string at the enum's position.
                            packet = new DataPacket(info.Command, warpInputParameters[(int)_warpInput], MAC);
                            break;

                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, _warpFreeze, MAC);
                            break;

                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, _warpOverlay, MAC);
                            break;

                    }

                    // Commands that reached no case are dropped here rather than sent empty.
                    if(packet != null)
                    {
                        packetList.Add(packet);
                    }
                }
            }

            return packetList.ToArray();
        }

        /// <summary>
        /// Creates a backup file object for the given name and passes this projector to it. The
        /// stored format is defined by ProjectorBackupFile.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);

            backup.SaveSettings(this);
        }

        /// <summary>
        /// Passes this projector to a backup file object for the given name, which fills it from
        /// the file.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);

            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Takes only power and shutter from a status snapshot; all other fields are left to
        /// command replies.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Always false for this model. GetCategoryParameters relies on it to choose Input2D.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        /// <summary>
        /// Always reports blanking support.
        /// </summary>
        public override bool SupportsBlanking
        {
            get { return true; }
        }

        /// <summary>
        /// Always reports no lamp compensation support.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get { return false; }
        }

        /// <summary>
        /// Write-only in this class. Its stored value can also change through Indentify replies.
        /// </summary>
        public bool Identify
        {
            set { _identify = value;  }
        }

        /// <summary>
        /// Plain field access; the projector sees a change only once a Freeze write packet is
        /// built.
        /// </summary>
        public bool Freeze
        {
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
        /// Shared by the Lamp2Mode and Lamp4Mode writes.
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }
        
        /// <summary>
        /// Reads the count from Information.Status. GetCategoryParameters instead uses
        /// Information.LampCount.
        /// </summary>
        public override int LampCount
        {
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Serial text as last received; it is empty until a reply arrives.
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
        /// Lamp stages are read-only and change only through status replies.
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
        /// Writable lamp power; starts at 100 after a reset.
        /// </summary>
        public int LampPower
        {
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Hours text as last received, unparsed.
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
        /// Start counts are read-only; they are filled by LampNStarts replies into the strike
        /// fields.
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
        /// The 3D properties below only change local fields. The projector sees them when the
        /// matching write packets are built.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Sent as a plain integer with no range check here.
        /// </summary>
        public int SynchOffset3D
        {
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Must stay within the FormatterPattern value list, because writes index that list with
        /// it.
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

        /// <summary>
        /// Must stay within the Format3D value list, because writes index that list with it.
        /// </summary>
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
        /// Raw input index, the same value the group input setter stores.
        /// </summary>
        public int Input
        {
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Sent as the enum's integer value.
        /// </summary>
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
        /// Also set by the group colour-temperature and gamut setters.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Point is a value type, so callers must assign a whole new point; changing X on the
        /// returned copy does not change the field.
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
        /// The picture values below are stored and sent as given, with no range checks in this
        /// class.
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
        /// Sent as the enum's integer value.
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
        /// Also set by SetGroup3DEnable.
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
        /// Read-only. It is updated only by replies that parse, so it holds 0 until the first good
        /// reading.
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
        /// Version and board text are read-only and filled by replies. They start as empty strings.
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
        /// Like the corners, these are value-type points that must be replaced whole.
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
        /// The blend widths below are sent as plain integers per edge.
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

        /// <summary>
        /// Unblended and middle values use the same integer path as the other blend values.
        /// </summary>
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
        /// Sent as a boolean packet.
        /// </summary>
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// The array properties feed the four array commands that every edge-blend category
        /// appends.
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
        /// Backed by the field named _displayMode.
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

        /// <summary>
        /// Picture-in-picture offsets start at 50 after a reset.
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

        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// Wrappers for the sharpness and noise-reduction enums, each sent as its integer value.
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
        /// Sent as 1 or 0, not as a boolean packet.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Property name kept as spelled; it wraps _sizeposEnable.
        /// </summary>
        public bool SizePosistionEnable
        {
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Must stay within the SizePosScope value list, because writes index that list with it.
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

        public bool EnableBlanking
        {
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// Size percentages start at 100 after a reset.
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

        /// <summary>
        /// Blanking edges are not touched by ResetDefaults.
        /// </summary>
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

        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Must stay within the CompensationMode value list, because writes index that list with
        /// it.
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
        /// Must stay within the VerticalMode value list, because writes index that list with it.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Control network text is sent exactly as stored.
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
        /// Overrides the base LAN address. It also feeds IWarpProjector.ConnectionIP.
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
        /// Always 0 for this model, whatever WarpSlot holds.
        /// </summary>
        public override int WarpSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// Always 0 for this model.
        /// </summary>
        public override int MaskSlotID
        {
            get { return 0; }
        }

        /// <summary>
        /// Always reports that the IP address can be set over UDP.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        /// <summary>
        /// Always reports that no router is installed.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return false; }
        }
    }
}
