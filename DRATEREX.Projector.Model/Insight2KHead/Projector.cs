/*
 * Keeps an in-memory model of one projector head's settings and answers the shared command
 * protocol from it. SetCommandValue reads an incoming DataPacket by its command and stores the
 * value in a private field, and GetCommandValue writes the same field back into a packet, so
 * values read from the device can be sent out again when writing. OnCommandSent passes each
 * successful data response through SetCommandValue, and CreateWritePackets fills outgoing packets
 * through GetCommandValue. The IGroupProjector methods turn group-wide choices into the same
 * fields, and GetCategoryParameters decides which commands each category lists for this model.
 * Init must allocate the gamut and colour-space arrays before ResetDefaults clears them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.Model.Insight2KHead
{
    /// <summary>
    /// Derives from the shared Projector base and implements IGamutData and IGroupProjector. The
    /// gamut tables and the group-wide settings therefore read and write the same private fields as
    /// the packet handlers, so a change made through any one of these paths is visible through the
    /// others.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IGroupProjector
    {
        #region Private Fields

        /// <summary>
        /// Enum-valued settings. Each is written in SetCommandValue, either by casting the packet's
        /// integer or by matching a string against a parameter value table, and read back by the
        /// matching case in GetCommandValue. ResetDefaults gives most of them a starting value.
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
        private Latency _displayMode;
        private EdgeBlendBlending _edgeBlendBlending;
        private Dominance3D _3dDominance;
        private Format3D _3dFormat;
        private VerticalMode _verticalMode;
        /// <summary>
        /// Defaults to Warp.GeometryEngine.Warp in ResetDefaults and travels as the enum's integer
        /// in both directions.
        /// </summary>
        private Warp.GeometryEngine _geometryEngine;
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
        /// Shared by the Gamut command and by both the colour-temperature and gamut group setters,
        /// so a group colour-temperature change replaces whatever gamut table was chosen before it.
        /// </summary>
        private Gamut _gamutTable;
        private LumaSharpness _ltiLevel;
        private ChromaSharpness _ctiLevel;
        private RecursiveNR _trnrLevel;
        private MosquitoNR _mnrLevel;
        private SizePosScope _sizePosScope;
        /// <summary>
        /// Written only by the Lamp1Status to Lamp4Status cases in SetCommandValue and exposed
        /// read-only through Lamp1Stage to Lamp4Stage; ResetDefaults sets all four to
        /// LampStage.Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;

        /// <summary>
        /// Gamut and colour-space tables, allocated once in Init from the table-size constants.
        /// Later writes copy into these arrays and ResetDefaults clears them in place, so the
        /// arrays handed out by McgdData, Tcgd1Data, Tcgd2Data and CSCMatrix keep showing the
        /// current cached values.
        /// </summary>
        float[] _mcgdData;
        float[] _tcgd1Data;
        float[] _tcgd2Data;
        float[] _cscMatrix;

        /// <summary>
        /// Text values reported by the device or set through properties. ResetDefaults replaces a
        /// null with an empty string but keeps any value already received, so versions and lamp
        /// data survive a reset.
        /// </summary>
        string _swVersion;
        string _fwVersion;
        string _fwVersion3d;
        string _romVersion;
        string _lensVersion;
        string _boardID;
        string _boardID3d;
        string _seqVersion;
        string _lamp1SerialNo;
        string _lamp2SerialNo;
        string _lamp3SerialNo;
        string _lamp4SerialNo;
        string _lamp1Hours;
        string _lamp2Hours;
        string _lamp3Hours;
        string _lamp4Hours;
        string _controlIP;
        string _controlSubnet;
        string _scalerCoords;
        string _videoSoftwareVersion;
        string _videoBoardId;
        string _blankingCoords;

        /// <summary>
        /// Four-corner warp points. Each X and Y travels as its own command, for example Corner4ULX
        /// and Corner4ULY. Point is a struct, so the handlers in SetCommandValue change one
        /// coordinate of the field in place and leave the other untouched.
        /// </summary>
        Point _4cornerUL;
        Point _4cornerUR;
        Point _4cornerLL;
        Point _4cornerLR;
        /// <summary>
        /// Reduced-blend corner points for the edge blend, handled the same way as the four-corner
        /// points: EdgeBlendBLUX1 and EdgeBlendBLUY1 address the X and Y of the first point, and so
        /// on up to the fourth.
        /// </summary>
        Point _edgeBlendBluReducedTLXY1;
        Point _edgeBlendBluReducedTRXY2;
        Point _edgeBlendBluReducedBLXY3;
        Point _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// Plain integer settings. They are stored exactly as received, with no clamping or range
        /// checks anywhere in this class.
        /// </summary>
        int _3dDarkTime;
        int _gamma;
        int _input;
        int _lampMode;
        int _3dSynchOffset;
        int _brightness;
        int _contrast;
        int _hue;
        int _saturation;
        int _sharpness;
        int _redLift;
        int _greenLift;
        int _blueLift;
        int _redGain;
        int _greenGain;
        int _blueGain;
        int _horzPosition;
        int _vertPosition;
        int _horzKeystone;
        int _vertKeystone;
        int _pinBarrel;
        int _rotation;
        int _vgaSamples;
        int _vgaPhase;
        int _pipHposition;
        int _pipVposition;
        int _detail;
        int _scurvePower;

        /// <summary>
        /// Temperatures parsed out of status strings in SetCommandValue. A reply that cannot be
        /// parsed leaves the previous reading in place.
        /// </summary>
        int _inletTemp;
        int _dmdTemp;

        /// <summary>
        /// ResetDefaults starts lamp power at 100, while the per-lamp strike counts start at zero.
        /// </summary>
        int _lampPower;
        int _lamp1Strikes;
        int _lamp2Strikes;
        int _lamp3Strikes;
        int _lamp4Strikes;

        /// <summary>
        /// Edge blend widths per side, followed by the reduced-blend levels per region. Each one is
        /// a separate command that carries a single integer.
        /// </summary>
        int _edgeBlendT;
        int _edgeBlendB;
        int _edgeBlendL;
        int _edgeBlendR;
        int _edgeBlendBluT;
        int _edgeBlendBluTL;
        int _edgeBlendBluTR;
        int _edgeBlendBluB;
        int _edgeBlendBluBL;
        int _edgeBlendBluBR;
        int _edgeBlendBluUnblended;
        int _edgeBlendBluML;
        int _edgeBlendBluMR;

        /// <summary>
        /// Position of this head in a projector array. ResetDefaults uses a width and height of 1
        /// and an H and V set of 0.
        /// </summary>
        int _arrayWidth;
        int _arrayHeight;
        int _arrayHSet;
        int _arrayVSet;

        /// <summary>
        /// Five TOD values. SetCommandValue writes them together from one comma-separated list, and
        /// GetCommandValue sends them back as a single comma-separated string in the same order.
        /// </summary>
        int _todGlobal;
        int _todRed;
        int _todGreen;
        int _todBlue;
        int _todIR;

        /// <summary>
        /// Boolean settings, moved with GetBoolValue and SetValue(bool), except CCS, which travels
        /// as the integer 1 or 0.
        /// </summary>
        bool _ccsEnabled;
        bool _dviBoostEq;
        bool _3dEnable;
        bool _redDMD;
        bool _greenDMD;
        bool _blueDMD;
        bool _identify;
        bool _freeze;
        bool _segmentation;
        bool _sizeposEnable;
        bool _sizePosAspectLock;
        bool _enableBlanking;
        bool _conditioning;
        bool _controlDHCP;
        bool _scalerEnabled;
        bool _3dSyncOutEnable;
        bool _3dSyncInEnable;

        /// <summary>
        /// Size as sent by HSize and VSize. ResetDefaults sets both to 100, the blanking margins
        /// are left at the language default of zero, and blanking starts disabled.
        /// </summary>
        int _horzSize;
        int _vertSize;
        int _blankingT;
        int _blankingB;
        int _blankingL;
        int _blankingR;

        int _irAddress;
        int _compensation;

        string _signal;

        /// <summary>
        /// Table lengths for the float arrays: CSC has 12 entries, MCGD has 8 and TCGD has 14.
        /// GetCommandValue formats nine CSC entries with four decimals and the last three as whole
        /// numbers.
        /// </summary>
        const int CSC_TABLE_SIZE = 12;
        const int CSC_TABLE_SIZE_OLD = 12;
        const int MCGD_TABLE_SIZE = 8;
        const int TCGD_TABLE_SIZE = 14;
        const int WARP_IP_PORTNO = 30000;
        /// <summary>
        /// Number of consecutive ProjectorCommand values, starting at TODSetting, that
        /// SetCommandValue treats as the same five-value TOD setting.
        /// </summary>
        const int TOD_COMMAND_COUNT = 21;
        #endregion

        #region Properties

        /// <summary>
        /// Raised by SetCommandValue right after _videoSoftwareVersion is stored, so handlers that
        /// read VideoSoftwareVersion see the new value. Assigning the property directly does not
        /// raise it.
        /// </summary>
        public delegate void VideoSoftwareVersionChangedEventHandler();
        public event VideoSoftwareVersionChangedEventHandler VideoSoftwareVersionChanged;

        /// <summary>
        /// Raised by SetCommandValue right after _videoBoardId is stored. As with the software
        /// version, the property setter alone does not raise it.
        /// </summary>
        public delegate void VideoBoardIdChangedEventHandler();
        public event VideoBoardIdChangedEventHandler VideoBoardIdChanged;

        /// <summary>
        /// Starts as FrontTableTop. It is changed by the Orientation command, which reads the enum
        /// from the packet, and by the group orientation setter. GetCommandValue sends it as the
        /// enum's integer.
        /// </summary>
        public Orientation1 Orientation { get; set; } = Orientation1.FrontTableTop;

        /// <summary>
        /// Set only by InitVirtualProjector within this class, and sent as an integer for the
        /// TotalHours command.
        /// </summary>
        public int TotalHours { get; private set; } = 0;

        /// <summary>
        /// Changed by the two laser commands in ExeCommandOnly and by InitVirtualProjector;
        /// GetCommandValue sends it as the enum's integer.
        /// </summary>
        public ErrorStatus ErrorStatus { get; set; } = ErrorStatus.Normal;

        public int ErrorCode { get; set; } = 0;

        /// <summary>
        /// Publicly read-only. GetCommandValue sends it unchanged for ActiveSource.
        /// </summary>
        public string ActiveSource { get; private set; } = string.Empty;

        /// <summary>
        /// Set by ExeCommandOnly: a fixed timing text on timeout, and empty again on the
        /// error-status check.
        /// </summary>
        public string Signal { get; private set; } = string.Empty;

        public string HRefresh { get; private set; } = string.Empty;

        public string VRefresh { get; private set; } = string.Empty;

        public string PixelClock { get; private set; } = string.Empty;

        #endregion


        #region constructors

        /// <summary>
        /// Both constructors run the same Init, so the tables and defaults do not depend on which
        /// constructor is used.
        /// </summary>
        public Projector()
        {
            Init(); 
        }

        /// <summary>
        /// Passes the ProjectorInformation to the base first. The Serial command and LampCount
        /// later read from that Information object.
        /// </summary>
        public Projector(ProjectorInformation information) : base (information)
        {            
            Init();                  
        }

        /// <summary>
        /// Registers the model type with the base, sizes the four float arrays, then applies the
        /// defaults. This order matters because ResetDefaults calls Array.Clear on each array,
        /// which throws if an array is still null.
        /// </summary>
        private void Init()
        {
            InitModel(ModelType.Insight2KHead);

            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[(int)TCGD_TABLE_SIZE];
            _tcgd2Data = new float[(int)TCGD_TABLE_SIZE];
            _cscMatrix = new float[(int)CSC_TABLE_SIZE];

            ResetDefaults();
        }

        #endregion

        #region Virtual projector

        /// <summary>
        /// Gives a virtual projector fixed readings: 1215 total hours and an OutputTiming error
        /// status. Every other field keeps whatever ResetDefaults set.
        /// </summary>
        public override void InitVirtualProjector()
        {
            this.TotalHours = 1215;

            this.ErrorStatus = ErrorStatus.OutputTiming;
        }

        #endregion

        #region IGroupProjector

        /// <summary>
        /// Only records the flag. Nothing is sent from here; the value goes out later through the
        /// Enable3D case of GetCommandValue.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Maps each group test pattern onto this model's pattern; ColourBar, for example, becomes
        /// TestPattern.SMPTE. A group value with no case leaves _testPattern as it was.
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
        /// Returns the TestPattern ordinal that the matching setter would store, without reading
        /// the current field. Any value with no case returns -1.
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
        /// The four group inputs become input numbers 0 to 3 in order: HDMI1 is 0, HDMI2 is 1,
        /// DisplayPort1 is 2 and DisplayPort2 is 3. Any other value leaves _input unchanged.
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
        /// Returns the same numbers the setter stores, 0 to 3, or -1 for any value without a case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.HDMI1: return 0;
                case GroupInput.HDMI2: return 1;
                case GroupInput.DisplayPort1: return 2;
                case GroupInput.DisplayPort2: return 3;
            }

            return -1;
        }

        /// <summary>
        /// Sets the public Orientation property rather than a private field, so the value is sent
        /// through the Orientation case of GetCommandValue.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: Orientation = Orientation1.FrontTableTop; break;
                case GroupOrientation.DesktopRear:  Orientation = Orientation1.RearTableTop; break;
                case GroupOrientation.CeilingFront: Orientation = Orientation1.FrontCeiling; break;
                case GroupOrientation.CeilingRear:  Orientation = Orientation1.RearCeiling; break;
            }
        }

        /// <summary>
        /// Returns fixed numbers that do not follow the order of the cases: DesktopFront gives 0,
        /// CeilingFront 1, DesktopRear 2 and CeilingRear 3. Any other value gives -1.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.DesktopFront: return 0;
                case GroupOrientation.DesktopRear:  return 2;
                case GroupOrientation.CeilingFront: return 1;
                case GroupOrientation.CeilingRear:  return 3;
            }
            return -1;
		}

        /// <summary>
        /// Stores the number from the group value's name, for example G22 becomes 22. This is the
        /// same integer the Gamma command carries, and ResetDefaults starts it at 10, which matches
        /// G10.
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
        /// Returns the number the setter stores for each gamma, from 10 to 28, or -1 when there is
        /// no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
			switch (parameter)
            {
                case GroupGamma.G10:
                    return 10;

                case GroupGamma.G18:
                    return 18;

                case GroupGamma.G20:
                    return 20; 

                case GroupGamma.G22:
                    return 22; 

                case GroupGamma.G24:
                    return 24; 

                case GroupGamma.G26:
                    return 26; 

                case GroupGamma.G28:
                    return 28;
                        
            }

            return -1;
        }

        /// <summary>
        /// Writes the gamut table, not _colorTemp, so a group colour temperature reaches the device
        /// through the Gamut command. The ColorTemp command keeps its own separate value.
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
        /// Returns the Gamut ordinal that the colour-temperature setter stores, or -1 when there is
        /// no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupColorTemp parameter)
        {
			switch (parameter)
            {
                case GroupColorTemp.C3200K: return (int)Gamut.C3200K;
                case GroupColorTemp.C5400K: return (int)Gamut.C5400K;
                case GroupColorTemp.C6500K: return (int)Gamut.C6500K;
                case GroupColorTemp.C8000K: return (int)Gamut.C8000K;
                case GroupColorTemp.C9000K: return (int)Gamut.C9000K;
            }
            return -1;
        }

        /// <summary>
        /// Besides the five colour temperatures, accepts Peak, HDTV, SDTV and the two user tables.
        /// All of them land in the same _gamutTable field.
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

                case GroupGamut.HDTV:
                    _gamutTable = Gamut.HDTV;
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
        /// Each group gamut gives the Gamut ordinal that SetGroupParameter stores for it.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            switch (parameter)
            {
                case GroupGamut.Peak:
                    return (int)Gamut.Peak;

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
        /// Maps each group 3D format onto the model's Format3D value of the same name.
        /// GetCommandValue later sends that value as a string taken from the parameter value table.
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
        /// Returns the Format3D ordinal. That is the same index GetCommandValue uses to pick the
        /// format string from the parameter value table.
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
            }
            return -1;
        }

        /// <summary>
        /// X1, X2 and X3 map onto the FrameMultiplier3D values of the same name. The
        /// FrameMultiplier3D command sends them as integers.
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
        /// Returns the FrameMultiplier3D ordinal the setter stores, or -1 when there is no case.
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
        /// Each listed case stores the microsecond figure from its name: t650µs gives 650 and
        /// t7500µs gives 7500. This is the integer the DarkTime3D command sends.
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

                case GroupDarkTime3D.t1000µs:
                    break;
            }
        }

        /// <summary>
        /// Returns the microsecond figure the setter would store for each listed value, or -1 when
        /// there is no case.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.t0µs:      return 0;
                case GroupDarkTime3D.t650µs:    return 650;
                case GroupDarkTime3D.t1300µs:   return 1300;
                case GroupDarkTime3D.t7500µs:   return 7500;
            }
            return -1;
        }

        /// <summary>
        /// Left and right dominance map directly onto Dominance3D. The Dominance3D command then
        /// sends the matching string from the parameter value table.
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
        /// Returns 0 for Left and 1 for Right, or -1 for any other value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
			switch (parameter)
            {
                case GroupDominance3D.Left: return 0;
                case GroupDominance3D.Right: return 1;
            }
            return -1;
        }

        #endregion

        #region IGamutData

        /// <summary>
        /// The gamut getters return the live arrays, not copies, so a caller that writes into them
        /// changes what GetCommandValue sends next.
        /// </summary>
        public int TcgdCount { get { return 1;  } }
        public float[] McgdData { get { return _mcgdData; } }
        public float[] Tcgd1Data { get { return _tcgd1Data; } }
        public float[] Tcgd2Data { get { return _tcgd2Data; } }

        #endregion

        #region public methods

        /// <summary>
        /// Fills the packet with the cached value for its command and returns whether an
        /// acknowledgement should follow. Enums go out as their ordinal, string-table settings as a
        /// looked-up string, and tables as comma-separated text. CreateWritePackets relies on this
        /// method to fill outgoing packets.
        /// </summary>
        public override bool GetCommandValue(DataPacket packet)
        {
            // A null packet returns false and nothing else happens.
            if (packet == null)
                return false;

            // The parse error state is reset before the switch, the same way SetCommandValue and
            // ExeCommandOnly do it.
            packet.ResetParseError();

            bool setAck = true;

            switch (packet.Command)
            {
                // All three input commands answer from the single _input field.
                case ProjectorCommand.Input:
                case ProjectorCommand.Input2D:
                case ProjectorCommand.Input3D:
                    packet.SetValue(_input);
                    break;

                // Enum settings are sent as their underlying integer; the matching SetCommandValue
                // case casts that integer back.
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

                case ProjectorCommand.HPosition:
                    packet.SetValue(_horzPosition);
                    break;

                case ProjectorCommand.VPosition:
                    packet.SetValue(_vertPosition);
                    break;

                // The scaler and blanking coordinates are opaque strings, sent exactly as they
                // were received.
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

                // Each corner coordinate is a separate command, so reading a whole corner takes
                // two packets, one for X and one for Y.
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

                // Sends the format as text: the string at the current Format3D ordinal in the
                // parameter value table. For ordinal 2 that is the third string. SetCommandValue
                // maps the text back through the same table, so the table order has to follow the
                // enum order.
                case ProjectorCommand.Format3D:
                    string[] format3dParams = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                    packet.SetValue(format3dParams[(int)_3dFormat]);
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

                // Sync out polarity also goes out as the table string indexed by the enum ordinal.
                case ProjectorCommand.SyncOutPolarity3D:
                    string[] syncOutValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncOutPolarity3D);
                    packet.SetValue(syncOutValues[(int)_3dSyncOutPolarity]);
                    break;

                case ProjectorCommand.SyncInEnabled3D:
                    packet.SetValue(_3dSyncInEnable);
                    break;

                // Sync in polarity uses its own table, looked up the same way as sync out.
                case ProjectorCommand.SyncInPolarity3D:
                    string[] syncInValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SyncInPolarity3D);
                    packet.SetValue(syncInValues[(int)_3dSyncInPolarity]);
                    break;

                // Dominance is sent as the table string at its ordinal, so Left sends the first
                // entry.
                case ProjectorCommand.Dominance3D:
                    string[] imageOrderValues = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                    packet.SetValue(imageOrderValues[(int)_3dDominance]);
                    break;


                // LampCalibrationStatus is answered with the same _lampMode value as LampMode.
                case ProjectorCommand.LampMode:
                case ProjectorCommand.LampCalibrationStatus:
                    packet.SetValue(_lampMode);
                    break;

                    // read only commands

                case ProjectorCommand.LampPower:
                    packet.SetValue(_lampPower);
                    break;

                case ProjectorCommand.Orientation:
                    packet.SetValue((int)this.Orientation);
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

                // Shutter and Power come from base class properties, not from private fields of
                // this class.
                case ProjectorCommand.Shutter:
                    packet.SetValue(Shutter);
                    break;

                case ProjectorCommand.Power:
                    packet.SetValue(Power);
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

                // Joins the five TOD integers with commas in the order global, red, green, blue,
                // IR. For example, 100, 90, 80, 70 and 0 give "100,90,80,70,0".
                case ProjectorCommand.TODSetting:
                    string todString = string.Format("{0:G},{1:G},{2:G},{3:G},{4:G}",
                        _todGlobal, _todRed, _todGreen, _todBlue, _todIR);
                    packet.SetValue(todString);
                    break;

                // Invariant culture keeps '.' as the decimal mark. The first nine entries use four
                // decimals, so 1.0 gives "1.0000". The last three pass through Convert.ToInt32,
                // which rounds half to even, so 3.6 gives "4" and 2.5 gives "2".
                case ProjectorCommand.CSCMatrix:
                    string cscValueString = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4},{1:F4},{2:F4},{3:F4},{4:F4},{5:F4},{6:F4},{7:F4},{8:F4},{9},{10},{11}",
                        _cscMatrix[0],
                        _cscMatrix[1],
                        _cscMatrix[2],
                        _cscMatrix[3],
                        _cscMatrix[4],
                        _cscMatrix[5],
                        _cscMatrix[6],
                        _cscMatrix[7],
                        _cscMatrix[8],
                        Convert.ToInt32(_cscMatrix[9]),
                        Convert.ToInt32(_cscMatrix[10]),
                        Convert.ToInt32(_cscMatrix[11]));
                    packet.SetValue(cscValueString);
                    break;

                // Eight values with three decimals in invariant culture; for example, 0.3127 is
                // sent as "0.313".
                case ProjectorCommand.MCGDData:
                    string mcgdValueString = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _mcgdData[0],
                        _mcgdData[1],
                        _mcgdData[2],
                        _mcgdData[3],
                        _mcgdData[4],
                        _mcgdData[5],
                        _mcgdData[6],
                        _mcgdData[7]);
                    packet.SetValue(mcgdValueString);
                    break;

                // Formats entries 0 to 7 of the first TCGD table with three decimals in invariant
                // culture, in stored order, after SetCommandValue's reordering.
                case ProjectorCommand.TCGD1Data:
                    string tcgd1ValueString = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd1Data[0],
                        _tcgd1Data[1],
                        _tcgd1Data[2],
                        _tcgd1Data[3],
                        _tcgd1Data[4],
                        _tcgd1Data[5],
                        _tcgd1Data[6],
                        _tcgd1Data[7]);
                    packet.SetValue(tcgd1ValueString);
                    break;

                // Formats entries 0 to 7 of the second table the same way as the first.
                case ProjectorCommand.TCGD2Data:
                    string tcgd2ValueString = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                        _tcgd2Data[0],
                        _tcgd2Data[1],
                        _tcgd2Data[2],
                        _tcgd2Data[3],
                        _tcgd2Data[4],
                        _tcgd2Data[5],
                        _tcgd2Data[6],
                        _tcgd2Data[7]);
                    packet.SetValue(tcgd2ValueString);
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

                // CCS goes out as 1 or 0 rather than a boolean; SetCommandValue treats only 1 as
                // enabled.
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

                case ProjectorCommand.SizePosScope:
                    string[] sizePosScopeValues = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                    // The value is sent as the scope's string by ordinal. SetCommandValue maps it
                    // back through the same string table.
                    packet.SetValue(sizePosScopeValues[(int)_sizePosScope]);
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

                // Compensation mode is sent as the table string at its ordinal.
                case ProjectorCommand.CompensationMode:
                    string[] states = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                    packet.SetValue(states[(int)_compensationMode]);
                    break;

                case ProjectorCommand.Compensation:
                    packet.SetValue(_compensation);
                    break;

                case ProjectorCommand.Conditioning:
                    packet.SetValue(_conditioning);
                    break;

                // Vertical mode is sent as the table string at its ordinal; SetCommandValue
                // matches it back through the same table.
                case ProjectorCommand.VerticalMode:
                    string[] verticalModes = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                    packet.SetValue(verticalModes[(int)_verticalMode]);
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

                // The LAN settings belong to the base class. The control network settings below
                // them are fields of this class.
                case ProjectorCommand.LanIP:
                    packet.SetValue(LanIP);
                    break;

                case ProjectorCommand.LanSubnet:
                    packet.SetValue(LanSubnet);
                    break;

                case ProjectorCommand.LanDHCP:
                    packet.SetValue(LanDHCP);
                    break;

                case ProjectorCommand.VideoSoftwareVersion:
                    packet.SetValue(_videoSoftwareVersion);
                    break;

                case ProjectorCommand.VideoBoardId:
                    packet.SetValue(_videoBoardId);
                    break;                
                case ProjectorCommand.ErrorStatus:
                    packet.SetValue((int)ErrorStatus);
                    break;
                
                case ProjectorCommand.ProjectorName:
                    packet.SetValue(ProjectorName);
                    break;

                // The serial number is taken from the Information object passed to the
                // constructor.
                case ProjectorCommand.Serial:
                    packet.SetValue(Information.SerialNo);
                    break;

                case ProjectorCommand.ErrorCode:
                    packet.SetValue(ErrorCode);
                    break;

                case ProjectorCommand.Signal:
                    packet.SetValue(Signal);
                    break;

                case ProjectorCommand.HRefresh:
                    packet.SetValue(HRefresh);
                    break;

                case ProjectorCommand.VRefresh:
                    packet.SetValue(VRefresh);
                    break;

                case ProjectorCommand.PixelClock:
                    packet.SetValue(PixelClock);
                    break;
                case ProjectorCommand.TotalHours:
                    packet.SetValue(TotalHours);
                    break;
                case ProjectorCommand.SoftwareVersion:
                    packet.SetValue(_swVersion);
                    break;
                case ProjectorCommand.ActiveSource:
                    packet.SetValue(ActiveSource);
                    break;
                // VIRTUAL ONLY
                default:
                    {
                        // Action commands carry no value, so they keep the acknowledgement and the
                        // packet is left as it is.
                        if (ProjectorCommands.IsAction(packet.Command))
                        {
                            break;
                        }
                        else if (!IsVirtualProjector)
                        {
                            // On a real projector, an unhandled value command asserts in debug
                            // builds and turns the packet into ProjectorCommand.Invalid.
                            // CreateWritePackets uses that mark to drop the packet. A virtual
                            // projector keeps the command.
                            Debug.Assert(false, "Assert: No match parameter command for : " + packet.Command.ToString());

                            packet.Command = ProjectorCommand.Invalid;
                        }

                        // Any non-action command that reaches here returns false, whether or not
                        // the projector is virtual.
                        setAck = false;
                        break;
                    }
            }

            return setAck;
        }

        /// <summary>
        /// Stores the value carried by a packet into the matching field and returns whether the
        /// command was recognised. Integers, booleans and strings are read with the packet's typed
        /// getters; tables arrive as comma-separated lists. This is the path OnCommandSent uses for
        /// each device reply.
        /// </summary>
        public override bool SetCommandValue(DataPacket dat)
        {
            if (dat == null)
                return false;

            // Resets the packet's parse state before any typed getter runs, the same way the read
            // path does.
            dat.ResetParseError();

            bool ack = true;

            switch (dat.Command)
            {
                case ProjectorCommand.Input:
                    _input = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.TestPattern:
                    // Casting an integer to an enum does not check the range in C#, so a value
                    // outside the enum is stored as given.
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
                    // Boolean settings are read with GetBoolValue and stored directly.
                    _scalerEnabled = dat.GetBoolValue();
                    break;

                case ProjectorCommand.ScalerCoordinates:
                    _scalerCoords = dat.GetStringValue();
                    break;

                case ProjectorCommand.BlankingCoordinates:
                    _blankingCoords = dat.GetStringValue();
                    break;

                case ProjectorCommand.GeometryEngine:
                    _geometryEngine = (Warp.GeometryEngine)dat.GetIntegerValue();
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
                    // The format arrives as text and GetEnumValue matches it against the same
                    // table GetCommandValue indexes, so the result is that string's position, cast
                    // to Format3D.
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
                    // Polarity text is resolved through its own table to an ordinal before the
                    // cast.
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

                // Lamp hours are kept as the strings the device reports and are not parsed into
                // numbers.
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
                    // Orientation is read with GetEnum against the Orientation1 type, unlike the
                    // ordinal casts used for most other enums.
                    this.Orientation = (Orientation1)dat.GetEnum(typeof(Orientation1));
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

                // Written into the base class properties, the same ones GetCommandValue and
                // GetStatusSettings use.
                case ProjectorCommand.Shutter:
                    Shutter = dat.GetBoolValue();
                    break;

                case ProjectorCommand.Power:
                    Power = dat.GetBoolValue();
                    break;

                // Version and board identifiers are kept verbatim and exposed through the
                // read-only properties near the end of the class.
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
                    // Copies twelve parsed floats into the existing CSC array, so the reference
                    // handed out by CSCMatrix stays valid.
                    float[] cscValues = dat.GetFloatValues(',');
                    Array.Copy(cscValues, _cscMatrix, CSC_TABLE_SIZE);
                    break;

                // The guard matches any command from TODSetting up to TODSetting + 20, which is 21
                // values, so TODSetting + 5, for example, writes the same five fields. The list is
                // read in the order global, red, green, blue, IR.
                case ProjectorCommand todCommand when todCommand >= ProjectorCommand.TODSetting && todCommand < ProjectorCommand.TODSetting + TOD_COMMAND_COUNT:
                    int[] todValues = dat.GetIntegerValues(',');
                    _todGlobal = todValues[0];
                    _todRed = todValues[1];
                    _todGreen = todValues[2];
                    _todBlue = todValues[3];
                    _todIR = todValues[4];
                    break;

                case ProjectorCommand.MCGDData:
                    // Copies at most eight values. Ten parsed values store the first eight; five
                    // values replace only the first five entries, and entries 5 to 7 keep their
                    // earlier contents.
                    float[] mcgdValues = dat.GetFloatValues(',');
                    Array.Copy(mcgdValues, _mcgdData, Math.Min(mcgdValues.Length, MCGD_TABLE_SIZE));
                    break;

                case ProjectorCommand.TCGD1Data:
                    float[] tcgd1Values = dat.GetFloatValues(',');

                    // !! WYE !!! Values are Red, Yellow, Green, Cyan, Blue, Magenta
                    // !! .40 !!! Values are Red, Yellow, Green, Cyan, Blue, Magenta, Incarnadine, White
                    // !!  .46 !!! Added two more gamut points for .46 projectors in black
                    // !! .50 !!! Added two non-traditional points for a total of 10; Rose and Lavendar
                    // !! The PC application owned these values
                    // Adjust the order of current data to be compatible wiith 3D Pro display order.
                    if (tcgd1Values.Length == (int)TCGD_TABLE_SIZE)
                    {
                        // Runs only for a full list of fourteen values. It swaps the pair at
                        // indexes 6 and 7 with the pair at 12 and 13, so an input ending in A6, A7
                        // … A12, A13 is stored with A12 and A13 at 6 and 7, and A6 and A7 at 12
                        // and 13.
                        float tmp1 = tcgd1Values[6];
                        float tmp2 = tcgd1Values[7];
                        tcgd1Values[6] = tcgd1Values[12];
                        tcgd1Values[7] = tcgd1Values[13];
                        tcgd1Values[12] = tmp1;
                        tcgd1Values[13] = tmp2;
                    }
                    // Copies at most fourteen values. A shorter list is not reordered, and entries
                    // past its length keep their earlier contents.
                    Array.Copy(tcgd1Values, _tcgd1Data, Math.Min(tcgd1Values.Length, (int)TCGD_TABLE_SIZE));
                    
                    break;

                case ProjectorCommand.TCGD2Data:
                    float[] tcgd2Values = dat.GetFloatValues(',');
                    // !! WYE !!! Values are Red, Yellow, Green, Cyan, Blue, Magenta
                    // !! .40 !!! Values are Red, Yellow, Green, Cyan, Blue, Magenta, Incarnadine, White
                    // !!  .46 !!! Added two more gamut points for .46 projectors in black
                    // !! .50 !!! Added two non-traditional points for a total of 10; Rose and Lavendar
                    // !! The PC application owned these values
                    // Adjust the order of current data to be compatible wiith 3D Pro display order.
                    if (tcgd2Values.Length == (int)TCGD_TABLE_SIZE)
                    {
                        // Same swap as the first table: the pair at 6 and 7 trades places with the
                        // pair at 12 and 13 when exactly fourteen values arrive.
                        float tmp1 = tcgd2Values[6];
                        float tmp2 = tcgd2Values[7];
                        tcgd2Values[6] = tcgd2Values[12];
                        tcgd2Values[7] = tcgd2Values[13];
                        tcgd2Values[12] = tmp1;
                        tcgd2Values[13] = tmp2;
                    }
                    // Like the first table, copies at most fourteen values into the existing array
                    // and keeps any entries past a short list.
                    Array.Copy(tcgd2Values, _tcgd2Data, Math.Min(tcgd2Values.Length, (int)TCGD_TABLE_SIZE));

                    break;        

                // The gamut arrives as an integer ordinal, the same number the group getters
                // return.
                case ProjectorCommand.Gamut:
                    _gamutTable = (Gamut)dat.GetIntegerValue();
                    break;

                case ProjectorCommand.FormatterPattern:
                    _formatterPattern = (FormatterPattern)dat.GetIntegerValue();
                    break;

                // Stores the identify flag, which is also writable through the set-only Identify
                // property.
                case ProjectorCommand.Indentify:
                    _identify = dat.GetBoolValue();
                    break;

                case ProjectorCommand.Freeze:
                    _freeze = dat.GetBoolValue();
                    break;

                case ProjectorCommand.InLetTemp:
                    // Keeps only the text before the first '?'. For example, "42?xyz" stores 42
                    // and "42" also stores 42. Text that Int32.Parse rejects is caught, and the
                    // previous _inletTemp remains.
                    string tempStatus = dat.GetStringValue();
                    int questionPos = tempStatus.IndexOf('?');

                    try
                    {
                        if (questionPos >= 0)
                            _inletTemp = Int32.Parse(tempStatus.Substring(0, questionPos));
                        else
                            _inletTemp = Int32.Parse(tempStatus);
                    }
                    catch { }

                    break;

                case ProjectorCommand.DMDTemp:
                    // Parses the DMD temperature the same way as the inlet temperature: the part
                    // before '?', and the earlier value is kept when parsing fails.
                    string tempDmd = dat.GetStringValue();
                    int dmdQpos = tempDmd.IndexOf('?');

                    try
                    {
                        if (dmdQpos >= 0)
                            _dmdTemp = Int32.Parse(tempDmd.Substring(0, dmdQpos));
                        else
                            _dmdTemp = Int32.Parse(tempDmd);
                    }
                    catch { }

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

                // Each reduced-blend point coordinate is stored separately into one half of its
                // Point, the same way as the four-corner points.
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

                // The blending mode arrives as an integer and is cast to EdgeBlendBlending.
                case ProjectorCommand.EdgeBlendBlending:
                    _edgeBlendBlending = (EdgeBlendBlending)dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Segmentation:
                    _segmentation = dat.GetBoolValue();
                    break;

                // The array layout values are stored as plain integers, with no check against each
                // other.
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

                // Only the integer 1 turns CCS on; 0, 2 or any other value stores false.
                case ProjectorCommand.CCSEnabled:
                    _ccsEnabled = dat.GetIntegerValue() == 1;
                    break;

                case ProjectorCommand.Latency:
                    _displayMode = (Latency)dat.GetIntegerValue();
                    break;

                case ProjectorCommand.SCurvePower:
                    _scurvePower = dat.GetIntegerValue();
                    break;

                // Lamp stages arrive as integers cast to LampStage. They are the only writers of
                // the four stage fields.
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
                    // The scope text is matched through the SizePosScope value table. It is the
                    // reverse of the lookup in GetCommandValue.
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
                    // Compensation mode is stored by casting the packet's integer to the enum.
                    _compensationMode = (CompensationMode)dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Compensation:
                    _compensation = dat.GetIntegerValue();
                    break;

                case ProjectorCommand.Conditioning:
                    _conditioning = dat.GetBoolValue();
                    break;

                case ProjectorCommand.VerticalMode:
                    // Vertical mode text is resolved to its position in the same table
                    // GetCommandValue uses.
                    string[] vModes = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                    _verticalMode = (VerticalMode)dat.GetEnumValue(vModes);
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

                // These write the base class LAN properties, not fields of this class.
                case ProjectorCommand.LanIP:
                    LanIP = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanSubnet:
                    LanSubnet = dat.GetStringValue();
                    break;
                case ProjectorCommand.LanDHCP:
                    LanDHCP = dat.GetBoolValue();
                    break;

                case ProjectorCommand.VideoSoftwareVersion:
                    // The string is stored before the handler runs, and the handler is skipped
                    // when nothing is subscribed.
                    _videoSoftwareVersion = dat.GetStringValue();
                    if (this.VideoSoftwareVersionChanged != null)
                        this.VideoSoftwareVersionChanged();
                    break;

                case ProjectorCommand.VideoBoardId:
                    // The board ID is handled the same way: the value is stored first, then the
                    // event fires if anyone is subscribed.
                    _videoBoardId = dat.GetStringValue();
                    if (this.VideoBoardIdChanged != null)
                        this.VideoBoardIdChanged();
                    break;

                // VIRTUAL ONLY
                default:
                    {
                        // As in GetCommandValue, action commands are acknowledged without any
                        // field being changed. Unlike that method, an unknown command is not
                        // marked Invalid here and only returns false.
                        if (ProjectorCommands.IsAction(dat.Command))
                        {
                            break;
                        }

                        ack = false;
                        break;
                    }
            }

            return ack;
        }

        /// <summary>
        /// Handles commands that only trigger an action, with no stored setting behind them. Every
        /// non-null packet gets an empty string value and a true acknowledgement, whether or not
        /// its command has a case below.
        /// </summary>
        public override bool ExeCommandOnly(DataPacket packet)
        {
            if (packet == null)
                return false;

            packet.ResetParseError();

            bool ack = true;

            switch (packet.Command)
            {
                // A red laser timeout puts the cached status into OutputTiming and records a fixed
                // signal description.
                case ProjectorCommand.Remote_RedLaser_Timeout:
                    {
                        // Nul is returned for the ack.
                        this.ErrorStatus = ErrorStatus.OutputTiming;
                        this.Signal = "1920x1200@60Hz RB";
                        break;
                    }
                // The error status check returns the status to Normal and empties Signal.
                case ProjectorCommand.Remote_RedLaser_ErrorStatusCheck:
                    {
                        // Nul is returned for the ack.
                        this.ErrorStatus = ErrorStatus.Normal;
                        this.Signal = string.Empty;
                        break;
                    }
            }

            // Runs for every command, including ones with no case, so callers always receive an
            // empty value.
            packet.SetValue(string.Empty);
            return ack;
        }

        /// <summary>
        /// Stores each successful data reply in the cache before passing the event on.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Replies that are not data packets, or that are flagged as errors, do not change the
            // cache.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                SetCommandValue(e.Response);
            }

            // The base handler runs after the cache has been updated from the reply.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Puts the cached settings back to starting values. Enum and numeric fields are
        /// overwritten unconditionally; text fields only lose a null; the four tables are zeroed in
        /// place. Init calls it once the arrays exist, and it can be called again later.
        /// </summary>
        public void ResetDefaults()            
        {
            _3dFrameMultiplier = FrameMultiplier3D. X1;   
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
            _geometryEngine = Warp.GeometryEngine.Warp;  
            // The default test pattern is grey vertical bars, and colour temperature starts at
            // 5500K.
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
            // Starts on the Peak gamut, the first of the values the group gamut setter accepts.
            _gamutTable = Gamut.Peak;                   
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
            // Gamma starts at 10, the value the group setter stores for G10.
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
            // The PIP horizontal and vertical positions start at 50, while the other positions
            // start at 0.
            _pipHposition = 50;                   
            _pipVposition = 50;                    
            _detail = 0;
            _scurvePower = 0;

            _inletTemp = 0;
            _dmdTemp = 0;

            // Lamp power starts at 100; strike counts and edge blend values start at zero.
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

            // A 1 by 1 array at position 0, 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;             
            _dviBoostEq = false;                 
            _3dEnable = false;                    
            // All three DMD flags start enabled, unlike the other booleans here, which start
            // false.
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
            // Aspect lock starts on, and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize=100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical; 

            // A string already received is kept; only a null becomes empty, so no null reaches
            // SetValue from these fields.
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

            // Array.Clear zeroes the existing arrays without replacing them. This is why Init must
            // allocate them first, and why references handed out earlier stay valid.
            Array.Clear(_cscMatrix, 0, _cscMatrix.Length);
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        #endregion

        #region Overrides


        /// <summary>
        /// Builds the list of commands shown for a category. The SystemInformation and Lamp
        /// categories use fixed lists; the others start from ProjectorParameters. A shared set of
        /// removals then applies to every category, so those commands never appear in any of them.
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                // The later removals also strip SystemConfig from this list, so the category ends
                // with only the video software version and video board ID.
                case CommandCategory.SystemInformation:
                    // System category also need add speicial parameters for show "Video Software Version" and "Video Board ID".
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.SystemConfig,
                            ProjectorCommand.VideoSoftwareVersion,
                            ProjectorCommand.VideoBoardId
                        });
                    break;

                case CommandCategory.Lamp:
                    // After CompensationMode, Compensation and Conditioning are removed below, 14
                    // entries remain: LampMode, LampPower, and hours, starts and serial for each
                    // of the four lamps.
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[]
                        {
                            ProjectorCommand.LampMode,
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
                    break;

                case CommandCategory.Geometry:
                case CommandCategory.Color:
                case CommandCategory.EdgeBlend:
                    // Adds the four array layout commands, in the order width, height, V set, H
                    // set, to the shared list for these three categories.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;

                case CommandCategory.VideoFilters:
                    parameters = ProjectorParameters.GetParameters(category);                                            
                    break;
                case CommandCategory.Input:
                    // The scaler commands stay only when the scaler version is 30 or more, or the
                    // board ID sorts at or after "D". For example, version 25 with board "C" drops
                    // both commands, while version 25 with board "D" or version 30 with board "C"
                    // keeps them.
                    parameters = ProjectorParameters.GetParameters(category);
                    decimal scalerVersion = CommonHelper.GetVideoSoftwareVersion(VideoSoftwareVersion);
                    string videoVersion = CommonHelper.GetVideoBoardId(VideoBoardId);
                    if (scalerVersion < 30 && videoVersion.CompareTo("D") < 0)
                    {
                        parameters.Remove(ProjectorCommand.ScalerEnabled);
                        parameters.Remove(ProjectorCommand.ScalerCoordinates);
                    }
                    break;
                default:
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            // By design: filter some parameters from setting board by removing.

            // Not used flags/paraemters.
            parameters.Remove(ProjectorCommand.VerticalMode);
            // List.Remove deletes only the first match and returns false when the command is
            // absent, so a removal that finds nothing does no harm.
            parameters.Remove(ProjectorCommand.BlankingEnable);
            parameters.Remove(ProjectorCommand.AspectRatio); // 1.7
            parameters.Remove(ProjectorCommand.Overscan); // N/A
            parameters.Remove(ProjectorCommand.Sharpness); // N/A
            parameters.Remove(ProjectorCommand.Detail);
            parameters.Remove(ProjectorCommand.LumaSharpness);
            parameters.Remove(ProjectorCommand.ChromaSharpness);
            parameters.Remove(ProjectorCommand.PinBarrel);
            parameters.Remove(ProjectorCommand.RecursiveNR);
            parameters.Remove(ProjectorCommand.MosquitoNR);
            parameters.Remove(ProjectorCommand.CCSEnabled); // Warp V2 & V3 do not set this control.
            parameters.Remove(ProjectorCommand.Segmentation);
            parameters.Remove(ProjectorCommand.CompensationMode);
            parameters.Remove(ProjectorCommand.Compensation); 
            parameters.Remove(ProjectorCommand.Conditioning);
            parameters.Remove(ProjectorCommand.ControlDHCP);
            parameters.Remove(ProjectorCommand.ControlIP);
            parameters.Remove(ProjectorCommand.ControlSubnet);
            parameters.Remove(ProjectorCommand.Latency);


            parameters.Remove(ProjectorCommand.DviBoostEq);  // Hardware not supporting
            parameters.Remove(ProjectorCommand.DigitalColorSpace);      // Hardware not supporting
            parameters.Remove(ProjectorCommand.DigitalRange);      // Hardware not supporting
            parameters.Remove(ProjectorCommand.DviPort);            // Hardware not supporting
            parameters.Remove(ProjectorCommand.ComponentColorSpace);// Hardware not supporting
            parameters.Remove(ProjectorCommand.ComponentSyncType);  // Hardware not supporting
            parameters.Remove(ProjectorCommand.Stream3GSDI);     // Hardware not supporting
            parameters.Remove(ProjectorCommand.SystemConfig);       // software not supporting


            parameters.Remove(ProjectorCommand.FirmwareVersion3D);  // no use 
            parameters.Remove(ProjectorCommand.FirmwareVersion3D); // no use
            parameters.Remove(ProjectorCommand.CSCMatrix); // no use
            parameters.Remove(ProjectorCommand.SequenceVersion); // no use

            return parameters;
        }

        /// <summary>
        /// Returns the shared parameter list for the flags with no model-specific filtering.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        /// <summary>
        /// Creates one read packet per readable parameter, addressed to this projector's MAC.
        /// Write-only parameters are skipped, so the result can be shorter than the input.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                // The ProjectorParameters.Parameters indexer supplies the read and write flags and
                // the command for each parameter.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (info.WriteOnly) continue; // skip write only parameters

                packets.Add(new DataPacket(info.Command, MAC)); 
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Creates one write packet per writable parameter and fills each one from the cache
        /// through GetCommandValue. Read-only parameters are skipped.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            List<DataPacket> packets = new List<DataPacket>();

            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (info.ReadOnly)
                {
                    // Debug.Assert only fires in debug builds; in all builds the read-only
                    // parameter is simply skipped.
                    Debug.Assert(false, "Assert: Can't write to read-only parameter for :" + info.Command.ToString());                                        
                    continue;  // skip read only parameters
                }

                DataPacket packet = new DataPacket(info.Command, MAC);
                // If GetCommandValue does not recognise the command on a real projector, it
                // changes the packet to Invalid, and the check below leaves that packet out.
                GetCommandValue(packet);

                // Not supporting alternate op codes
                if (packet.Command != ProjectorCommand.Invalid)
                    packets.Add(packet);
                    
            }   

            return packets.ToArray();        
        }

        /// <summary>
        /// Delegates to ProjectorBackupFile, which reads this object's settings into the named
        /// file.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Delegates to ProjectorBackupFile, which applies the file's contents to this object.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {   
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Only Power and Shutter are taken from a status report; every other cached field is left
        /// as it is.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            Power = status.Power;
            Shutter = status.Shutter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reported as false to the base class.
        /// </summary>
        public override bool Is3DProjector
        {
            get { return false; }
        }

        
        /// <summary>
        /// Set-only; the value is kept in the same field the Indentify command writes.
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
        /// Lamp mode
        /// </summary>
        public int LampMode
        {
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        /// <summary>
        /// Comes from the status in the Information object, not from this class's four lamp slots.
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
        /// Progress state of the lamp cal.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Progress state of the lamp cal.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Progress state of the lamp cal.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Progress state of the lamp cal.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Callibrated lamp power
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
        /// These pass-through properties read and write the same fields as the packet handlers.
        /// They do no range checks, raise no events and send nothing to the device.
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

        /// <summary>
        /// Returns the live CSC array, so writes into it show up in the next CSCMatrix reply.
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

        public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Holds the microsecond number the group dark-time setter stores, such as 650.
        /// </summary>
        public int DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// The same field answers the Input, Input2D and Input3D queries.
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
        /// The group colour-temperature and gamut setters, as well as the Gamut command, change
        /// this value.
        /// </summary>
        public Gamut GamutTable
        {
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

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
        /// Check if redlift green and bluelift is equal
        /// </summary>
        public bool IsBrightnessEnabled
        {
            // True only when all three lifts match: 5, 5, 5 gives true, and 5, 5, 6 gives false.
            get {return (_redLift == _greenLift && _redLift == _blueLift); }
        }
        public bool IsContrastEnabled
        {
            // True only when the red, green and blue gains are all equal, checked the same way as
            // the lifts.
            get { return (_redGain == _greenGain && _redGain== _blueGain); }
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
        /// Hold the last successfully parsed temperature readings, or 0 after ResetDefaults.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }

        public int DmdTemp { get { return _dmdTemp; } }

        /// <summary>
        /// Read-only views of the version and board strings that SetCommandValue fills; after
        /// ResetDefaults they are never null.
        /// </summary>
        public string SoftwareVersion { get { return _swVersion; } }

        public string FirmwareVersion { get { return _fwVersion;} }

        public string FirmwareVersion3D { get { return _fwVersion3d; } }

        public string ROMVersion { get { return _romVersion; } }

        public string BoardID { get { return _boardID; } }

        public string BoardID3D { get { return _boardID3d; } }

        public string LensVersion { get { return _lensVersion; } }

        public string SequenceVersion { get { return _seqVersion; } }

        /// <summary>
        /// Whole-point access to the reduced-blend corners; the packet path changes X and Y one at
        /// a time.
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
        /// <summary>
        /// The unblended and middle reduced-blend levels, which GetCommandValue sends under the
        /// EdgeBlendBLUUnBlended, EdgeBlendBLUMiddleLeft and EdgeBlendBLUMiddleRight commands.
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
        public bool Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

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
        /// Latency is backed by the _displayMode field, which starts at LowLatency.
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

        public SystemConfig SystemConfig
        {
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// The sharpness and noise reduction levels are enum fields, but GetCategoryParameters
        /// removes their commands from every category list.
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
        /// Backs the CCS setting, which goes over the wire as 1 or 0 rather than true or false.
        /// </summary>
        public bool CcsEnabled
        {
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Backs the SizePosEnable command, alongside the scope and aspect lock properties that
        /// follow.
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
        /// These five values together make up the comma-separated TOD string, in this order.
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

        public CompensationMode CompensationMode
        {
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        public int Compensation
        {
            get {return _compensation; }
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
        /// The scaler commands appear in the Input category only when the version check in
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
        /// Assigning this property does not raise VideoSoftwareVersionChanged; only the packet path
        /// in SetCommandValue does. GetCategoryParameters reads it for the scaler check.
        /// </summary>
        public string VideoSoftwareVersion
        {
            get { return _videoSoftwareVersion; }
            set { _videoSoftwareVersion = value; }
        }

        /// <summary>
        /// Like the software version, assigning this directly raises no event. Its value feeds the
        /// board ID comparison in GetCategoryParameters.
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

        /// <summary>
        /// Always reports a router to the base class.
        /// </summary>
        public override bool HasRouterInstalled
        {
            get { return true; }
        }

        #endregion
    }
}
