/*
 * Keeps a local copy of every setting of one multi-lamp projector and converts between that copy
 * and network packets. Reads go out as bare command packets from CreateReadPackets, and each good
 * reply comes back through OnCommandSent, which parses the value and stores it in the matching
 * field. Writes go the other way: properties, interface members and the group-preset setters
 * change the fields, and CreateWritePackets turns the current field values into command packets
 * addressed with the MAC. ResetDefaults sets the baseline and needs the three colour-table arrays
 * to exist first, which both constructors ensure. GetCategoryParameters decides which parameters
 * each category covers, using the lamp count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using DRATEREX.Network;
using DRATEREX.PlugIn;
using DRATEREX.Projector;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;

namespace DRATEREX.Projector.QuadTitan2D
{
    /// <summary>
    /// Implements the base projector plus the gamut-table, warp and group-preset interfaces on one
    /// set of private fields. Every interface member reads or writes those same fields, so a group
    /// preset and a direct property write land in the same place. Whichever of them changes a field
    /// last decides what the next write packet sends.
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        #region Member Variables

        #region - mcgd/tcgd tables -

        /// <summary>
        /// Number of floats kept for the MCGD table. Longer replies are cut to this length when
        /// copied, and shorter ones fill only the front of the array, leaving the rest as it was.
        /// </summary>
        private const int           MCGD_TABLE_SIZE		= 8;
        /// <summary>
        /// Number of floats in each TCGD table. A reply of exactly this length also has two value
        /// pairs swapped before it is stored.
        /// </summary>
        private const int           TCGD_TABLE_SIZE		= 14;

        #endregion
        #region - settings -

        /// <summary>
        /// Enumerated settings. Most are written as their integer value. The 3D format, sync
        /// polarity, dominance, formatter pattern, size/position scope, compensation mode, vertical
        /// mode and warp input are instead written as the string at their index in the parameter's
        /// value list.
        /// </summary>
        private CompensationMode        _compensationMode;
        private FrameMultiplier3D       _3dFrameMultiplier;
        /// <summary>
        /// Set only by the information constructor; the parameterless constructor leaves it at the
        /// enum's default value.
        /// </summary>
        private ModelType               _modelType;
        private FormatterPattern        _formatterPattern;
        private BlackLevelOffset        _blackLevelOffset;
        private DigitalColorSpace       _digitalColorSpace;
        private DigitalRange            _digitalRange;
        private ComponentColorSpace     _componentColorSpace;
        private ComponentSyncType       _componentMode;
        private SynchPolarity3D         _3dSynchPolarity;
        /// <summary>
        /// Holds the latency setting; it is exposed as Latency and written under the Latency
        /// parameter.
        /// </summary>
        private Latency                 _displayMode;
        private EdgeBlendBlending       _edgeBlendBlending;
        private Dominance3D             _3dDominance;
        private Format3D                _3dFormat;
        private DarkTime3D              _3dDarkTime;
        /// <summary>
        /// Shared by the public GeometryEngine property and the GeometryEngineOnOff reply, and
        /// written under the GeometryEngine parameter.
        /// </summary>
        private GeometryEngine          _geometryEngine;
        private TestPattern             _testPattern;
        private ColorTemp               _colorTemp;
        private AspectRatio             _aspectRatio;
        private Orientation             _orientation;
        private DviPort                 _dviPort;
        private Overscan                _overScan;
        private PipInput                _pipInput;
        private PipMode                 _pipMode;
        private PipSize                 _pipSize;
        private PipPosition             _pipPosition;
        private SystemConfig            _systemConfig;
        private Stream3GSDI             _3gsdiStream;
        /// <summary>
        /// Selected gamut bank. It is set by GamutBankSelect replies and by both the group
        /// colour-temperature preset and the group gamut preset, and it starts at Peak after a
        /// reset.
        /// </summary>
        private Gamut                   _gamutTable;
        private Gamma                   _gamma;
        /// <summary>
        /// The sharpness and noise-reduction levels are kept as enums and written as their integer
        /// values.
        /// </summary>
        private LumaSharpness           _ltiLevel;
        private ChromaSharpness         _ctiLevel;
        private RecursiveNR             _trnrLevel;
        private MosquitoNR              _mnrLevel;
        private SizePosScope            _sizePosScope;
        private VerticalMode            _verticalMode;
        private WarpInput               _warpInput;
        /// <summary>
        /// Filled from WarpMemory replies and written under the WarpSlot parameter; it resets to
        /// Memory1.
        /// </summary>
        private WarpSlot                _warpSlot;
        /// <summary>
        /// Lamp stages are only read from replies and reset to Normal; no write packet carries
        /// them.
        /// </summary>
        private LampStage               _lamp1Stage;
        private LampStage               _lamp2Stage;
        private LampStage               _lamp3Stage;
        private LampStage               _lamp4Stage;

        #endregion
        #region - strings -

        /// <summary>
        /// Identity and version strings come only from replies; model name and serial number can
        /// also come from the information constructor. ResetDefaults turns a null into an empty
        /// string but keeps any value already present.
        /// </summary>
        private string              _swVersion;
        private string              _fwVersion;
        private string              _fwVersion3d;
        private string              _romVersion;
        private string              _lensVersion;
        private string              _boardID;
        private string              _boardID3d;
        private string              _seqVersion;
        private string              _modelName;
        private string              _serialNo;
        /// <summary>
        /// Lamp serial numbers and hours are kept as the raw reply text, with no parsing.
        /// </summary>
        private string              _lamp1SerialNo;
        private string              _lamp2SerialNo;
        private string              _lamp3SerialNo;
        private string              _lamp4SerialNo;
        private string              _lamp1Hours;
        private string              _lamp2Hours;
        private string              _lamp3Hours;
        private string              _lamp4Hours;
        /// <summary>
        /// Network addresses are read from replies and sent back as plain strings. The LAN IP also
        /// serves as the warp connection address.
        /// </summary>
        private string              _controlIP;
        private string              _controlSubnet;
        private string              _lanIP;
        private string              _lanSubnet;

        #endregion
        #region - points -

        /// <summary>
        /// Four-corner keystone points. Each reply sets one coordinate, so a point is complete only
        /// after both its X and Y replies arrive, and each coordinate is written as its own packet.
        /// Because these are fields and not properties, a reply can set X or Y in place.
        /// </summary>
        private Point               _4cornerUL;
        private Point               _4cornerUR;
        private Point               _4cornerLL;
        private Point               _4cornerLR;
        /// <summary>
        /// Blue-reduced edge-blend corner points. Each coordinate is handled like a keystone
        /// corner: one reply and one write packet per coordinate.
        /// </summary>
        private Point               _edgeBlendBluReducedTLXY1;
        private Point               _edgeBlendBluReducedTRXY2;
        private Point               _edgeBlendBluReducedBLXY3;
        private Point               _edgeBlendBluReducedBRXY4;

        #endregion
        #region - values -

        /// <summary>
        /// Numeric input code. The group input preset stores the same code that GetGroupParameter
        /// reports for that input; for example, DVI stores and reports 3.
        /// </summary>
        private int                 _input;
        /// <summary>
        /// Sent for both the Lamp1DmdOn and the Lamp4DmdOn parameter, and refreshed by LampMode
        /// replies.
        /// </summary>
        private int                 _lampMode;
        /// <summary>
        /// Filled from Pitch3D replies and written under SynchOffset3D.
        /// </summary>
        private int                 _3dSynchOffset;
        private int                 _brightness;
        private int                 _contrast;
        private int                 _hue;
        private int                 _saturation;
        private int                 _sharpness;
        private int                 _redLift;
        private int                 _greenLift;
        private int                 _blueLift;
        private int                 _redGain;
        private int                 _greenGain;
        private int                 _blueGain;
        private int                 _horzPosition;
        private int                 _vertPosition;
        private int                 _horzKeystone;
        private int                 _vertKeystone;
        private int                 _pinBarrel;
        private int                 _rotation;
        private int                 _vgaSamples;
        private int                 _vgaPhase;
        private int                 _pipHposition;
        private int                 _pipVposition;
        private int                 _detail;
        private int                 _scurvePower;
        /// <summary>
        /// The temperatures are parsed from string replies cut at the first '?'. A failed parse
        /// leaves the previous value.
        /// </summary>
        private int                 _inletTemp;
        private int                 _dmdTemp;
        /// <summary>
        /// Starts at 100 after a reset rather than 0.
        /// </summary>
        private int                 _lampPower;
        private int                 _lamp1Strikes;
        private int                 _lamp2Strikes;
        private int                 _lamp3Strikes;
        private int                 _lamp4Strikes;
        /// <summary>
        /// Edge-blend inner margins, one per side, each filled by its Install*InnerMargin reply and
        /// written back under the parameter of the same name.
        /// </summary>
        private int                 _edgeBlendT;
        private int                 _edgeBlendB;
        private int                 _edgeBlendL;
        private int                 _edgeBlendR;
        /// <summary>
        /// Blue-level edge-blend margins for the edges, corners, middle sides and unblended area.
        /// Each has its own reply command and write parameter.
        /// </summary>
        private int                 _edgeBlendBluT;
        private int                 _edgeBlendBluTL;
        private int                 _edgeBlendBluTR;
        private int                 _edgeBlendBluB;
        private int                 _edgeBlendBluBL;
        private int                 _edgeBlendBluBR;
        private int                 _edgeBlendBluUnblended;
        private int                 _edgeBlendBluML;
        private int                 _edgeBlendBluMR;
        /// <summary>
        /// Array width and height reset to 1, and the H and V set values to 0. These four
        /// parameters are appended to the Image, Geometry and Settings category lists.
        /// </summary>
        private int                 _arrayWidth;
        private int                 _arrayHeight;
        private int                 _arrayHSet;
        private int                 _arrayVSet;

        #endregion
        #region - misc flags -

        /// <summary>
        /// Power and picture mute are also refreshed from status polls through GetStatusSettings,
        /// not only from command replies.
        /// </summary>
        private bool                _power                  = false;
        /// <summary>
        /// Exchanged with the projector as the integer 1 or 0 rather than as a boolean.
        /// </summary>
        private bool				_ccsEnabled			    = false;	
        private bool				_pictureMute		    = false;
        private bool				_dviBoostEq			    = false;
        private bool                _3dEnable               = false;
        /// <summary>
        /// The three DMD flags reset to true, meaning all on.
        /// </summary>
        private bool                _redDMD                 = false;
        private bool                _greenDMD               = false;
        private bool                _blueDMD                = false;

        /// <summary>
        /// Changed only by the Identify setter and by Identification replies.
        /// </summary>
        private bool                _identify               = false;
        private bool                _freeze                 = false;
        private bool                _segmentation           = false;

        /// <summary>
        /// The size/position enable flag and the aspect lock reset to false and true respectively.
        /// Blanking and conditioning keep their values across a reset.
        /// </summary>
        private bool                _sizeposEnable          = false;
        private bool                _sizePosAspectLock      = false;
        private bool                _enableBlanking         = false;
        private bool                _conditioning           = false;

        /// <summary>
        /// DHCP flags for the control and LAN interfaces, read from replies and written as
        /// booleans.
        /// </summary>
        private bool                _controlDHCP            = false;
        private bool                _lanDHCP                = false;

        /// <summary>
        /// The warp freeze flag pairs with the WarpSource command in both directions. The overlay
        /// flag is filled by WarpOverlayControl replies and written under WarpControl. The enabled
        /// flag is touched only through IWarpProjector.
        /// </summary>
        private bool	            _warpFreeze             = false;
        private bool		        _warpOverlay            = false;
        private bool                _warpEnabled            = false;
        
        #endregion

        // mcgd/tcgd
        private float[]             _mcgdData;
        /// <summary>
        /// Allocated once in the constructors and never replaced; ResetDefaults clears them in
        /// place, so references handed out stay valid.
        /// </summary>
        private float[]             _tcgd1Data;
        private float[]             _tcgd2Data;

        // various
        private string              _mac                    = null;
        /// <summary>
        /// Sizes start at 100 here and are reset to 100 again. Blanking edges, IR address and
        /// compensation get their start values only here, because ResetDefaults leaves them alone.
        /// </summary>
        private int                 _horzSize               = 100;
        private int                 _vertSize               = 100;
        private int                 _blankingT              = 0;
        private int                 _blankingB              = 0;
        private int                 _blankingL              = 0;
        private int                 _blankingR              = 0;
        private int                 _irAddress              = 0;
        private int                 _compensation           = 0;

        #endregion
        #region Constructors

        /// <summary>
        /// Builds an instance with no identity. After ResetDefaults, serial number and model name
        /// are empty strings while _mac stays null, so every DataPacket this instance builds is
        /// given a null MAC.
        /// </summary>
        public Projector()
            : base()
        {
            // The tables must exist before ResetDefaults runs, because it clears them with
            // Array.Clear, which throws on a null array.
            _mcgdData  = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            ResetDefaults();
        }

        /// <summary>
        /// Copies identity from the given information before ResetDefaults, so the null checks
        /// there keep these values instead of blanking them. The model name starts as the text form
        /// of the model ID and is replaced if a ModelName reply arrives.
        /// </summary>
        public Projector(ProjectorInformation information)
            : base(information)
        {
            // The tables are allocated before ResetDefaults for the same reason as in the
            // parameterless constructor.
            _mcgdData  = new float[MCGD_TABLE_SIZE];
            _tcgd1Data = new float[TCGD_TABLE_SIZE];
            _tcgd2Data = new float[TCGD_TABLE_SIZE];

            // Every read and write packet this instance builds is addressed with this MAC.
            _mac       = information.MAC;
            _serialNo  = information.SerialNo;
            _modelName = information.ModelID.ToString();
            _modelType = information.ModelID;

            ResetDefaults();
        }

        #endregion
        #region IWarpProjector


        /// <summary>
        /// Stored only here; no command reply or write packet touches this flag.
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
        /// Always reports the built-in warp processor.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                return WarpProcessor.Built_In;
            }
        }

        /// <summary>
        /// Warp control goes over IP, to the LAN address and the fixed port below, which is why the
        /// COM port member does nothing.
        /// </summary>
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                return WarpConnectionType.IP;
            }
        }

        /// <summary>
        /// Always false, whatever the stored overlay flag holds.
        /// </summary>
        bool IWarpProjector.SupportsOverlay
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the LAN IP learned from LanIP replies or set through the LanIP property. It is
        /// empty after a reset until one of those fills it.
        /// </summary>
        string IWarpProjector.ConnectionIP
        {
            get
            {
                return _lanIP;
            }
        }

        /// <summary>
        /// The port is fixed in code and cannot be configured on this class.
        /// </summary>
        int IWarpProjector.ConnectionPort
        {
            get
            {
                return 30000;
            }
        }

        /// <summary>
        /// The getter returns an empty string and the setter discards its value, since the
        /// connection type is IP.
        /// </summary>
        string IWarpProjector.ComPort
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        /// <summary>
        /// Public rather than explicit, so it serves both the interface and direct callers. Changes
        /// reach the projector through the GeometryEngine write parameter.
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get
            {
                return _geometryEngine;
            }
            set
            {
                _geometryEngine = value;
            }
        }

        #endregion
        #region IReonVXWarpProjector

        /// <summary>
        /// Written as the string at this value's index in the WarpInputSelect value list, and
        /// parsed back from replies through the same list.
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
        /// Backed by the field that WarpOverlayControl replies fill and that the WarpControl
        /// parameter writes.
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
        /// Backed by the field tied to the WarpSource command, both for replies and for write
        /// packets.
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
        #region IGroupProjector

        /// <summary>
        /// Translates a group-wide test pattern into this model's TestPattern value. Patterns
        /// without a case leave the current pattern unchanged. The change reaches the projector
        /// only when ExtTestPattern is written; colour bars map to the SMPTE pattern.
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

                case GroupTestPattern.ColorBars:
                    _testPattern = TestPattern.SMPTE;
                    break;

                case GroupTestPattern.GreyHBars:
                    _testPattern = TestPattern.GreyHBars;
                    break;

                case GroupTestPattern.GreyVBars:
                    _testPattern = TestPattern.GreyVBars;
                    break;

                case GroupTestPattern.White:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Returns this model's numeric code for a group test pattern. Anything without a case
        /// gives -1, so callers can tell an unsupported pattern from a real code.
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

                case GroupTestPattern.ColorBars:
                    return 5;

                case GroupTestPattern.GreyHBars:
                    return 1;

                case GroupTestPattern.GreyVBars:
                    return 0;

                case GroupTestPattern.White:
                    return 7;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only stores the flag; the Enable3D write parameter is what sends it.
        /// </summary>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            _3dEnable = enabled;
        }

        /// <summary>
        /// Stores the numeric input code directly in _input. Each code equals what
        /// GetGroupParameter returns for that input; for example, Component stores 7 and reports 7.
        /// Inputs without a case leave _input unchanged.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.DVI:
                    _input = 3;
                    break;

                case GroupInput.SDI:
                    _input = 0;
                    break;

                case GroupInput.Composite:
                    _input = 1;
                    break;

                case GroupInput.SVideo:
                    _input = 6;
                    break;

                case GroupInput.Component:
                    _input = 7;
                    break;

                case GroupInput.Component23:
                    _input = 5;
                    break;

                case GroupInput.Component2:
                    _input = 2;
                    break;

                case GroupInput.Digital:
                    _input = 8;
                    break;

                case GroupInput.Auto:
                    _input = 4;
                    break;
            }
        }

        /// <summary>
        /// Mirror of the setter above, returning -1 where the setter does nothing.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupInput parameter)
        {
            switch (parameter)
            {
                case GroupInput.DVI:
                    return 3;

                case GroupInput.SDI:
                    return 0;

                case GroupInput.Composite:
                    return 1;

                case GroupInput.SVideo:
                    return 6;

                case GroupInput.Component:
                    return 7;

                case GroupInput.Component23:
                    return 5;

                case GroupInput.Component2:
                    return 2;

                case GroupInput.Digital:
                    return 8;

                case GroupInput.Auto:
                    return 4;
                    
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Stores an Orientation value chosen per group orientation. Values without a case leave
        /// _orientation as it is, and the result is sent with the Orientation parameter.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.CeilingFront:
                    _orientation = Orientation.CeilingFront;
                    break;

                case GroupOrientation.CeilingRear:
                    _orientation = Orientation.CeilingRear;
                    break;

                case GroupOrientation.DeskFront:
                    _orientation = Orientation.DesktopFront;
                    break;

                case GroupOrientation.DeskRear:
                    _orientation = Orientation.DesktopRear;
                    break;
            }
        }

        /// <summary>
        /// Returns a fixed numeric code for each group orientation and -1 otherwise. The codes are
        /// written out per case here and are not derived from the value the setter stores.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupOrientation parameter)
        {
            switch (parameter)
            {
                case GroupOrientation.CeilingFront:
                    return 1;

                case GroupOrientation.CeilingRear:
                    return 3;

                case GroupOrientation.DeskFront:
                    return 0;

                case GroupOrientation.DeskRear:
                    return 2;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps each group gamma to the Gamma member with the same number, for example Gamma22 to
        /// G22. Unlisted values leave _gamma unchanged; the value is sent with GammaProfile.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.Gamma10:
                    _gamma = Gamma.G10;
                    break;

                case GroupGamma.Gamma18:
                    _gamma = Gamma.G18;
                    break;

                case GroupGamma.Gamma20:
                    _gamma = Gamma.G20;
                    break;

                case GroupGamma.Gamma22:
                    _gamma = Gamma.G22;
                    break;

                case GroupGamma.Gamma24:
                    _gamma = Gamma.G24;
                    break;

                case GroupGamma.Gamma26:
                    _gamma = Gamma.G26;
                    break;

                case GroupGamma.Gamma28:
                    _gamma = Gamma.G28;
                    break;
            }
        }

        /// <summary>
        /// Codes rise by one in gamma order, from 0 for Gamma10 to 6 for Gamma28, with -1 for
        /// anything else.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupGamma parameter)
        {
            switch (parameter)
            {
                case GroupGamma.Gamma10:
                    return 0;

                case GroupGamma.Gamma18:
                    return 1;

                case GroupGamma.Gamma20:
                    return 2;

                case GroupGamma.Gamma22:
                    return 3;

                case GroupGamma.Gamma24:
                    return 4;

                case GroupGamma.Gamma26:
                    return 5;

                case GroupGamma.Gamma28:
                    return 6;
                    
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Selects a gamut bank, not the ColorTemp setting: each temperature goes to the Gamut
        /// member of the same name. The change is therefore sent with the GamutBank parameter, and
        /// ColorTemp keeps its value.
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
        /// Returns the same codes the gamut preset gives for the same temperatures; for example,
        /// C6500K reports 5 in both. Either preset family therefore addresses the same bank.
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
        /// Shares _gamutTable with the colour-temperature preset, so a later call of either
        /// replaces the earlier choice. Unlisted values leave the bank unchanged.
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
        /// Covers the five temperatures with the colour-temperature codes, plus Peak 0, HDTV 1,
        /// SDTV 2, User1 8 and User2 9. Anything else gives -1.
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
        /// Names map one to one. The stored Format3D is later written as the string at its index in
        /// the ThreeDFormat value list.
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
        /// Codes are fixed per case: Auto 0, Sequential 1, FramePack 2, TopAndBottom 3 and
        /// SideBySide 4, with -1 for unlisted formats.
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
                    return -1;
            }
        }

        /// <summary>
        /// Maps X1 to X3 to the multiplier of the same name; a reset sets X2. Unlisted values leave
        /// the multiplier unchanged.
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
        /// Returns 0, 1 and 2 for X1, X2 and X3, and -1 otherwise.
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

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Zero maps to t0us, and each V-value maps to the t-value with the same number of
        /// microseconds. The stored value is written under DarkTime3D.
        /// </summary>
        void IGroupProjector.SetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.Zero:
                    _3dDarkTime = DarkTime3D.t0us;
                    break;

                case GroupDarkTime3D.V650us:
                    _3dDarkTime = DarkTime3D.t650us;
                    break;

                case GroupDarkTime3D.V1300us:
                    _3dDarkTime = DarkTime3D.t1300us;
                    break;

                case GroupDarkTime3D.V7500us:
                    _3dDarkTime = DarkTime3D.t7500us;
                    break;
            }
        }

        /// <summary>
        /// Returns codes 0 to 3 in order of increasing dark time, and -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDarkTime3D parameter)
        {
            switch (parameter)
            {
                case GroupDarkTime3D.Zero:
                    return 0;

                case GroupDarkTime3D.V650us:
                    return 1;

                case GroupDarkTime3D.V1300us:
                    return 2;

                case GroupDarkTime3D.V7500us:
                    return 3;
                    
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Left and Right map directly; other values leave dominance as it is.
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
        /// Returns 0 for Left, 1 for Right and -1 otherwise.
        /// </summary>
        int IGroupProjector.GetGroupParameter(GroupDominance3D parameter)
        {
            switch (parameter)
            {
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
        /// Two TCGD tables exist, matching Tcgd1Data and Tcgd2Data.
        /// </summary>
        public int TcgdCount
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy. Callers that change elements change what the next
        /// McgdData write sends, and later replies overwrite their changes in place.
        /// </summary>
        public float[] McgdData
        {
            get
            {
                return _mcgdData;
            }
        }

        /// <summary>
        /// Live array. Values from a full-length reply arrive with the pair swap done in
        /// OnCommandSent already applied.
        /// </summary>
        public float[] Tcgd1Data
        {
            get
            {
                return _tcgd1Data;
            }
        }

        /// <summary>
        /// Live second table, filled by Tcgd2Data replies with the same swap rule as the first.
        /// </summary>
        public float[] Tcgd2Data
        {
            get
            {
                return _tcgd2Data;
            }
        }

        /// <summary>
        /// Applies a projector reply to the cached state. Only data packets without an error are
        /// parsed; each command writes the one field it carries, and unknown commands fall through
        /// untouched. The base handler always runs afterwards, with the fields already updated,
        /// even for errors and non-data packets.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Error replies and non-data packets skip parsing entirely, so a failed read leaves
            // the previous cached value in place.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                switch (e.Response.Command)
                {
                    case ProjectorCommand.Input:
                        _input = e.Response.GetIntegerValue();
                        break;

                    // Enum fields are filled by casting the reply integer. C# accepts any integer
                    // in such a cast, so an unknown code is stored as an enum value without a
                    // name.
                    case ProjectorCommand.ExtTestPattern:
                        _testPattern = (TestPattern)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Brightness:
                        _brightness = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Contrast:
                        _contrast = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.GammaProfile:
                        _gamma = (Gamma)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Hue:
                        _hue = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Saturation:
                        _saturation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BgColor:
                        // The BgColor reply fills the black level offset, which is written back
                        // under the BlackLevelOffset parameter.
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

                    case ProjectorCommand.HorzPosition:
                        _horzPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertPosition:
                        _vertPosition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.GeometryEngineOnOff:
                        _geometryEngine = (GeometryEngine)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.HorzKeystone:
                        _horzKeystone = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.VertKeystone:
                        _vertKeystone = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PinBarrel:
                        _pinBarrel = e.Response.GetIntegerValue();
                        break;

                    // Each corner coordinate arrives as its own reply and updates X or Y of the
                    // stored point in place.
                    case ProjectorCommand.KeystoneCornerULX:
                        _4cornerUL.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.KeystoneCornerULY:
                        _4cornerUL.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.KeystoneCornerURX:
                        _4cornerUR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.KeystoneCornerURY:
                        _4cornerUR.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.KeystoneCornerLLX:
                        _4cornerLL.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.KeystoneCornerLLY:
                        _4cornerLL.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.KeystoneCornerLRX:
                        _4cornerLR.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.KeystoneCornerLRY:
                        _4cornerLR.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Rotation:
                        _rotation = e.Response.GetIntegerValue();
                        break;

                    // WarpMemory replies set the warp slot, which is written under the WarpSlot
                    // parameter.
                    case ProjectorCommand.WarpMemory:
                        _warpSlot = (WarpSlot)e.Response.GetIntegerValue();
                        break;

                    // 3d
                    case ProjectorCommand.Enable3dProjection:
                        _3dEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.FrameMultiplier:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.ThreeDFormat:
                        // Parsed through the ThreeDFormat value list, the same list the write side
                        // indexes. The Format3D order must therefore follow that list for a value
                        // to survive a write and a read.
                        this._3dFormat = (Format3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.ThreeDFormat));
                        break;

                    // Step3d replies fill the 3D dark time.
                    case ProjectorCommand.Step3d:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;

                    // Pitch3D replies fill the 3D sync offset.
                    case ProjectorCommand.Pitch3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SynchPolarity3D:
                        // Parsed through the SynchPolarity3D value list, the same list the write
                        // side indexes.
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.SynchPolarity3D));
                        break;

                    case ProjectorCommand.Dominance3D:
                        // Parsed through the Dominance3D value list, the same list the write side
                        // indexes.
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.Dominance3D));
                        break;

                    // lamps          
                    case ProjectorCommand.LampMode:
                        // Fills the value sent for both the Lamp1DmdOn and the Lamp4DmdOn
                        // parameter.
                        _lampMode = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;

                    // Lamp hours are kept as the raw reply text, not parsed into a number.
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

                    // Strike counts are parsed as integers and exposed through the LampNStarts
                    // properties.
                    case ProjectorCommand.Lamp1Strikes:
                        _lamp1Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2Strikes:
                        _lamp2Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp3Strikes:
                        _lamp3Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp4Strikes:
                        _lamp4Strikes = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp1SerialNo:
                        _lamp1SerialNo = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp2SerialNo:
                        _lamp2SerialNo = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp3SerialNo:
                        _lamp3SerialNo = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.Lamp4SerialNo:
                        _lamp4SerialNo = e.Response.GetStringValue();
                        break;

                    // Orientation arrives as an integer code and is stored by casting it.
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

                    case ProjectorCommand.ComponentMode:
                        _componentMode = (ComponentSyncType)e.Response.GetIntegerValue();
                        break;

                    // Int3GSource replies select the 3G-SDI stream.
                    case ProjectorCommand.Int3GSource:
                        _3gsdiStream = (Stream3GSDI)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PictMute:
                        _pictureMute = e.Response.GetBoolValue();
                        break;

                    // Power and picture mute are also overwritten by GetStatusSettings, so
                    // whichever of the two arrives last wins.
                    case ProjectorCommand.Power:
                        _power = e.Response.GetBoolValue();
                        break;

                    // firmware versions
                    case ProjectorCommand.SwVersion:
                        _swVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.BoardID:
                        _boardID = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.FwVersion:
                        _fwVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.RomVersion:
                        _romVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LensVersion:
                        _lensVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.BoardID3D:
                        _boardID3d = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.FwVersion3D:
                        _fwVersion3d = e.Response.GetStringValue();
                        break;

                    // This reply fills the string exposed as SequenceVersion.
                    case ProjectorCommand.InternalTestPattern:
                        _seqVersion = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.ModelName:
                        _modelName = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.SerialNo:
                        _serialNo = e.Response.GetStringValue();
                        break;

                    // color processor
                    case ProjectorCommand.RedDmdOn:
                        // The DMD on/off flags come from the *DmdOn replies and are written under
                        // the *GainDmd parameters.
                        _redDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.GreenDmdOn:
                        _greenDMD = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.BlueDmdOn:
                        _blueDMD = e.Response.GetBoolValue();
                        break;

                    // Splits the reply on commas into floats and copies at most eight of them into
                    // the table. For example, a 5-value reply overwrites entries 0 to 4 and leaves
                    // 5 to 7 as they were.
                    case ProjectorCommand.McgdData:
                        float[] mcgd = e.Response.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;

                    // Only a reply of exactly 14 values is reordered: entries 6 and 7 trade places
                    // with entries 12 and 13. For example, a6,a7 … a12,a13 becomes a12,a13 …
                    // a6,a7. Shorter replies are copied as received into the front of the table,
                    // and values beyond the fourteenth are dropped.
                    case ProjectorCommand.Tcgd1Data:
                        float[] tcgd1 = e.Response.GetFloatValues(',');
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            // x and y hold the first pair during the swap, so it is not lost when
                            // overwritten.
                            float x = tcgd1[6];
                            float y = tcgd1[7];
                            tcgd1[6] = tcgd1[12];
                            tcgd1[7] = tcgd1[13];
                            tcgd1[12] = x;
                            tcgd1[13] = y;
                        }
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;

                    // Same reordering and length rule as the first table.
                    case ProjectorCommand.Tcgd2Data:
                        float[] tcgd2 = e.Response.GetFloatValues(',');
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            float x = tcgd2[6];
                            float y = tcgd2[7];
                            tcgd2[6] = tcgd2[12];
                            tcgd2[7] = tcgd2[13];
                            tcgd2[12] = x;
                            tcgd2[13] = y;
                        }
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;

                    case ProjectorCommand.GamutBankSelect:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;

                    // Parsed through the FormatterPattern value list, which the write side also
                    // indexes by enum value.
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.FormatterPattern));
                        break;

                    case ProjectorCommand.Identification:
                        _identify = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;

                    // The reply text is cut at the first '?' when one is present, and the rest is
                    // parsed as an integer; for example, "35?" gives 35. Text that int.Parse
                    // rejects is ignored by the empty catch, keeping the previous temperature.
                    case ProjectorCommand.InletTemp:
                        string inlet = e.Response.GetStringValue();
                        int inletEnd = inlet.IndexOf('?');
                        try
                        {
                            _inletTemp = int.Parse(inletEnd >= 0 ? inlet.Substring(0, inletEnd) : inlet);
                        }
                        catch
                        {
                        }
                        break;

                    // Same cut-and-parse rule as the inlet temperature. A failed parse keeps the
                    // previous DMD temperature.
                    case ProjectorCommand.DmdTemp:
                        string dmd = e.Response.GetStringValue();
                        int dmdEnd = dmd.IndexOf('?');
                        try
                        {
                            _dmdTemp = int.Parse(dmdEnd >= 0 ? dmd.Substring(0, dmdEnd) : dmd);
                        }
                        catch
                        {
                        }
                        break;

                    // Inner margin replies fill one edge-blend side each.
                    case ProjectorCommand.InstallLeftInnerMargin:
                        _edgeBlendL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallTopInnerMargin:
                        _edgeBlendT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallRightInnerMargin:
                        _edgeBlendR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBottomInnerMargin:
                        _edgeBlendB = e.Response.GetIntegerValue();
                        break;

                    // Blue margin replies, one field per edge, corner or middle position.
                    case ProjectorCommand.InstallMarginBlueTop:
                        _edgeBlendBluT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueTopLeft:
                        _edgeBlendBluTL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueTopRight:
                        _edgeBlendBluTR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueUnblended:
                        _edgeBlendBluUnblended = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueLeftMiddle:
                        _edgeBlendBluML = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueRightMiddle:
                        _edgeBlendBluMR = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueBottom:
                        _edgeBlendBluB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueBottomLeft:
                        _edgeBlendBluBL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallMarginBlueBottomRight:
                        _edgeBlendBluBR = e.Response.GetIntegerValue();
                        break;

                    // Blue-reduced corner replies each set one coordinate of a stored point in
                    // place.
                    case ProjectorCommand.InstallBlueReducedTopLeftX1:
                        _edgeBlendBluReducedTLXY1.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBlueReducedTopLeftY1:
                        _edgeBlendBluReducedTLXY1.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBlueReducedTopRightX2:
                        _edgeBlendBluReducedTRXY2.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBlueReducedTopRightY2:
                        _edgeBlendBluReducedTRXY2.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBlueReducedBottomLeftX3:
                        _edgeBlendBluReducedBLXY3.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBlueReducedBottomLeftY3:
                        _edgeBlendBluReducedBLXY3.Y = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBlueReducedBottomRightX4:
                        _edgeBlendBluReducedBRXY4.X = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.InstallBlueReducedBottomRightY4:
                        _edgeBlendBluReducedBRXY4.Y = e.Response.GetIntegerValue();
                        break;

                    // The blending mode is read from this command and written back under
                    // EdgeBlendBlending.
                    case ProjectorCommand.InstallBlue_PoinOn_Offtarget_Val:
                        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SegmentationData:
                        _segmentation = e.Response.GetBoolValue();
                        break;

                    // The BhArray reply fills the height and the BwArray reply fills the width.
                    case ProjectorCommand.Eia3wBhArray:
                        _arrayHeight = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Eia3wBwArray:
                        _arrayWidth = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Eia3wArrayHset:
                        _arrayHSet = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Eia3wArrayVset:
                        _arrayVSet = e.Response.GetIntegerValue();
                        break;

                    // Tracking clock and phase replies fill the VGA sample count and phase, which
                    // are written under VGAHTotalSampling and VGAClockPhase.
                    case ProjectorCommand.TrackingClock:
                        _vgaSamples = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TrackingPhase:
                        _vgaPhase = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Overscan:
                        _overScan = (Overscan)e.Response.GetIntegerValue();
                        break;

                    // PIP replies arrive as integer codes, cast to the enum fields, or kept as raw
                    // positions.
                    case ProjectorCommand.PipInput:
                        _pipInput = (PipInput)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipMode:
                        _pipMode = (PipMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipSize:
                        _pipSize = (PipSize)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipPos:
                        _pipPosition = (PipPosition)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipHpos:
                        _pipHposition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.PipVpos:
                        _pipVposition = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SystemConfig:
                        _systemConfig = (SystemConfig)e.Response.GetIntegerValue();
                        break;

                    // EdgeEnhance replies fill the detail level.
                    case ProjectorCommand.EdgeEnhance:
                        _detail = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.LtiLevel:
                        _ltiLevel = (LumaSharpness)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.CtiLevel:
                        _ctiLevel = (ChromaSharpness)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.TrnrLevel:
                        _trnrLevel = (RecursiveNR)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.MnrLevel:
                        _mnrLevel = (MosquitoNR)e.Response.GetIntegerValue();
                        break;

                    // Only a reply of exactly 1 counts as enabled; any other integer clears the
                    // flag.
                    case ProjectorCommand.CCSEnable:
                        this._ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;

                    // Latency replies fill the field exposed as Latency.
                    case ProjectorCommand.Latency:
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Scurve:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;

                    // Lamp stage replies are the only way these stages change after a reset.
                    case ProjectorCommand.Lamp1Stage:
                        _lamp1Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp2Stage:
                        _lamp2Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp3Stage:
                        _lamp3Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Lamp4Stage:
                        _lamp4Stage = (LampStage)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosEnable:
                        _sizeposEnable = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.SizePosScope:
                        _sizePosScope = (SizePosScope)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosARLock:
                        _sizePosAspectLock = e.Response.GetBoolValue();
                        break;

                    // Size replies can overwrite the 100 start value.
                    case ProjectorCommand.SizePosHsize:
                        _horzSize = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.SizePosVsize:
                        _vertSize = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingEnable:
                        _enableBlanking = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.BlankingT:
                        _blankingT = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingB:
                        _blankingB = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingL:
                        _blankingL = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.BlankingR:
                        _blankingR = e.Response.GetIntegerValue();
                        break;

                    // RemoteAddress replies fill the IR address.
                    case ProjectorCommand.RemoteAddress:
                        _irAddress = e.Response.GetIntegerValue();
                        break;

                    // The compensation mode is read here as an integer code.
                    case ProjectorCommand.CompensationMode:
                        _compensationMode = (CompensationMode)e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;

                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.ConvergeMode:
                        // ConvergeMode replies fill the vertical mode through that parameter's
                        // value list.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.ConvergeMode));
                        break;

                    case ProjectorCommand.CtrlIP:
                        _controlIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.CtrlSubnet:
                        _controlSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.CtrlDHCP:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;

                    // The LAN IP read here also becomes the warp connection address.
                    case ProjectorCommand.LanIP:
                        _lanIP = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;

                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpInputSelect:
                        // Parsed through the WarpInputSelect value list, which the write side also
                        // indexes.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorParameter.WarpInputSelect));
                        break;

                    case ProjectorCommand.WarpSource:
                        // WarpSource replies set the warp freeze flag.
                        _warpFreeze = (bool)e.Response.GetBoolValue();
                        break;

                    case ProjectorCommand.WarpOverlayControl:
                        // Overlay replies set the same flag that IReonVXWarpProjector.WarpOverlay
                        // exposes.
                        _warpOverlay = (bool)e.Response.GetBoolValue();
                        break;
                }
            }

            // Runs for every reply, after this method has updated the fields.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Returns the cached settings to baseline values without talking to the projector.
        /// Identity, version, lamp and network strings keep any value they hold; only a null
        /// becomes empty. The MAC, model type, power, mute, blanking, IR address, compensation,
        /// conditioning, DHCP, identify, freeze and warp flags, and the warp input are left
        /// untouched.
        /// </summary>
        public void ResetDefaults()
        {
            // Defaults that are not zero or off include the X2 frame multiplier, the Peak gamut,
            // the GreyVBars test pattern and the C5500K colour temperature.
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
            // Point.Empty is (0,0), so every corner starts at the origin.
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
            // The PIP position starts at 50 on both axes rather than 0.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Memory1;

            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100, and the array starts at 1 by 1 with zero offsets.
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
            // All three DMDs start on.
            _redDMD = true;
            _greenDMD = true;
            _blueDMD = true;

            _segmentation = false;
            _lamp1Stage = LampStage.Normal;
            _lamp2Stage = LampStage.Normal;
            _lamp3Stage = LampStage.Normal;
            _lamp4Stage = LampStage.Normal;

            _sizeposEnable = false;
            _sizePosScope = SizePosScope.Global;
            // The aspect lock starts on and both sizes start at 100.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;

            // Only null strings are replaced, so values from the information constructor or from
            // earlier replies survive a reset.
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

            if (_modelName == null)
                _modelName = string.Empty;

            if (_serialNo == null)
                _serialNo = string.Empty;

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

            // Cleared in place rather than reallocated, so arrays already handed out by McgdData
            // and the Tcgd properties see the zeros.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        /// <summary>
        /// Builds the parameter list for a category on this model. Get uses a fixed pair, the lamp
        /// list depends on the lamp count, System drops lamp serial numbers the hardware lacks, and
        /// SystemConfig has a single entry. Every other category comes straight from
        /// ProjectorParameters.
        /// </summary>
        public override List<ProjectorParameter> GetCategoryParameters(ProjectorParameterCategory category)
        {
            List<ProjectorParameter> list = null;

            switch (category)
            {
                case ProjectorParameterCategory.Get:
                    {
                        // Chooses between the Input pair and the Input2 pair by Is3DProjector;
                        // both pairs end with the external test pattern.
                        list = (!Is3DProjector ? new List<ProjectorParameter>(new ProjectorParameter[]
                            { 
                                ProjectorParameter.Input, 
                                ProjectorParameter.ExtTestPattern 
                            }) : new List<ProjectorParameter>(new ProjectorParameter[]
                            {
                                ProjectorParameter.Input2,
                                ProjectorParameter.ExtTestPattern
                            }));
                    }
                    break;

                case ProjectorParameterCategory.Image:
                case ProjectorParameterCategory.Geometry:
                case ProjectorParameterCategory.Settings:
                    {
                        // Image, Geometry and Settings all get the shared list for the category,
                        // with the four array parameters appended at the end in width, height,
                        // V-set, H-set order.
                        list = ProjectorParameters.GetParameters(category);
                        list.Add(ProjectorParameter.Eia3wBwArray);
                        list.Add(ProjectorParameter.Eia3wBhArray);
                        list.Add(ProjectorParameter.Eia3wArrayVset);
                        list.Add(ProjectorParameter.Eia3wArrayHset);
                    }
                    break;

                case ProjectorParameterCategory.Lamp:
                    {
                        // Goes by Information.LampCount. 0 or 1 lamps give eight entries and 2
                        // lamps give eleven. 3 or more give the seventeen-entry list headed by
                        // Lamp4DmdOn instead of Lamp1DmdOn.
                        if (Information.LampCount <= 1)
                        {
                            list = new List<ProjectorParameter>(new ProjectorParameter[]
                            {
                                ProjectorParameter.Lamp1DmdOn,
                                ProjectorParameter.LampPower,
                                ProjectorParameter.CompensationMode,
                                ProjectorParameter.Compensation,
                                ProjectorParameter.Conditioning,
                                ProjectorParameter.Lamp1Hours,
                                ProjectorParameter.Lamp1Strikes,
                                ProjectorParameter.Lamp1SerialNo
                            });
                        }
                        else if (Information.LampCount <= 2)
                        {
                            list = new List<ProjectorParameter>(new ProjectorParameter[]
                            {
                                ProjectorParameter.Lamp1DmdOn,
                                ProjectorParameter.LampPower,
                                ProjectorParameter.CompensationMode,
                                ProjectorParameter.Compensation,
                                ProjectorParameter.Conditioning,
                                ProjectorParameter.Lamp1Hours,
                                ProjectorParameter.Lamp2Hours,
                                ProjectorParameter.Lamp1Strikes,
                                ProjectorParameter.Lamp2Strikes,
                                ProjectorParameter.Lamp1SerialNo,
                                ProjectorParameter.Lamp2SerialNo
                            });
                        }
                        else
                        {
                            list = new List<ProjectorParameter>(new ProjectorParameter[]
                            {
                                ProjectorParameter.Lamp4DmdOn,
                                ProjectorParameter.LampPower,
                                ProjectorParameter.CompensationMode,
                                ProjectorParameter.Compensation,
                                ProjectorParameter.Conditioning,
                                ProjectorParameter.Lamp1Hours,
                                ProjectorParameter.Lamp2Hours,
                                ProjectorParameter.Lamp3Hours,
                                ProjectorParameter.Lamp4Hours,
                                ProjectorParameter.Lamp1Strikes,
                                ProjectorParameter.Lamp2Strikes,
                                ProjectorParameter.Lamp3Strikes,
                                ProjectorParameter.Lamp4Strikes,
                                ProjectorParameter.Lamp1SerialNo,
                                ProjectorParameter.Lamp2SerialNo,
                                ProjectorParameter.Lamp3SerialNo,
                                ProjectorParameter.Lamp4SerialNo
                            });
                        }
                    }
                    break;

                case ProjectorParameterCategory.System:
                    {
                        // Starts from the shared System list and removes lamp serial numbers by
                        // lamp count. For example, 3 lamps remove Lamp3SerialNo and Lamp4SerialNo,
                        // and 1 lamp removes those and Lamp2SerialNo. List.Remove returns false
                        // rather than throwing when an entry is absent.
                        list = ProjectorParameters.GetParameters(category);

                        if (Information.LampCount < 4)
                        {
                            list.Remove(ProjectorParameter.Lamp4SerialNo);
                            list.Remove(ProjectorParameter.Lamp3SerialNo);
                        }

                        if (Information.LampCount < 2)
                        {
                            list.Remove(ProjectorParameter.Lamp2SerialNo);
                        }
                    }
                    break;

                case ProjectorParameterCategory.SystemConfig:
                    {
                        // The SystemConfig category holds only the system configuration parameter.
                        list = new List<ProjectorParameter>(new ProjectorParameter[]
                        {
                            ProjectorParameter.SystemConfig
                        });
                    }
                    break;

                default:
                    {
                        // All other categories use the shared list unchanged.
                        list = ProjectorParameters.GetParameters(category);
                    }
                    break;
            }

            return list;
        }

        /// <summary>
        /// Filtering by flags is left entirely to the shared ProjectorParameters table.
        /// </summary>
        public override List<ProjectorParameter> GetParameters(ParameterFlags flags)
        {
            return ProjectorParameters.GetParameters(flags);
        }

        #region Projector Implementation

        /// <summary>
        /// Turns the requested parameters into one bare read packet each, addressed with _mac,
        /// skipping write-only parameters. Replies are handled later in OnCommandSent. An empty
        /// input gives an empty array, and the output keeps the input order.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> send = new List<DataPacket>();
            ParameterInfo parameter = null;

            for (int i = 0; i < parameters.Length; i++)
            {
                // Looks up the command and the access flags in the shared parameter table.
                parameter = ProjectorParameters.Parameters[parameters[i]];

                if (parameter.WriteOnly)
                    continue;

                send.Add(new DataPacket(parameter.Command, _mac));
            }

            return send.ToArray();
        }

        /// <summary>
        /// Builds one write packet per writable parameter from the current cached value, in input
        /// order. Read-only parameters are skipped. A parameter without a case here leaves packet
        /// null and is left out, so a new writable parameter needs a case here as well.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorParameter[] parameters)
        {
            List<DataPacket> send = new List<DataPacket>();

            ParameterInfo parameter = null;

            for (int i = 0; i < parameters.Length; i++)
            {
                parameter = ProjectorParameters.Parameters[parameters[i]];

                if (parameter.ReadOnly)
                    continue;

                DataPacket packet = null;

                switch (parameters[i])
                {
                    // Input and Input2 both send the same cached input code.
                    case ProjectorParameter.Input:
                    case ProjectorParameter.Input2:
                        packet = new DataPacket(parameter.Command, _input, _mac);
                        break;

                    case ProjectorParameter.ExtTestPattern:
                        packet = new DataPacket(parameter.Command, (int)_testPattern, _mac);
                        break;

                    case ProjectorParameter.Brightness:
                        packet = new DataPacket(parameter.Command, _brightness, _mac);
                        break;

                    case ProjectorParameter.Contrast:
                        packet = new DataPacket(parameter.Command, _contrast, _mac);
                        break;

                    case ProjectorParameter.GammaProfile:
                        // The gamma is sent as its integer value under the GammaProfile parameter.
                        packet = new DataPacket(parameter.Command, (int)_gamma, _mac);
                        break;

                    case ProjectorParameter.Hue:
                        packet = new DataPacket(parameter.Command, _hue, _mac);
                        break;

                    case ProjectorParameter.Saturation:
                        packet = new DataPacket(parameter.Command, _saturation, _mac);
                        break;

                    case ProjectorParameter.BlackLevelOffset:
                        packet = new DataPacket(parameter.Command, (int)_blackLevelOffset, _mac);
                        break;

                    case ProjectorParameter.Sharpness:
                        packet = new DataPacket(parameter.Command, _sharpness, _mac);
                        break;

                    case ProjectorParameter.ColorTemp:
                        packet = new DataPacket(parameter.Command, (int)_colorTemp, _mac);
                        break;

                    case ProjectorParameter.RedLift:
                        packet = new DataPacket(parameter.Command, _redLift, _mac);
                        break;

                    case ProjectorParameter.GreenLift:
                        packet = new DataPacket(parameter.Command, _greenLift, _mac);
                        break;

                    case ProjectorParameter.BlueLift:
                        packet = new DataPacket(parameter.Command, _blueLift, _mac);
                        break;

                    case ProjectorParameter.RedGain:
                        packet = new DataPacket(parameter.Command, _redGain, _mac);
                        break;

                    case ProjectorParameter.GreenGain:
                        packet = new DataPacket(parameter.Command, _greenGain, _mac);
                        break;

                    case ProjectorParameter.BlueGain:
                        packet = new DataPacket(parameter.Command, _blueGain, _mac);
                        break;

                    case ProjectorParameter.AspectRatio:
                        packet = new DataPacket(parameter.Command, (int)_aspectRatio, _mac);
                        break;

                    case ProjectorParameter.HorzPosition:
                        packet = new DataPacket(parameter.Command, _horzPosition, _mac);
                        break;

                    case ProjectorParameter.VertPosition:
                        packet = new DataPacket(parameter.Command, _vertPosition, _mac);
                        break;

                    case ProjectorParameter.GeometryEngine:
                        packet = new DataPacket(parameter.Command, (int)_geometryEngine, _mac);
                        break;

                    case ProjectorParameter.HorzKeystone:
                        packet = new DataPacket(parameter.Command, _horzKeystone, _mac);
                        break;

                    case ProjectorParameter.VertKeystone:
                        packet = new DataPacket(parameter.Command, _vertKeystone, _mac);
                        break;

                    case ProjectorParameter.PinBarrel:
                        packet = new DataPacket(parameter.Command, _pinBarrel, _mac);
                        break;

                    // Each corner coordinate goes out as its own integer packet.
                    case ProjectorParameter.Corner4ULX:
                        packet = new DataPacket(parameter.Command, _4cornerUL.X, _mac);
                        break;

                    case ProjectorParameter.Corner4ULY:
                        packet = new DataPacket(parameter.Command, _4cornerUL.Y, _mac);
                        break;

                    case ProjectorParameter.Corner4URX:
                        packet = new DataPacket(parameter.Command, _4cornerUR.X, _mac);
                        break;

                    case ProjectorParameter.Corner4URY:
                        packet = new DataPacket(parameter.Command, _4cornerUR.Y, _mac);
                        break;

                    case ProjectorParameter.Corner4LLX:
                        packet = new DataPacket(parameter.Command, _4cornerLL.X, _mac);
                        break;

                    case ProjectorParameter.Corner4LLY:
                        packet = new DataPacket(parameter.Command, _4cornerLL.Y, _mac);
                        break;

                    case ProjectorParameter.Corner4LRX:
                        packet = new DataPacket(parameter.Command, _4cornerLR.X, _mac);
                        break;

                    case ProjectorParameter.Corner4LRY:
                        packet = new DataPacket(parameter.Command, _4cornerLR.Y, _mac);
                        break;

                    case ProjectorParameter.Rotation:
                        packet = new DataPacket(parameter.Command, _rotation, _mac);
                        break;

                    case ProjectorParameter.WarpSlot:
                        packet = new DataPacket(parameter.Command, (int)_warpSlot, _mac);
                        break;

                    case ProjectorParameter.Enable3D:
                        packet = new DataPacket(parameter.Command, _3dEnable, _mac);
                        break;

                    case ProjectorParameter.FrameMultiplier3D:
                        packet = new DataPacket(parameter.Command, (int)_3dFrameMultiplier, _mac);
                        break;

                    // Sent as text: the enum's integer is used as an index into the ThreeDFormat
                    // value list. The enum order must match that list, and a value past its end
                    // throws IndexOutOfRangeException. For example, value 2 sends the third string
                    // of the list.
                    case ProjectorParameter.ThreeDFormat:
                        string[] formats = ProjectorParameters.GetParameterValues(ProjectorParameter.ThreeDFormat);
                        packet = new DataPacket(parameter.Command, formats[(int)_3dFormat], _mac);
                        break;

                    case ProjectorParameter.DarkTime3D:
                        packet = new DataPacket(parameter.Command, (int)_3dDarkTime, _mac);
                        break;

                    case ProjectorParameter.SynchOffset3D:
                        packet = new DataPacket(parameter.Command, _3dSynchOffset, _mac);
                        break;

                    case ProjectorParameter.SynchPolarity3D:
                        // Same list-index rule as the 3D format, using the SynchPolarity3D values.
                        string[] polarity = ProjectorParameters.GetParameterValues(ProjectorParameter.SynchPolarity3D);
                        packet = new DataPacket(parameter.Command, polarity[(int)_3dSynchPolarity], _mac);
                        break;

                    case ProjectorParameter.Dominance3D:
                        // Same list-index rule, using the Dominance3D values.
                        string[] dominance = ProjectorParameters.GetParameterValues(ProjectorParameter.Dominance3D);
                        packet = new DataPacket(parameter.Command, dominance[(int)_3dDominance], _mac);
                        break;

                    // Both lamp-mode parameters send the same _lampMode value.
                    // GetCategoryParameters lists only one of them for any lamp count.
                    case ProjectorParameter.Lamp1DmdOn:
                    case ProjectorParameter.Lamp4DmdOn:
                        packet = new DataPacket(parameter.Command, _lampMode, _mac);
                        break;

                    case ProjectorParameter.LampPower:
                        packet = new DataPacket(parameter.Command, _lampPower, _mac);
                        break;

                    case ProjectorParameter.Orientation:
                        packet = new DataPacket(parameter.Command, (int)_orientation, _mac);
                        break;

                    case ProjectorParameter.DviBoostEq:
                        packet = new DataPacket(parameter.Command, _dviBoostEq, _mac);
                        break;

                    case ProjectorParameter.DigitalColorSpace:
                        packet = new DataPacket(parameter.Command, (int)_digitalColorSpace, _mac);
                        break;

                    case ProjectorParameter.DigitalRange:
                        packet = new DataPacket(parameter.Command, (int)_digitalRange, _mac);
                        break;

                    case ProjectorParameter.DviPort:
                        packet = new DataPacket(parameter.Command, (int)_dviPort, _mac);
                        break;

                    case ProjectorParameter.ComponentColorSpace:
                        packet = new DataPacket(parameter.Command, (int)_componentColorSpace, _mac);
                        break;

                    case ProjectorParameter.ComponentMode:
                        packet = new DataPacket(parameter.Command, (int)_componentMode, _mac);
                        break;

                    case ProjectorParameter.Int3GSource:
                        packet = new DataPacket(parameter.Command, (int)_3gsdiStream, _mac);
                        break;

                    // The picture-mute flag is the same field the Shutter property exposes.
                    case ProjectorParameter.PictureMute:
                        packet = new DataPacket(parameter.Command, _pictureMute, _mac);
                        break;

                    case ProjectorParameter.Power:
                        packet = new DataPacket(parameter.Command, _power, _mac);
                        break;

                    // The DMD on/off flags go out as booleans under the RedGainDmd, GreenGainDmd
                    // and BlueGainDmd parameters.
                    case ProjectorParameter.RedGainDmd:
                        packet = new DataPacket(parameter.Command, _redDMD, _mac);
                        break;

                    case ProjectorParameter.GreenGainDmd:
                        packet = new DataPacket(parameter.Command, _greenDMD, _mac);
                        break;

                    case ProjectorParameter.BlueGainDmd:
                        packet = new DataPacket(parameter.Command, _blueDMD, _mac);
                        break;

                    case ProjectorParameter.McgdData:
                        // Formats the entries as fixed three-decimal numbers joined by commas, the
                        // separator the read side splits on. For example, 1 and 0.5 become
                        // "1.000,0.500".
                        string mcgd = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                            _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7]);

                        packet = new DataPacket(parameter.Command, mcgd, _mac);
                        break;

                    case ProjectorParameter.TcgdH1Data:
                        // Same text form as the MCGD table, built from entries 0 to 7 of the first
                        // TCGD table as currently stored.
                        string tcgd1 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                            _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7]);

                        packet = new DataPacket(parameter.Command, tcgd1, _mac);
                        break;

                    case ProjectorParameter.TcgdH2Data:
                        // Same text form, built from entries 0 to 7 of the second TCGD table.
                        string tcgd2 = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                            _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                            _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7]);

                        packet = new DataPacket(parameter.Command, tcgd2, _mac);
                        break;

                    case ProjectorParameter.GamutBank:
                        packet = new DataPacket(parameter.Command, (int)_gamutTable, _mac);
                        break;

                    case ProjectorParameter.FormatterPattern:
                        // Same list-index rule, using the FormatterPattern values.
                        string[] patterns = ProjectorParameters.GetParameterValues(ProjectorParameter.FormatterPattern);
                        packet = new DataPacket(parameter.Command, patterns[(int)_formatterPattern], _mac);
                        break;

                    case ProjectorParameter.Freeze:
                        packet = new DataPacket(parameter.Command, _freeze, _mac);
                        break;

                    case ProjectorParameter.InstallLeftInnerMargin:
                        packet = new DataPacket(parameter.Command, _edgeBlendL, _mac);
                        break;

                    case ProjectorParameter.InstallTopInnerMargin:
                        packet = new DataPacket(parameter.Command, _edgeBlendT, _mac);
                        break;

                    case ProjectorParameter.InstallRightInnerMargin:
                        packet = new DataPacket(parameter.Command, _edgeBlendR, _mac);
                        break;

                    case ProjectorParameter.InstallBottomInnerMargin:
                        packet = new DataPacket(parameter.Command, _edgeBlendB, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueTop:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluT, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueTopLeft:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluTL, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueTopRight:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluTR, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueUnblended:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluUnblended, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueLeftMiddle:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluML, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueRightMiddle:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluMR, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueBottom:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluB, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueBottomLeft:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluBL, _mac);
                        break;

                    case ProjectorParameter.InstallMarginBlueBottomRight:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluBR, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedTopLeftX1:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.X, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedTopLeftY1:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.Y, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedTopRightX2:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.X, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedTopRightY2:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.Y, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedBottomLeftX3:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.X, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedBottomLeftY3:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.Y, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedBottomRightX4:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.X, _mac);
                        break;

                    case ProjectorParameter.InstallBlueReducedBottomRightY4:
                        packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.Y, _mac);
                        break;

                    // The blending mode goes out as its integer value.
                    case ProjectorParameter.EdgeBlendBlending:
                        packet = new DataPacket(parameter.Command, (int)_edgeBlendBlending, _mac);
                        break;

                    case ProjectorParameter.Segmentation:
                        packet = new DataPacket(parameter.Command, _segmentation, _mac);
                        break;

                    // The array parameters send width, height and the two offsets as plain
                    // integers.
                    case ProjectorParameter.Eia3wBwArray:
                        packet = new DataPacket(parameter.Command, _arrayWidth, _mac);
                        break;

                    case ProjectorParameter.Eia3wBhArray:
                        packet = new DataPacket(parameter.Command, _arrayHeight, _mac);
                        break;

                    case ProjectorParameter.Eia3wArrayHset:
                        packet = new DataPacket(parameter.Command, _arrayHSet, _mac);
                        break;

                    case ProjectorParameter.Eia3wArrayVset:
                        packet = new DataPacket(parameter.Command, _arrayVSet, _mac);
                        break;

                    case ProjectorParameter.VGAHTotalSampling:
                        packet = new DataPacket(parameter.Command, _vgaSamples, _mac);
                        break;

                    case ProjectorParameter.VGAClockPhase:
                        packet = new DataPacket(parameter.Command, _vgaPhase, _mac);
                        break;

                    case ProjectorParameter.Overscan:
                        packet = new DataPacket(parameter.Command, (int)_overScan, _mac);
                        break;

                    case ProjectorParameter.PipInput:
                        packet = new DataPacket(parameter.Command, (int)_pipInput, _mac);
                        break;

                    case ProjectorParameter.PipMode:
                        packet = new DataPacket(parameter.Command, (int)_pipMode, _mac);
                        break;

                    case ProjectorParameter.PipSize:
                        packet = new DataPacket(parameter.Command, (int)_pipSize, _mac);
                        break;

                    case ProjectorParameter.PipPosition:
                        packet = new DataPacket(parameter.Command, (int)_pipPosition, _mac);
                        break;

                    case ProjectorParameter.PipHposition:
                        packet = new DataPacket(parameter.Command, _pipHposition, _mac);
                        break;

                    case ProjectorParameter.PipVposition:
                        packet = new DataPacket(parameter.Command, _pipVposition, _mac);
                        break;

                    case ProjectorParameter.SystemConfig:
                        packet = new DataPacket(parameter.Command, (int)_systemConfig, _mac);
                        break;

                    case ProjectorParameter.Detail:
                        packet = new DataPacket(parameter.Command, _detail, _mac);
                        break;

                    case ProjectorParameter.LtiLevel:
                        packet = new DataPacket(parameter.Command, (int)_ltiLevel, _mac);
                        break;

                    case ProjectorParameter.CtiLevel:
                        packet = new DataPacket(parameter.Command, (int)_ctiLevel, _mac);
                        break;

                    case ProjectorParameter.TrnrLevel:
                        packet = new DataPacket(parameter.Command, (int)_trnrLevel, _mac);
                        break;

                    case ProjectorParameter.MnrLevel:
                        packet = new DataPacket(parameter.Command, (int)_mnrLevel, _mac);
                        break;

                    case ProjectorParameter.CCSEnable:
                        // Sends 1 or 0, matching the integer test used when reading.
                        packet = new DataPacket(parameter.Command, _ccsEnabled ? 1 : 0, _mac);
                        break;

                    case ProjectorParameter.Latency:
                        packet = new DataPacket(parameter.Command, (int)_displayMode, _mac);
                        break;

                    case ProjectorParameter.ScurvePower:
                        packet = new DataPacket(parameter.Command, _scurvePower, _mac);
                        break;

                    case ProjectorParameter.SizePosEnable:
                        packet = new DataPacket(parameter.Command, _sizeposEnable, _mac);
                        break;

                    case ProjectorParameter.SizePosScope:
                        // Same list-index rule, using the SizePosScope values.
                        string[] scopes = ProjectorParameters.GetParameterValues(ProjectorParameter.SizePosScope);
                        packet = new DataPacket(parameter.Command, scopes[(int)_sizePosScope], _mac);
                        break;

                    case ProjectorParameter.SizePosAspectLock:
                        packet = new DataPacket(parameter.Command, _sizePosAspectLock, _mac);
                        break;

                    case ProjectorParameter.SizePosHorzSize:
                        packet = new DataPacket(parameter.Command, _horzSize, _mac);
                        break;

                    case ProjectorParameter.SizePosVertSize:
                        packet = new DataPacket(parameter.Command, _vertSize, _mac);
                        break;

                    case ProjectorParameter.BlankingEnable:
                        packet = new DataPacket(parameter.Command, _enableBlanking, _mac);
                        break;

                    case ProjectorParameter.BlankingT:
                        packet = new DataPacket(parameter.Command, _blankingT, _mac);
                        break;

                    case ProjectorParameter.BlankingB:
                        packet = new DataPacket(parameter.Command, _blankingB, _mac);
                        break;

                    case ProjectorParameter.BlankingL:
                        packet = new DataPacket(parameter.Command, _blankingL, _mac);
                        break;

                    case ProjectorParameter.BlankingR:
                        packet = new DataPacket(parameter.Command, _blankingR, _mac);
                        break;

                    case ProjectorParameter.RemoteAddress:
                        packet = new DataPacket(parameter.Command, _irAddress, _mac);
                        break;

                    case ProjectorParameter.CompensationMode:
                        // Same list-index rule, using the CompensationMode values.
                        string[] modes = ProjectorParameters.GetParameterValues(ProjectorParameter.CompensationMode);
                        packet = new DataPacket(parameter.Command, modes[(int)_compensationMode], _mac);
                        break;

                    case ProjectorParameter.Compensation:
                        packet = new DataPacket(parameter.Command, _compensation, _mac);
                        break;

                    case ProjectorParameter.Conditioning:
                        packet = new DataPacket(parameter.Command, _conditioning, _mac);
                        break;

                    case ProjectorParameter.ConvergeMode:
                        // The vertical mode is sent as text from the ConvergeMode value list,
                        // indexed by its integer value.
                        string[] convergeModes = ProjectorParameters.GetParameterValues(ProjectorParameter.ConvergeMode);
                        packet = new DataPacket(parameter.Command, convergeModes[(int)_verticalMode], _mac);
                        break;

                    // Addresses and subnets are sent as the stored strings, which are empty after
                    // a reset unless a reply or setter filled them.
                    case ProjectorParameter.CtrlIP:
                        packet = new DataPacket(parameter.Command, _controlIP, _mac);
                        break;

                    case ProjectorParameter.CtrlSubnet:
                        packet = new DataPacket(parameter.Command, _controlSubnet, _mac);
                        break;

                    case ProjectorParameter.CtrlDHCP:
                        packet = new DataPacket(parameter.Command, _controlDHCP, _mac);
                        break;

                    case ProjectorParameter.LanIP:
                        packet = new DataPacket(parameter.Command, _lanIP, _mac);
                        break;

                    case ProjectorParameter.LanSubnet:
                        packet = new DataPacket(parameter.Command, _lanSubnet, _mac);
                        break;

                    case ProjectorParameter.LanDHCP:
                        packet = new DataPacket(parameter.Command, _lanDHCP, _mac);
                        break;

                    case ProjectorParameter.WarpInputSelect:
                        // Same list-index rule, using the WarpInputSelect values.
                        string[] warpInput = ProjectorParameters.GetParameterValues(ProjectorParameter.WarpInputSelect);
                        packet = new DataPacket(parameter.Command, warpInput[(int)_warpInput], _mac);
                        break;

                    // The warp freeze flag goes out under WarpSource, matching the command its
                    // replies come from.
                    case ProjectorParameter.WarpSource:
                        packet = new DataPacket(parameter.Command, _warpFreeze, _mac);
                        break;

                    // The overlay flag goes out under the WarpControl parameter.
                    case ProjectorParameter.WarpControl:
                        packet = new DataPacket(parameter.Command, _warpOverlay, _mac);
                        break;
                }

                // Only parameters that matched a case reach the output array.
                if (null != packet)
                    send.Add(packet);
            }

            return send.ToArray();
        }

        /// <summary>
        /// Delegates to ProjectorBackupFile, handing it the target path and this instance.
        /// </summary>
        public override void SaveSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        /// <summary>
        /// Delegates to ProjectorBackupFile, which restores from the file into this instance.
        /// </summary>
        public override void RestoreSettings(string fileName)
        {
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        /// <summary>
        /// Takes power and shutter state from a status poll, so these two fields can change without
        /// a command reply. Shutter maps to the picture-mute field.
        /// </summary>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            _power = status.Power;
            _pictureMute = status.Shutter;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null for an instance built without information.
        /// </summary>
        public override string MAC
        {
            get
            {
                return _mac;
            }
        }

        /// <summary>
        /// Always false here, and GetCategoryParameters reads it to choose the Get list.
        /// </summary>
        public override bool Is3DProjector
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Always true; the blanking enable and edge values have read and write cases.
        /// </summary>
        public override bool SupportsBlanking
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public override bool SupportsLampCompensation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Set-only; it changes the cached flag, which Identification replies also set.
        /// </summary>
        public bool Identify
        {
            set
            {
                _identify = value;
            }
        }

        /// <summary>
        /// Written under the Freeze parameter and refreshed by Freeze replies.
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
        /// The value sent under both lamp-mode parameters.
        /// </summary>
        public int LampMode
        {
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
        /// Read from Information.Status on every call rather than from a cached field.
        /// </summary>
        public override int LampCount
        {
            get
            {
                return Information.Status.LampCount;
            }
        }

        /// <summary>
        /// Lamp serial numbers are read-only here and come only from replies, as strings that are
        /// empty after a reset.
        /// </summary>
        public string Lamp1SerialNo
        {
            get
            {
                return _lamp1SerialNo;
            }
        }

        public string Lamp2SerialNo
        {
            get
            {
                return _lamp2SerialNo;
            }
        }

        public string Lamp3SerialNo
        {
            get
            {
                return _lamp3SerialNo;
            }
        }

        public string Lamp4SerialNo
        {
            get
            {
                return _lamp4SerialNo;
            }
        }

        /// <summary>
        /// Read-only lamp stages, Normal after a reset until a stage reply arrives.
        /// </summary>
        public LampStage Lamp1Stage
        {
            get
            {
                return _lamp1Stage;
            }
        }

        public LampStage Lamp2Stage
        {
            get
            {
                return _lamp2Stage;
            }
        }

        public LampStage Lamp3Stage
        {
            get
            {
                return _lamp3Stage;
            }
        }

        public LampStage Lamp4Stage
        {
            get
            {
                return _lamp4Stage;
            }
        }

        /// <summary>
        /// Starts at 100 and is written under LampPower.
        /// </summary>
        public int LampPower
        {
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
        /// Lamp hours as raw reply text, empty after a reset until read.
        /// </summary>
        public string Lamp1Hours
        {
            get
            {
                return _lamp1Hours;
            }
        }

        public string Lamp2Hours
        {
            get
            {
                return _lamp2Hours;
            }
        }

        public string Lamp3Hours
        {
            get
            {
                return _lamp3Hours;
            }
        }

        public string Lamp4Hours
        {
            get
            {
                return _lamp4Hours;
            }
        }

        /// <summary>
        /// Strike counts from the LampNStrikes replies, zero after a reset.
        /// </summary>
        public int Lamp1Starts
        {
            get
            {
                return _lamp1Strikes;
            }
        }

        public int Lamp2Starts
        {
            get
            {
                return _lamp2Strikes;
            }
        }

        public int Lamp3Starts
        {
            get
            {
                return _lamp3Strikes;
            }
        }

        public int Lamp4Starts
        {
            get
            {
                return _lamp4Strikes;
            }
        }

        /// <summary>
        /// Also refreshed by status polls through GetStatusSettings; written under the Power
        /// parameter.
        /// </summary>
        public override bool Power
        {
            get
            {
                return _power;
            }
            set
            {
                _power = value;
            }
        }

        /// <summary>
        /// Filled by FrameMultiplier replies and the group frame-rate preset; written under
        /// FrameMultiplier3D. The default is X2.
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
        /// Filled by Pitch3D replies and written as a raw integer under SynchOffset3D.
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
        /// Written as the string at its index in the FormatterPattern value list; the default is
        /// White.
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
        /// Filled by BgColor replies; the default is IRE.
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

        /// <summary>
        /// Written as its integer value; the default is RGB.
        /// </summary>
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

        /// <summary>
        /// Written as its integer value; the default is Full.
        /// </summary>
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

        /// <summary>
        /// Written as its integer value; the default is RGB.
        /// </summary>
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

        /// <summary>
        /// Backed by the component mode field that ComponentMode replies fill; the default is
        /// ThreeWire.
        /// </summary>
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
        /// Written as text from the SynchPolarity3D value list; the default is Positive.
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
        /// Shared with the group dominance preset; the default is Left.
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
        /// Shared with the group 3D format preset; the default is Auto.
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
        /// Filled by Step3d replies and the group dark-time preset; the default is t0us.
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
        /// Raw numeric input code shared with the group input preset; it is 0 after a reset.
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
        /// Shared with the group test-pattern preset and written under ExtTestPattern; the default
        /// is GreyVBars.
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
        /// Changed only here and by ColorTemp replies; the group colour-temperature preset sets the
        /// gamut bank instead.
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

        /// <summary>
        /// Written as its integer value; the default is Source.
        /// </summary>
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

        /// <summary>
        /// Shared with the group orientation preset; the default is DesktopFront.
        /// </summary>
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
        /// Written as its integer value; the default is Digital.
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
        /// Filled by Int3GSource replies; the default is Stream1.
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
        /// Backed by the picture-mute field, which PictMute replies and status polls also set.
        /// </summary>
        public override bool Shutter
        {
            get
            {
                return _pictureMute;
            }
            set
            {
                _pictureMute = value;
            }
        }

        /// <summary>
        /// Shared with both the group gamut preset and the group colour-temperature preset; written
        /// under GamutBank.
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
        /// Starts as the model ID's text when built from information, and is replaced by ModelName
        /// replies.
        /// </summary>
        public override string ModelName
        {
            get
            {
                return _modelName;
            }
        }

        /// <summary>
        /// Set only by the information constructor.
        /// </summary>
        public override ModelType ModelType
        {
            get
            {
                return _modelType;
            }
        }

        /// <summary>
        /// From the information constructor or SerialNo replies; empty otherwise.
        /// </summary>
        public override string SerialNo
        {
            get
            {
                return _serialNo;
            }
        }

        /// <summary>
        /// Returns and replaces the whole point. Point is a value type, so changing X on the
        /// returned copy does not change the stored corner.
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
        /// Whole-point access, like the upper-left corner; written as separate X and Y packets.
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
        /// Whole-point access; written as separate X and Y packets.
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
        /// Whole-point access; written as separate X and Y packets.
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
        /// Stored and sent as given, with no range check here.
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

        /// <summary>
        /// Stored and sent as given, with no range check here.
        /// </summary>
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

        /// <summary>
        /// Filled by GammaProfile replies and the group gamma preset; the default is G10.
        /// </summary>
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

        /// <summary>
        /// Stored and sent as a raw integer.
        /// </summary>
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

        /// <summary>
        /// Stored and sent as a raw integer.
        /// </summary>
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

        /// <summary>
        /// Stored and sent as a raw integer.
        /// </summary>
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
        /// Lift and gain values for each colour are stored and sent as raw integers, zero after a
        /// reset.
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
        /// Position and keystone values are stored and sent as raw integers, zero after a reset.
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

        /// <summary>
        /// Stored and sent as a raw integer.
        /// </summary>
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
        /// Stored and sent as a raw integer.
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
        /// Filled by WarpMemory replies; the default is Memory1.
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
        /// Written as a boolean; the default is off.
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
        /// Shared with SetGroup3DEnable and filled by Enable3dProjection replies.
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
        /// DMD on/off flags, true after a reset, sent under the *GainDmd parameters.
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
        /// Read-only, parsed from text replies; it stays at its last value when a reply cannot be
        /// parsed.
        /// </summary>
        public int InletTemp
        {
            get
            {
                return _inletTemp;
            }
        }

        /// <summary>
        /// Read-only, parsed like the inlet temperature.
        /// </summary>
        public int DmdTemp
        {
            get
            {
                return _dmdTemp;
            }
        }

        /// <summary>
        /// Version and board strings are read-only and come only from replies.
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
        /// Filled by InternalTestPattern replies.
        /// </summary>
        public string SequenceVersion
        {
            get
            {
                return _seqVersion;
            }
        }

        /// <summary>
        /// Whole-point access to a blue-reduced corner; written as separate X and Y packets.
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
        /// Edge-blend inner margins, zero after a reset, written one parameter per side.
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
        /// Blue margin values, zero after a reset, each with its own write parameter.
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

        /// <summary>
        /// Sent under InstallMarginBlueUnblended.
        /// </summary>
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
        /// Backed by the field that InstallMarginBlueLeftMiddle replies fill.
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

        /// <summary>
        /// Backed by the field that InstallMarginBlueRightMiddle replies fill.
        /// </summary>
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
        /// Filled by SegmentationData replies and written under Segmentation.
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
        /// Filled by Eia3wBhArray replies; it is 1 after a reset.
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
        /// Filled by Eia3wBwArray replies; it is 1 after a reset.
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
        /// Filled by Eia3wArrayHset replies; it is 0 after a reset.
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
        /// Filled by Eia3wArrayVset replies; it is 0 after a reset.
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
        /// Backed by the display mode field; the default is LowLatency.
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
        /// Filled by InstallBlue_PoinOn_Offtarget_Val replies; the default is Off.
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
        /// Written as its integer value; the default is P0.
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

        /// <summary>
        /// PIP settings are written as integers and default to Composite1, Off, Small and TopLeft.
        /// </summary>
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
        /// PIP positions start at 50 and are sent as raw integers.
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

        /// <summary>
        /// The only member of the SystemConfig category list; the default is PIP.
        /// </summary>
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
        /// Sharpness and noise-reduction levels, Off after a reset and written as integers.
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
        /// Filled by TrackingClock replies and written under VGAHTotalSampling.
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

        /// <summary>
        /// Filled by TrackingPhase replies and written under VGAClockPhase.
        /// </summary>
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

        /// <summary>
        /// Filled by EdgeEnhance replies and written under Detail.
        /// </summary>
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
        /// Filled by Scurve replies and written under ScurvePower.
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
        /// Exchanged with the projector as 1 or 0.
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
        /// Size/position enable flag, off after a reset.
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
        /// Written as text from the SizePosScope value list; the default is Global.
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
        /// The aspect lock is on after a reset.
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
        /// Keeps its value across ResetDefaults; written under BlankingEnable.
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
        /// Starts at 100, both at construction and after a reset.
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
        /// Blanking edges start at 0 at construction and keep their values across ResetDefaults.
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
        /// Filled by RemoteAddress replies and written under RemoteAddress.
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
        /// Written as text from the CompensationMode value list; not changed by ResetDefaults.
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

        /// <summary>
        /// Raw integer, not changed by ResetDefaults.
        /// </summary>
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
        /// Boolean written under Conditioning and not changed by ResetDefaults.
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
        /// Written as text from the ConvergeMode value list; the default is Vertical.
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
        /// Control-network address, written as the stored string under CtrlIP.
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
        /// Not changed by ResetDefaults.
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
        /// Also returned as the warp connection IP, so changing it moves the warp endpoint.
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
        /// Not changed by ResetDefaults; written as a boolean under LanDHCP.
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

        #endregion
    }
}
