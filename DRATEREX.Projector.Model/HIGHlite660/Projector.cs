/*
 * Keeps a local copy of every setting of one projector series and keeps it in step with the device
 * in both directions. Replies from the device come in through OnCommandSent, which decodes each
 * successful data reply into its matching field. The public properties and the group and warp
 * interface members only change those fields. Nothing reaches the device until CreateWritePackets
 * turns the chosen commands into packets built from the current field values. CreateReadPackets
 * and GetCategoryParameters decide which commands are queried, trimming the lamp and information
 * lists by lamp count. Init runs ResetDefaults once at construction, and backups pass the whole
 * object to ProjectorBackupFile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DRATEREX.Projector.Warp;
using DRATEREX.Projector.Groups;
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;

namespace DRATEREX.Projector.Model.HIGHlite660 {

    /// <summary>
    /// This class defines extended data and commands specific to projectors in the HIGHlite 660 series
    /// </summary>
    public sealed class Projector : DRATEREX.Projector.Projector, IGamutData, IReonVXWarpProjector, IWarpProjector, IGroupProjector
    {
        /// <summary>
        /// Enumerated settings. OnCommandSent fills most of them by casting the reply's integer. A
        /// few (Format3D, SynchPolarity3D, Dominance3D, FormatterPattern, VerticalMode, WarpInput)
        /// are matched as text against the list from ProjectorParameters.GetParameterValues
        /// instead. They go back to the device either as that integer or as the list entry at the
        /// enum's position. ResetDefaults gives most of them a starting value. _compensationMode
        /// and _warpInput are not set there, so they start at their enum's zero value until a reply
        /// or a setter changes them.
        /// </summary>
        private CompensationMode _compensationMode;
        private FrameMultiplier3D _3dFrameMultiplier;
        private FormatterPattern _formatterPattern;
        private BlackLevelOffset _blackLevelOffset;
        private DigitalColorSpace _digitalColorSpace;
        private DigitalRange _digitalRange;
        private ComponentColorSpace _componentColorSpace;
        /// <summary>
        /// Holds the ComponentSyncType setting despite its name; it is read and written through
        /// ProjectorCommand.ComponentSyncType and the ComponentSyncType property.
        /// </summary>
        private ComponentSyncType _componentMode;
        private SynchPolarity3D _3dSynchPolarity;
        /// <summary>
        /// Holds the Latency setting despite its name; ProjectorCommand.Latency and the Latency
        /// property read and write it, and ResetDefaults starts it at Latency.LowLatency.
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
        /// Set by Gamut replies and by both the GroupGamut and GroupColorTemp group mappings, so a
        /// group colour temperature ends up here rather than in _colorTemp.
        /// </summary>
        private Gamut _gamutTable;
        private Gamma _gamma;
        /// <summary>
        /// The four processing levels below appear as the LtiLevel, CtiLevel, TrnrLevel and
        /// MnrLevel properties. They travel through the LumaSharpness, ChromaSharpness, RecursiveNR
        /// and MosquitoNR commands as plain integers.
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
        /// Lamp stages come only from the Lamp1Status to Lamp4Status replies. CreateWritePackets
        /// has no case for them, so they change only when the device reports, or when ResetDefaults
        /// sets them back to LampStage.Off.
        /// </summary>
        private LampStage _lamp1Stage;
        private LampStage _lamp2Stage;
        private LampStage _lamp3Stage;
        private LampStage _lamp4Stage;
        /// <summary>
        /// Version, board, lamp serial and lamp hour strings are filled only from replies and kept
        /// exactly as the device sent them; lamp hours are never parsed into numbers. ResetDefaults
        /// only swaps a null for an empty string, so text already read survives a reset.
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
        private string _lamp1Hours;
        private string _lamp2Hours;
        private string _lamp3Hours;
        private string _lamp4Hours;
        /// <summary>
        /// Network settings, held as the text the device sends or a caller sets, and written back
        /// unchanged. _lanIP also supplies the warp connection address through
        /// IWarpProjector.ConnectionIP.
        /// </summary>
        private string _controlIP;
        private string _controlSubnet;
        private string _lanIP;
        private string _lanSubnet;
        /// <summary>
        /// Each Point is a System.Drawing.Point struct. Each reply fills one coordinate, so X and Y
        /// arrive in separate replies, and assigning .X on the field changes the stored value in
        /// place. For example, a Corner4ULX reply of 12 followed by a Corner4ULY reply of -3 leaves
        /// _4cornerUL at (12, -3). ResetDefaults sets all eight points to Point.Empty, which is (0,
        /// 0).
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
        /// Numeric settings, sent to the device as the plain integer payload. Nothing in this class
        /// checks ranges, so whatever a property setter stores is written as-is on the next write.
        /// </summary>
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
        /// Temperatures are parsed from text replies in OnCommandSent and cannot be set from
        /// outside. When a reply fails to parse, the last good reading stays.
        /// </summary>
        private int _inletTemp;
        private int _dmdTemp;
        private int _lampPower;
        /// <summary>
        /// The _lampNStrikes fields are filled from the Lamp1Starts to Lamp4Starts replies and
        /// exposed through the LampNStarts properties; they are only read from the device.
        /// </summary>
        private int _lamp1Strikes;
        private int _lamp2Strikes;
        private int _lamp3Strikes;
        private int _lamp4Strikes;
        /// <summary>
        /// Edge blend widths for the four sides, plus the black-level uplift values for the nine
        /// regions of the image. All of them reach the device as plain integers.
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
        /// Tiling array size and this unit's place in it. ResetDefaults sets width and height to 1
        /// and both set positions to 0. GetCategoryParameters appends all four to every edge blend
        /// category, so they are read and written together with the blend values.
        /// </summary>
        private int _arrayWidth;
        private int _arrayHeight;
        private int _arrayHSet;
        private int _arrayVSet;
        /// <summary>
        /// Flags are sent as the boolean payload of DataPacket, with one exception: _ccsEnabled
        /// travels as the integer 1 or 0 in both directions.
        /// </summary>
        private bool _ccsEnabled;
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
        /// <summary>
        /// The three warp flags only change through the explicit warp interface members or through
        /// WarpFreeze and WarpOverlay replies. _warpEnabled never reaches the device.
        /// </summary>
        private bool _warpFreeze;
        private bool _warpOverlay;
        private bool _warpEnabled;
        /// <summary>
        /// Colour table buffers. Init allocates them once and nothing ever replaces them, so
        /// references handed out by McgdData, Tcgd1Data and Tcgd2Data stay in sync. Replies copy
        /// values into them, and ResetDefaults zeroes them.
        /// </summary>
        private Single[] _mcgdData;
        private Single[] _tcgd1Data;
        private Single[] _tcgd2Data;
        /// <summary>
        /// ResetDefaults sets _horzSize and _vertSize to 100. It does not touch the blanking edges,
        /// _irAddress or _compensation, so these stay at zero from construction or at the last
        /// reply or setter value.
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
        /// Fixed table lengths and the TCP port used for the warp connection. OnCommandSent copies
        /// at most MCGD_TABLE_SIZE or TCGD_TABLE_SIZE values from a reply, and the TCGD reorder
        /// only runs when a reply has exactly TCGD_TABLE_SIZE values.
        /// </summary>
        private const int MCGD_TABLE_SIZE = 8;
        private const int TCGD_TABLE_SIZE = 14;
        private const int WARP_IP_PORTNO = 30000;

        /// <summary>
        /// Constructor
        /// </summary>
        public Projector()
        {
            // Builds an instance with no projector information passed to the base; Init then sets
            // up the model type, the tables and the defaults.
            Init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="information">Projector Information</param>
        public Projector( ProjectorInformation information )
            : base( information )
        {
            // The base constructor receives the information first, so Init, and through it
            // ResetDefaults, runs only after the base is set up.
            Init();
        }

        /// <summary>
        /// Initialises the object
        /// </summary>
        private void Init()
        {
            // Passes the HIGHlite660 model type to the base before any table or default is set up.
            InitModel( ModelType.HIGHlite660 );
            // The arrays must exist before ResetDefaults runs, because it calls Array.Clear on
            // each one and Array.Clear throws on a null array.
            _mcgdData = new Single[MCGD_TABLE_SIZE];
            _tcgd1Data = new Single[TCGD_TABLE_SIZE];
            _tcgd2Data = new Single[TCGD_TABLE_SIZE];
            // ResetDefaults fills the settings. Because the string fields are still null at this
            // point, it sets every one of them to an empty string.
            ResetDefaults();
        }
        
        #region IWarpProjector Members
       
        /// <summary>
        /// Control warp state
        /// </summary>
        bool IWarpProjector.WarpEnabled
        {
            // Returns whatever the setter last stored. It starts as false, since ResetDefaults
            // does not touch _warpEnabled.
            get
            {
                return( _warpEnabled );
            }
            set
            {
                // don't really enable/disable warp - as warp state is controlled remotely
                _warpEnabled = value;
            }
        }
        /// <summary>
        /// The processor is fixed for this model and does not depend on any setting held by the
        /// instance.
        /// </summary>
        WarpProcessor IWarpProjector.Processor
        {
            get
            {
                // reon post warp
                return WarpProcessor.ReonVX;
            }
        }
        WarpConnectionType IWarpProjector.ConnectionType
        {
            get
            {
                // The connection is always TCP/IP, so the warp code connects with ConnectionIP and
                // ConnectionPort, and ComPort plays no part.
                return WarpConnectionType.TcpIP;
            }
        }
        string IWarpProjector.ConnectionIP
        {
            get
            {
                // Hands out the LAN address as last read from a LanIP reply or set through LanIP.
                // It is an empty string after construction until one of those happens.
                return this._lanIP;
            }
        }
        int IWarpProjector.ConnectionPort
        {
            get
            {
                // Always WARP_IP_PORTNO (30000), whatever the network settings are.
                return WARP_IP_PORTNO;
            }
        }
        string IWarpProjector.ComPort
        {
            get
            {
                // With no serial connection, the getter always returns an empty string and the
                // setter ignores its value.
                return( string.Empty );
            }
            set
            {
            }
        }
        bool IWarpProjector.SupportsOverlay
        {
            get
            {
                // Always reports that overlay is not supported, even though
                // IReonVXWarpProjector.WarpOverlay stores a flag and CreateWritePackets sends it.
                return( false );
            }
        }

        #endregion
        
        #region IProjectorWarp Members

        /// <summary>
        /// This property returns control data defining the warp engine data type
        /// </summary>
        public GeometryEngine GeometryEngine
        {
            get 
            {
                // Also updated by GeometryEngine replies, and sent back as its integer value.
                // ResetDefaults starts it at GeometryEngine.Off.
                return( _geometryEngine );
            }
            set
            {
                _geometryEngine = value;
            }
        }

        #endregion

        #region IReonVXWarpProjector Members

        WarpInput IReonVXWarpProjector.WarpInput
        {
            get
            {
                // The ReonVX warp members only store values. The device sees them when WarpInput,
                // WarpOverlay or WarpFreeze is passed to CreateWritePackets. WarpInput is sent as
                // the text at its enum position, so its value must be a valid index into that
                // parameter list.
                return( _warpInput );
            }
            set
            {
                _warpInput = value;
            }
        }
        bool IReonVXWarpProjector.WarpOverlay
        {
            get
            {
                return( _warpOverlay );
            }
            set
            {
                _warpOverlay = value;
            }
        }
        bool IReonVXWarpProjector.WarpFreeze
        {
            get
            {
                return( _warpFreeze );
            }
            set
            {
                _warpFreeze = value;
            }
        }

        #endregion

        /// <summary>
        /// Sets the group 3D state
        /// </summary>
        /// <param name="enabled">True to enabled 3D</param>
        void IGroupProjector.SetGroup3DEnable( bool enabled )
        {
            // Only updates the local flag. The device is not told until Enable3D goes through
            // CreateWritePackets, where it is sent as a boolean.
            _3dEnable = enabled;
        }
        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupInput parameter )
        {
            // Converts a group-wide input to this model's Input value and stores it as an integer
            // in _input. The composite video group inputs CVBS1 and CVBS2 become Composite1 and
            // Composite2. Any group input not listed leaves _input unchanged.
            switch( parameter )
            {
                case GroupInput.Component1:
                    _input = (int)Input2D.Component;
                    break;
                case GroupInput.CVBS1:  // Input.Composite1
                    _input = (int)Input2D.CVBS1;
                    break;
                case GroupInput.CVBS2:  // Input.Composite2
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupInput parameter )
        {
            // Only translates and never touches _input, so callers can compare the result with
            // Input. A group value with no match returns -1, which no case here produces, so -1
            // marks an input this model does not offer.
            switch( parameter )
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
            return( -1 );
        }
        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupTestPattern parameter )
        {
            // Maps group test patterns to this model's names: ColourBar becomes SMPTE, Black
            // becomes BlackField, White becomes WhiteField, and the two grey bar patterns map by
            // direction. Any other pattern leaves _testPattern as it was.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupTestPattern parameter )
        {
            // Same mapping as the setter, with no side effects. It returns -1 when the group
            // pattern has no equivalent on this model.
            switch( parameter )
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
            return( -1 );
        }
        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupOrientation parameter )
        {
            // The four mounting orientations map one to one. An unmatched value leaves
            // _orientation unchanged.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupOrientation parameter )
        {
            // Returns the model's orientation value, or -1 when there is no match, without
            // changing state.
            switch( parameter )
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
            return( -1 );
        }
        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupGamma parameter )
        {
            // Gamma curves map by name, G10 through G28. Any other group gamma leaves _gamma
            // unchanged.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupGamma parameter )
        {
            // Pure translation of a group gamma to this model's Gamma value; -1 when there is no
            // match.
            switch( parameter )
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
            return( -1 );
        }
        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupColorTemp parameter )
        {
            // Group colour temperatures are stored as gamut table choices, not as _colorTemp. For
            // example, GroupColorTemp.C6500K sets _gamutTable to Gamut.C6500K and leaves ColorTemp
            // alone.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupColorTemp parameter )
        {
            // Returns the Gamut value that the setter would store, so callers must compare it with
            // GamutTable, not with ColorTemp.
            switch( parameter )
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
            return( -1 );
        }
        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupGamut parameter )
        {
            // The full gamut list adds HDTV, SDTV, Peak and the two user tables to the colour
            // temperature entries. Values not listed leave _gamutTable unchanged.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupGamut parameter )
        {
            // Translation only; returns -1 for a group gamut with no counterpart.
            switch( parameter )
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
            return( -1 );
        }
        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupFormat3D parameter )
        {
            // The 3D format chosen here is later sent as text: CreateWritePackets uses the enum's
            // integer value as an index into the Format3D parameter list.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupFormat3D parameter )
        {
            // Returns the Format3D value as an integer, or -1 when the group format has no match.
            switch( parameter )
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
            return( -1 );
        }

        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupFrameRate3D parameter )
        {
            // Group frame rates X1, X2 and X3 become the matching frame multipliers. Any other
            // value keeps the current multiplier, which ResetDefaults starts at X2.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupFrameRate3D parameter )
        {
            // Translation only, with -1 for an unmatched group frame rate.
            switch( parameter )
            {
                case GroupFrameRate3D.X1:
                    return (int)FrameMultiplier3D.X1;
                case GroupFrameRate3D.X2:
                    return (int)FrameMultiplier3D.X2;
                case GroupFrameRate3D.X3:
                    return (int)FrameMultiplier3D.X3;
            }
            return( -1 );
        }

        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupDarkTime3D parameter )
        {
            // The group names use the µ sign and the model names use "us". For example,
            // GroupDarkTime3D.t650µs stores DarkTime3D.t650us. An unmatched value leaves
            // _3dDarkTime unchanged.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupDarkTime3D parameter )
        {
            // Returns the matching DarkTime3D integer, or -1 when there is none.
            switch( parameter )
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
            return( -1 );
        }

        /// <summary>
        /// Sets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        void IGroupProjector.SetGroupParameter( GroupDominance3D parameter )
        {
            // Left and right eye dominance map directly. Any other group value leaves _3dDominance
            // as it was.
            switch( parameter )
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
        /// Gets a HMGroup parameter
        /// </summary>
        /// <param name="parameter">Input parameter</param>
        /// <returns>The parameter value</returns>
        int IGroupProjector.GetGroupParameter( GroupDominance3D parameter )
        {
            // Translation only, returning -1 for an unmatched dominance value.
            switch( parameter )
            {
                case GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }
            return( -1 );
        }

        /// <summary>
        /// Returns the number of tcgd tables in the projector
        /// </summary>
        public int TcgdCount { get { return( 2 ); } }

        /// <summary>
        /// Returns the mcgd data
        /// </summary>
        public Single[] McgdData
        {
            get
            {
                // Returns the live buffer, not a copy. Writing to its entries changes what the
                // next MCGDData write packet sends, and a later MCGDData reply overwrites those
                // entries.
                return( _mcgdData );
            }
        }
        /// <summary>
        /// Returns the tcgd1 data
        /// </summary>
        public Single[] Tcgd1Data
        {
            get
            {
                // Live buffer with the reordered reply values. Changes made through it go out with
                // the next TCGD1Data write.
                return( _tcgd1Data );
            }
        }
        /// <summary>
        /// Returns the tcgd2 data
        /// </summary>
        public Single[] Tcgd2Data
        {
            get
            {
                // Live buffer for the second table, shared with OnCommandSent and
                // CreateWritePackets in the same way as Tcgd1Data.
                return( _tcgd2Data );
            }
        }
        /// <summary>
        /// Called when a command is received from the projector
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Command received event arguments</param>
        protected override void OnCommandSent( object sender, ConnectionDataEventArgs e )
        {
            // Only successful data replies update fields. Error replies and non-data packets skip
            // the switch but still reach base.OnCommandSent below.
            if( e.Response.IsDataPacket && !e.Response.IsError )
            {
                ProjectorCommand command = e.Response.Command;
                // One case per command copies the decoded reply into its field. Commands with no
                // case here change nothing in this class.
                switch( command )
                {
                    case ProjectorCommand.Input:
                        // Stored as the raw integer, with no check against this model's Input
                        // values, so any number the device reports is kept.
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
                        // Each corner coordinate arrives in its own reply and updates only that
                        // half of the Point.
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
                        // GetBoolValue decodes on/off replies. The same flag is later written back
                        // through the boolean DataPacket constructor.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The Format3D reply is text. GetEnumValue finds its position in the
                        // parameter list, and that position becomes the enum value, so the list
                        // order must match the Format3D numbering.
                        _3dFormat = (Format3D)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.Format3D ) );
                        break;
                    case ProjectorCommand.DarkTime3D:
                        _3dDarkTime = (DarkTime3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchOffset3D:
                        _3dSynchOffset = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SynchPolarity3D:
                        _3dSynchPolarity = (SynchPolarity3D)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.SynchPolarity3D ) );
                        break;
                    case ProjectorCommand.Dominance3D:
                        _3dDominance = (Dominance3D)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.Dominance3D ) );
                        break;
                    case ProjectorCommand.LampMode:
                        _lampMode = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.LampPower:
                        _lampPower = e.Response.GetIntegerValue();
                        break;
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
                    case ProjectorCommand.Shutter:
                        // Power and shutter are held by the base class, so these cases set the
                        // inherited properties rather than a local field.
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
                        // Copies at most MCGD_TABLE_SIZE values. For example, a reply with 5
                        // values fills entries 0 to 4 and leaves entries 5 to 7 as they were, and
                        // a reply with 10 values drops the last two.
                        Single[] vals = e.Response.GetFloatValues( ',' );
                        Array.Copy( vals, _mcgdData, Math.Min( vals.Length, MCGD_TABLE_SIZE ) );
                        break;
                    case ProjectorCommand.TCGD1Data:
                        Single[] vals2 = e.Response.GetFloatValues( ',' );
                        // The reorder runs only for a full 14-value reply. It swaps the pair at
                        // entries 6 and 7 with the pair at entries 12 and 13. For example, a reply
                        // holding a,b at 6,7 and c,d at 12,13 is stored as c,d at 6,7 and a,b at
                        // 12,13. Shorter or longer replies are copied in the order they arrive.
                        if( vals2.Length == TCGD_TABLE_SIZE )
                        {
                            // fix order
                            Single x0 = vals2[6];
                            Single y0 = vals2[7];
                            vals2[6] = vals2[12];
                            vals2[7] = vals2[13];
                            vals2[12] = x0;
                            vals2[13] = y0;
                        }

                        // The copy is capped at TCGD_TABLE_SIZE. Entries past a short reply keep
                        // their old values.
                        Array.Copy( vals2, _tcgd1Data, Math.Min( vals2.Length, TCGD_TABLE_SIZE ) );
                        break;
                    case ProjectorCommand.TCGD2Data:
                        // Same handling as TCGD1Data: the pairs are swapped only when exactly
                        // TCGD_TABLE_SIZE values arrive, and the copy is capped at the table size.
                        Single[] vals3 = e.Response.GetFloatValues( ',' );
                        if( vals3.Length == TCGD_TABLE_SIZE )
                        {
                            // fix order
                            Single x0 = vals3[6];
                            Single y0 = vals3[7];
                            vals3[6] = vals3[12];
                            vals3[7] = vals3[13];
                            vals3[12] = x0;
                            vals3[13] = y0;
                        }

                        Array.Copy( vals3, _tcgd2Data, Math.Min( vals3.Length, TCGD_TABLE_SIZE ) );
                        break;
                    case ProjectorCommand.Gamut:
                        _gamutTable = (Gamut)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.FormatterPattern:
                        _formatterPattern = (FormatterPattern)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.FormatterPattern ) );
                        break;
                    case ProjectorCommand.Indentify:
                        _identify = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.Freeze:
                        _freeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.InLetTemp:
                        // The temperature is read as text and only the part before the first '?'
                        // is parsed. For example, a reply "41?" gives 41 and a reply "38" gives
                        // 38. If parsing fails, the empty catch keeps the previous _inletTemp.
                        String str = e.Response.GetStringValue();
                        Int32 idx = str.IndexOf( '?' );
                        try
                        {
                            if( idx >= 0 )
                            {
                                _inletTemp = Int32.Parse( str.Substring( 0, idx ) );
                            }
                            else
                            {
                                _inletTemp = Int32.Parse( str );
                            }
                        }
                        catch { }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Parsed the same way as the inlet temperature: the text is cut at the
                        // first '?', and a failed parse keeps the previous _dmdTemp.
                        String str2 = e.Response.GetStringValue();
                        Int32 idx2 = str2.IndexOf( '?' );
                        try
                        {
                            if( idx2 >= 0 )
                            {
                                _dmdTemp = Int32.Parse( str2.Substring( 0, idx2 ) );
                            }
                            else
                            {
                                _dmdTemp = Int32.Parse( str2 );
                            }
                        }
                        catch { }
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
                        // The reduced black-level uplift corners 1 to 4 arrive as separate X and Y
                        // replies, like the four-corner geometry points.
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
                        // Only the integer 1 counts as enabled; 0 or any other number reads as
                        // disabled. This matches the 1/0 encoding in CreateWritePackets.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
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
                        _sizePosScope = (SizePosScope)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.SizePosScope ) );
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
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.CompensationMode ) );
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Vertical mode is text matched against its parameter list, so the list
                        // order must match the VerticalMode enum, just as it does when writing.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.VerticalMode ) );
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
                        _lanIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanSubnet:
                        _lanSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.LanDHCP:
                        _lanDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpInput:
                        // The warp input is decoded from text in the same way, so it shares the
                        // ordering rule with its write case.
                        _warpInput = (WarpInput)e.Response.GetEnumValue( ProjectorParameters.GetParameterValues( ProjectorCommand.WarpInput ) );
                        break;
                    case ProjectorCommand.WarpFreeze:
                        _warpFreeze = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.WarpOverlay:
                        _warpOverlay = e.Response.GetBoolValue();
                        break;
                }
            }
            // Runs for every reply, including errors and non-data packets. Because it comes after
            // the switch, any base handling runs with the fields already updated.
            base.OnCommandSent( sender, e );
        }
        /// <summary>
        /// Resets the data to its defaults
        /// </summary>
        public void ResetDefaults()
        {
            // Sets a starting value for most settings without sending anything to the device.
            // Running it on a connected instance only changes the local copy until the settings
            // are written or read again.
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
            // The picture-in-picture position starts at 50 on both axes rather than 0, unlike the
            // other numeric settings here.
            _pipHposition = 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            _warpSlot = WarpSlot.Off;
            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100, while lamp mode and strike counts start at 0.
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
            // Array size starts at 1 by 1, with set positions at 0, meaning a single unit in the
            // first position.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;
            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three DMD flags start true, while the other flags start false.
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
            // Aspect lock starts on and both sizes start at 100; size/position itself starts
            // disabled in the Global scope.
            _sizePosAspectLock = true;
            _horzSize = 100;
            _vertSize = 100;
            _verticalMode = VerticalMode.Vertical;
            // Strings are only replaced when null. On the first run from Init all of them become
            // empty. On later runs, text already read from the device, such as versions, serial
            // numbers and network addresses, is kept.
            if( _swVersion == null )
                _swVersion = string.Empty;
            if( _fwVersion == null )
                _fwVersion = string.Empty;
            if( _fwVersion3d == null )
                _fwVersion3d = string.Empty;
            if( _romVersion == null )
                _romVersion = string.Empty;
            if( _lensVersion == null )
                _lensVersion = string.Empty;
            if( _boardID == null )
                _boardID = string.Empty;
            if( _boardID3d == null )
                _boardID3d = string.Empty;
            if( _seqVersion == null )
                _seqVersion = string.Empty;
            if( _lamp1SerialNo == null )
                _lamp1SerialNo = string.Empty;
            if( _lamp2SerialNo == null )
                _lamp2SerialNo = string.Empty;
            if( _lamp3SerialNo == null )
                _lamp3SerialNo = string.Empty;
            if( _lamp4SerialNo == null )
                _lamp4SerialNo = string.Empty;
            if( _lamp1Hours == null )
                _lamp1Hours = string.Empty;
            if( _lamp2Hours == null )
                _lamp2Hours = string.Empty;
            if( _lamp3Hours == null )
                _lamp3Hours = string.Empty;
            if( _lamp4Hours == null )
                _lamp4Hours = string.Empty;
            if( _controlIP == null )
                _controlIP = string.Empty;
            if( _controlSubnet == null )
                _controlSubnet = string.Empty;
            if( _lanIP == null )
                _lanIP = string.Empty;
            if( _lanSubnet == null )
                _lanSubnet = string.Empty;
            // Zeroes the colour tables in place, so arrays already handed out through McgdData,
            // Tcgd1Data and Tcgd2Data also read zeros.
            Array.Clear( _mcgdData, 0, _mcgdData.Length );
            Array.Clear( _tcgd1Data, 0, _tcgd1Data.Length );
            Array.Clear( _tcgd2Data, 0, _tcgd2Data.Length );
        }
        /// <summary>
        /// Builds a list of commands relating to the specified parameter category
        /// </summary>
        /// <param name="category">The category of commands to extract</param>
        /// <returns>List of Commands</returns>
        public override List<ProjectorCommand> GetCategoryParameters( CommandCategory category )
        {
            // Every branch of the switch assigns the list, so the method never returns null.
            List<ProjectorCommand> list = null;
            switch( category )
            {
                case CommandCategory.SystemConfig:
                    list = new List<ProjectorCommand>( new ProjectorCommand[]{
                        ProjectorCommand.SystemConfig
                    } );
                    break;
                case CommandCategory.Lamps:
                    // Picks the lamp query list from Information.LampCount: 0 or 1 gets the
                    // single-lamp list, 2 gets the two-lamp list, and 3 or more gets the full
                    // four-lamp list. For example, a count of 3 queries hours, starts and serials
                    // for lamps 1 to 4.
                    if( Information.LampCount <= 1 )
                    {
                        list = new List<ProjectorCommand>( new ProjectorCommand[]{
                            ProjectorCommand.Lamp2Mode, // not actually used by 1 lamp projectors, but its mapping to lamp mode anyway
                            ProjectorCommand.LampPower,
                            ProjectorCommand.CompensationMode,
                            ProjectorCommand.Compensation,
                            ProjectorCommand.Conditioning,
                            ProjectorCommand.Lamp1Hours,
                            ProjectorCommand.Lamp1Starts,
                            ProjectorCommand.Lamp1Serial
                        } );
                    }
                    else if( Information.LampCount <= 2 )
                    {
                        list = new List<ProjectorCommand>( new ProjectorCommand[]{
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
                        } );
                    }
                    else
                    {
                        // Used for any count above 2. It queries Lamp4Mode instead of Lamp2Mode,
                        // plus every per-lamp command for lamps 1 to 4.
                        list = new List<ProjectorCommand>( new ProjectorCommand[]{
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
                        } );
                    }
                    break;
                case CommandCategory.Input:
                    // Is3DProjector is fixed to false in this class, so the Input category always
                    // returns Input2D and TestPattern.
                    if( !Is3DProjector )
                    {
                        list = new List<ProjectorCommand>( new ProjectorCommand[]{
                            ProjectorCommand.Input2D,
                            ProjectorCommand.TestPattern
                        } );
                    }
                    else
                    {
                        list = new List<ProjectorCommand>( new ProjectorCommand[]{
                            ProjectorCommand.Input3D,
                            ProjectorCommand.TestPattern
                        } );
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // Starts from the shared list for the edge blend category and appends the four
                    // array commands. Blend values and tiling geometry are then read or written
                    // together.
                    list = ProjectorParameters.GetParameters( category );
                    list.Add( ProjectorCommand.ArrayWidth );
                    list.Add( ProjectorCommand.ArrayHeight );
                    list.Add( ProjectorCommand.ArrayVSet );
                    list.Add( ProjectorCommand.ArrayHSet );
                    break;
                case CommandCategory.Information:
                    // Removes serial number queries for lamps the projector does not have. A count
                    // below 4 drops lamps 3 and 4, and a count below 2 also drops lamp 2. For
                    // example, a count of 1 leaves only Lamp1Serial, and a count of 3 keeps lamps
                    // 1 and 2.
                    list = ProjectorParameters.GetParameters( category );
                    if( Information.LampCount < 4 )
                    {
                        list.Remove( ProjectorCommand.Lamp4Serial );
                        list.Remove( ProjectorCommand.Lamp3Serial );
                    }
                    if( Information.LampCount < 2 )
                    {
                        list.Remove( ProjectorCommand.Lamp2Serial );
                    }
                    break;
                default:
                    // All other categories use the shared parameter table unchanged.
                    list = ProjectorParameters.GetParameters( category );
                    break;
            }
            return( list );
        }
        /// <summary>
        /// Builds a list of commands matching the specifed parameter flags
        /// </summary>
        /// <param name="flags">The parameter flags defining the set of parameters to obtain</param>
        /// <returns>List of Command</returns>
        public override List<ProjectorCommand> GetParameters( ParameterFlags flags )
        {
            // Model-specific changes apply only to categories; selection by flags goes straight to
            // the shared parameter table.
            return( ProjectorParameters.GetParameters( flags ) );
        }
        /// <summary>
        /// Create a list of data packets to read the specified parameters
        /// </summary>
        /// <param name="parameters">Parameters to include in the read data packets</param>
        /// <returns>List of DataPacket object</returns>
        protected override DataPacket[] CreateReadPackets( ProjectorCommand[] parameters )
        {
            List<DataPacket> list = new List<DataPacket>();
            for( int i = 0; i < parameters.Length; i++ )
            {
                // Each requested command is looked up in the parameter table, and the packet uses
                // the table's Command value.
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Write-only parameters are skipped, so the result can be shorter than the input.
                // The input order is kept, and duplicates produce duplicate packets.
                if( !info.WriteOnly )
                {
                    // Builds a packet with the command and MAC but no value, one per readable
                    // parameter.
                    list.Add( new DataPacket( info.Command, MAC ) );
                }
            }
            return( list.ToArray() );
        }
        /// <summary>
        /// Create a list of data packets to write the specified parameters
        /// </summary>
        /// <param name="parameters">Parameters to include in the write data packets</param>
        /// <returns>List of DataPacket object</returns>
        protected override DataPacket[] CreateWritePackets( ProjectorCommand[] parameters )
        {
            List<DataPacket> list = new List<DataPacket>();
            for( int i = 0; i < parameters.Length; i++ )
            {
                ParameterInfo info = ProjectorParameters.Parameters[parameters[i]];
                // Read-only parameters are skipped before the switch, so no value packet is ever
                // built for them.
                if( !info.ReadOnly )
                {
                    // The packet stays null for any command without a case below. For example,
                    // Lamp1Hours produces no packet here even if the table allows writing.
                    DataPacket packet = null;
                    ProjectorCommand command = parameters[i];
                    switch( command )
                    {
                        case ProjectorCommand.Input:
                        case ProjectorCommand.Input2D:
                            // Each case pairs the table's command with the current field value.
                            // Enum fields are sent as their integer value unless their case
                            // converts them to text.
                            packet = new DataPacket( info.Command, _input, MAC );
                            break;
                        case ProjectorCommand.TestPattern:
                            packet = new DataPacket( info.Command, (int)_testPattern, MAC );
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket( info.Command, _brightness, MAC );
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket( info.Command, _contrast, MAC );
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket( info.Command, (int)_gamma, MAC );
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket( info.Command, _hue, MAC );
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket( info.Command, _saturation, MAC );
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket( info.Command, (int)_blackLevelOffset, MAC );
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket( info.Command, _sharpness, MAC );
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket( info.Command, (int)_colorTemp, MAC );
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket( info.Command, _redLift, MAC );
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket( info.Command, _greenLift, MAC );
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket( info.Command, _blueLift, MAC );
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket( info.Command, _redGain, MAC );
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket( info.Command, _greenGain, MAC );
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket( info.Command, _blueGain, MAC );
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket( info.Command, (int)_aspectRatio, MAC );
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket( info.Command, _horzPosition, MAC );
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket( info.Command, _vertPosition, MAC );
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket( info.Command, (int)_geometryEngine, MAC );
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket( info.Command, _horzKeystone, MAC );
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket( info.Command, _vertKeystone, MAC );
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket( info.Command, _pinBarrel, MAC );
                            break;
                        case ProjectorCommand.Corner4ULX:
                            packet = new DataPacket( info.Command, _4cornerUL.X, MAC );
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket( info.Command, _4cornerUL.Y, MAC );
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket( info.Command, _4cornerUR.X, MAC );
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket( info.Command, _4cornerUR.Y, MAC );
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket( info.Command, _4cornerLL.X, MAC );
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket( info.Command, _4cornerLL.Y, MAC );
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket( info.Command, _4cornerLR.X, MAC );
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket( info.Command, _4cornerLR.Y, MAC );
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket( info.Command, _rotation, MAC );
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket( info.Command, (int)_warpSlot, MAC );
                            break;
                        case ProjectorCommand.Enable3D:
                            packet = new DataPacket( info.Command, _3dEnable, MAC );
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket( info.Command, (int)_3dFrameMultiplier, MAC );
                            break;
                        case ProjectorCommand.Format3D:
                            // Text-valued settings use the enum's integer value as an index into
                            // the parameter's value list. For example, a Format3D value of 2 sends
                            // formats[2]. An enum value at or beyond the list length makes the
                            // indexing throw IndexOutOfRangeException.
                            String[] formats = ProjectorParameters.GetParameterValues( ProjectorCommand.Format3D );
                            packet = new DataPacket( info.Command, formats[(int)_3dFormat], MAC );
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket( info.Command, (int)_3dDarkTime, MAC );
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket( info.Command, _3dSynchOffset, MAC );
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            String[] synchPols = ProjectorParameters.GetParameterValues( ProjectorCommand.SynchPolarity3D );
                            packet = new DataPacket( info.Command, synchPols[(int)_3dSynchPolarity], MAC );
                            break;
                        case ProjectorCommand.Dominance3D:
                            String[] dominances = ProjectorParameters.GetParameterValues( ProjectorCommand.Dominance3D );
                            packet = new DataPacket( info.Command, dominances[(int)_3dDominance], MAC );
                            break;
                        case ProjectorCommand.LampMode:
                            packet = new DataPacket( info.Command, _lampMode, MAC );
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket( info.Command, _lampPower, MAC );
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket( info.Command, (int)_orientation, MAC );
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket( info.Command, _dviBoostEq, MAC );
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket( info.Command, (int)_digitalColorSpace, MAC );
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket( info.Command, (int)_digitalRange, MAC );
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket( info.Command, (int)_dviPort, MAC );
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket( info.Command, (int)_componentColorSpace, MAC );
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket( info.Command, (int)_componentMode, MAC );
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket( info.Command, (int)_3gsdiStream, MAC );
                            break;
                        case ProjectorCommand.Shutter:
                            // Power and shutter are taken from the inherited properties, which
                            // OnCommandSent and GetStatusSettings keep current.
                            packet = new DataPacket( info.Command, Shutter, MAC );
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket( info.Command, Power, MAC );
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket( info.Command, _redDMD, MAC );
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket( info.Command, _greenDMD, MAC );
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket( info.Command, _blueDMD, MAC );
                            break;
                        case ProjectorCommand.MCGDData:
                            // Sends the eight MCGD entries as comma-separated numbers with three
                            // decimals each. For example, 0.3127 becomes "0.313", so precision
                            // beyond three decimals is not sent.
                            String strX = string.Format( CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0], _mcgdData[1], _mcgdData[2], _mcgdData[3],
                                _mcgdData[4], _mcgdData[5], _mcgdData[6], _mcgdData[7] );
                            packet = new DataPacket( info.Command, strX, MAC );
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // Formats the first eight entries of _tcgd1Data in stored order. After
                            // a full 14-value reply, entries 6 and 7 hold the values the device
                            // reported at positions 12 and 13.
                            String str1 = string.Format( CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0], _tcgd1Data[1], _tcgd1Data[2], _tcgd1Data[3],
                                _tcgd1Data[4], _tcgd1Data[5], _tcgd1Data[6], _tcgd1Data[7] );
                            packet = new DataPacket( info.Command, str1, MAC );
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // Built the same way as the TCGD1Data packet, from the first eight
                            // entries of _tcgd2Data, each with three decimals.
                            String str2 = string.Format( CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0], _tcgd2Data[1], _tcgd2Data[2], _tcgd2Data[3],
                                _tcgd2Data[4], _tcgd2Data[5], _tcgd2Data[6], _tcgd2Data[7] );
                            packet = new DataPacket( info.Command, str2, MAC );
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket( info.Command, (int)_gamutTable, MAC );
                            break;
                        case ProjectorCommand.FormatterPattern:
                            String[] fmtPatterns = ProjectorParameters.GetParameterValues( ProjectorCommand.FormatterPattern );
                            packet = new DataPacket( info.Command, fmtPatterns[(int)_formatterPattern], MAC );
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket( info.Command, _freeze, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket( info.Command, _edgeBlendL, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket( info.Command, _edgeBlendT, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket( info.Command, _edgeBlendR, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket( info.Command, _edgeBlendB, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket( info.Command, _edgeBlendBluT, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket( info.Command, _edgeBlendBluTL, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket( info.Command, _edgeBlendBluTR, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket( info.Command, _edgeBlendBluUnblended, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket( info.Command, _edgeBlendBluML, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket( info.Command, _edgeBlendBluMR, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket( info.Command, _edgeBlendBluB, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket( info.Command, _edgeBlendBluBL, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket( info.Command, _edgeBlendBluBR, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedTLXY1.X, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedTLXY1.Y, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedTRXY2.X, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedTRXY2.Y, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedBLXY3.X, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedBLXY3.Y, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedBRXY4.X, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket( info.Command, _edgeBlendBluReducedBRXY4.Y, MAC );
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket( info.Command, (int)_edgeBlendBlending, MAC );
                            break;
                        case ProjectorCommand.Segmentation:
                            packet = new DataPacket( info.Command, _segmentation, MAC );
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket( info.Command, _arrayWidth, MAC );
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket( info.Command, _arrayHeight, MAC );
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket( info.Command, _arrayHSet, MAC );
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket( info.Command, _arrayVSet, MAC );
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket( info.Command, _vgaSamples, MAC );
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket( info.Command, _vgaPhase, MAC );
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket( info.Command, (int)_overScan, MAC );
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket( info.Command, (int)_pipInput, MAC );
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket( info.Command, (int)_pipMode, MAC );
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket( info.Command, (int)_pipSize, MAC );
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket( info.Command, (int)_pipPosition, MAC );
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket( info.Command, _pipHposition, MAC );
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket( info.Command, _pipVposition, MAC );
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket( info.Command, (int)_systemConfig, MAC );
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket( info.Command, _detail, MAC );
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket( info.Command, (int)_ltiLevel, MAC );
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket( info.Command, (int)_ctiLevel, MAC );
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket( info.Command, (int)_trnrLevel, MAC );
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket( info.Command, (int)_mnrLevel, MAC );
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // Converts the flag back to the integer form that the CCSEnabled reply
                            // uses: 1 for on, 0 for off.
                            packet = new DataPacket( info.Command, _ccsEnabled ? 1 : 0, MAC );
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket( info.Command, (int)_displayMode, MAC );
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket( info.Command, _scurvePower, MAC );
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket( info.Command, _sizeposEnable, MAC );
                            break;
                        case ProjectorCommand.SizePosScope:
                            String[] scopes = ProjectorParameters.GetParameterValues( ProjectorCommand.SizePosScope );
                            // The size/position scope is sent as text from its value list, indexed
                            // by the enum value, so the list order must match SizePosScope.
                            packet = new DataPacket( info.Command, scopes[(int)_sizePosScope], MAC );
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket( info.Command, _sizePosAspectLock, MAC );
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket( info.Command, _horzSize, MAC );
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket( info.Command, _vertSize, MAC );
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket( info.Command, _enableBlanking, MAC );
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket( info.Command, _blankingT, MAC );
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket( info.Command, _blankingB, MAC );
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket( info.Command, _blankingL, MAC );
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket( info.Command, _blankingR, MAC );
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket( info.Command, _irAddress, MAC );
                            break;
                        case ProjectorCommand.CompensationMode:
                            String[] modes = ProjectorParameters.GetParameterValues( ProjectorCommand.CompensationMode );
                            // Compensation mode is sent as text indexed by the enum value. With no
                            // CompensationMode reply yet, that value is the enum's zero value, so
                            // entry 0 is sent.
                            packet = new DataPacket( info.Command, modes[(int)_compensationMode], MAC );
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket( info.Command, _compensation, MAC );
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket( info.Command, _conditioning, MAC );
                            break;
                        case ProjectorCommand.VerticalMode:
                            String[] vModes = ProjectorParameters.GetParameterValues( ProjectorCommand.VerticalMode );
                            // Vertical mode is written as the list entry at its enum position;
                            // OnCommandSent decodes replies with the same list.
                            packet = new DataPacket( info.Command, vModes[(int)_verticalMode], MAC );
                            break;
                        case ProjectorCommand.ControlIP:
                            packet = new DataPacket( info.Command, _controlIP, MAC );
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket( info.Command, _controlSubnet, MAC );
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket( info.Command, _controlDHCP, MAC );
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket( info.Command, _lanIP, MAC );
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket( info.Command, _lanSubnet, MAC );
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket( info.Command, _lanDHCP, MAC );
                            break;
                        case ProjectorCommand.WarpInput:
                            String[] inputs = ProjectorParameters.GetParameterValues( ProjectorCommand.WarpInput );
                            // The warp input is written as text from its value list, indexed by
                            // the stored enum value.
                            packet = new DataPacket( info.Command, inputs[(int)_warpInput], MAC );
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket( info.Command, _warpFreeze, MAC );
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket( info.Command, _warpOverlay, MAC );
                            break;
                    }
                    // Only commands that produced a packet are added, so unsupported writable
                    // commands drop out silently and the array can be shorter than the input.
                    if( packet != null )
                    {
                        list.Add( packet );
                    }
                }
            }
            return( list.ToArray() );
        }
        /// <summary>
        /// Save Projector settings data
        /// </summary>
        /// <param name="fileName"></param>
        public override void SaveSettings( string fileName )
        {
            // Passes the whole projector object to ProjectorBackupFile for the named file; what
            // gets saved depends on that class.
            ProjectorBackupFile file = new ProjectorBackupFile( fileName );
            file.SaveSettings( this );
        }
        
        /// <summary>
        /// Restore Projector settings data
        /// </summary>
        /// <param name="fileName"></param>
        public override void RestoreSettings( string fileName )
        {
            // Passes this instance to ProjectorBackupFile for the named file. Whatever it restores
            // lands in the local settings and is not sent to the device by this method.
            ProjectorBackupFile file = new ProjectorBackupFile( fileName );
            file.RestoreSettings( this );
        }
        /// <summary>
        /// Gets the status settings
        /// </summary>
        /// <param name="status">returned status settings</param>
        protected override void GetStatusSettings( ProjectorStatus status )
        {
            // Only power and shutter are taken from a status report; all other settings keep their
            // values.
            Power = status.Power;
            Shutter = status.Shutter;
        }

        /// <summary>
        /// Fixed false. GetCategoryParameters relies on this to choose the 2D input command list.
        /// </summary>
        public override bool Is3DProjector { get { return false; } }
        public override bool SupportsBlanking { get { return true; } }
        /// <summary>
        /// Reports no lamp compensation support, although the lamp query lists still include
        /// CompensationMode and Compensation.
        /// </summary>
        public override bool SupportsLampCompensation { get { return false; } }
        
        /// <summary>
        /// Write-only: it stores the flag locally, and OnCommandSent also sets it from Indentify
        /// replies.
        /// </summary>
        public bool Identify { set { _identify = value; } }
        public bool Freeze { get { return _freeze; } set { _freeze = value; } }
        public int LampMode { get { return _lampMode; } set { _lampMode = value; } }
        /// <summary>
        /// Reads the lamp count from Information.Status, while GetCategoryParameters uses
        /// Information.LampCount to build its lamp and information lists.
        /// </summary>
        public override int LampCount { get { return Information.Status.LampCount; } }
        public String Lamp1SerialNo { get { return _lamp1SerialNo; } }
        public String Lamp2SerialNo { get { return _lamp2SerialNo; } }
        public String Lamp3SerialNo { get { return _lamp3SerialNo; } }
        public String Lamp4SerialNo { get { return _lamp4SerialNo; } }
        public LampStage Lamp1Stage { get { return _lamp1Stage; } }
        public LampStage Lamp2Stage { get { return _lamp2Stage; } }
        public LampStage Lamp3Stage { get { return _lamp3Stage; } }
        public LampStage Lamp4Stage { get { return _lamp4Stage; } }
        public int LampPower { get { return _lampPower; } set { _lampPower = value; } }
        public String Lamp1Hours { get { return _lamp1Hours; } }
        public String Lamp2Hours { get { return _lamp2Hours; } }
        public String Lamp3Hours { get { return _lamp3Hours; } }
        public String Lamp4Hours { get { return _lamp4Hours; } }
        /// <summary>
        /// The count properties return the _lampNStrikes fields, which hold the values from
        /// LampNStarts replies.
        /// </summary>
        public int Lamp1Starts { get { return _lamp1Strikes; } }
        public int Lamp2Starts { get { return _lamp2Strikes; } }
        public int Lamp3Starts { get { return _lamp3Strikes; } }
        public int Lamp4Starts { get { return _lamp4Strikes; } }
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
        public int Input { get { return _input; } set { _input = value; } }
        public TestPattern TestPattern { get { return _testPattern; } set { _testPattern = value; } }
        public ColorTemp ColorTemp { get { return _colorTemp; } set { _colorTemp = value; } }
        public AspectRatio AspectRatio { get { return _aspectRatio; } set { _aspectRatio = value; } }
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; } }
        public DviPort DviPort { get { return _dviPort; } set { _dviPort = value; } }
        public Stream3GSDI Stream3GSDI { get { return _3gsdiStream; } set { _3gsdiStream = value; } }
        public Gamut GamutTable { get { return _gamutTable; } set { _gamutTable = value; } }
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
        /// Last parsed temperatures. Each keeps its previous value when a reply cannot be parsed
        /// and is 0 before any reading.
        /// </summary>
        public int InletTemp { get { return _inletTemp; } }
        public int DmdTemp { get { return _dmdTemp; } }
        public String SoftwareVersion { get { return _swVersion; } }
        public String FirmwareVersion { get { return _fwVersion; } }
        public String FirmwareVersion3D { get { return _fwVersion3d; } }
        public String ROMVersion { get { return _romVersion; } }
        public String BoardID { get { return _boardID; } }
        public String BoardID3D { get { return _boardID3d; } }
        public String LensVersion { get { return _lensVersion; } }
        public String SequenceVersion { get { return _seqVersion; } }
        /// <summary>
        /// Point properties copy the whole struct in and out. Changing X on a returned Point does
        /// not change the stored value, so callers must assign a complete Point.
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
        public int IrAddress { get { return _irAddress; } set { _irAddress = value; } }
        public CompensationMode CompensationMode { get { return _compensationMode; } set { _compensationMode = value; } }
        public int Compensation { get { return _compensation; } set { _compensation = value; } }
        public bool Conditioning { get { return _conditioning; } set { _conditioning = value; } }
        public VerticalMode VerticalMode { get { return _verticalMode; } set { _verticalMode = value; } }
        public String ControlIP { get { return _controlIP; } set { _controlIP = value; } }
        public String ControlSubnet { get { return _controlSubnet; } set { _controlSubnet = value; } }
        public bool ControlDHCP { get { return _controlDHCP; } set { _controlDHCP = value; } }
        /// <summary>
        /// Overrides the base LAN address. The same field also gives the IP address for the warp
        /// connection.
        /// </summary>
        public override String LanIP { get { return _lanIP; } set { _lanIP = value; } }
        public override String LanSubnet { get { return _lanSubnet; } set { _lanSubnet = value; } }
        public override bool LanDHCP { get { return _lanDHCP; } set { _lanDHCP = value; } }
        /// <summary>
        /// Both slot ids are fixed at 0 and do not follow the WarpSlot setting.
        /// </summary>
        public override int WarpSlotID { get { return( 0 ); } }
        public override int MaskSlotID { get { return( 0 ); } }
        /// <summary>
        /// Fixed capability answers: the IP address can be set over UDP and no router is reported.
        /// </summary>
        public override bool CanSetIPByUDP { get { return( true ); } }
        public override bool HasRouterInstalled { get { return( false ); } }
    }
}
