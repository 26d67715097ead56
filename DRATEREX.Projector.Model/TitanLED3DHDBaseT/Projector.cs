/*
 * Holds the local copy of every setting for one projector model and converts between those fields
 * and protocol packets. Reading takes two steps: CreateReadPackets turns a list of commands into
 * query packets, and each reply later arrives through OnCommandSent, which parses the value into
 * the matching field. Writing runs the other way: UI, group or warp code sets properties, then
 * CreateWritePackets builds one packet per writable command from the current fields.
 * GetCategoryParameters chooses which commands a settings page covers, Init and ResetDefaults set
 * the starting values, and the group and warp interfaces map shared enums onto the same fields.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.TitanLED3DHDBaseT
{
    /// <summary>
    /// One object implements the gamut-data, warp and group interfaces, and they all share the
    /// private fields below. A group call or warp setter therefore changes exactly the value that
    /// CreateWritePackets sends next, and a reply handled in OnCommandSent changes what every
    /// interface reports. No interface keeps a separate copy of any setting.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, DRATEREX.Projector.Warp.IReonVXWarpProjector, DRATEREX.Projector.Warp.IWarpProjector, DRATEREX.Projector.Groups.IGroupProjector
    {
        /// <summary>
        /// Enum-typed settings. Each is read from a reply either by casting the integer the
        /// projector sends or by looking the reply up in the string table from ProjectorParameters,
        /// and it is written back the same way. The enum's numeric values must therefore line up
        /// with the projector's codes, or with the position of each string in its table.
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
        /// Despite its name, this field backs the Latency property and the Latency command, in both
        /// the read path and the write path.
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
        /// This field is assigned from the Gamut reply and also from both the group
        /// colour-temperature setter and the group gamut setter. A group colour temperature
        /// therefore ends up in the Gamut packet and leaves _colorTemp untouched.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        private VerticalMode _verticalMode;
        private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Per-lamp status, filled only from the Lamp1Status to Lamp4Status replies and exposed
        /// through read-only properties. ResetDefaults sets every stage back to LampStage.Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Identity strings that come only from replies. ResetDefaults replaces null with an empty
        /// string but keeps any value already read, so version and board information survives a
        /// reset of the settings.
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
        /// Lamp hours are kept as the text the projector returns, and no number is parsed from
        /// them. Lamp strike counts, by contrast, are read as integers further down.
        /// </summary>
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;

        /// <summary>
        /// Network addresses kept as text and sent back unchanged as text. ResetDefaults only fills
        /// nulls, so a reset never blanks an address that has been read. _lanIP doubles as the warp
        /// engine's connection address.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;

        /// <summary>
        /// Four-corner keystone points. Each coordinate travels as its own command, such as
        /// Corner4ULX and Corner4ULY, so one reply updates only the X or only the Y of one point.
        /// The other coordinate keeps its earlier value.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;

        /// <summary>
        /// Corner points for the reduced edge-blend black-level area. Like the four-corner points,
        /// each X and Y is a separate command, from EdgeBlendBLUX1/Y1 through EdgeBlendBLUX4/Y4.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
        
        /// <summary>
        /// Held as a raw int, not an enum, because replies, group calls and the Input property all
        /// pass integer codes. The value is read under the Input command but written under Input2D
        /// or Input3D.
        /// </summary>
        private int _input;
        /// <summary>
        /// Read under the LampMode command but written under either Lamp2Mode or Lamp4Mode. Which
        /// of those two is sent depends on the command list that GetCategoryParameters builds from
        /// the lamp count.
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
        /// Temperatures are filled by parsing the text of the InLetTemp and DMDTemp replies. If
        /// parsing fails, the previous value stays.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        /// <summary>
        /// Defaults to 100 in ResetDefaults, while most other numeric settings start at 0.
        /// </summary>
        private int _lampPower;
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
        /// Array size and position used for edge blending. They default to a 1 by 1 array at
        /// position 0,0, and they are appended to all three edge-blend pages by
        /// GetCategoryParameters.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;

        /// <summary>
        /// _ccsEnabled is a bool here, but the protocol carries it as the integer code of
        /// CCSEnabled.On or CCSEnabled.Off. It is converted in both directions.
        /// </summary>
        private bool _ccsEnabled;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        /// <summary>
        /// Set only from the Identify reply and from the write-only Identify property. No getter
        /// exposes it.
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
        /// Warp flags, reached mostly through explicit IWarpProjector and IReonVXWarpProjector
        /// members. _warpEnabled is never sent in any packet.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;
        /// <summary>
        /// Fixed-size tables created once in Init and never replaced. Replies copy into them with
        /// Array.Copy, and ResetDefaults clears them in place. Because of this, the references
        /// handed out by McgdData, Tcgd1Data and Tcgd2Data always point at the live data.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// Both sizes default to 100 in ResetDefaults.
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
        /// Matches the eight {n:F3} fields that CreateWritePackets formats for MCGDData. A reply
        /// longer than this is cut to eight values.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// The length a TCGD reply must have for the entry swap in OnCommandSent to run. Shorter
        /// replies are copied without reordering.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        /// <summary>
        /// Reported as IWarpProjector.ConnectionPort, together with _lanIP as the host.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;
        #region Init...

        /// <summary>
        /// Both constructors finish in Init, so model type, table arrays and default values are set
        /// before any caller can use the object.
        /// </summary>
        public Projector()
            : base()
        {
            Init();
        }

        /// <summary>
        /// The information object is handed to the base constructor first. Init runs afterwards, so
        /// InitModel can rely on whatever the base stored from it.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            Init();
        }

        /// <summary>
        /// The order matters. InitModel runs first, the tables are allocated next, and
        /// ResetDefaults runs last, because ResetDefaults calls Array.Clear on the three tables.
        /// Array.Clear throws ArgumentNullException if it is given a null array, so the tables must
        /// exist before the reset.
        /// </summary>
        private void Init()
        {
            this.InitModel(ModelType.TitanLED3DHDBaseT);
           
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            ResetDefaults();
        }
        #endregion


        #region IWarpProjector members

        /// <summary>
        /// A local flag only. It appears in no read or write packet, so changing it sends nothing
        /// to the projector.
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
        /// Fixed capabilities: this model always reports the ReonVX processor over TCP/IP, and it
        /// never supports an overlay.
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
        /// Returns the projector's LAN address as last read or set. Until then it is the empty
        /// string that ResetDefaults puts in place of null.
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
        /// No serial port is used with a TCP/IP connection. The getter always returns an empty
        /// string, and the setter discards its value.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }

        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }
        #endregion


        /// <summary>
        /// Plain field access. The value reaches the projector only when a GeometryEngine packet is
        /// built in CreateWritePackets.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set
            {
                _geometryEngine = value;

            }
        }

        #region IReonVXWarpProjector  members

        /// <summary>
        /// Stored locally. On write, the enum value picks a string from the WarpInput table in
        /// ProjectorParameters. On read, the reply string is mapped back to the enum through the
        /// same table.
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


        #region IGroupProjector members

        /// <summary>
        /// Only sets the field. The change reaches the projector when CreateWritePackets next
        /// builds an Enable3D packet.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Translates the shared group test pattern into this model's TestPattern. For example,
        /// ColourBar becomes SMPTE and Black becomes BlackField. A value that matches no case
        /// leaves _testPattern unchanged.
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
        /// Returns this model's numeric code for the given group value rather than the current
        /// setting. For example, ColourBar always yields (int)TestPattern.SMPTE, whatever
        /// _testPattern holds. A value that matches no case returns -1.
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
        /// Stores the Input3D code as a raw int in _input. The same value is later sent
        /// under Input2D or Input3D. A group value that matches no case leaves the current input
        /// unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    _input = (int)Input3D.Component;
                    break;

                case GroupInput.CVBS1:
                    _input = (int)Input3D.CVBS1;
                    break;

                case GroupInput.CVBS2:
                    _input = (int)Input3D.CVBS2;
                    break;

                case GroupInput.DVI:
                    _input = (int)Input3D.DVI;
                    break;

                case GroupInput.HDMI1:
                    _input = (int)Input3D.HDMI;
                    break;

                case GroupInput.SDI3G:
                    _input = (int)Input3D.SDI3G;
                    break;

                case GroupInput.SVideo:
                    _input = (int)Input3D.SVideo;
                    break;

                case GroupInput.TestPattern:
                    _input = (int)Input3D.TestPattern;
                    break;

                case GroupInput.VGA:
                    _input = (int)Input3D.VGA;
                    break;

                case GroupInput.MainDVI:
                    _input = (int)Input3D.MainDVI;
                    break;

                case GroupInput.SubHDMI:
                    _input = (int)Input3D.SubHDMI;
                    break;

                case GroupInput.DualPipe:
                    _input = (int)Input3D.DualPipe;
                    break;
            }
        }

        /// <summary>
        /// Maps a group input to this model's Input3D code without touching state. An
        /// unmatched value returns -1, which never collides with a real code cast from the enum's
        /// non-negative values only if the enum has no -1 member.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.Component1:
                    return (int)Input3D.Component;

                case GroupInput.CVBS1:
                    return (int)Input3D.CVBS1;

                case GroupInput.CVBS2:
                    return (int)Input3D.CVBS2;

                case GroupInput.DVI:
                    return (int)Input3D.DVI;

                case GroupInput.HDMI1:
                    return (int)Input3D.HDMI;

                case GroupInput.SDI3G:
                    return (int)Input3D.SDI3G;

                case GroupInput.SVideo:
                    return (int)Input3D.SVideo;

                case GroupInput.TestPattern:
                    return (int)Input3D.TestPattern;

                case GroupInput.VGA:
                    return (int)Input3D.VGA;

                case GroupInput.MainDVI:
                    return (int)Input3D.MainDVI;

                case GroupInput.SubHDMI:
                    return (int)Input3D.SubHDMI;

                case GroupInput.DualPipe:
                    return (int)Input3D.DualPipe;
            }
            return -1;
        }

        /// <summary>
        /// One-to-one mapping of the four mounting orientations. Any other value leaves
        /// _orientation unchanged.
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
        /// Returns the Orientation code for the group value, or -1 if it matches no case.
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
            }
            return -1;
        }

        /// <summary>
        /// Each group gamma value maps to the Gamma member of the same name, G10 through G28. An
        /// unmatched value leaves _gamma unchanged.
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
        /// Returns the Gamma code for the group value, or -1. The result does not depend on _gamma.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.G10:
                    return (int)Gamma.G10;

                case GroupGamma.G18:
                    return (int)Gamma.G18;

                case GroupGamma.G20:
                    return (int)Gamma.G20;

                case GroupGamma.G22:
                    return (int)Gamma.G22;

                case GroupGamma.G24:
                    return (int)Gamma.G24;

                case GroupGamma.G26:
                    return (int)Gamma.G26;

                case GroupGamma.G28:
                    return (int)Gamma.G28;
            }
            return -1;
        }

        /// <summary>
        /// The colour temperature is stored in _gamutTable, not in _colorTemp. A group
        /// colour-temperature change is therefore sent with the Gamut command. For example, C6500K
        /// sets _gamutTable to Gamut.C6500K.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C3200K;
                    break;

                case GroupColorTemp.C5400K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C5400K;
                    break;

                case GroupColorTemp.C6500K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C6500K;
                    break;

                case GroupColorTemp.C8000K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C8000K;
                    break;

                case GroupColorTemp.C9000K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C9000K;
                    break;
            }
        }

        /// <summary>
        /// Returns the Gamut code, not a ColorTemp code, matching where the setter stores the
        /// value. An unmatched value returns -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
            switch (parameter)
            {
                case GroupColorTemp.C3200K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C3200K;

                case GroupColorTemp.C5400K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C5400K;

                case GroupColorTemp.C6500K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C6500K;

                case GroupColorTemp.C8000K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C8000K;

                case GroupColorTemp.C9000K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C9000K;
            }
            return -1;
        }

        /// <summary>
        /// Covers the same five colour temperatures as the colour-temperature setter plus HDTV,
        /// Peak, SDTV, User1 and User2, all written into _gamutTable.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C3200K;
                    break;

                case GroupGamut.C5400K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C5400K;
                    break;

                case GroupGamut.C6500K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C6500K;
                    break;

                case GroupGamut.C8000K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C8000K;
                    break;

                case GroupGamut.C9000K:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.C9000K;
                    break;

                case GroupGamut.HDTV:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.HDTV;
                    break;

                case GroupGamut.Peak:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.Peak;
                    break;

                case GroupGamut.SDTV:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.SDTV;
                    break;

                case GroupGamut.User1:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.User1;
                    break;

                case GroupGamut.User2:
                    _gamutTable = Model.TitanLED3DHDBaseT.Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// Returns the Gamut code for each group gamut, or -1 for a value that matches no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.C3200K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C3200K;

                case GroupGamut.C5400K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C5400K;

                case GroupGamut.C6500K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C6500K;

                case GroupGamut.C8000K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C8000K;

                case GroupGamut.C9000K:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.C9000K;

                case GroupGamut.HDTV:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.HDTV;

                case GroupGamut.Peak:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.Peak;

                case GroupGamut.SDTV:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.SDTV;

                case GroupGamut.User1:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.User1;

                case GroupGamut.User2:
                    return (int)Model.TitanLED3DHDBaseT.Gamut.User2;
            }
            return -1;
        }

        /// <summary>
        /// The enum chosen here is not sent as a number. CreateWritePackets uses its integer value
        /// as an index into the Format3D string table and sends that string.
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
        /// Returns the integer value of the Format3D member, which is the position in the string
        /// table used on write, or -1.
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
        /// Maps the group frame rate to the multiplier, sent as its integer code in the
        /// FrameMultiplier3D packet. An unmatched value leaves the field unchanged.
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
        /// Maps group dark-time values onto DarkTime3D. The DarkTime3D packet sends the enum's
        /// integer code.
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

                case GroupDarkTime3D.t1000µs:
                    break;
            }
        }

        /// <summary>
        /// Returns the DarkTime3D code for a mapped value. Anything else returns -1.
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
        /// Left and Right map directly. Dominance is written as a string picked from the
        /// Dominance3D table, so the enum's order must match that table.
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
        /// Returns the Dominance3D code for Left or Right, otherwise -1.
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
        /// This model carries two TCGD tables, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get { return 2; }
        }

        /// <summary>
        /// Returns the live array, not a copy. A caller that edits its entries changes what the
        /// next MCGDData write packet sends, and a later reply overwrites those edits.
        /// </summary>
        public float[] McgdData
        {
            get { return _mcgdData; }
        }

        /// <summary>
        /// Also live arrays. Their entry order is the one produced after OnCommandSent reorders a
        /// full 14-value reply.
        /// </summary>
        public float[] Tcgd1Data
        {
            get { return _tcgd1Data; }
        }

        public float[] Tcgd2Data
        {
            get { return _tcgd2Data; }
        }


        /// <summary>
        /// Runs for every command that gets a reply. Only a data packet without an error updates a
        /// field. The switch picks the field by command and parses the reply as an integer, bool,
        /// string, float list or table-mapped enum to match the field's type. Any other reply, such
        /// as an error or a non-data packet, leaves all fields as they were. The base handler
        /// always runs afterwards.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    // The reply code is stored unchecked. The same field is sent back under
                    // Input2D or Input3D.
                    case ProjectorCommand.Input:
                        _input = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TestPattern:
                        // A plain cast. An integer with no matching TestPattern member is still
                        // stored, as an unnamed enum value.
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

                    // The Point fields are modified in place here. That works because they are
                    // fields; through the Corner4 properties, which return copies of the struct,
                    // assigning X would not reach the field.
                    case ProjectorCommand.Corner4ULX:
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

                    // A bool reply. The value is sent back in the Enable3D packet as a bool as
                    // well.
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Format3D:
                        // The projector answers Format3D with a string. GetEnumValue looks it up
                        // in the allowed-values table, and the position found is cast to Format3D.
                        // The write side indexes the same table, so a read followed by a write
                        // round-trips.
                        _3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues((ProjectorCommand.Format3D)));
                        break;

                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues((ProjectorCommand.SynchPolarity3D)));
                        break;

                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues((ProjectorCommand.Dominance3D)));
                        break;

                    // Read under LampMode and written under Lamp2Mode or Lamp4Mode, through the
                    // same _lampMode field.
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;

                    // Hours are kept as reply text, while starts below are parsed as integers.
                    case ProjectorCommand.Lamp1Hours:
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

                    // Power and shutter live in base-class properties rather than in fields here.
                    // The write path reads them from base as well.
                    case ProjectorCommand.Shutter:
                        base.Shutter = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Power:
                        base.Power = e.Response.GetBoolValue();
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

                    // Parses a comma-separated list of floats and copies at most eight into the
                    // existing array. A reply of ten values fills all eight slots and drops the
                    // last two. A reply of five overwrites slots 0 to 4 and leaves 5 to 7 as they
                    // were.
                    case ProjectorCommand.MCGDData:
                        {
                            float[] data = e.Response.GetFloatValues(',');
                            Array.Copy(data, _mcgdData, Math.Min(data.Length, MCGD_TABLE_SIZE));
                        }
                        break;

                    case ProjectorCommand.TCGD1Data:
                        {
                            // Data is returned from projector in the wrong order - reorder it!
                            float[] data = e.Response.GetFloatValues(',');
                            // Swaps the pair at 6,7 with the pair at 12,13, and only for a reply
                            // of exactly fourteen values. For input a0 to a13, slots 6 and 7 end
                            // up holding a12 and a13, and slots 12 and 13 hold a6 and a7. All
                            // other entries keep their position.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                float value = data[6];
                                float value2 = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = value;
                                data[13] = value2;
                            }
                            // Copies up to fourteen values. A shorter reply is not reordered and
                            // leaves the remaining slots unchanged.
                            Array.Copy(data, _tcgd1Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                        }
                        break;

                    case ProjectorCommand.TCGD2Data:
                        {
                            // Data is returned from projector in the wrong order - reorder it!
                            float[] data = e.Response.GetFloatValues(',');
                            // Same reordering rule as TCGD1: only a reply of exactly fourteen
                            // values swaps the pair at 6,7 with the pair at 12,13.
                            if (data.Length == TCGD_TABLE_SIZE)
                            {
                                float value = data[6];
                                float value2 = data[7];
                                data[6] = data[12];
                                data[7] = data[13];
                                data[12] = value;
                                data[13] = value2;
                            }
                            Array.Copy(data, _tcgd2Data, Math.Min(data.Length, TCGD_TABLE_SIZE));
                        }
                        break;

                    // The gamut table read here is also what the group colour-temperature and
                    // gamut setters write to.
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;

                    // Text reply mapped to its position in the FormatterPattern table, which the
                    // write side indexes in the same way.
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues((ProjectorCommand.FormatterPattern)));
                        break;

                    case ProjectorCommand.Indentify:
                        _identify = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;

                    // Uses the text before the first '?', if there is one, as the number. For
                    // example, "41?" yields 41, and "41" on its own also yields 41. If int.Parse
                    // throws on text that is not a number, the empty catch swallows it and
                    // _inletTemp keeps its previous value.
                    case ProjectorCommand.InLetTemp:
                        {
                            string value = e.Response.GetStringValue();
                            int index = value.IndexOf('?');
                            try
                            {
                                _inletTemp = (index >= 0) ? int.Parse(value.Substring(0, index)) : int.Parse(value);
                            }
                            catch { }
                        }
                        break;

                    // Same parsing as the inlet temperature: the digits before a '?', and the
                    // previous value is kept if parsing fails.
                    case ProjectorCommand.DMDTemp:
                        {
                            string value = e.Response.GetStringValue();
                            int index = value.IndexOf('?');
                            try
                            {
                                _dmdTemp = (index >= 0) ? int.Parse(value.Substring(0, index)) : int.Parse(value);
                            }
                            catch { }
                        }
                        break;

                    // Plain edge-blend widths, one integer command per side.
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

                    // Reduced black-level corner points arrive one coordinate per command, so X1
                    // and Y1 may come from different replies.
                    case ProjectorCommand.EdgeBlendBLUX1:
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

                    // The array size and position come in as separate integer replies, which match
                    // the four commands that GetCategoryParameters appends to the edge-blend
                    // pages.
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

                    // PIP settings. Enum members are cast from the integer code, and the H and V
                    // positions stay plain integers.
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

                    // The protocol sends an integer. Only the code of CCSEnabled.On becomes true,
                    // and any other value becomes false.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = (e.Response.GetIntegerValue() == (int)CCSEnabled.On);
                        break;

                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;

                    // Lamp status is read-only here. There is no matching write case.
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

                    // Read through the CompensationMode table, from which CreateWritePackets
                    // sends this setting as a string.
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;

                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;

                    // Text reply mapped through the VerticalMode table. The write side uses the
                    // same table.
                    case ProjectorCommand.VerticalMode:
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues((ProjectorCommand.VerticalMode)));
                        break;

                    // Network settings are stored as the reply text, or as a bool for DHCP, and
                    // sent back in the same form.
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
                        _lanIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;

                    // Warp freeze and overlay are read as bools. Warp input is a string mapped
                    // through its table.
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpInput:
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues((ProjectorCommand.WarpInput)));
                        break;
                }
            }
            // The base handler is called for every reply, including errors and non-data packets.
            // It runs after the switch, so by then the field already holds the reply's value.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Returns local settings to their starting values without contacting the projector.
        /// Identity strings and network addresses are only filled when null, so values already read
        /// survive. The tables are cleared in place rather than replaced. Init calls this after the
        /// tables are allocated, and it can be called again later.
        /// </summary>
        public void ResetDefaults()
        {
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
            // The default test pattern is GreyVBars, and the default gamut table is Peak, rather
            // than the zero member of either enum.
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

            // Point.Empty puts every corner at 0,0.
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
            // The PIP H and V positions start at 50 rather than 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = DRATEREX.Projector.Warp.WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100. Array width and height start at 1, below, so a reset
            // describes a single unblended projector.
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
            // All three DMD channel flags default to true, and aspect lock below also defaults to
            // true.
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
            // Size defaults of 100 in both directions, alongside scope Global, with sizing itself
            // disabled.
            _horzSize = 100;
            _vertSize = 100;
            
            _verticalMode = VerticalMode.Vertical;

            // Only a null string is replaced. A value read from the projector is left in place, so
            // the information page still shows it after a reset.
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

            // Clears the existing arrays in place, so references already handed out through
            // McgdData or the TCGD properties see zeros and stay attached to this object.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Returns the commands that belong to one settings page. Most categories come straight
        /// from ProjectorParameters, but lamps, input, edge blending and information are adjusted
        /// here for the lamp count and the 3D mode. Callers then pass the list to CreateReadPackets
        /// or CreateWritePackets.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    parameters = new List<ProjectorCommand>( new ProjectorCommand[] {
                        ProjectorCommand.SystemConfig,
                    });
                    break;

                case CommandCategory.Lamps:
                    // Sized by Information.LampCount. A count of 0 or 1 gives 8 commands with
                    // Lamp2Mode. A count of 2 adds the second lamp's hours, starts and serial, for
                    // 11. Any higher count gives 17 commands, using Lamp4Mode and covering all
                    // four lamps.
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>( new ProjectorCommand[] {
                            ProjectorCommand.Lamp2Mode, 
                            ProjectorCommand.LampPower, 
                            ProjectorCommand.CompensationMode, 
                            ProjectorCommand.Compensation, 
                            ProjectorCommand.Conditioning, 
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial,
                        });
                    }
                    else if (Information.LampCount <= 2)
                    {
                        parameters = new List<ProjectorCommand>( new ProjectorCommand[] {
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
                            ProjectorCommand.Lamp2Serial,
                        });
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>( new ProjectorCommand[] {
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
                            ProjectorCommand.Lamp4Serial,
                        });
                    }
                    break;

                case CommandCategory.Input:
                    // Chooses the input command by Is3DProjector. Both Input2D and Input3D send
                    // the same _input value in CreateWritePackets, while replies update it under
                    // the Input command.
                    if (!Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>( new ProjectorCommand[] {
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern,
                        });
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>( new ProjectorCommand[] {
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern,
                        });
                    }
                    break;

                // All three edge-blend pages take the category's commands from ProjectorParameters
                // and then add the same four array commands, so array size and position are read
                // and written with any of those pages.
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                    
                case CommandCategory.Information:
                    parameters = ProjectorParameters.GetParameters(category);
                    // Trims lamp serial commands to the installed lamp count. A count of 2 removes
                    // the Lamp3Serial and Lamp4Serial commands. A count of 1 also removes
                    // Lamp2Serial, which leaves only Lamp1Serial.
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

                // Every other category uses the model's parameter table unchanged.
                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }
            return parameters;
        }

        /// <summary>
        /// Passes the flag filter straight to the model's parameter table.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Builds one query packet for every command that is not write-only. Commands marked
        /// WriteOnly are skipped. The order of packets follows the order of the input commands, and
        /// each reply later passes through OnCommandSent.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    // A packet built from just the command and the MAC carries no value, which
                    // makes it a read request.
                    packets.Add(new DataPacket(info.Command, MAC));
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Builds one value-carrying packet for every command that is not read-only. Each case
        /// takes its value from the matching field, as an integer, a bool, text, or a string picked
        /// from a parameter table. Commands without a case produce no packet.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.ReadOnly)
                {
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        // Both input variants send the same raw _input code, so the command chosen
                        // by GetCategoryParameters decides only the command, not the value.
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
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

                        // The enum value is used as an index into the allowed strings. For
                        // example, a Format3D member with value 2 sends the third string in the
                        // table. A value beyond the table length throws IndexOutOfRangeException
                        // here.
                        case ProjectorCommand.Format3D:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.Format3D));
                                packet = new DataPacket(info.Command, allowed[(int)_3dFormat], MAC);
                            }
                            break;

                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, MAC);
                            break;

                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, MAC);
                            break;

                        case ProjectorCommand.SynchPolarity3D:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.SynchPolarity3D));
                                packet = new DataPacket(info.Command, allowed[(int)_3dSynchPolarity], MAC);
                            }
                            break;

                        case ProjectorCommand.Dominance3D:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.Dominance3D));
                                packet = new DataPacket(info.Command, allowed[(int)_3dDominance], MAC);
                            }
                            break;

                        // Whichever lamp-mode command the page lists, the same _lampMode value is
                        // sent.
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

                        // Shutter and power values come from the base class, which OnCommandSent
                        // and GetStatusSettings keep up to date.
                        case ProjectorCommand.Shutter:
                            packet = new DataPacket(info.Command, base.Shutter, MAC);
                            break;

                        case ProjectorCommand.Power:
                            packet = new DataPacket(info.Command, base.Power, MAC);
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

                        // Joins the eight MCGD values into comma-separated text with three
                        // decimals each, using the invariant culture, so 0.25 is sent as 0.250
                        // whatever the current culture.
                        case ProjectorCommand.MCGDData:
                            {
                                string data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                    _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3], _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);
                                packet = new DataPacket(info.Command, data, MAC);
                            }
                            break;

                        case ProjectorCommand.TCGD1Data:
                            {
                                // Builds the same eight-field text as MCGDData, from entries 0 to
                                // 7 of _tcgd1Data, which are in the order left by OnCommandSent.
                                string data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                    _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3], _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);
                                packet = new DataPacket(info.Command, data, MAC);
                            }
                            break;

                        case ProjectorCommand.TCGD2Data:
                            {
                                // Same eight-field format as TCGD1, taken from entries 0 to 7 of
                                // _tcgd2Data.
                                string data = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}", 
                                    _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3], _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);
                                packet = new DataPacket(info.Command, data, MAC);
                            }
                            break;

                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(info.Command, (int)_gamutTable, MAC);
                            break;

                        // The formatter pattern is sent as a string chosen by the enum's position
                        // in its table, the inverse of the lookup done in OnCommandSent.
                        case ProjectorCommand.FormatterPattern:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.FormatterPattern));
                                packet = new DataPacket(info.Command, allowed[(int)_formatterPattern], MAC);
                            }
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
                            
                        // Converts the bool back to the integer codes of CCSEnabled.On or Off,
                        // which mirrors the comparison made on read.
                        case ProjectorCommand.CCSEnabled:
                            packet = new DataPacket(info.Command, _ccsEnabled ? (int)CCSEnabled.On : (int)CCSEnabled.Off, MAC);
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

                        // The scope is sent as text from the SizePosScope table. The aspect lock
                        // and size values below go out as a bool and integers.
                        case ProjectorCommand.SizePosScope:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.SizePosScope));
                                packet = new DataPacket(info.Command, allowed[(int)_sizePosScope], MAC);
                            }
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
                            
                        // Sent as text from the CompensationMode table; the reply path resolves
                        // it through the same list.
                        case ProjectorCommand.CompensationMode:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.CompensationMode));
                                packet = new DataPacket(info.Command, allowed[(int)_compensationMode], MAC);
                            }
                            break;

                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(info.Command, _compensation, MAC);
                            break;
                                        
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(info.Command, _conditioning, MAC);
                            break;

                        // Sent as text from the VerticalMode table, the same table used when
                        // parsing its reply.
                        case ProjectorCommand.VerticalMode:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.VerticalMode));
                                packet = new DataPacket(info.Command, allowed[(int)_verticalMode], MAC);
                            }
                            break;
                            
                        // Addresses and subnets are sent as the stored text. DHCP flags are sent
                        // as bools.
                        case ProjectorCommand.ControlIP:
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
                            
                        // Warp input goes out as text from its table. Warp freeze and overlay go
                        // out as bools.
                        case ProjectorCommand.WarpInput:
                            {
                                string[] allowed = ProjectorParameters.GetParameterValues((ProjectorCommand.WarpInput));
                                packet = new DataPacket(info.Command, allowed[(int)_warpInput], MAC);
                            }
                            break;

                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(info.Command, _warpFreeze, MAC);
                            break;
                            
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(info.Command, _warpOverlay, MAC);
                            break;
                    }
                    // A writable command with no case leaves packet null and is dropped, so the
                    // returned array can be shorter than the list of non-read-only commands.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }
            return packets.ToArray();
        }

        /// <summary>
        /// Each call creates a new ProjectorBackupFile for the given name and hands it this object,
        /// so the saved content reflects the fields at the time of the call.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.SaveSettings(this);
        }

        /// <summary>
        /// Restoring goes through the backup file and into this object's settings. Nothing in this
        /// method sends the restored values; they go out only when write packets are built from
        /// them.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backupFile = new ProjectorBackupFile(fileName);
            backupFile.RestoreSettings(this);
        }

        /// <summary>
        /// Takes only power and shutter from a status report. All other fields change only through
        /// replies or setters.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }


        /// <summary>
        /// Fixed capability answers for this model: it is 3D, supports blanking, and has no lamp
        /// compensation support.
        /// </summary>
        public override bool Is3DProjector
        {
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
        /// Write-only. The value is stored locally, and replies to the identify command update the
        /// same field.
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

        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Counts lamps from Information.Status.LampCount, while GetCategoryParameters sizes the
        /// lamp and information pages from Information.LampCount.
        /// </summary>
        public override int LampCount
        {
            get { return base.Information.Status.LampCount; }
        }

        /// <summary>
        /// Lamp serials, stages, hours and starts are read-only and filled only by replies. Before
        /// any reply the strings are empty and the counts are zero.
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
        /// Exposed as Starts but backed by the _lampNStrikes fields, which are parsed from the
        /// LampNStarts replies.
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
        /// 3D settings. Changes are local until the next write packet, and format, polarity and
        /// dominance are then converted to strings through their tables.
        /// </summary>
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
        /// Raw input code with no range check. It is sent under Input2D or Input3D.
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
        /// Shared with the group colour-temperature and gamut setters, which write this same field.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// Point is a struct, so the getter returns a copy. Changing X on the returned value does
        /// nothing; assign a whole new Point to change a corner.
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
        /// Picture adjustments are stored as plain integers without range checks. Whatever the
        /// projector accepts or rejects is decided when the write packet arrives.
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
        /// Position, keystone, pin/barrel and rotation are plain integers, each sent as its own
        /// command.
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
        /// Sent as the enum's integer code. ResetDefaults sets it to WarpSlot.Off.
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

        public bool Enable3D
        {
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Per-colour DMD flags, each sent as a bool. All three default to true.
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
        /// Temperatures come only from parsed replies. They stay 0 after a reset until the
        /// projector reports them.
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
        /// Version and board strings are empty until the matching replies arrive, and a reset keeps
        /// them afterwards.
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
        /// The reduced-area corners are Points returned by value, like the four-corner properties,
        /// so replace the whole Point to change one.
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
        /// Edge-blend widths and black-level values are unchecked integers, each sent as a separate
        /// command.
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
        /// Array layout for blending. It defaults to 1 by 1 at 0,0 and is read and written along
        /// with each edge-blend page.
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
        /// Backed by _displayMode, which holds the latency mode.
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
        /// Overscan and PIP enums are sent as integer codes. The PIP H and V positions default to
        /// 50.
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

        /// <summary>
        /// The property names use the Lti, Ctti, Trnr and Mnr style while the enum types are
        /// LumaSharpness and the others. Each value is sent as its integer code.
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
        /// A bool on this side that is converted to and from CCSEnabled codes on the wire.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// The sizing switch, scope and aspect lock. The scope is sent as text from its table, and
        /// the other two go out as bools.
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
        /// Blanking switch and margins, each sent as a separate command.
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
        /// IR address and lamp compensation settings. The compensation mode is written as text from
        /// its table.
        /// </summary>
        public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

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
        /// Sent as text from the VerticalMode table. ResetDefaults sets it to Vertical.
        /// </summary>
        public VerticalMode VerticalMode
        {
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Control-port network settings, kept apart from the LAN settings below.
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
        /// The LAN address also serves as IWarpProjector.ConnectionIP, so changing it redirects the
        /// warp connection.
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
        /// Both slot IDs are fixed at 0 for this model.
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
        /// This model reports that its IP can be set over UDP and that no router is installed.
        /// </summary>
        public override bool CanSetIPByUDP
        {
            get { return true; }
        }

        public override bool HasRouterInstalled
        {
            get { return false; }
        }
    }
}
