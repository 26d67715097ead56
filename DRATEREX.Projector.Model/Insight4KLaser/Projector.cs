/*
 * Keeps a local copy of every setting of one projector and converts it to and from device traffic.
 * Replies arrive through OnCommandSent, which fills the matching field from a data packet.
 * CreateReadPackets and CreateWritePackets turn a list of parameters into query packets, or into
 * packets carrying the current field values, each addressed with the MAC. Properties and the group
 * mapping methods only change the cached fields, so a change reaches the device only when a later
 * write includes that parameter. ResetDefaults needs the three gamut buffers to exist, and backup
 * and restore are handed to ProjectorBackupFile.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Projector.Groups;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        #region Members

        /// <summary>
        /// Number of MCGD values kept. A longer reply is cut to this length, and a shorter one
        /// overwrites only the leading entries.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        /// <summary>
        /// Both TCGD buffers hold this many values. The index swap applied to a TCGD reply runs
        /// only when the reply has exactly this many entries.
        /// </summary>
        private const int TCGD_TABLE_SIZE = 14;
        private const int UDP_DISCOVERY_PORT = 30718;
        private const int UDP_RESPONSE_PORT = 30717;
        private const int UDP_SEND_TIMEOUT = 5000;		// 5 seconds
        /// <summary>
        /// Fixed port that the warp interface reports, together with the LAN address, as the
        /// connection endpoint.
        /// </summary>
        private const int WARP_IP_PORTNO = 30000;

		/// <summary>
		/// Cached setting values. Each is filled from a reply in OnCommandSent, changed by a
		/// property or a group mapping, and sent by CreateWritePackets. None of these assignments
		/// talks to the device by itself.
		/// </summary>
		private CompensationMode _compensationMode;
        private FrameMultiplier3D _3dFrameMultiplier;
        private ModelType _modelType;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the component sync type. It backs the ComponentSyncType property and travels with
        /// the COMPONENT_MODE command and parameter.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
		/// <summary>
		/// Backs the Latency property and is carried by the LATENCY command in both directions.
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
		/// Selected preset gamut. Both the group colour temperature mapping and the group gamut
		/// mapping write it, so whichever runs last wins, while _colorTemp is left alone by both.
		/// </summary>
		private Gamut _gamutTable;
		private Gamma _gamma;

		private LumaSharpness _ltiLevel;
		private ChromaSharpness _ctiLevel;
		private RecursiveNR _trnrLevel;
		private MosquitoNR _mnrLevel;

		private SizePosScope _sizePosScope;
		private VerticalMode _verticalMode;
		
		/// <summary>
		/// Warp input, overlay and freeze are read from replies and sent by their own write
		/// parameters. _warpEnabled further down is only ever changed through the warp interface.
		/// </summary>
		private WarpInput _warpInput;
        private WarpSlot _warpSlot;
        /// <summary>
        /// Lamp stages come only from lamp status replies; no write case sends them.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;	// 4K
        /// <summary>
        /// Identity and version strings, filled from replies. The information constructor also
        /// seeds serial number and model name. ResetDefaults turns null ones into empty strings but
        /// keeps any text already present.
        /// </summary>
        private string _swVersion;
        private string _fwVersion;
        private string _fwVersion3d;
        private string _romVersion;
        private string _lensVersion;
        private string _boardID;
        private string _boardID3d;
        private string _seqVersion;
        private string _modelName;
        private string _serialNo;
        private string _lamp1SerialNo;
        private string _lamp2SerialNo;
        private string _lamp3SerialNo;
        private string _lamp4SerialNo;	// 4K
        /// <summary>
        /// Lamp hours are kept as the reply text and are never parsed into numbers.
        /// </summary>
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;		// 4K
        /// <summary>
        /// Network strings. _lanIP also serves as the warp connection address, so that address
        /// stays empty until the LAN address is read or LanIP is set.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Four-corner geometry points. X and Y of each point arrive in separate replies and go out
        /// in separate packets, so between two replies a point can hold a new X with an old Y.
        /// </summary>
        private Point _4cornerUL;
        private Point _4cornerUR;
        private Point _4cornerLL;
        private Point _4cornerLR;
        /// <summary>
        /// Corners of the reduced edge-blend region, handled one coordinate at a time like the
        /// four-corner points.
        /// </summary>
        private Point _edgeBlendBluReducedTLXY1;
        private Point _edgeBlendBluReducedTRXY2;
        private Point _edgeBlendBluReducedBLXY3;
        private Point _edgeBlendBluReducedBRXY4;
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
        /// Temperatures parsed from reply text. A reply that cannot be parsed leaves the previous
        /// value, which is 0 after construction.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        /// <summary>
        /// Strike counts, exposed through the LampNStarts properties and filled only from replies.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes; // 4K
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
        /// _arrayWidth travels with the array row parameter and _arrayHeight with the array column
        /// parameter. ResetDefaults sets both to 1.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Power and picture mute are also refreshed from status in GetStatusSettings, besides
        /// replies and setters.
        /// </summary>
        private bool _power;
        private bool _ccsEnabled;
        private bool _pictureMute;
        private bool _dviBoostEq;
        private bool _3dEnable;
        private bool _redDMD;
        private bool _greenDMD;
        private bool _blueDMD;
        private bool _identify;
        private bool _freeze;
        private bool _segmentation;
		private bool _sizeposEnable;
		private bool _sizePosAspectLock;
		private bool _enableBlanking;
		private bool _conditioning;
		
		private bool _controlDHCP;
        private bool _lanDHCP;

        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;
        /// <summary>
        /// Gamut buffers are allocated once by the constructors and afterwards only refilled or
        /// cleared in place. The arrays handed out by McgdData, Tcgd1Data and Tcgd2Data therefore
        /// stay the live buffers for the object's lifetime.
        /// </summary>
        private float[] _mcgdData;
        private float[] _tcgd1Data;
        private float[] _tcgd2Data;
        /// <summary>
        /// MAC address placed in every read and write packet. Only the information constructor
        /// assigns it.
        /// </summary>
        private string _mac;
        private int _horzSize;
        private int _vertSize;
        private int _blankingT;
        private int _blankingB;
        private int _blankingL;
        private int _blankingR;
        private int _irAddress;
        /// <summary>
        /// Lamp brightness target, paired with _compensationMode. Both travel with the lamp
        /// brightness commands and parameters.
        /// </summary>
        private int _compensation;
		
		// Constructors
        public Projector()
        {
            // The buffers must exist before ResetDefaults, which clears them in place. On this
            // path _mac is never assigned.
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];
            ResetDefaults();
        }

        /// <summary>
        /// Seeds identity from the supplied information before defaults are applied. ResetDefaults
        /// keeps these strings because it replaces only null ones.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            _mcgdData = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            _mac = information.MAC;
            _serialNo = information.SerialNo;
            // Starts as the name of the ModelType member and is replaced by the device's own text
            // when a model name reply arrives.
            _modelName = information.ModelID.ToString();
            _modelType = information.ModelID;

            ResetDefaults();
        }

        #endregion

        #region IWarpProjector Interface

        /// <summary>
        /// Only this interface member reads or writes the flag; no reply or packet involves it.
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        /// <summary>
        /// Processor and connection type are fixed values for every instance of this class.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            get { return WarpConnectionType.Ethernet; }
        }

        /// <summary>
        /// Same field as LanIP, so this is empty until the LAN address is read from the device or
        /// assigned.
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
        /// Always reports an empty port, and any assigned value is discarded.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Fixed to false for every instance.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get { return false; }
        }

        #endregion

        #region IReonVXWarpProjector Interface

        /// <summary>
        /// Public, unlike the other warp members. It is also filled from GEOMETRY_ENGINE replies
        /// and sent by the GEOMETRY_ENGINE_4K write.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }

        /// <summary>
        /// Explicit interface members, reachable only through an IReonVXWarpProjector reference.
        /// The fields behind them are also filled by warp replies.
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

        #region IGroupProjector Interface
        /// <summary>
        /// Group methods translate between group-wide values and this model's values. Setters
        /// change only the cached field and ignore group values that have no counterpart here.
        /// Getters translate their argument without reading any field and return -1 for values they
        /// do not map.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// For example, GroupTestPattern.AlignmentGrid selects SMPTE, numeric value 5. A group pattern
        /// not listed leaves the current pattern in place.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupTestPattern parameter)
        {
            // the "enum" values for the 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching 4K-Laser Projector setting.
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    _testPattern = Insight4KLaser.TestPattern.AlignmentGrid;
                    break;
                case GroupTestPattern.Black:
                    _testPattern = Insight4KLaser.TestPattern.BlackField;
                    break;
                case GroupTestPattern.CheckerBoard:
                    _testPattern = Insight4KLaser.TestPattern.CheckerBoard;
                    break;
                case GroupTestPattern.ColourBar:
                    _testPattern = Insight4KLaser.TestPattern.SMPTE;
                    break;
                case GroupTestPattern.GreyHorizontal:
                    _testPattern = Insight4KLaser.TestPattern.GreyHBars;
                    break;
                case GroupTestPattern.GreyVertical:
                    _testPattern = Insight4KLaser.TestPattern.GreyVBars;
                    break;
                case GroupTestPattern.White:
                    _testPattern = Insight4KLaser.TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns the projector number for the given group pattern, whatever pattern is currently
        /// cached. For example, AlignmentGrid gives 3 and Black gives 8.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupTestPattern parameter)
        {
            // the "enum" values for the 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching 4K-Laser Projector setting.
            switch (parameter)
            {
                case GroupTestPattern.AlignmentGrid:
                    return (int)Insight4KLaser.TestPattern.AlignmentGrid;
                case GroupTestPattern.Black:
                    return (int)Insight4KLaser.TestPattern.BlackField;
                case GroupTestPattern.CheckerBoard:
                    return (int)Insight4KLaser.TestPattern.CheckerBoard;
                case GroupTestPattern.ColourBar:
                    return (int)Insight4KLaser.TestPattern.SMPTE;
                case GroupTestPattern.GreyHorizontal:
                    return (int)Insight4KLaser.TestPattern.GreyHBars;
                case GroupTestPattern.GreyVertical:
                    return (int)Insight4KLaser.TestPattern.GreyVBars;
                case GroupTestPattern.White:
                    return (int)Insight4KLaser.TestPattern.WhiteField;
                default:
                    return -1;
			}
		}

        /// <summary>
        /// Only the two group inputs below are mapped. The stored input is the InputBlu value as an
        /// int, the same number the INPUT and SOURCE writes send.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
				// Enums match the Blu projector (same as 4K Laser Projector) enums.
                case GroupInput.DVI:		//GroupInput.Hdmi1
                    _input = (int)Input3D.HDMIA;
                    break;
                case GroupInput.HDMI2:		//GroupInput.Hdmi2
                    _input = (int)Input3D.HDMIB;
                    break;
            }
        }

        /// <summary>
        /// Pure translation: the result depends on the argument, not on the input currently stored.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                // Enums match the Blu projector (same as 4K Laser Projector) enums.
                case GroupInput.DVI:		//GroupInput.Hdmi1
                    return (int)Input3D.HDMIA;
                case GroupInput.HDMI2:		//GroupInput.Hdmi2
                    return (int)Input3D.HDMIB;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Mapping is by name rather than by number, so it holds whatever order GroupOrientation
        /// declares.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    _orientation = Insight4KLaser.Orientation.DesktopFront;
                    break;
                case GroupOrientation.DesktopRear:
                    _orientation = Insight4KLaser.Orientation.DesktopRear;
                    break;
                case GroupOrientation.CeilingFront:
                    _orientation = Insight4KLaser.Orientation.CeilingFront;
                    break;
                case GroupOrientation.CeilingRear:
                    _orientation = Insight4KLaser.Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// Returns, for example, 3 for CeilingRear, the fourth member of Orientation, regardless of
        /// the cached orientation.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
            switch (parameter)
            {
                case GroupOrientation.DesktopFront:
                    return (int)Insight4KLaser.Orientation.DesktopFront;
                case GroupOrientation.DesktopRear:
                    return (int)Insight4KLaser.Orientation.DesktopRear;
                case GroupOrientation.CeilingFront:
                    return (int)Insight4KLaser.Orientation.CeilingFront;
                case GroupOrientation.CeilingRear:
                    return (int)Insight4KLaser.Orientation.CeilingRear;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The stored member is what the GAMMA write sends as an int, so G22 ends up sending 3.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
            switch (parameter)
            {
                // Enums match the Blu projector (same as 4K Laser Projector) enums.
                case GroupGamma.G10:
                    _gamma = Insight4KLaser.Gamma.G10;
                    break;
                case GroupGamma.G18:
                    _gamma = Insight4KLaser.Gamma.G18;
                    break;
                case GroupGamma.G20:
                    _gamma = Insight4KLaser.Gamma.G20;
                    break;
                case GroupGamma.G22:	//GroupGamma.D65
                    _gamma = Insight4KLaser.Gamma.G22;
                    break;
                case GroupGamma.G24:
                    _gamma = Insight4KLaser.Gamma.G24;
                    break;
                case GroupGamma.G26:
                    _gamma = Insight4KLaser.Gamma.G26;
                    break;
                case GroupGamma.G28:
                    _gamma = Insight4KLaser.Gamma.G28;
                    break;
            }
        }

        /// <summary>
        /// For example, G24 returns 4, its position in Gamma.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
            switch (parameter)
            {
                // Enums match the Blu projector (same as 4K Laser Projector) enums.
                case GroupGamma.G10:
                    return (int)Insight4KLaser.Gamma.G10;
                case GroupGamma.G18:
                    return (int)Insight4KLaser.Gamma.G18;
                case GroupGamma.G20:
                    return (int)Insight4KLaser.Gamma.G20;
                case GroupGamma.G22:	//GroupGamma.D65
                    return (int)Insight4KLaser.Gamma.G22;
                case GroupGamma.G24:
                    return (int)Insight4KLaser.Gamma.G24;
                case GroupGamma.G26:
                    return (int)Insight4KLaser.Gamma.G26;
                case GroupGamma.G28:
                    return (int)Insight4KLaser.Gamma.G28;
                default:
                    return -1;
            }
        }


		/// <summary>
		/// Writes the gamut table rather than _colorTemp, so a group colour temperature is applied
		/// as a gamut preset. The group C9300K value lands on Gamut.C9000K.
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
				case GroupColorTemp.C9300K:
                    _gamutTable = Gamut.C9000K;
                    break;
            }
        }

        /// <summary>
        /// Returns gamut numbers, the same numbers the gamut select write sends. For example,
        /// C5400K gives 4 and C9300K gives 7.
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
				case GroupColorTemp.C9300K:
                    return (int)Gamut.C9000K;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Covers every Gamut member, so after this call _gamutTable may also hold a
        /// non-temperature preset such as HDTV or User1. The group colour temperature mapping
        /// writes the same field.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamut parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
            switch (parameter)
            {
                // Enums match the Blu projector (same as 4K Laser Projector) enums.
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
                case GroupGamut.C9300K:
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
                case GroupGamut.User1:	//GroupGamut.UserGamut1:
                    _gamutTable = Gamut.User1;
                    break;
                case GroupGamut.User2:	//GroupGamut.UserGamut2:
                    _gamutTable = Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// For example, SDTV returns 2 and User1 returns 8.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamut parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
            switch (parameter)
            {
                // Enums match the Blu projector (same as 4K Laser Projector) enums.
                case GroupGamut.C3200K:
                    return (int)Gamut.C3200K;
                case GroupGamut.C5400K:
                    return (int)Gamut.C5400K;
                case GroupGamut.C6500K:
                    return (int)Gamut.C6500K;
                case GroupGamut.C8000K:
                    return (int)Gamut.C8000K;
                case GroupGamut.C9300K:
                    return (int)Gamut.C9000K;
                case GroupGamut.HDTV:
                    return (int)Gamut.HDTV;
                case GroupGamut.Peak:
                    return (int)Gamut.Peak;
                case GroupGamut.SDTV:
                    return (int)Gamut.SDTV;
                case GroupGamut.User1:	//GroupGamut.UserGamut1:
                    return (int)Gamut.User1;
                case GroupGamut.User2:	//GroupGamut.UserGamut2:
                    return (int)Gamut.User2;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// OneFrameSequential maps to Sequential, and unlisted group formats leave the format
        /// unchanged. The chosen member is later sent as text from the 3D format value list.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFormat3D parameter)
		{
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					_3dFormat = Insight4KLaser.Format3D.Auto;
					break;
				case GroupFormat3D.FramePack:
					_3dFormat = Insight4KLaser.Format3D.FramePack;
					break;
				case GroupFormat3D.Sequential:
					_3dFormat = Insight4KLaser.Format3D.Sequential;
					break;
				case GroupFormat3D.SideBySide:
					_3dFormat = Insight4KLaser.Format3D.SideBySide;
					break;
				case GroupFormat3D.TopAndBottom:
					_3dFormat = Insight4KLaser.Format3D.TopAndBottom;
					break;
			}
		}

        /// <summary>
        /// Sequential returns 1 and SideBySide 4, following Format3D order.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupFormat3D parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				case GroupFormat3D.Auto:
					return (int)Insight4KLaser.Format3D.Auto;
				case GroupFormat3D.FramePack:
					return (int)Insight4KLaser.Format3D.FramePack;
				case GroupFormat3D.Sequential:
					return (int)Insight4KLaser.Format3D.Sequential;
				case GroupFormat3D.SideBySide:
					return (int)Insight4KLaser.Format3D.SideBySide;
				case GroupFormat3D.TopAndBottom:
					return (int)Insight4KLaser.Format3D.TopAndBottom;
				default:
					return -1;
            }
        }

        /// <summary>
        /// Multiplier numbers equal member positions: X1 is 0, X2 is 1 and X3 is 2, which is also
        /// what the frame multiplier write sends.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupFrameRate3D parameter)
		{
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				// Enums match the Blu projector (same as 4K Laser Projector) enums.
				case GroupFrameRate3D.X1:	//GroupFrameRate3D.X60Hz:
					_3dFrameMultiplier = Insight4KLaser.FrameMultiplier3D.X1;
					break;
				case GroupFrameRate3D.X2:	//GroupFrameRate3D.X120Hz:
					_3dFrameMultiplier = Insight4KLaser.FrameMultiplier3D.X2;
					break;
				case GroupFrameRate3D.X3:	//GroupFrameRate3D.X180Hz:
					_3dFrameMultiplier = Insight4KLaser.FrameMultiplier3D.X3;
					break;
			}
		}

        int IGroupProjector.GetGroupParameter(GroupFrameRate3D parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				// Enums match the Blu projector (same as 4K Laser Projector) enums.
				case GroupFrameRate3D.X1:	//GroupFrameRate3D.X60Hz:
					return (int)Insight4KLaser.FrameMultiplier3D.X1;
				case GroupFrameRate3D.X2:	//GroupFrameRate3D.X120Hz:
					return (int)Insight4KLaser.FrameMultiplier3D.X2;
				case GroupFrameRate3D.X3:	//GroupFrameRate3D.X180Hz:
					return (int)Insight4KLaser.FrameMultiplier3D.X3;
				default:
					return -1;
            }
        }

        /// <summary>
        /// The 3170 group dark time has no DarkTime3D member. That case is consumed here and leaves
        /// the stored dark time as it was.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
		{
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				// Enums match the Blu projector (same as 4K Laser Projector) enums.
				case GroupDarkTime3D.t0µs:
					_3dDarkTime = Insight4KLaser.DarkTime3D.t0us;
					break;
				case GroupDarkTime3D.t650µs:
					_3dDarkTime = Insight4KLaser.DarkTime3D.t650us;
					break;
				case GroupDarkTime3D.t1300µs:
					_3dDarkTime = Insight4KLaser.DarkTime3D.t1300us;
					break;
				case GroupDarkTime3D.t7500µs:
					_3dDarkTime = Insight4KLaser.DarkTime3D.t7500us;
					break;
#if false
				case GroupDarkTime3D.t3170GroupDarkTime3D:
					break;							
#endif
			}
		}

        /// <summary>
        /// The 3170 case only breaks out of the switch and so reaches the final -1, the same result
        /// as an unlisted value.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				// Enums match the Blu projector (same as 4K Laser Projector) enums.
				case GroupDarkTime3D.t0µs:
					return (int)Insight4KLaser.DarkTime3D.t0us;
				case GroupDarkTime3D.t650µs:
					return (int)Insight4KLaser.DarkTime3D.t650us;
				case GroupDarkTime3D.t1300µs:
					return (int)Insight4KLaser.DarkTime3D.t1300us;
				case GroupDarkTime3D.t7500µs:
					return (int)Insight4KLaser.DarkTime3D.t7500us;
#if false
				case GroupDarkTime3D.t3170GroupDarkTime3D:
					break;							
#endif
            }
            return -1;
        }

        /// <summary>
        /// Dominance is written as text from the dominance value list, so the member chosen here
        /// selects that string: Left the first entry, Right the second.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDominance3D parameter)
		{
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				case GroupDominance3D.Left:
					_3dDominance = Insight4KLaser.Dominance3D.Left;
					break;
				case GroupDominance3D.Right:
					_3dDominance = Insight4KLaser.Dominance3D.Right;
					break;
			}
		}

        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            // the "enum" values for the Insight 4K-Laser Projector do not match the "Group" values, so
            // each group value is mapped to the matching Insight 4K-Laser Projector setting.
			switch (parameter)
			{
				case GroupDominance3D.Left:
					return (int)Insight4KLaser.Dominance3D.Left;
				case GroupDominance3D.Right:
					return (int)Insight4KLaser.Dominance3D.Right;
				default:
					return -1;
            }
        }
		
		#endregion

		#region IGamutData Interface

		/// <summary>
		/// Constant one, regardless of what the two TCGD buffers hold.
		/// </summary>
		public int TcgdCount
		{
			get { return 1; }
		}

		/// <summary>
		/// Returns the live buffer, not a copy. Entries a caller writes are what the next MCGD
		/// write sends, and a later reply or ResetDefaults overwrites them underneath the caller.
		/// </summary>
		public float[] McgdData
		{
			get { return _mcgdData; }
		}

		/// <summary>
		/// Same live-buffer rule as McgdData. The contents are held in the order produced by the
		/// index swap applied on read.
		/// </summary>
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
		/// Applies a device reply to the cached fields. Only data packets without an error change
		/// anything: the command number picks the field, and commands not listed are ignored. The
		/// base handler always runs afterwards, also for error and non-data replies, and by then
		/// the field is already updated.
		/// </summary>
		protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Scratch values shared by the gamut cases; only the TCGD swap uses temp and
                // temp1.
                float[] floatValues;
                float temp;
                float temp1;
                switch ((ProjectorCommand)e.Response.Command)
                {
                    // Integer replies are stored as they come. Enum fields are cast without a
                    // range check, so an out-of-range number becomes an unnamed member.
                    case ProjectorCommand.Input:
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
                    // Each reply updates one coordinate of a Point field. Point is a struct, and
                    // because it is held in a field rather than a property, X and Y can be changed
                    // in place.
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
                    case ProjectorCommand.Enable3D:
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    // These replies carry text from a device value list. GetEnumValue turns the
                    // text into its position in that list, and the write side indexes the same
                    // list by member position, so enum order and list order must agree.
                    case ProjectorCommand.Format3D:
                        _3dFormat = (Format3D)e.Response.GetEnumValue(
                            ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D));
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(
                            ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D));
                        break;
                    case ProjectorCommand.Dominance3D:
						_3dDominance = (Dominance3D)e.Response.GetEnumValue(
                            ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D));
                        break;
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
                    // Hours stay as the raw reply string.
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
                        _orientation = (Insight4KLaser.Orientation)e.Response.GetIntegerValue();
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
                        Shutter = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Power:
                        Power = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.SoftwareVersion:
                        _swVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion:
                        _fwVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FirmwareVersion3D:
                        _fwVersion3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.FactoryROMVersion:
                        _romVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID:
                        _boardID = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.SequenceVersion:
                        _seqVersion = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ModelName:
                        ModelName = _modelName = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.Serial:
                        _serialNo = e.Response.GetStringValue();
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
                    // Comma-separated floats. Array.Copy takes at most eight values: a longer
                    // reply is cut, a shorter one overwrites only the leading entries and keeps
                    // the rest, and an empty reply changes nothing.
                    case ProjectorCommand.MCGDData:
                        floatValues = e.Response.GetFloatValues(',');
                        Array.Copy(floatValues, _mcgdData, Math.Min(floatValues.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        floatValues = e.Response.GetFloatValues(',');

						// 4K-Laser TCGD doesn't match PG30K TCGD data, and warpDesigner depends upon
						// TCGD located at addresses of previous projector models. To make conversion
						// easier, flipping addresses 6, 7 with 12, 13.
						if (floatValues.Length == TCGD_TABLE_SIZE)
						{
							// For example, a reply a0 to a13 is stored as a0 to a5, then a12, a13,
							// then a8 to a11, then a6, a7. A reply of any other length is copied
							// unswapped.
							temp = floatValues[6];
							temp1 = floatValues[7];
							floatValues[6] = floatValues[12];
							floatValues[7] = floatValues[13];
							floatValues[12] = temp;
							floatValues[13] = temp1;
                        }

						// The swap happens in the reply array before the copy, so the buffer never
						// holds the unswapped order of a full-length reply.
						Array.Copy(floatValues, _tcgd1Data, Math.Min(floatValues.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        floatValues = e.Response.GetFloatValues(',');

						// 4K-Laser TCGD doesn't match PG30K TCGD data, and warpDesigner depends upon
						// TCGD located at addresses of previous projector models. To make conversion
						// easier, flipping addresses 6, 7 with 12, 13.
						if (floatValues.Length == TCGD_TABLE_SIZE)
						{
							// Same swap and example as for the first table.
							temp = floatValues[6];
							temp1 = floatValues[7];
							floatValues[6] = floatValues[12];
							floatValues[7] = floatValues[13];
							floatValues[12] = temp;
							floatValues[13] = temp1;
                        }

						Array.Copy(floatValues, _tcgd2Data, Math.Min(floatValues.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    // Formatter pattern text is turned into its position in the chess-pattern
                    // value list.
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(
                            ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern));
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;
                    // The reply text is cut at the first '?' if there is one, then parsed. For
                    // example, "41?" gives 41 and "41" also gives 41. A failed parse is swallowed
                    // and keeps the previous temperature.
                    case ProjectorCommand.InLetTemp:
                        string numberstr = e.Response.GetStringValue();
                        int endindex = numberstr.IndexOf('?');
                        try
                        {
                            _inletTemp = endindex < 0 ? int.Parse(numberstr) : int.Parse(numberstr.Substring(0, endindex));
                        }
                        catch { }
                        break;
                    // Same parsing and failure handling as the inlet temperature.
                    case ProjectorCommand.DMDTemp:
                        string numberstr1 = e.Response.GetStringValue();
                        int endindex1 = numberstr1.IndexOf('?');
                        try
                        {
                            _dmdTemp = endindex1 < 0 ? int.Parse(numberstr1) : int.Parse(numberstr1.Substring(0, endindex1));
                        }
                        catch { }
                        break;
                    // Image border inset replies fill the edge-blend size fields. The matching
                    // writes use the _2D_BLENDSIZE parameters.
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
                    // Black-level replies fill the EdgeBlendBlu fields. The middle left and right
                    // values go back out through the TOP_MIDDLE parameters.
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
                    // Reduced-region replies give X and Y for the four corners: top-left,
                    // top-right, bottom-left, bottom-right.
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
                    // The one-display-scale reply sets the segmentation flag, which is written
                    // back by _2D_ARRAY_SEGMENTATION.
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Response.GetBoolValue();
                        break;
                    // The column count goes to _arrayHeight and the row count to _arrayWidth. The
                    // projector and screen indices go to the H and V set fields.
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
                    // CCS arrives as an integer, and only exactly 1 counts as enabled; 0, 2 or any
                    // other value reads as disabled.
                    case ProjectorCommand.CCSEnabled:
                        _ccsEnabled = (e.Response.GetIntegerValue() == 1);
                        break;
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    // Status numbers are cast to LampStage, so 2 gives On and 4 gives Standby.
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
					    _sizePosScope = (SizePosScope)e.Response.GetIntegerValue();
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
                    // Lamp brightness mode and target fill the compensation fields, and the
                    // cooling mode reply sets the conditioning flag.
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;
                    // The 2D mode reply selects a VerticalMode member by its position in the 2D
                    // mode value list.
                    case ProjectorCommand.VerticalMode:
					    _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;
                    // Network replies are stored as received text. The LAN address also becomes
                    // the warp connection address.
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
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                    // Warp input text is matched against the 4K warp input value list, the same
                    // list the write indexes.
                    case ProjectorCommand.WarpInput:
                        _warpInput = (WarpInput)e.Response.GetEnumValue(
                            ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                }
            }
            // Reached for every reply, so base handling is never skipped for errors or unhandled
            // commands.
            base.OnCommandSent(sender, e);
        }

        #region Public Methods

        /// <summary>
        /// Restores the default values.
        /// </summary>
        public void ResetDefaults()
        {
            // Puts local settings back to starting values without sending anything. Power, picture
            // mute, freeze, identify, the warp flags and input, blanking, IR address, lamp
            // brightness and cooling settings, and both DHCP flags are not touched. String fields
            // keep any value they already hold.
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
            _orientation = Insight4KLaser.Orientation.DesktopFront;
            _dviPort = DviPort.Digital;
            _overScan = Overscan.P0;
            _pipInput = PipInput.Composite1;
            _pipMode = PipMode.Off;
            _pipSize = PipSize.Small;
            _pipPosition = PipPosition.TopLeft;
            _systemConfig = SystemConfig.PIP;
            _3gsdiStream = Stream3GSDI.Stream1;
            _gamutTable = Insight4KLaser.Gamut.Peak;
			_ltiLevel = LumaSharpness.Off;
			_ctiLevel = ChromaSharpness.Off;
			_trnrLevel = RecursiveNR.Off;
			_mnrLevel = MosquitoNR.Off;
            // Point.Empty is (0, 0), so geometry and reduced-region points start at the origin.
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
            // Picture-in-picture coordinates start at 50 in both directions, not 0.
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
            _lamp4Strikes = 0; // 4K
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
            // A 1 by 1 array with both set indices at 0.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD channels start enabled.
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
			// Aspect lock starts on, and size starts at 100 in both directions.
			_sizePosAspectLock = true;
			_horzSize = 100;
			_vertSize = 100;
			_verticalMode = VerticalMode.Vertical;
			
            // Only null strings are replaced. Text already read from the device or seeded by the
            // constructor survives a reset, while callers never see null.
            if (_swVersion == null) _swVersion = string.Empty;
            if (_fwVersion == null) _fwVersion = string.Empty;
            if (_fwVersion3d == null) _fwVersion3d = string.Empty;
            if (_romVersion == null) _romVersion = string.Empty;
            if (_lensVersion == null) _lensVersion = string.Empty;
            if (_boardID == null) _boardID = string.Empty;
            if (_boardID3d == null) _boardID3d = string.Empty;
            if (_seqVersion == null) _seqVersion = string.Empty;
            if (_modelName == null) _modelName = string.Empty;
            if (_serialNo == null) _serialNo = string.Empty;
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
			
            // Cleared in place, so references handed out through IGamutData keep pointing at the
            // same buffers, now zeroed.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Gets the list of supported parameters.  This <see cref="Projector">Projector</see> object does not store the indivisual projector parameters.
        /// </summary>
        /// <returns><see cref="DRATEREX.Projector.ProjectorCommand">ProjectorCommand</see> Enumeration containing a list of supported parameters</returns>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Result comes entirely from the shared parameter table filtered by flags; no state of
            // this instance affects it.
            return ProjectorParameters.GetParameters(flags);
        }

		/// <summary>
		/// Builds the parameter list for a category, mostly from the table lookup, adjusted for
		/// this model and its lamp count. Every category returns a list, and categories not named
		/// below fall back to the table lookup.
		/// </summary>
		public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
		{
			List<ProjectorCommand> parameters = null;
			switch(category)
			{
				case CommandCategory.Input:
					// Is3DProjector is always true for this class, so this branch always returns
					// SOURCE alone.
					if(Is3DProjector)
					{
						parameters = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.Input});
					}else{
						parameters = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.Input});
                    }
					break;

				case CommandCategory.EdgeBlendBLU:
				case CommandCategory.EdgeBlendBLUR:
				case CommandCategory.EdgeBlendWidth:
					// All three edge-blend categories also get the array row, column, screen and
					// projector parameters appended to the list returned for the category.
					parameters = ProjectorParameters.GetParameters(category);
					parameters.Add(ProjectorCommand.ArrayWidth);
					parameters.Add(ProjectorCommand.ArrayHeight);
					parameters.Add(ProjectorCommand.ArrayVSet);
					parameters.Add(ProjectorCommand.ArrayHSet);
					break;

				case CommandCategory.LampMode:
                    // Lamp count chooses the list: 0 or 1 lamp gives the one-lamp list, 2 the
                    // two-lamp list, and 3 or more the four-lamp list, which uses LAMP_MODE_4K
                    // instead of LAMP_MODE. This reads Information.LampCount, while the LampCount
                    // property reads Information.Status.LampCount.
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]{
                            ProjectorCommand.LampMode,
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
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]{
                            ProjectorCommand.LampMode,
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
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]{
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
                            ProjectorCommand.Lamp4Serial
                            });
                    }
					break;

				case CommandCategory.Lamps:
					// Starts from the full table list and removes serial numbers for lamps beyond
					// the count. With 1 lamp, the lamp 2, 3 and 4 serials go; with 2 lamps, the 3
					// and 4 serials. List.Remove does nothing for entries that are absent.
					parameters = ProjectorParameters.GetParameters(category);

                    // Fewer lamps than max supported could be present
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

				case CommandCategory.SYSTEM_CONFIG:
					// Only the system configuration parameter is offered for this category.
					parameters = new List<ProjectorCommand>(new ProjectorCommand[]{ProjectorCommand.SystemConfig});
					break;

				default:
					parameters = ProjectorParameters.GetParameters(category);
					break;
			}
			return parameters;
		}

        /// <summary>
        /// Gets a list of supported parameters for command packet generation.
        /// </summary>
        /// <param name="parameters"><see cref="DRATEREX.Projector.CommandCategory">CommandCategory</see> </param>
        /// <returns><see cref="System.Collections.Generic.List`1">List`1</see> The generated list of supported parameters</returns>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one query per readable parameter, in input order, holding only the command
            // and the MAC. Write-only parameters are skipped silently, so the result can be
            // shorter than the input, and an empty input gives an empty array. Every parameter
            // must have an entry in ProjectorParameters.Parameters.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.WriteOnly)
                {
                    packets.Add(new DataPacket(info.Command, _mac));
                }
            }
            return packets.ToArray();
        }

        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Builds one packet per writable parameter, holding its command, the cached value and
            // the MAC. Read-only parameters are skipped. A writable parameter without a case
            // leaves the packet null, so it is dropped after the assert.
            List<DataPacket> packets = new List<DataPacket>();
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                if (!info.ReadOnly)
                {
                    DataPacket packet = null;
                    switch (parameters[i])
                    {
                        #region 2K/4K
                        // Input sends the stored input number.
                        case ProjectorCommand.Input:
                            packet = new DataPacket(info.Command, _input, _mac);
                            break;
                        // The explicit TestPattern number is sent, so WhiteField sends 7 and
                        // BlackField 8.
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket(info.Command, (int)_testPattern, _mac);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(info.Command, _brightness, _mac);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(info.Command, _contrast, _mac);
                            break;
                        case ProjectorCommand.Gamma:
                            // Gamma is sent as its member position, 0 for G10 up to 6 for G28.
                            packet = new DataPacket(info.Command, (int)_gamma, _mac);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(info.Command, _hue, _mac);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(info.Command, _saturation, _mac);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(info.Command, (int)_blackLevelOffset, _mac);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(info.Command, _sharpness, _mac);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(info.Command, (int)_colorTemp, _mac);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(info.Command, _redLift, _mac);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(info.Command, _greenLift, _mac);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(info.Command, _blueLift, _mac);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(info.Command, _redGain, _mac);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(info.Command, _greenGain, _mac);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(info.Command, _blueGain, _mac);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(info.Command, (int)_aspectRatio, _mac);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(info.Command, _horzPosition, _mac);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(info.Command, _vertPosition, _mac);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(info.Command, (int)_geometryEngine, _mac);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(info.Command, _horzKeystone, _mac);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(info.Command, _vertKeystone, _mac);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(info.Command, _pinBarrel, _mac);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket(info.Command, _4cornerUL.X, _mac);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(info.Command, _4cornerUL.Y, _mac);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(info.Command, _4cornerUR.X, _mac);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(info.Command, _4cornerUR.Y, _mac);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(info.Command, _4cornerLL.X, _mac);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(info.Command, _4cornerLL.Y, _mac);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(info.Command, _4cornerLR.X, _mac);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(info.Command, _4cornerLR.Y, _mac);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(info.Command, _rotation, _mac);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(info.Command, (int)_warpSlot, _mac);
                            break;
                        // Bool fields use the DataPacket bool overload; the int fields above use
                        // the int overload.
                        case ProjectorCommand.Enable3D:
                            packet = new DataPacket(info.Command, _3dEnable, _mac);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(info.Command, (int)_3dFrameMultiplier, _mac);
                            break;
                        // Text-valued parameters send the string at the enum's position in that
                        // parameter's value list. For example, TopAndBottom sends index 3. The
                        // list needs at least as many entries as the enum, otherwise the indexing
                        // throws IndexOutOfRangeException.
                        case ProjectorCommand.Format3D:
                            string[] format_vals = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            packet = new DataPacket(info.Command, format_vals[(int)_3dFormat], _mac);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(info.Command, (int)_3dDarkTime, _mac);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(info.Command, _3dSynchOffset, _mac);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            // Same lookup for polarity: Positive sends the first entry and
                            // Negative the second.
                            string[] polarity_vals = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            packet = new DataPacket(info.Command, polarity_vals[(int)_3dSynchPolarity], _mac);
                            break;
                        case ProjectorCommand.Dominance3D:
                            string[] domin_vals = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            packet = new DataPacket(info.Command, domin_vals[(int)_3dDominance], _mac);
                            break;
                        // LampMode sends the stored lamp mode, whatever the lamp count.
                        case ProjectorCommand.LampMode:
							packet = new DataPacket(info.Command, _lampMode, _mac);
							break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(info.Command, _lampPower, _mac);
                            break;
                        case ProjectorCommand.Orientation:
							packet = new DataPacket(info.Command, (int)_orientation, _mac);
                            break;
						case ProjectorCommand.DviBoostEq:
							packet = new DataPacket(info.Command, _dviBoostEq, _mac);
							break;
						case ProjectorCommand.DigitalColorSpace:
							packet = new DataPacket(info.Command, (int)_digitalColorSpace, _mac);
							break;
						case ProjectorCommand.DigitalRange:
							packet = new DataPacket(info.Command, (int)_digitalRange, _mac);
							break;
						case ProjectorCommand.DviPort:
							packet = new DataPacket(info.Command, (int)_dviPort, _mac);
							break;
						case ProjectorCommand.ComponentColorSpace:
							packet = new DataPacket(info.Command, (int)_componentColorSpace, _mac);
							break;
						case ProjectorCommand.ComponentSyncType:
							packet = new DataPacket(info.Command, (int)_componentMode, _mac);
							break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(info.Command, (int)_3gsdiStream, _mac);
                            break;
						// SHUTTER sends the picture mute flag, which also follows the shutter
						// state from status.
						case ProjectorCommand.Shutter:
							packet = new DataPacket(info.Command, Shutter, _mac);
							break;
						case ProjectorCommand.Power:
							packet = new DataPacket(info.Command, Power, _mac);
							break;
						case ProjectorCommand.RedDmd:           
							packet = new DataPacket(info.Command, _redDMD, _mac);
							break;
						case ProjectorCommand.GreenDmd:        
							packet = new DataPacket(info.Command, _greenDMD, _mac);
							break;
						case ProjectorCommand.BlueDmd:  
							packet = new DataPacket(info.Command, _blueDMD, _mac);
							break;

						// Sends the first eight MCGD values as one comma-separated string, each
						// with three decimals; for example, 0.5 becomes 0.500.
						case ProjectorCommand.MCGDData:
							string macsData = FormattableString.Invariant($"{ _mcgdData[0]:F3},{ _mcgdData[1]:F3},{ _mcgdData[2]:F3},{ _mcgdData[3]:F3},{ _mcgdData[4]:F3},{ _mcgdData[5]:F3},{ _mcgdData[6]:F3},{ _mcgdData[7]:F3}");
							packet = new DataPacket(info.Command, macsData, _mac);
							break;
						// TCGD writes use the same eight-value, three-decimal form, taken from
						// indexes 0 to 7 of each buffer.
						case ProjectorCommand.TCGD1Data:
							string tcgd1Ddata = FormattableString.Invariant($"{ _tcgd1Data[0]:F3},{ _tcgd1Data[1]:F3},{ _tcgd1Data[2]:F3},{ _tcgd1Data[3]:F3},{ _tcgd1Data[4]:F3},{ _tcgd1Data[5]:F3},{ _tcgd1Data[6]:F3},{ _tcgd1Data[7]:F3}");
							packet = new DataPacket(info.Command, tcgd1Ddata, _mac);
							break;
						case ProjectorCommand.TCGD2Data:
							string tcgd2Data = FormattableString.Invariant($"{ _tcgd2Data[0]:F3},{ _tcgd2Data[1]:F3},{ _tcgd2Data[2]:F3},{ _tcgd2Data[3]:F3},{ _tcgd2Data[4]:F3},{ _tcgd2Data[5]:F3},{ _tcgd2Data[6]:F3},{ _tcgd2Data[7]:F3}");
							packet = new DataPacket(info.Command, tcgd2Data, _mac);
							break;
						case ProjectorCommand.Gamut:
							packet = new DataPacket(info.Command, (int)_gamutTable, _mac);
							break;
						// Formatter pattern goes out as text. For example, Crosshatch sends the
						// sixth value-list entry, index 5.
						case ProjectorCommand.FormatterPattern:
							string[] underline_value =  ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
							packet = new DataPacket(info.Command, underline_value[(int)_formatterPattern], _mac);
							break;
						case ProjectorCommand.Freeze:
							packet = new DataPacket(info.Command, _freeze, _mac);
							break;
						// Edge-blend sizes and black levels are sent as plain integers.
						case ProjectorCommand.EdgeBlendLeft:
							packet = new DataPacket(info.Command, _edgeBlendL, _mac);
							break;
						case ProjectorCommand.EdgeBlendTop:
							packet = new DataPacket(info.Command, _edgeBlendT, _mac);
							break;
						case ProjectorCommand.EdgeBlendRight:
							packet = new DataPacket(info.Command, _edgeBlendR, _mac);
							break;
						case ProjectorCommand.EdgeBlendBottom:
							packet = new DataPacket(info.Command, _edgeBlendB, _mac);
							break;
						case ProjectorCommand.EdgeBlendBLUTop:
							packet = new DataPacket(info.Command, _edgeBlendBluT, _mac);
							break;
						case ProjectorCommand.EdgeBlendBLUTopLeft:
							packet = new DataPacket(info.Command, _edgeBlendBluTL, _mac);
							break;
						case ProjectorCommand.EdgeBlendBLUTopRight:
							packet = new DataPacket(info.Command, _edgeBlendBluTR, _mac);
							break;
						// The middle-left and middle-right black levels are written through the
						// TOP_MIDDLE parameters.
						case ProjectorCommand.EdgeBlendBLUMiddleLeft:
							packet = new DataPacket(info.Command, _edgeBlendBluML, _mac);
							break;
						case ProjectorCommand.EdgeBlendBLUMiddleRight:
							packet = new DataPacket(info.Command, _edgeBlendBluMR, _mac);
							break;						
						case ProjectorCommand.EdgeBlendBLUBottom:
							packet = new DataPacket(info.Command, _edgeBlendBluB, _mac);
							break;
						case ProjectorCommand.EdgeBlendBLUBottomLeft:
							packet = new DataPacket(info.Command, _edgeBlendBluBL, _mac);
							break;
						case ProjectorCommand.EdgeBlendBLUBottomRight:
							packet = new DataPacket(info.Command, _edgeBlendBluBR, _mac);
							break;
                        // Reduced-region corners go out one coordinate per packet, X and Y for
                        // each corner separately.
                        case ProjectorCommand.EdgeBlendBLUX1:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.X, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUY1:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUX2:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.X, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUY2:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUX3:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.X, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUY3:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUX4:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.X, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUY4:
							packet = new DataPacket(info.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
							break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(info.Command, _edgeBlendBluUnblended, _mac);
                            break;
						case ProjectorCommand.EdgeBlendBlending:
							packet = new DataPacket(info.Command, (int)_edgeBlendBlending, _mac);
							break;
						case ProjectorCommand.Segmentation:
							packet = new DataPacket(info.Command, _segmentation, _mac);
							break;
						// Row sends _arrayWidth and column sends _arrayHeight, the same pairing
						// used on the reply side.
						case ProjectorCommand.ArrayWidth:
							packet = new DataPacket(info.Command, _arrayWidth, _mac);
							break;
						case ProjectorCommand.ArrayHeight:
							packet = new DataPacket(info.Command, _arrayHeight, _mac);
							break;
                        // _2D_PROJECTOR carries _arrayHSet and _2D_SCREEN carries _arrayVSet.
                        case ProjectorCommand.ArrayHSet:
							packet = new DataPacket(info.Command, _arrayHSet, _mac);
							break;
                        case ProjectorCommand.ArrayVSet:
							packet = new DataPacket(info.Command, _arrayVSet, _mac);
							break;
						case ProjectorCommand.VGASamples:
							packet = new DataPacket(info.Command, _vgaSamples, _mac);
							break;
						case ProjectorCommand.VGAPhase:
							packet = new DataPacket(info.Command, _vgaPhase, _mac);
							break;
						case ProjectorCommand.Overscan:
							packet = new DataPacket(info.Command, (int)_overScan, _mac);
							break;
						case ProjectorCommand.PipInput:
							packet = new DataPacket(info.Command, (int)_pipInput, _mac);
							break;
						case ProjectorCommand.PipMode:
							packet = new DataPacket(info.Command, (int)_pipMode, _mac);
							break;
						case ProjectorCommand.PipSize:
							packet = new DataPacket(info.Command, (int)_pipSize, _mac);
							break;
						case ProjectorCommand.PipPosition:
							packet = new DataPacket(info.Command, (int)_pipPosition, _mac);
							break;
						case ProjectorCommand.PipHPosition:
							packet = new DataPacket(info.Command, _pipHposition, _mac);
							break;
						case ProjectorCommand.PipVPosition:
							packet = new DataPacket(info.Command, _pipVposition, _mac);
							break;
						case ProjectorCommand.SystemConfig:
							packet = new DataPacket(info.Command, (int)_systemConfig, _mac);
							break;
						case ProjectorCommand.Detail:
							packet = new DataPacket(info.Command, _detail, _mac);
							break;
						// Luma sharpness goes out under the sharpness mode parameter as its member
						// position.
						case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(info.Command, (int)_ltiLevel, _mac);
							break;    
						case ProjectorCommand.ChromaSharpness:
							packet = new DataPacket(info.Command, (int)_ctiLevel, _mac);
							break;
						case ProjectorCommand.RecursiveNR:
							packet = new DataPacket(info.Command, (int)_trnrLevel, _mac);
							break;
						case ProjectorCommand.MosquitoNR:
							packet = new DataPacket(info.Command, (int)_mnrLevel, _mac);
							break;
						// CCS is sent as 1 or 0, matching the reply side, which treats only 1 as
						// enabled.
						case ProjectorCommand.CCSEnabled:
							packet = new DataPacket(info.Command, _ccsEnabled ? 1 : 0, _mac);
							break;
						case ProjectorCommand.Latency:
							packet = new DataPacket(info.Command, (int)_displayMode, _mac);
							break;
						// S-curve power goes out under the SAG control parameter.
						case ProjectorCommand.SCurvePower:
							packet = new DataPacket(info.Command, _scurvePower, _mac);
							break;
						case ProjectorCommand.SizePosEnable:
							packet = new DataPacket(info.Command, _sizeposEnable, _mac);
							break;
						// Scope goes out as a value-list string: Global sends the first entry and
						// PerInput the second.
						case ProjectorCommand.SizePosScope:
							string[] sizePosVal =  ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
							packet = new DataPacket(info.Command, sizePosVal[(int)_sizePosScope], _mac);
							break;
						case ProjectorCommand.SizePosAspectLock:
							packet = new DataPacket(info.Command, _sizePosAspectLock, _mac);
							break;
						case ProjectorCommand.HSize:
							packet = new DataPacket(info.Command, _horzSize, _mac);
							break;
						case ProjectorCommand.VSize:
							packet = new DataPacket(info.Command, _vertSize, _mac);
							break;
						case ProjectorCommand.BlankingEnable:
							packet = new DataPacket(info.Command, _enableBlanking, _mac);
							break;
						case ProjectorCommand.BlankingTop:
							packet = new DataPacket(info.Command, _blankingT, _mac);
							break;
						case ProjectorCommand.BlankingBottom:
							packet = new DataPacket(info.Command, _blankingB, _mac);
							break;
						case ProjectorCommand.BlankingLeft:
							packet = new DataPacket(info.Command, _blankingL, _mac);
							break;
						case ProjectorCommand.BlankingRight:
							packet = new DataPacket(info.Command, _blankingR, _mac);
							break;
						case ProjectorCommand.IRAddress:
							packet = new DataPacket(info.Command, _irAddress, _mac);
							break;
						// Brightness mode goes out as value-list text indexed by the
						// CompensationMode number, so that number must stay within the list.
						case ProjectorCommand.CompensationMode:
							string[] brightnessModeval = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
							packet = new DataPacket(info.Command, brightnessModeval[(int)_compensationMode], _mac);
							break;
						case ProjectorCommand.Compensation:
							packet = new DataPacket(info.Command, _compensation, _mac);
							break;
						case ProjectorCommand.Conditioning:
							packet = new DataPacket(info.Command, _conditioning, _mac);
							break;
						// For example, VerticalBend sends the second entry of the 2D mode value
						// list.
						case ProjectorCommand.VerticalMode:
							string[] vertModeVal =  ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
							packet = new DataPacket(info.Command, vertModeVal[(int)_verticalMode], _mac);
							break;
						// Network values are sent as stored. An address never read or set is the
						// empty string after ResetDefaults.
						case ProjectorCommand.ControlIP:
							packet = new DataPacket(info.Command, _controlIP, _mac);
							break;
						case ProjectorCommand.ControlSubnet:
							packet = new DataPacket(info.Command, _controlSubnet, _mac);
							break;
						case ProjectorCommand.ControlDHCP:
							packet = new DataPacket(info.Command, _controlDHCP, _mac);
							break;
						case ProjectorCommand.LanIP:
							packet = new DataPacket(info.Command, _lanIP, _mac);
							break;
						case ProjectorCommand.LanSubnet:
							packet = new DataPacket(info.Command, _lanSubnet, _mac);
							break;
						case ProjectorCommand.LanDHCP:
							packet = new DataPacket(info.Command, _lanDHCP, _mac);
							break;
						// Warp input text comes from the same value list the reply side matches
						// against.
						case ProjectorCommand.WarpInput:
							string[] warpInputVal = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
							packet = new DataPacket(info.Command, warpInputVal[(int)_warpInput], _mac);
							break;
                        case ProjectorCommand.WarpFreeze:
							packet = new DataPacket(info.Command, _warpFreeze, _mac);
							break;
						case ProjectorCommand.WarpOverlay:
							packet = new DataPacket(info.Command, _warpOverlay, _mac);
							break;
						#endregion
                    }
                    // Debug.Assert is compiled out of release builds, where the null check alone
                    // drops unhandled parameters.
                    Debug.Assert(packet != null, "Assert: Can't write to read-only parameter");
                    if (packet != null)
                        packets.Add(packet);
                }
            }
            return packets.ToArray();
        }

		/// <summary>
		/// Save the projector configurationation to a file
		/// </summary>
		/// <param name="fileName">The name of the file to be saved.</param>
		/// <remarks>None </remarks>
		public override void SaveSettings(string fileName)
		{
			// File handling is delegated to ProjectorBackupFile, which receives this instance and
			// decides what it reads from it.
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.SaveSettings(this);
		}

		/// <summary>
		/// Restore the projector settings from a backup file. 
		/// </summary>
		/// <param name="fileName">The name of the file where the backup is stored.</param>
		public override void RestoreSettings(string fileName)
		{
			// Restore goes through the same class; which fields change on this instance is decided
			// there.
			ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
			backup.RestoreSettings(this);
		}

		/// <summary>
		/// Takes the power and shutter state from the projector status.
		/// </summary>
		/// <param name="status"></param>
		protected override void GetStatusSettings(ProjectorStatus status)
		{
			// Only power and shutter are taken from status. Checking before assigning gives the
			// same result as assigning directly. Other fields change only through replies, setters
			// and group mappings.
			if (Power != status.Power) 
			{
				Power = status.Power;
			}
			if (Shutter != status.Shutter) 
            {
                Shutter = status.Shutter;
            }
		}
        #endregion



		#region Properties
#if false
		/// <summary>
		/// Gets the <see cref="P:DRATEREX.Projector.Projector.MAC"/> address of the projector.
		/// </summary>
		public override string MAC
		{
			// Null for an instance created without projector information.
			get { return _mac; }
		}
#endif

		/// <summary>
		/// Gets a boolean value indicating whether the projector is a 3D device.
		/// </summary>
		public override bool Is3DProjector
		{
			// Always true, which makes GetCategoryParameters offer SOURCE for the any-group
			// category.
			get { return true; }
		}
		
		/// <summary>
		/// Gets a boolean value indicating whether the projector supports blanking.
		/// </summary>
		public override bool SupportsBlanking
		{
			get { return true; }
		}

		/// <summary>
		/// Gets a boolean value indicating whether the projector supports lamp compensation.
		/// </summary>
		public override bool SupportsLampCompensation
		{
			get { return false; }
		}

		/// <summary>
		/// Sets a value indicating whether the projector is displaying the indentity test pattern.
		/// </summary>
		public bool Identify
		{
			// Write-only. The stored flag is otherwise changed only by test identify replies.
			set { _identify = value; }
		}

		/// <summary>
		/// Gets or Sets a value indicating whether the projector output is frozen.
		/// </summary>
		public bool Freeze
		{
			// Read from TEST_FREEZE replies and written by PICTURE_FREEZE.
			get { return _freeze; }
			set { _freeze = value; }
		}
		
		/// <summary>
		/// Gets or Sets a value indicating the lamp mode.
		/// </summary>
		public int LampMode
		{
			// One field serves both the LAMP_MODE and LAMP_MODE_4K writes.
			get { return _lampMode; }
			set { _lampMode = value; }
		}

		/// <summary>
		/// Gets the number of lamps
		/// </summary>
        public override int LampCount
        {
            // Reads the count from status information, a different source from the
            // Information.LampCount used to build the lamp categories.
            get { return this.Information.Status.LampCount; }
        }

		/// <summary>
		/// Gets the lamp one serial number
		/// </summary>
		public string Lamp1SerialNo
		{
			// Lamp serials, stages, hours and starts are read-only here: filled by replies and
			// never written.
			get { return _lamp1SerialNo; }
		}

		/// <summary>
		/// Gets the lamp two serial number
		/// </summary>
		public string Lamp2SerialNo
		{
			get { return _lamp2SerialNo; }
		}

		/// <summary>
		/// Gets the lamp three serial number
		/// </summary>
		public string Lamp3SerialNo
		{
			get { return _lamp3SerialNo; }
		}

		/// <summary>
		/// Gets the lamp four serial number
		/// </summary>
		public string Lamp4SerialNo
		{
			get { return _lamp4SerialNo; }
		}

		/// <summary>
		/// Gets the lamp one stage
		/// </summary>
		public LampStage Lamp1Stage
		{
			get { return _lamp1Stage; }
		}

		/// <summary>
		/// Gets the lamp two stage
		/// </summary>
		public LampStage Lamp2Stage
		{
			get { return _lamp2Stage; }
		}

		/// <summary>
		/// Gets the lamp three stage
		/// </summary>
		public LampStage Lamp3Stage
		{
			get { return _lamp3Stage; }
		}

		/// <summary>
		/// Gets the lamp four state
		/// </summary>
		public LampStage Lamp4Stage
		{
			get { return _lamp4Stage; }
		}

		/// <summary>
		/// Gets or Sets the Power level
		/// </summary>
		public int LampPower
        {
            // Starts at 100 after a reset and is sent by LAMP_POWER.
            get { return _lampPower; }
            set { _lampPower = value; }
        }
		
		/// <summary>
		/// Gets the hours for lamp one
		/// </summary>
		public string Lamp1Hours
		{
			get { return _lamp1Hours; }
		}

		/// <summary>
		/// Gets the hours for lamp two
		/// </summary>
		public string Lamp2Hours
		{
			get { return _lamp2Hours; }
		}

		/// <summary>
		/// Gets the hours for lamp three
		/// </summary>
		public string Lamp3Hours
		{
			get { return _lamp3Hours; }
		}

		/// <summary>
		/// Gets the hours for lamp four
		/// </summary>
		public string Lamp4Hours
		{
			get { return _lamp4Hours; }
		}

		/// <summary>
		/// Gets the starts for lamp one
		/// </summary>
		public int Lamp1Starts
		{
			// Starts are backed by the strike counters filled from lamp strike replies.
			get { return _lamp1Strikes; }
		}

		/// <summary>
		/// Gets the starts for lamp two
		/// </summary>
		public int Lamp2Starts
		{
			get { return _lamp2Strikes; }
		}

		/// <summary>
		/// Gets the starts for lamp three
		/// </summary>
		public int Lamp3Starts
		{
			get { return _lamp3Strikes; }
		}

		/// <summary>
		/// Gets the starts for lamp four
		/// </summary>
		public int Lamp4Starts
		{
			get { return _lamp4Strikes; }
		}

#if false
		/// <summary>
		/// Gets or sets a value indicating whether the projector is in the ON state.
		/// </summary>
		public override bool Power
		{
			// Also overwritten from status in GetStatusSettings, so a value set here can be
			// replaced before a write sends it.
			get { return _power; }
			set { _power = value; }
		}
#endif

		/// <summary>
		/// Gets or Sets the 3D Frame multiplier mode
		/// </summary>
		public FrameMultiplier3D FrameMultiplier3D
		{
			// 3D members back the 3D write parameters. Format, polarity and dominance go out as
			// value-list text, and the multiplier and dark time as numbers.
			get { return _3dFrameMultiplier; }
			set { _3dFrameMultiplier = value; }
		}

		/// <summary>
		/// Gets or Sets the 3D Sunch Offset (frame rate) value.
		/// </summary>
		public int SynchOffset3D
		{
			// Sent as a plain integer by GROUP_3D_SYNC_OS.
			get { return _3dSynchOffset; }
			set { _3dSynchOffset = value; }
		}

		/// <summary>
		/// Gets or Sets the Formatter pattern
		/// </summary>
		public FormatterPattern FormatterPattern
		{
			// Member order must match the chess-pattern value list used for reads and writes.
			get { return _formatterPattern; }
			set { _formatterPattern = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the black level offset for DVI input.
		/// </summary>
		public BlackLevelOffset BlackLevelOffset
        {
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

		/// <summary>
		/// Gets or sets a value indicating the digital signal color format.
		/// </summary>
		public DigitalColorSpace DigitalColorSpace
        {
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

		/// <summary>
		/// Gets or sets a value indicating The digital input sdignal color range.
		/// </summary>
		public DigitalRange DigitalRange
        {
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

		/// <summary>
		/// gets or sets the component color space format
		/// </summary>
		public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

		/// <summary>
		/// Gets or Sets a value indicating the Component Synchronization Type.
		/// </summary>
		public ComponentSyncType ComponentSyncType
        {
            // Backed by _componentMode.
            get { return _componentMode; }
            set { _componentMode = value; }
        }

		/// <summary>
		/// Gets or Sets the 3D Synchronization polarity.
		/// </summary>
		public SynchPolarity3D SynchPolarity3D
        {
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// Gets or Sets the 3D Dominance.
        /// </summary>
        public Dominance3D Dominance3D
		{
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

		/// <summary>
		/// Gets or Sets the 3D signal Format.
		/// </summary>
		public Format3D Format3D
        {
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

		/// <summary>
		/// Gets or Sets the dark time for 3D mode as a time (microseconds)
		/// </summary>
		public DarkTime3D DarkTime3D
        {
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

		/// <summary>
		/// Gets or Sets the input.
		/// </summary>
		public int Input
        {
            // An int rather than an enum. The group input mapping stores InputBlu numbers here,
            // and INPUT and SOURCE both send it.
            get { return _input; }
            set { _input = value; }
        }

		/// <summary>
		/// Gets or Sets a value indicating the internal test pattern.
		/// </summary>
		public TestPattern TestPattern
        {
            // The group test pattern mapping writes this field as well.
            get { return _testPattern; }
            set { _testPattern = value; }
        }

		/// <summary>
		/// Gets or Sets a value indicating the color temperature.
		/// </summary>
		public ColorTemp ColorTemp
        {
            // Not changed by the group colour temperature mapping, which sets GamutTable instead.
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

		/// <summary>
		/// Gets or Sets a value indicating the image (aspect) ratio.
		/// </summary>
		public AspectRatio AspectRatio
        {
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

		/// <summary>
		/// Gets or Sets a value indicating the orientation of the image.
		/// </summary>
		public Orientation Orientation
		{
            get { return _orientation; }
            set { _orientation = value; }
        }

		/// <summary>
		/// Gets or Sets a value indicating the DVI port configuration.
		/// </summary>
		public DviPort DviPort
		{
            get { return _dviPort; }
            set { _dviPort = value; }
        }

		/// <summary>
		/// Gets or Sets a value indicating the stream and level for the 3G/SDI interface
		/// </summary>
		public Stream3GSDI Stream3GSDI
        {
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

#if false
		/// <summary>
		/// Gets or Sets a value indicating whether the image is muted (hidden).
		/// </summary>
		public override bool Shutter
        {
            // Backed by _pictureMute: read from PICTURE_MUTE replies, written by SHUTTER and
            // refreshed from status.
            get { return _pictureMute; }
            set { _pictureMute = value; }
        }
#endif

		/// <summary>
		/// Gets or Sets a value indicating the MCGD/TCGD preset color gamut.
		/// </summary>
		public Gamut GamutTable
        {
            // Both the group colour temperature mapping and the group gamut mapping write this
            // field.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

#if false
		/// <summary>
		/// Gets the model name of the projector.
		/// </summary>
		public override string ModelName
		{
			// Starts as the ModelType name and becomes the device's own text after a model name
			// reply.
			get { return _modelName; }
		}
#endif

#if false
		/// <summary>
		/// Gets the model of the projector.
		/// </summary>
		public override ModelType ModelType
		{
			get { return _modelType; }
		}
#endif

#if false
		/// <summary>
        /// Gets the serial number of the projector.
        /// </summary>
		public override string SerialNo
        {
            get { return _serialNo; }
        }
#endif

		/// <summary>
		/// Gets or sets the upper left point of the 4 corner geometry adjustment.
		/// </summary>
        /// <remarks>Valid range -4096 to 4095</remarks>
		public Point Corner4UL
        {
            // Setting replaces the whole point. The write then sends X and Y as separate packets.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

		/// <summary>
		/// Gets or sets the upper right point of the 4 corner geometry adjustment.
		/// </summary>
		/// <remarks>Valid range -4096 to 4095</remarks>
		public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

		/// <summary>
		/// Gets or sets the lower left point of the 4 corner geometry adjustment.
		/// </summary>
		/// <remarks>Valid range -4096 to 4095</remarks>
		public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

		/// <summary>
		/// Gets or sets the lower right point of the 4 corner geometry adjustment.
		/// </summary>
		/// <remarks>Valid range -4096 to 4095</remarks>
		public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

		/// <summary>
		/// Gets or sets a value indicating the brightness adjustment (0-100)
		/// </summary>
		public int Brightness
		{
            get { return _brightness; }
            set { _brightness = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the cotrast adjustment (0-100)
		/// </summary>
		public int Contrast
		{
            get { return _contrast; }
            set { _contrast = value; }
		}

		/// <summary>
		/// Gets or Sets the Gamma index/value
		/// </summary>
		public Gamma Gamma
		{
            // The member position is sent, so the values on the wire run from 0 for G10 to 6 for
            // G28.
            get { return _gamma; }
            set { _gamma = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the hue adjustment (0-100)
		/// </summary>
		public int Hue
		{
            get { return _hue; }
            set { _hue = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the saturation adjustment (0-100)
		/// </summary>
		public int Saturation
		{
            get { return _saturation; }
            set { _saturation = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the sharpness adjustment (0-255)
		/// </summary>
		public int Sharpness
		{
            get { return _sharpness; }
            set { _sharpness = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the redlift adjustment (-100 to 100)
		/// </summary>
		public int RedLift
		{
            get { return _redLift; }
            set { _redLift = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the greenlift adjustment (-100 to 100)
		/// </summary>
		public int GreenLift
		{
            get { return _greenLift; }
            set { _greenLift = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the bluelift adjustment (-100 to 100)
		/// </summary>
		public int BlueLift
		{
            get { return _blueLift; }
            set { _blueLift = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the redgain adjustment (-100 to 100)
		/// </summary>
		public int RedGain
		{
            get { return _redGain; }
            set { _redGain = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the greengain adjustment (-100 to 100)
		/// </summary>
		public int GreenGain
		{
            get { return _greenGain; }
            set { _greenGain = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the bluegain adjustment (-100 to 100)
		/// </summary>
		public int BlueGain
		{
            get { return _blueGain; }
            set { _blueGain = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the horizonal position adjustment (-128 to 128)
		/// </summary>
		public int HorzPosition
		{
            get { return _horzPosition; }
            set { _horzPosition = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the vertical position adjustment (-10000 to 10000)
		/// </summary>
		public int VertPosition
		{
            get { return _vertPosition; }
            set { _vertPosition = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the horizontal keystone adjustment (-512 to 512)
		/// </summary>
		public int HorzKeystone
		{
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the vertical keystone adjustment (-512 to 512)
		/// </summary>
		public int VertKeystone
		{
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the pincusion/barrel adustment (-512 to 512)
		/// </summary>
		public int PinBarrel
		{
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating the clockwise rotation adjustment (-360 to 360) degrees.
		/// </summary>
		public int Rotation
		{
            get { return _rotation; }
            set { _rotation = value; }
		}

		/// <summary>
		/// Get or Sets the Warp Camera slot;
		/// </summary>
		public WarpSlot WarpSlot
		{
            // Flat after a reset.
            get { return _warpSlot; }
            set { _warpSlot = value; }
		}

		/// <summary>
		/// Gets or Sets a DVI Analog BVoost Equalization. Set to true to enable.
		/// </summary>
		public bool DviBoostEq
		{
			get { return _dviBoostEq; }
			set { _dviBoostEq = value; }
		}

		/// <summary>
		/// Gets or Sets a value indicating whether 3D mode is enabled.
		/// </summary>
		public bool Enable3D
		{
			// Also set by the group 3D enable call.
			get { return _3dEnable; }
			set { _3dEnable = value; }
		}
		
		/// <summary>
		/// Enables or disables the red dmd control
		/// </summary>
		public bool RedDMD
		{
			get { return _redDMD; }
			set { _redDMD = value; }
		}

		/// <summary>
		/// Enables or disables the green dmd control
		/// </summary>
		public bool GreenDMD
		{
			get { return _greenDMD; }
			set { _greenDMD = value; }
		}

		/// <summary>
		/// Enables or disables the blue dmd control
		/// </summary>
		public bool BlueDMD
		{
			get { return _blueDMD; }
			set { _blueDMD = value; }
		}
		
		/// <summary>
		/// Gets the temperature read from the inlet temperature sensor.
		/// </summary>
		public int InletTemp
		{
			// Parsed from reply text cut at the first '?'. It keeps its last value, 0 after
			// construction, when parsing fails.
			get { return _inletTemp; }
		}

		/// <summary>
		/// Gets the temperature read from the DMD temperature sensor.
		/// </summary>
		public int DmdTemp
		{
			get { return _dmdTemp; }
		}

		/// <summary>
		/// Gets the software version string from the projector.
		/// </summary>
		public string SoftwareVersion
		{
			// Version and ID strings are empty until the matching reply arrives.
			get { return _swVersion; }
		}

		/// <summary>
		/// Gets the firmware version string from the projector.
		/// </summary>
		public string FirmwareVersion
		{
			get { return _fwVersion; }
		}

		/// <summary>
		/// Gets the 3D FPGA firmware version string from the projector.
		/// </summary>
		public string FirmwareVersion3D
		{
			get { return _fwVersion3d; }
		}

		/// <summary>
		/// Gets the ROM version string from the projector.
		/// </summary>
		public string ROMVersion
		{
			get { return _romVersion; }
		}

		/// <summary>
		/// Gets the Board ID version string from the projector.
		/// </summary>
		public string BoardID
		{
			get { return _boardID; }
		}

		/// <summary>
		/// Gets the 3D Board ID version string from the projector.
		/// </summary>
		public string BoardID3D
		{
			get { return _boardID3d; }
		}

		/// <summary>
		/// Gets the Lens Board version string from the projector.
		/// </summary>
		public string LensVersion
		{
			get { return _lensVersion; }
		}

		/// <summary>
		/// Gets the FPGA Sequence version string from the projector.
		/// </summary>
		public string SequenceVersion
		{
			get { return _seqVersion; }
		}

		/// <summary>
		/// Reduced-region corners. Each property stores a whole Point, while replies and writes
		/// handle X and Y separately.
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
		/// Edge-blend sizes, read from image border inset replies and written by the _2D_BLENDSIZE
		/// parameters.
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
		/// Black-level values per region, read from edge-blending black-level replies and written
		/// by the _2D_BLACKLEVEL parameters.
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
		
		/// <summary>
		/// Written through _2D_BLACKLEVEL_TOP_MIDDLE_LEFT and read from the middle-left black-level
		/// reply.
		/// </summary>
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
		/// Written by _2D_ARRAY_SEGMENTATION and read from the one-display-scale reply.
		/// </summary>
		public bool Segmentation
		{
            get { return _segmentation; }
            set { _segmentation = value; }
		}
		
		/// <summary>
		/// Paired with the array column parameter; 1 after a reset.
		/// </summary>
		public int ArrayHeight
		{
			get { return _arrayHeight; }
            set { _arrayHeight = value; }
		}
		
		/// <summary>
		/// Paired with the array row parameter; 1 after a reset.
		/// </summary>
		public int ArrayWidth
		{
			get { return _arrayWidth; }
            set { _arrayWidth = value; }
		}
		
		/// <summary>
		/// Index sent by _2D_PROJECTOR and read from _2D_ARRAY_PROJECTOR replies; ArrayVSet pairs
		/// with _2D_SCREEN the same way.
		/// </summary>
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

		/// <summary>
		/// Both coordinates start at 50 after a reset.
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
		/// 4K Only Command, no preview in ui currently.
		/// </summary>
		public LumaSharpness LtiLevel
		{
			get { return _ltiLevel; }
			set { _ltiLevel = value; }
		}

		/// <summary>
		/// 4K Only Command, no preview in ui currently.
		/// </summary>
		public ChromaSharpness CtiLevel
		{
			get { return _ctiLevel; }
			set { _ctiLevel = value; }
		}
		
		/// <summary>
		/// 4K Only Command, no preview in ui currently.
		/// </summary>
		public RecursiveNR TrnrLevel
		{
			get { return _trnrLevel; }
			set { _trnrLevel = value; }
		}
		
		/// <summary>
		/// 4K Only Command, no preview in ui currently.
		/// </summary>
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
		/// Read as enabled only when the reply integer is exactly 1, and written as 1 or 0.
		/// </summary>
		public bool CcsEnabled
		{
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
		}

		/// <summary>
		/// Enable flag for size and position. Scope, aspect lock, sizes and blanking are separate
		/// fields sent by their own parameters.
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
	
		/// <summary>
		/// Sizes start at 100 after a reset; the blanking edges below are not reset.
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

		public int IrAddress
        {
            get { return _irAddress; }
            set { _irAddress = value; }
        }

		/// <summary>
		/// Its number indexes the brightness mode value list on write, so it must stay within that
		/// list.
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
		/// Written as the 2D mode value-list entry at its position.
		/// </summary>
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
		/// Also returned as the warp connection address.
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
		
		/// <summary>
		/// DHCP flags are not reset by ResetDefaults.
		/// </summary>
		public override bool LanDHCP
		{
			get { return _lanDHCP; }
			set { _lanDHCP = value; }
		}
		#endregion
    }
	
}
