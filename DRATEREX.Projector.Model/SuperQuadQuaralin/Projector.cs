/*
 * Keeps an in-memory copy of every adjustable and read-only setting of one projector model, and
 * converts between that copy and device packets. Reads come in through OnCommandSent, which
 * decodes each successful data reply into a field. Writes go out through CreateWritePackets, which
 * turns the current field values into packets addressed to MAC; CreateReadPackets builds the
 * matching queries. GetCategoryParameters decides which commands a category covers, trimming the
 * lamp and input lists to this unit. The group interface turns shared group choices into fields
 * and device codes, and backup files are handled by ProjectorBackupFile. Init allocates the gamma
 * arrays before ResetDefaults clears them, and that order is required.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    /// <summary>
    /// The class is sealed and implements the warp, gamut and group interfaces on top of the shared
    /// base class. Many of the interface members are explicit implementations, so they can only be
    /// reached through a reference typed as that interface, not through a plain Projector
    /// reference.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, 
        IGamutData, 
        IReonVXWarpProjector,
        IWarpProjector,
        IGroupProjector
    {
        #region Fields
        /// <summary>
        /// These are the enum-typed settings. Most are read by casting the reply's integer and
        /// written back as the same integer, so each enum member's numeric value is the code the
        /// device sees. A few are read and written as text from the command's value list instead.
        /// </summary>
        private CompensationMode _compensationMode;
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// _displayMode backs the Latency property. Latency replies fill it and Latency writes send
        /// it.
        /// </summary>
        private Latency _displayMode;
        /// <summary>
        /// The edge blend mode starts as Off in ResetDefaults and is sent and received as a plain
        /// integer.
        /// </summary>
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private DarkTime3D _3dDarkTime;
        /// <summary>
        /// _geometryEngine is shared by the public GeometryEngine property and
        /// IReonVXWarpProjector, so a change through either is seen by both.
        /// </summary>
        private GeometryEngine _geometryEngine;
        /// <summary>
        /// The test pattern is set by TestPattern replies, the TestPattern property and the group
        /// test pattern mapping.
        /// </summary>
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
        /// _gamutTable receives both group gamut choices and group colour temperature choices.
        /// _colorTemp is a separate field that only ColorTemp replies and the ColorTemp property
        /// change.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        /// <summary>
        /// _ltiLevel, _ctiLevel, _trnrLevel and _mnrLevel back LtiLevel, CtiLevel, TrnrLevel and
        /// MnrLevel. They hold LumaSharpness, ChromaSharpness, RecursiveNR and MosquitoNR values,
        /// and each starts at Off.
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
        /// Lamp stages are read-only here. They are filled from the LampNStatus replies, are never
        /// written by CreateWritePackets, and ResetDefaults sets them back to Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// This is version, lamp and network text exactly as the device reports it. ResetDefaults
        /// only replaces a null with an empty string, so text already read from the device survives
        /// a reset.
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
        /// Lamp hours stay as the strings received; nothing in this class parses them into numbers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// _lanIP is also the address the warp interface reports as ConnectionIP. It stays empty
        /// until a LanIP reply arrives or the LanIP property is set.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Point is a struct held in a field, so OnCommandSent can set X and Y in place from two
        /// separate replies. A corner is only fully up to date once both its X reply and its Y
        /// reply have been handled.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// _input holds the raw device input code, not an enum. The group input mapping writes
        /// codes 0 to 8 into it, and it is sent unchanged for both Input2D and Input3D.
        /// </summary>
        private int _input;
        /// <summary>
        /// _lampMode is filled by LampMode replies and sent for both Lamp2Mode and Lamp4Mode, so
        /// one value serves whichever lamp-mode command the lamp category chose.
        /// </summary>
        private int _lampMode;
        /// <summary>
        /// The 3D sync offset starts at 0. It is sent and received as a plain integer, with no
        /// range check in this class.
        /// </summary>
        private int _3dSynchOffset;
        /// <summary>
        /// The picture adjustments from here to the VGA fields all start at 0 and travel as plain
        /// integers. No range is checked in this class, so any value the caller sets is sent.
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
        private int _horzPosition;
        private int _vertPosition;
        private int _horzKeystone;
        private int _vertKeystone;
        private int _pinBarrel;
        private int _rotation;
        private int _vgaSamples;
        private int _vgaPhase;
        /// <summary>
        /// The picture-in-picture position starts at 50 and 50 in ResetDefaults, not at 0.
        /// </summary>
        private int _pipHposition;
        private int _pipVposition;
        private int _detail;
        private int _scurvePower;
        /// <summary>
        /// _inletTemp and _dmdTemp are only filled by parsing reply text in OnCommandSent. A reply
        /// that does not parse leaves the previous value in place.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Lamp power starts at 100 in ResetDefaults and is written with LampPower commands.
        /// </summary>
        private int _lampPower;
        /// <summary>
        /// The strike counts back the Lamp1Starts to Lamp4Starts properties and are filled from the
        /// LampNStarts replies.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// These are the edge blend widths per side, followed by the blend-level values for each
        /// region. All of them are sent and received as plain integers.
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
        /// Array size and position. ResetDefaults sets the array to one wide and one high, at set
        /// 0, 0.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// _ccsEnabled travels as an integer. A reply of exactly 1 means true and any other value
        /// means false, and it is written back as 1 or 0.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        /// <summary>
        /// The three DMD flags start as true in ResetDefaults, unlike most flags here, which start
        /// as false.
        /// </summary>
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// _identify has only a public setter and is not among the commands CreateWritePackets
        /// handles. It changes through the Identify property or an Indentify reply.
        /// </summary>
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
        private bool _sizeposEnable;
        private bool _sizePosAspectLock;
        private bool _enableBlanking;
        private bool _conditioning;
        private bool _controlDHCP;
        private bool _lanDHCP;
        /// <summary>
        /// These are the warp flags. _warpEnabled is only stored locally; no packet built in this
        /// class reads or writes it.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;
        /// <summary>
        /// These are the gamma tables. Init allocates them once with the sizes from the constants
        /// below, and nothing replaces them afterwards. The arrays returned by McgdData, Tcgd1Data
        /// and Tcgd2Data are therefore the same storage that replies fill and writes format.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Both sizes start at 100 in ResetDefaults. The blanking values, _irAddress and
        /// _compensation are not touched by ResetDefaults and keep whatever they last held.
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

        #region Constants
        /// <summary>
        /// These sizes set the length of each array in Init and cap how many reply values
        /// OnCommandSent copies into it.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// This fixed number is what the warp ConnectionPort returns, whatever the device settings
        /// are.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;
        #endregion

        /// <summary>
        /// Both constructors end in Init, so every instance has its tables allocated and its
        /// defaults loaded before any caller can use it.
        /// </summary>
        public Projector()
            : base()
        {
            Init();
        }

        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// The arrays must be allocated before ResetDefaults runs. ResetDefaults clears all three
        /// with Array.Clear, which throws on a null array.
        /// </summary>
        private void Init()
        {
            // This tags the instance with the SuperQuadQuaralin model type before any setting is
            // loaded.
            InitModel(ModelType.SuperQuadQuaralin);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        #region IWarpProjector Members
        /// <summary>
        /// WarpEnabled is a plain flag kept on this instance. Processor and ConnectionType below
        /// are constants: they report the ReonVX processor over a TCP/IP connection.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.TcpIP; }
        }

        bool IWarpProjector.SupportsOverlay
        {
            get { return true; }
        }

        /// <summary>
        /// The warp connection reuses the LAN address, so changing LanIP also changes where warp
        /// connections go.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get { return _lanIP; }
        }

        int IWarpProjector.ConnectionPort
        {
            get { return WARP_IP_PORTNO; }
        }

        /// <summary>
        /// A TCP/IP connection has no serial port. The getter always returns an empty string and
        /// the setter throws away its value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }
        #endregion

        #region IReonVXWarpProjector Members
        /// <summary>
        /// This property is public as well as part of IReonVXWarpProjector, so callers can set it
        /// directly. It is sent as an integer with GeometryEngine commands.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// The warp input is written as text: the WarpInput value list is indexed by this enum's
        /// integer, so the member order has to follow that list.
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
        #endregion

        #region IGroupProjector Members
        /// <summary>
        /// This only stores the flag. The device changes only when an Enable3D write is built from
        /// it.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Group test patterns map onto this model's own TestPattern members; for example ColourBar
        /// becomes SMPTE and Black becomes BlackField. A value not listed here leaves _testPattern
        /// as it was.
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
        /// Returns the device code for a group test pattern without changing any state. For
        /// example, GreyVertical gives 0, AlignmentGrid gives 3 and Black gives 8. Any value not
        /// listed gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            switch (parameter)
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
            }
            return -1;
        }

        /// <summary>
        /// Writes the raw device input code into _input. For example, HDMI1 sets 7, VGA sets 4 and
        /// CVBS1 sets 0. The codes match what the GetGroupParameter(GroupInput) overload returns,
        /// so setting and then reading a group input agree. A value not listed leaves _input
        /// unchanged.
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
            }
        }

        /// <summary>
        /// A pure lookup with no side effect. It returns -1 for a group input this model has no
        /// code for.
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
            }
            return -1;
        }

        /// <summary>
        /// The group orientations have same-named members here, so each maps one to one. Any other
        /// value is ignored.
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
            }
        }

        /// <summary>
        /// The codes do not follow the case order: DesktopFront is 0, CeilingFront is 1,
        /// DesktopRear is 2 and CeilingRear is 3. Any value not listed gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return 0;
                case GroupOrientation.DesktopRear:
                    return 2;
                case GroupOrientation.CeilingFront:
                    return 1;
                case GroupOrientation.CeilingRear:
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Each group gamma maps to the same-named Gamma member. A value not listed leaves _gamma
        /// as it was.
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
            }
        }

        /// <summary>
        /// The codes run 0 to 6 in order from G10 to G28; for example G22 gives 3 and G26 gives 5.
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
            }
            return -1;
        }

        /// <summary>
        /// Group colour temperatures set the gamut table, not _colorTemp. A group colour
        /// temperature and a group gamut with the same name therefore end up as the same field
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
        /// Returns the same codes as the matching GroupGamut values, from 3 for C3200K to 7 for
        /// C9000K, because both kinds of choice land in the gamut table.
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
            }
            return -1;
        }

        /// <summary>
        /// Covers the five colour temperatures plus HDTV, Peak, SDTV and two user tables. Any value
        /// not listed is ignored.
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
        /// The codes are Peak 0, HDTV 1, SDTV 2, the colour temperatures 3 to 7, User1 8 and User2
        /// 9; for example C6500K gives 5. Any value not listed gives -1.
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
            }
            return -1;
        }

        /// <summary>
        /// Maps each group 3D format to the same-named Format3D member. The field is later written
        /// as text from the Format3D value list, not as this enum's integer.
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
        /// The codes do not follow the case order: Auto is 0, Sequential 1, FramePack 2,
        /// TopAndBottom 3 and SideBySide 4.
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
            }
            return -1;
        }

        /// <summary>
        /// X1, X2 and X3 map to the same-named multipliers. ResetDefaults starts at X2, which is
        /// group code 1.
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
        /// The codes are zero-based, so X1 gives 0 and X3 gives 2.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            switch (parameter)
            {
                case GroupFrameRate3D.X1:
                    return 0;
                case GroupFrameRate3D.X2:
                    return 1;
                case GroupFrameRate3D.X3:
                    return 2;
            }
            return -1;
        }

        /// <summary>
        /// The group names use µs and this model's names use us; the four dark times map one to
        /// one.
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
        /// The dark-time codes run 0 to 3, from t0 to t7500.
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
            }
            return -1;
        }

        /// <summary>
        /// Only left and right exist. Any other value leaves _3dDominance unchanged.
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
        /// Left gives 0 and Right gives 1; anything else gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
                case GroupDominance3D.Left:
                    return 0;
                case GroupDominance3D.Right:
                    return 1;
            }
            return -1;
        } 
        #endregion

        #region Public properties
        /// <summary>
        /// Fixed at 2, matching the two TCGD tables this class exposes.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }
        /// <summary>
        /// Returns the live array, not a copy. Callers edit the values in place, and later writes
        /// format whatever they left there.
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
        /// Called with each command's response. Only successful data replies update state, so an
        /// error reply or a non-data reply leaves every field unchanged. Replies for commands that
        /// have no case below are passed on without being stored.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if ((e.Response.IsDataPacket) && (!e.Response.IsError))
            {
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        // The input code is stored as a raw integer, so any code the device
                        // reports is kept, including ones the group mapping does not know.
                        _input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // Enum settings are cast straight from the reply's integer. An
                        // out-of-range code is stored as an unnamed enum value rather than
                        // rejected, and is later written back as that same integer.
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Brightness:
                        // Plain integer settings are stored exactly as received, without any range
                        // check.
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
                        // Each corner coordinate arrives in its own reply. Setting X on the field
                        // changes the stored Point in place and leaves Y as it was.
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
                        // Flag replies go through GetBoolValue; CCSEnabled further down is the one
                        // flag read as an integer instead.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The Format3D, SynchPolarity3D, Dominance3D, FormatterPattern,
                        // VerticalMode and WarpInput replies are decoded with GetEnumValue, which
                        // is given the command's value list, and the result is cast to the enum.
                        // Writes index that same list by the enum's integer, so each enum's member
                        // order has to follow its list.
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
                        // The LampMode reply fills the one lamp-mode field that both the Lamp2Mode
                        // and Lamp4Mode writes send.
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Hours:
                        // Hours and serials are stored as text, exactly as received.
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
                        // Shutter and Power are set through the base-class properties rather than
                        // through fields, so anything those setters do also happens when a reply
                        // arrives.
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
                        {
                            // The reply is split on commas into floats, and only min(count, 8)
                            // entries are copied. A 5-value reply overwrites entries 0 to 4 and
                            // leaves 5 to 7 as they were; a 10-value reply drops its last two.
                            float[] data = e.Response.GetFloatValues(',');
                            Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.TCGD1Data:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            // Only a full 14-value reply is reordered: entries 6 and 7 swap with
                            // entries 12 and 13. A reply a0…a13 is stored as a0…a5, a12, a13,
                            // a8…a11, a6, a7. A reply of any other length is copied in the order
                            // received and clipped to 14 entries.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                float t7 = data[6];
                                float t8 = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = t7;
                                data[13] = t8;
                            }
                            Array.Copy(data, _tcgd1Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.TCGD2Data:
                        {
                            // The same reordering and clipping as for the first table, applied to
                            // the second array.
                            float[] data = e.Response.GetFloatValues(',');
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                float t7 = data[6];
                                float t8 = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = t7;
                                data[13] = t8;
                            }
                            Array.Copy(data, _tcgd2Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                        }
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        // The identify flag is read back from replies even though the public
                        // property only offers a setter.
                        _identify = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        {
                            // The temperature text is cut at the first '?' if there is one, and
                            // the part before it is parsed as an integer; for example "41?x"
                            // stores 41. Text with no '?' must parse as a whole.
                            string sInlet = e.Response.GetStringValue();
                            int farenheitIndex = sInlet.IndexOf('?');
                            // Parse failures are swallowed, so text that will not parse keeps the
                            // previous reading instead of raising an exception out of the response
                            // handler.
                            try
                            {
                                if (farenheitIndex >= 0)
                                    _inletTemp = int.Parse(sInlet.Substring(0, farenheitIndex));
                                else
                                    _inletTemp = int.Parse(sInlet);
                            }
                            catch { }
                        }
                        break;
                    case ProjectorCommand.DMDTemp:
                        {
                            string sDMD = e.Response.GetStringValue();
                            // The DMD temperature is parsed the same way and keeps its own
                            // previous value if parsing fails.
                            int farenheitIndex = sDMD.IndexOf('?');
                            try
                            {
                                if (farenheitIndex >= 0)
                                    _dmdTemp = int.Parse(sDMD.Substring(0, farenheitIndex));
                                else
                                    _dmdTemp = int.Parse(sDMD);
                            }
                            catch { }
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
                        // The four reduced-level corners also arrive as separate X and Y replies,
                        // and each reply updates one coordinate in place.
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
                        // The array height, width and set replies fill the values that
                        // GetCategoryParameters adds to the edge blend categories.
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
                        // Any value other than 1, such as 0, 2 or -1, is read as false.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp status codes are cast straight to LampStage. Stages are only ever
                        // learned from these replies.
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
                        // A LanIP reply also changes the address the warp interface reports as
                        // ConnectionIP.
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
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
            // The base handler runs for every response, after any field update above, so it sees
            // the reply even when nothing here stored it.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts settings back to this class's starting values without contacting the device. Text
        /// fields already read from the device are kept, and the table arrays are cleared in place
        /// rather than replaced. Fields not assigned here keep their current values.
        /// </summary>
        public void ResetDefaults()
        {
            // X2 is the starting multiplier, not X1.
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
            // GreyVBars is what the group value GreyVertical maps to, which is group code 0.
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
            // The gamut starts at Peak, which is group gamut code 0.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;
            // Point.Empty is (0, 0), so every corner and reduced-level point starts at the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;
            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Input code 0 is what the group mapping uses for CVBS1.
            _input = 0;
            _lampMode = 0;
            _3dSynchOffset = 0;
            _brightness = 0;
            _contrast = 0;
            // Gamma starts at G10, which is group gamma code 0.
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
            // The picture-in-picture position starts at the value 50 on both axes.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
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
            // The array starts as one wide and one high, at set 0, 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // The DMD flags and the aspect lock start as true; the other flags set here start as
            // false.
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

            // Only nulls are replaced, so a reset after reading versions, serials, hours or
            // addresses keeps them. On the first call from Init, every one of these becomes an
            // empty string.
            if (_swVersion == null)
                _swVersion = string.Empty;
            if (_fwVersion == null)
                _fwVersion = string.Empty;
            if (_fwVersion3d == null)
                _fwVersion3d = string.Empty;
            if (_romVersion == null)
                _romVersion = string.Empty;
            if (_lensVersion == null)
                _lensVersion = string.Empty;
            if (_boardID == null)
                _boardID = string.Empty;
            if (_boardID3d == null)
                _boardID3d = string.Empty;
            if (_seqVersion == null)
                _seqVersion = string.Empty;
            if (_lamp1SerialNo == null)
                _lamp1SerialNo = string.Empty;
            if (_lamp2SerialNo == null)
                _lamp2SerialNo = string.Empty;
            if (_lamp3SerialNo == null)
                _lamp3SerialNo = string.Empty;
            if (_lamp4SerialNo == null)
                _lamp4SerialNo = string.Empty;
            if (_lamp1Hours == null)
                _lamp1Hours = string.Empty;
            if (_lamp2Hours == null)
                _lamp2Hours = string.Empty;
            if (_lamp3Hours == null)
                _lamp3Hours = string.Empty;
            if (_lamp4Hours == null)
                _lamp4Hours = string.Empty;
            if (_controlIP == null)
                _controlIP = string.Empty;
            if (_controlSubnet == null)
                _controlSubnet = string.Empty;
            if (_lanIP == null)
                _lanIP = string.Empty;
            if (_lanSubnet == null)
                _lanSubnet = string.Empty;

            // The tables are cleared in place, so references already handed out through McgdData,
            // Tcgd1Data and Tcgd2Data still point at the live tables, which are now all zero.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Returns the commands a category covers for this unit. Most categories come straight from
        /// ProjectorParameters. The lamp and input lists are built here, the edge blend lists gain
        /// the array commands, and the information list loses serials for lamps the unit lacks.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> commands = null;
            switch (category)
            {
                // The SystemConfig category holds only the one command.
                case CommandCategory.SystemConfig:
                    commands = new List<ProjectorCommand>
					{
						ProjectorCommand.SystemConfig
					};
                    break;
                // Branches on Information.LampCount. One lamp or fewer lists lamp 1 only, exactly
                // two lists lamps 1 and 2, and anything above two takes the four-lamp list, so a
                // count of 3 still lists lamps 3 and 4. The shorter lists use Lamp2Mode and the
                // longest uses Lamp4Mode; both are written from _lampMode.
                case CommandCategory.Lamps:
                    if (Information.LampCount <= 1)
                    {
                        commands = new List<ProjectorCommand>
						{
							ProjectorCommand.Lamp2Mode,
							ProjectorCommand.LampPower,
							ProjectorCommand.CompensationMode,
							ProjectorCommand.Compensation,
							ProjectorCommand.Conditioning,
                            
							ProjectorCommand.Lamp1Hours,
							ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial
						};
                    }
                    else if (Information.LampCount <= 2)
                    {
                        commands = new List<ProjectorCommand>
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
						};
                    }
                    else
                    {
                        commands = new List<ProjectorCommand>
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
						};
                    }
                    break;
                case CommandCategory.Input:
                    // Is3DProjector is overridden to true further down, so this class always takes
                    // the Input3D branch.
                    if (!Is3DProjector)
                    {
                        commands = new List<ProjectorCommand>
						{
							ProjectorCommand.Input2D,
							ProjectorCommand.TestPattern
						};
                    }
                    else
                    {
                        commands = new List<ProjectorCommand>
						{
							ProjectorCommand.Input3D,
							ProjectorCommand.TestPattern
						};
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The array size and set commands are appended to whatever the shared table
                    // returns for these three edge blend categories, so they are read and written
                    // together with the blend values.
                    commands = ProjectorParameters.GetParameters(category);
                    commands.Add(ProjectorCommand.ArrayWidth);
                    commands.Add(ProjectorCommand.ArrayHeight);
                    commands.Add(ProjectorCommand.ArrayVSet);
                    commands.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    commands = ProjectorParameters.GetParameters(category);
                    // A count under 4 drops the lamp 4 serial, under 3 also lamp 3's, and under 2
                    // also drops lamp 2; with two lamps, serials 1 and 2 remain. Removing a
                    // command that is not in the list does nothing. This uses
                    // Information.LampCount, while the LampCount property reads
                    // Information.Status.LampCount.
                    if (Information.LampCount < 4)
                    {
                        commands.Remove(ProjectorCommand.Lamp4Serial);
                    }
                    if (Information.LampCount < 3)
                    {
                        commands.Remove(ProjectorCommand.Lamp3Serial);
                    }
                    if (Information.LampCount < 2)
                        commands.Remove(ProjectorCommand.Lamp2Serial);
                    break;
                default:
                    commands = ProjectorParameters.GetParameters(category);
                    break;
            }
            return commands;
        }

        /// <summary>
        /// There is no model-specific filtering here; the flags go straight to the shared parameter
        /// table.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet per readable command, addressed to MAC. Write-only commands are
        /// skipped, so the result can be shorter than the input. The replies to these packets are
        /// what OnCommandSent decodes.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // Parameters is indexed directly, so every command passed in must have an entry
                // there. The packet carries pi.Command from that entry.
                ParameterInfo pi = ProjectorParameters.Parameters[parameters[i]];
                if (!pi.WriteOnly)
                    packets.Add(new DataPacket(pi.Command, MAC));
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds one write packet per writable command from the current field values. Read-only
        /// commands are skipped. A writable command with no case below leaves the packet null and
        /// is dropped, so callers can get fewer packets than they asked for.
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
                        // Both input commands send the same _input code.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            packet = new DataPacket(pi.Command, _input, MAC); break;
                        case ProjectorCommand.TestPattern:
                            // Enum settings are sent as their integer value, the same number that
                            // a reply of that setting is cast from.
                            packet = new DataPacket(pi.Command, (int)_testPattern, MAC); break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(pi.Command, _brightness, MAC); break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(pi.Command, _contrast, MAC); break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(pi.Command, (int)_gamma, MAC); break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(pi.Command, _hue, MAC); break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(pi.Command, _saturation, MAC); break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(pi.Command, (int)_blackLevelOffset, MAC); break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(pi.Command, _sharpness, MAC); break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(pi.Command, (int)_colorTemp, MAC); break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(pi.Command, _redLift, MAC); break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(pi.Command, _greenLift, MAC); break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(pi.Command, _blueLift, MAC); break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(pi.Command, _redGain, MAC); break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(pi.Command, _greenGain, MAC); break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(pi.Command, _blueGain, MAC); break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(pi.Command, (int)_aspectRatio, MAC); break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(pi.Command, _horzPosition, MAC); break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(pi.Command, _vertPosition, MAC); break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(pi.Command, (int)_geometryEngine, MAC); break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(pi.Command, _horzKeystone, MAC); break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(pi.Command, _vertKeystone, MAC); break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(pi.Command, _pinBarrel, MAC); break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(pi.Command, _4cornerUL.X, MAC); break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(pi.Command, _4cornerUL.Y, MAC); break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(pi.Command, _4cornerUR.X, MAC); break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(pi.Command, _4cornerUR.Y, MAC); break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(pi.Command, _4cornerLL.X, MAC); break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(pi.Command, _4cornerLL.Y, MAC); break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(pi.Command, _4cornerLR.X, MAC); break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(pi.Command, _4cornerLR.Y, MAC); break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(pi.Command, _rotation, MAC); break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(pi.Command, (int)_warpSlot, MAC); break;
                        case ProjectorCommand.Enable3D:
                            // Flags are sent as bool packets; CCSEnabled further down is sent as 1
                            // or 0 instead.
                            packet = new DataPacket(pi.Command, _3dEnable, MAC); break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(pi.Command, (int)_3dFrameMultiplier, MAC); break;
                        case ProjectorCommand.Format3D:
                            // Text-valued settings index the command's value list by the enum's
                            // integer. The enum value must lie within that list, or the array
                            // access throws IndexOutOfRangeException.
                            string[] s3dFormatValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(pi.Command, s3dFormatValues[(int)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(pi.Command, (int)_3dDarkTime, MAC); break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(pi.Command, _3dSynchOffset, MAC); break;
                        case ProjectorCommand.SynchPolarity3D:
                            string[] s3dPolarityValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(pi.Command, s3dPolarityValues[(int)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] s3dDominanceValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(pi.Command, s3dDominanceValues[(int)_3dDominance], MAC);
                            break;
                        // Whichever lamp-mode command the category chose, the same value is sent.
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            packet = new DataPacket(pi.Command, _lampMode, MAC); break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(pi.Command, _lampPower, MAC); break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(pi.Command, (int)_orientation, MAC); break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(pi.Command, _dviBoostEq, MAC); break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(pi.Command, (int)_digitalColorSpace, MAC); break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(pi.Command, (int)_digitalRange, MAC); break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(pi.Command, (int)_dviPort, MAC); break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(pi.Command, (int)_componentColorSpace, MAC); break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(pi.Command, (int)_componentMode, MAC); break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(pi.Command, (int)_3gsdiStream, MAC); break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power are read from the base-class properties at the
                            // moment the packet is built.
                            packet = new DataPacket(pi.Command, Shutter, MAC); break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(pi.Command, Power, MAC); break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(pi.Command, _redDMD, MAC); break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(pi.Command, _greenDMD, MAC); break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(pi.Command, _blueDMD, MAC); break;
                        case ProjectorCommand.MCGDData:
                            // All eight values are written with three decimals and separated by
                            // commas; for example, 0.5 becomes "0.500".
                            string sMcgdData = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                            packet = new DataPacket(pi.Command, sMcgdData, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // The string holds entries 0 to 7 of the stored table, in stored
                            // order, each with three decimals.
                            string sTcgd1Data = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                            packet = new DataPacket(pi.Command, sTcgd1Data, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            string sTcgd2Data = string.Format(CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                            packet = new DataPacket(pi.Command, sTcgd2Data, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(pi.Command, (int)_gamutTable, MAC); break;
                        case ProjectorCommand.FormatterPattern:
                            string[] formpatValues = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            packet = new DataPacket(pi.Command, formpatValues[(int)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(pi.Command, _freeze, MAC); break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendL, MAC); break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(pi.Command, _edgeBlendT, MAC); break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(pi.Command, _edgeBlendR, MAC); break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(pi.Command, _edgeBlendB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(pi.Command, _edgeBlendBluT, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendBluTL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(pi.Command, _edgeBlendBluTR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(pi.Command, _edgeBlendBluUnblended, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendBluML, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(pi.Command, _edgeBlendBluMR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(pi.Command, _edgeBlendBluB, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(pi.Command, _edgeBlendBluBL, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(pi.Command, _edgeBlendBluBR, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            // Each reduced-level corner is sent as two separate packets, one for X
                            // and one for Y.
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTLXY1.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedTRXY2.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBLXY3.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.X, MAC); break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(pi.Command, _edgeBlendBluReducedBRXY4.Y, MAC); break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(pi.Command, (int)_edgeBlendBlending, MAC); break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket(pi.Command, _segmentation, MAC); break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(pi.Command, _arrayWidth, MAC); break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(pi.Command, _arrayHeight, MAC); break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(pi.Command, _arrayHSet, MAC); break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(pi.Command, _arrayVSet, MAC); break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(pi.Command, _vgaSamples, MAC); break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(pi.Command, _vgaPhase, MAC); break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(pi.Command, (int)_overScan, MAC); break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(pi.Command, (int)_pipInput, MAC); break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(pi.Command, (int)_pipMode, MAC); break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(pi.Command, (int)_pipSize, MAC); break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(pi.Command, (int)_pipPosition, MAC); break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(pi.Command, _pipHposition, MAC); break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(pi.Command, _pipVposition, MAC); break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(pi.Command, (int)_systemConfig, MAC); break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(pi.Command, _detail, MAC); break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(pi.Command, (int)_ltiLevel, MAC); break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(pi.Command, (int)_ctiLevel,MAC); break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(pi.Command, (int)_trnrLevel, MAC); break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(pi.Command, (int)_mnrLevel, MAC); break;
                        case ProjectorCommand.CCSEnabled:
                            // The flag is sent as 1 or 0, which matches the test for exactly 1
                            // when it is read back.
                            packet = new DataPacket(pi.Command, _ccsEnabled?1:0, MAC); break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(pi.Command, (int)_displayMode, MAC); break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(pi.Command, _scurvePower, MAC); break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(pi.Command, _sizeposEnable, MAC); break;
                        case ProjectorCommand.SizePosScope:
                            // The size and position scope also goes out as text from its value
                            // list, indexed by the enum.
                            string[] sizePosValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            packet = new DataPacket(pi.Command, sizePosValues[(int)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(pi.Command, _sizePosAspectLock, MAC); break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(pi.Command, _horzSize, MAC); break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(pi.Command, _vertSize, MAC); break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(pi.Command, _enableBlanking, MAC); break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(pi.Command, _blankingT, MAC); break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(pi.Command, _blankingB, MAC); break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(pi.Command, _blankingL, MAC); break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(pi.Command, _blankingR, MAC); break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(pi.Command, _irAddress, MAC); break;
                        case ProjectorCommand.CompensationMode:
                            string[] compModes = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // The compensation mode is written as text from its value list,
                            // indexed by the enum's integer.
                            packet = new DataPacket(pi.Command, compModes[(int)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(pi.Command, _compensation, MAC); break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(pi.Command, _conditioning, MAC); break;
                        case ProjectorCommand.VerticalMode:
                            string[] verticalModes = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            packet = new DataPacket(pi.Command, verticalModes[(int)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            // Network text is sent exactly as stored; after ResetDefaults on a
                            // fresh instance, that is an empty string.
                            packet = new DataPacket(pi.Command, _controlIP, MAC); break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(pi.Command, _controlSubnet, MAC); break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(pi.Command, _controlDHCP, MAC); break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(pi.Command, _lanIP, MAC); break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(pi.Command, _lanSubnet, MAC); break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(pi.Command, _lanDHCP, MAC); break;
                        case ProjectorCommand.WarpInput:
                            string[] warpInputValues = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            packet = new DataPacket(pi.Command, warpInputValues[(int)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(pi.Command, _warpFreeze, MAC); break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(pi.Command, _warpOverlay, MAC); break;
                    }
                    // A null packet means no case matched, and such commands add nothing to the
                    // result.
                    if (packet != null)
                        packets.Add(packet);
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Hands this instance to ProjectorBackupFile, so the file is built from the current field
        /// values, not from a fresh read of the device.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.SaveSettings(this);
        }

        /// <summary>
        /// Restoring hands this instance to the backup file. Nothing is sent to the device within
        /// this method.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile file = new ProjectorBackupFile(fileName);
            file.RestoreSettings(this);
        }

        /// <summary>
        /// Takes power and shutter from a status reply. Power is set explicitly through base and
        /// Shutter through this instance's property.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            base.Power = status.Power;
            this.Shutter = status.Shutter;
        }


        #region Public Properties
        /// <summary>
        /// These are fixed capabilities of the model: it is 3D-capable, supports blanking and
        /// reports no lamp compensation.
        /// </summary>
        public override bool Is3DProjector { get { return true; } }
        public override bool SupportsBlanking { get { return true; } }
        public override bool SupportsLampCompensation { get { return false; } }
        /// <summary>
        /// The property is set-only, so the value cannot be read back through it.
        /// </summary>
        public bool Identify { set { _identify = value; } }
        public bool Freeze { get { return _freeze; } set { _freeze = value; } }
        public int LampMode { get { return _lampMode; } set { _lampMode = value; } }
        /// <summary>
        /// Reads the count from Information.Status, unlike GetCategoryParameters, which uses
        /// Information.LampCount.
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }

        /// <summary>
        /// Lamp serials, stages, hours and strikes have getters only. They change only through
        /// replies and ResetDefaults.
        /// </summary>
        public string Lamp1SerialNo { get { return _lamp1SerialNo; } }
        public string Lamp2SerialNo { get { return _lamp2SerialNo; } }
        public string Lamp3SerialNo { get { return _lamp3SerialNo; } }
        public string Lamp4SerialNo { get { return _lamp4SerialNo; } }

        public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }

        public int LampPower { get { return _lampPower; } set { _lampPower = value; } }
        public string Lamp1Hours { get { return _lamp1Hours; } }
        public string Lamp2Hours { get { return _lamp2Hours; } }
        public string Lamp3Hours { get { return _lamp3Hours; } }
        public string Lamp4Hours { get { return _lamp4Hours; } }

        public int Lamp1Starts { get { return _lamp1Strikes; } }
        public int Lamp2Starts { get { return _lamp2Strikes; } }
        public int Lamp3Starts { get { return _lamp3Strikes; } }
        public int Lamp4Starts { get { return _lamp4Strikes; } }
        /// <summary>
        /// The 3D properties back the same fields that the group 3D mappings and the 3D replies
        /// write.
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D { get { return _3dFrameMultiplier; } set { _3dFrameMultiplier = value; } }
        public int SynchOffset3D { get { return _3dSynchOffset; } set { _3dSynchOffset = value; } }
        public FormatterPattern FormatterPattern { get { return _formatterPattern; } set { _formatterPattern = value; } }
        public BlackLevelOffset BlackLevelOffset { get { return _blackLevelOffset; } set { _blackLevelOffset = value; } }
        public DigitalColorSpace DigitalColorSpace { get { return _digitalColorSpace; } set { _digitalColorSpace = value; } }
        public DigitalRange DigitalRange { get { return _digitalRange; } set { _digitalRange = value; } }
        public ComponentColorSpace ComponentColorSpace { get { return _componentColorSpace; } set { _componentColorSpace = value; } }
        public ComponentSyncType ComponentSyncType { get { return _componentMode; } set { _componentMode = value; } }
        public SynchPolarity3D SynchPolarity3D { get { return _3dSynchPolarity; } set { _3dSynchPolarity = value; } }
        public Dominance3D Dominance3D { get { return _3dDominance; } set { _3dDominance = value; } }
        public Format3D Format3D { get { return _3dFormat; } set { _3dFormat = value; } }
        public DarkTime3D DarkTime3D { get { return _3dDarkTime; } set { _3dDarkTime = value; } }
        /// <summary>
        /// Returns the raw device input code, using the same numbers as the group input mapping.
        /// </summary>
        public int Input { get { return _input; } set { _input = value; } }
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }
        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }
        /// <summary>
        /// Backs both the group gamut mapping and the group colour temperature mapping.
        /// </summary>
        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }
        /// <summary>
        /// Points are returned by value. To change one coordinate, read the point, change it and
        /// assign it back.
        /// </summary>
        public Point Corner4UL { get { return _4cornerUL; } set { _4cornerUL = value; } }
        public Point Corner4UR { get { return _4cornerUR; } set { _4cornerUR = value; } }
        public Point Corner4LL { get { return _4cornerLL; } set { _4cornerLL = value; } }
        public Point Corner4LR { get { return _4cornerLR; } set { _4cornerLR = value; } }
        public int Brightness { get { return _brightness; } set { _brightness = value; } }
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
        public int HorzPosition { get { return _horzPosition; } set { _horzPosition = value; } }
        public int VertPosition { get { return _vertPosition; } set { _vertPosition = value; } }
        public int HorzKeystone { get { return _horzKeystone; } set { _horzKeystone = value; } }
        public int VertKeystone { get { return _vertKeystone; } set { _vertKeystone = value; } }
        public int PinBarrel { get { return _pinBarrel; } set { _pinBarrel = value; } }
        public int Rotation { get { return _rotation; } set { _rotation = value; } }
        public WarpSlot WarpSlot { get { return _warpSlot; } set { _warpSlot = value; } }
        public bool DviBoostEq { get { return _dviBoostEq; } set { _dviBoostEq = value; } }
        public bool Enable3D { get { return _3dEnable; } set { _3dEnable = value; } }
        public bool RedDMD { get { return _redDMD; } set { _redDMD = value; } }
        public bool GreenDMD { get { return _greenDMD; } set { _greenDMD = value; } }
        public bool BlueDMD { get { return _blueDMD; } set { _blueDMD = value; } }
        /// <summary>
        /// The temperatures are whole numbers parsed from reply text, and they have no setters.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }
        public int DmdTemp { get { return _dmdTemp; } }
        public string SoftwareVersion { get { return _swVersion; } }
        public string FirmwareVersion { get { return _fwVersion; } }
        public string FirmwareVersion3D { get { return _fwVersion3d; } }
        public string ROMVersion { get { return _romVersion; } }
        public string BoardID { get { return _boardID; } }
        public string BoardID3D { get { return _boardID3d; } }
        public string LensVersion { get { return _lensVersion; } }
        public string SequenceVersion { get { return _seqVersion; } }
        /// <summary>
        /// The reduced-level corners are also returned by value, and each is written to the device
        /// as two coordinates.
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1 { get { return _edgeBlendBluReducedTLXY1; } set { _edgeBlendBluReducedTLXY1 = value; } }
        public Point EdgeBlendBluReducedTRXY2 { get { return _edgeBlendBluReducedTRXY2; } set { _edgeBlendBluReducedTRXY2 = value; } }
        public Point EdgeBlendBluReducedBLXY3 { get { return _edgeBlendBluReducedBLXY3; } set { _edgeBlendBluReducedBLXY3 = value; } }
        public Point EdgeBlendBluReducedBRXY4 { get { return _edgeBlendBluReducedBRXY4; } set { _edgeBlendBluReducedBRXY4 = value; } }
        public int EdgeBlendT { get { return _edgeBlendT; } set { _edgeBlendT = value; } }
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
        public bool Segmentation { get { return _segmentation; } set { _segmentation = value; } }
        /// <summary>
        /// The array values are written together with the edge blend categories that
        /// GetCategoryParameters extends.
        /// </summary>
        public int ArrayHeight { get { return _arrayHeight; } set { _arrayHeight = value; } }
        public int ArrayWidth { get { return _arrayWidth; } set { _arrayWidth = value; } }
        public int ArrayHSet { get { return _arrayHSet; } set { _arrayHSet = value; } }
        public int ArrayVSet { get { return _arrayVSet; } set { _arrayVSet = value; } }
        public Latency Latency { get { return _displayMode; } set { _displayMode = value; } }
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
        public bool CcsEnabled { get { return _ccsEnabled; } set { _ccsEnabled = value; } }
        /// <summary>
        /// These property names spell the size and position settings differently from their fields;
        /// they back _sizeposEnable, _sizePosScope and _sizePosAspectLock.
        /// </summary>
        public bool SizePosistionEnable { get { return _sizeposEnable; } set { _sizeposEnable = value; } }
        public SizePosScope SizePositionScope { get { return _sizePosScope; } set { _sizePosScope = value; } }
        public bool SizePositionAspectLock { get { return _sizePosAspectLock; } set { _sizePosAspectLock = value; } }
        public bool EnableBlanking { get { return _enableBlanking; } set { _enableBlanking = value; } }
        public int HorzSize { get { return _horzSize; } set { _horzSize = value; } }
        public int VertSize { get { return _vertSize; } set { _vertSize = value; } }
        public int BlankingT { get { return _blankingT; } set { _blankingT = value; } }
        public int BlankingB { get { return _blankingB; } set { _blankingB = value; } }
        public int BlankingL { get { return _blankingL; } set { _blankingL = value; } }
        public int BlankingR { get { return _blankingR; } set { _blankingR = value; } }
        /// <summary>
        /// The IR address is written as a plain integer and is not touched by ResetDefaults.
        /// </summary>
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }
        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
        public int Compensation { get { return _compensation; } set { _compensation = value; } }
        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }
        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }
        public string ControlIP { get { return _controlIP; } set { _controlIP = value; } }
        public string ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
        public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }
        /// <summary>
        /// These override the base network properties. LanIP also feeds the warp ConnectionIP.
        /// </summary>
        public override string LanIP { get { return _lanIP; } set { _lanIP = value ; } }
        public override string LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }
        /// <summary>
        /// The warp and mask slot IDs are fixed at 0 for this model.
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
        /// Fixed capability flags: the IP can be set over UDP, and no router is reported as
        /// installed.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }
        public override bool HasRouterInstalled
        {
            get { return false; }
        }
        #endregion
    }
}
