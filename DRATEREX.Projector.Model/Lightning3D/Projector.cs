/*
 * Mirrors one 3D-capable projector as a set of private fields, with properties through which the
 * interface and backup code read and change the settings. Reading happens in two halves:
 * CreateReadPackets turns a command list into query packets, and OnCommandSent writes each
 * successful data reply back into the matching field before passing the event to the base class.
 * Writing runs the other way: callers change properties first, then CreateWritePackets encodes the
 * current field values into packets. The IGroupProjector members translate group-wide enum values
 * into this model's own codes. Init runs from both constructors and ends with ResetDefaults, which
 * puts the settings back to a known starting state.
 */
using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
namespace DRATEREX.Projector.Model.Lightning3D
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DRATEREX.Projector.Warp;
    using DRATEREX.Projector.Groups;

    /// <summary>
    /// Represents a projector of type Lightning 3D.
    /// </summary>
    public sealed class Projector : 
        DRATEREX.Projector.Projector,
        IGamutData,
        IReonVXWarpProjector,
        IGroupProjector
    {
        #region Member Variables

        /// <summary>
        /// Read back from replies as a plain integer, but written as the string at this enum's
        /// integer index in the command's parameter value list, so the enum order has to match that
        /// list.
        /// </summary>
        private CompensationMode        _compensationMode;       
        /// <summary>
        /// Set by FrameMultiplier3D replies and by the group frame-rate command, and sent as its
        /// integer value; ResetDefaults starts it at X2.
        /// </summary>
        private FrameMultiplier3D       _3dFrameMultiplier;      
        /// <summary>
        /// Crosses the wire as text: replies are matched against the command's parameter value list
        /// by GetEnumValue, and writes send the list entry at this enum's index, so enum order and
        /// list order must agree.
        /// </summary>
        private FormatterPattern        _formatterPattern;       
        private BlackLevelOffset        _blackLevelOffset;       
        private DigitalColorSpace       _digitalColorSpace;      
        private DigitalRange            _digitalRange;           
        private ComponentColorSpace     _componentColorSpace;    
        private ComponentSyncType       _componentMode;          
        private SynchPolarity3D         _3dSynchPolarity;        
        /// <summary>
        /// Holds the Latency setting even though the field is named for a display mode; the public
        /// Latency property and the Latency command both use it.
        /// </summary>
        private Latency                 _displayMode;            
        private EdgeBlendBlending       _edgeBlendBlending;      
        private Dominance3D             _3dDominance;            
        /// <summary>
        /// Written as the string at this enum's index in the Format3D parameter value list; also
        /// set by the group 3D format command.
        /// </summary>
        private Format3D                _3dFormat;               
        private DarkTime3D              _3dDarkTime;             
        /// <summary>
        /// Shared by the public GeometryEngine property, Geometry replies and write packets;
        /// ResetDefaults starts it at Off.
        /// </summary>
        private GeometryEngine          _geometryEngine;         
        private TestPattern             _testPattern;            
        /// <summary>
        /// Kept separately from _gamutTable; the group color temperature command sets _gamutTable,
        /// not this field.
        /// </summary>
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
        /// <summary>
        /// Selects which 3G-SDI stream is used; sent and received as its integer value and reset to
        /// Stream1.
        /// </summary>
        private Stream3GSDI             _3gsdiStream;
        /// <summary>
        /// Written by Gamut replies and by both the group color temperature and the group gamut
        /// commands, so whichever of those runs last decides the table that the next Gamut write
        /// sends.
        /// </summary>
        private Gamut                   _gamutTable;             
        private Gamma                   _gamma;                  
        /// <summary>
        /// Exposed as LtiLevel; like the other three sharpness and noise-reduction fields, it
        /// travels as the enum's integer value and resets to Off.
        /// </summary>
        private LumaSharpness           _ltiLevel;               
        private ChromaSharpness         _ctiLevel;               
        private RecursiveNR             _trnrLevel;              
        private MosquitoNR              _mnrLevel;               
        private SizePosScope            _sizePosScope;           
        /// <summary>
        /// Sent as the string at this enum's index in the VerticalMode parameter value list, and
        /// read back through GetEnumValue on the same list.
        /// </summary>
        private VerticalMode            _verticalMode;

        /// <summary>
        /// Reachable only through the explicit IReonVXWarpProjector property; written as a
        /// parameter value string like the 3D format.
        /// </summary>
        private WarpInput               _warpInput;
        /// <summary>
        /// The slot reported by WarpSlot replies; the WarpSlotID override always returns 0 whatever
        /// this field holds.
        /// </summary>
        private WarpSlot                _warpSlot;

        /// <summary>
        /// Lamp stages are changed only by LampNStatus replies and ResetDefaults; the public
        /// properties are read-only.
        /// </summary>
        private LampStage               _lamp1Stage;             
        private LampStage               _lamp2Stage;             
        private LampStage               _lamp3Stage;             
        private LampStage               _lamp4Stage;

        /// <summary>
        /// Version and board identity strings are filled only from replies; ResetDefaults replaces
        /// them only while they are null, so a reset after a read keeps the values already
        /// received.
        /// </summary>
        private String                  _swVersion;              
        private String                  _fwVersion;              
        private String                  _fwVersion3d;            
        private String                  _romVersion;             
        private String                  _lensVersion;            
        private String                  _boardID;                
        private String                  _boardID3d;              
        private String                  _seqVersion;
        /// <summary>
        /// Lamp serial numbers stay exactly as the reply text delivered them; the Information
        /// category drops serials for lamps the projector does not have.
        /// </summary>
        private String                  _lamp1SerialNo;          
        private String                  _lamp2SerialNo;          
        private String                  _lamp3SerialNo;          
        private String                  _lamp4SerialNo;

        /// <summary>
        /// Lamp hours are kept as raw reply strings and never parsed into numbers.
        /// </summary>
        private String                  _lamp1Hours;             
        private String                  _lamp2Hours;             
        private String                  _lamp3Hours;             
        private String                  _lamp4Hours;

        /// <summary>
        /// Network addresses, kept as strings; _lanIP also serves as the host address handed to the
        /// warp code through IWarpProjector.ConnectionIP.
        /// </summary>
        private String                  _controlIP;
        private String                  _controlSubnet;
        private String                  _lanIP;
        private String                  _lanSubnet;

        /// <summary>
        /// Each corner of the four-corner warp travels as two separate commands, one for X and one
        /// for Y, so a reply changes one coordinate of the stored point at a time.
        /// </summary>
        private Point                   _4cornerUL;              
        private Point                   _4cornerUR;              
        private Point                   _4cornerLL;              
        private Point                   _4cornerLR;

        /// <summary>
        /// The four reduced edge-blend points follow the same pattern: separate X and Y commands
        /// numbered 1 to 4 update one coordinate each.
        /// </summary>
        private Point                   _edgeBlendBluReducedTLXY1;
        private Point                   _edgeBlendBluReducedTRXY2;
        private Point                   _edgeBlendBluReducedBLXY3;
        private Point                   _edgeBlendBluReducedBRXY4;

        /// <summary>
        /// The projector's numeric input code, not an enum; the group input mapping assigns codes 0
        /// to 11 and the same value is sent for both Input2D and Input3D writes.
        /// </summary>
        private Int32                   _input;                  
        /// <summary>
        /// Filled from LampMode replies and sent for both Lamp2Mode and Lamp4Mode writes, whichever
        /// one the lamp category list contains.
        /// </summary>
        private Int32                   _lampMode;               
        private Int32                   _3dSynchOffset;          
        private Int32                   _brightness;             
        private Int32                   _contrast;               
        private Int32                   _hue;                    
        private Int32                   _saturation;             
        private Int32                   _sharpness;              
        private Int32                   _redLift;                
        private Int32                   _greenLift;              
        private Int32                   _blueLift;               
        private Int32                   _redGain;                
        private Int32                   _greenGain;              
        private Int32                   _blueGain;               
        private Int32                   _horzPosition;           
        private Int32                   _vertPosition;           
        private Int32                   _horzKeystone;           
        private Int32                   _vertKeystone;           
        private Int32                   _pinBarrel;              
        private Int32                   _rotation;               
        /// <summary>
        /// VGA sampling and phase values are sent and received as plain integers with no range
        /// check in this class.
        /// </summary>
        private Int32                   _vgaSamples;             
        private Int32                   _vgaPhase;               
        /// <summary>
        /// Picture-in-picture offsets; ResetDefaults starts both at 50 rather than 0.
        /// </summary>
        private Int32                   _pipHposition;           
        private Int32                   _pipVposition;           
        private Int32                   _detail;                 
        private Int32                   _scurvePower;
        /// <summary>
        /// Temperatures arrive as text and are parsed here into integers; a reply that does not
        /// parse leaves the previous value.
        /// </summary>
        private Int32                   _inletTemp;              
        private Int32                   _dmdTemp;                
        /// <summary>
        /// Lamp power level; starts at 100 and is sent as an integer.
        /// </summary>
        private Int32                   _lampPower;              
        /// <summary>
        /// Lamp strike counts, filled from the LampNStarts replies and exposed as the LampNStarts
        /// properties.
        /// </summary>
        private Int32                   _lamp1Strikes;           
        private Int32                   _lamp2Strikes;           
        private Int32                   _lamp3Strikes;           
        private Int32                   _lamp4Strikes;

        /// <summary>
        /// Edge-blend widths per side; the property comments give -3 to 30 as the range, but
        /// nothing here enforces it.
        /// </summary>
        private Int32                 _edgeBlendT;             
        private Int32                 _edgeBlendB;             
        private Int32                 _edgeBlendL;             
        private Int32                 _edgeBlendR;             
        /// <summary>
        /// Blend brightness values per region, used by the BLU edge-blend categories.
        /// </summary>
        private Int32                 _edgeBlendBluT;          
        private Int32                 _edgeBlendBluTL;         
        private Int32                 _edgeBlendBluTR;         
        private Int32                 _edgeBlendBluB;          
        private Int32                 _edgeBlendBluBL;         
        private Int32                 _edgeBlendBluBR;
        private Int32                 _edgeBlendBluUnblended;  
        private Int32                 _edgeBlendBluML;         
        private Int32                 _edgeBlendBluMR;         
        /// <summary>
        /// Array size and position within a tiled array of projectors; these four are appended to
        /// every edge-blend category list and start as a 1 by 1 array at position 0, 0.
        /// </summary>
        private Int32                 _arrayWidth;             
        private Int32                 _arrayHeight;            
        private Int32                 _arrayHSet;              
        private Int32                 _arrayVSet;

        /// <summary>
        /// Sent and read as the integer 1 or 0 rather than as a boolean packet.
        /// </summary>
        private Boolean                 _ccsEnabled;             
        private Boolean                 _dviBoostEq;             
        private Boolean                 _3dEnable;               
        private Boolean                 _redDMD;                 
        private Boolean                 _greenDMD;               
        private Boolean                 _blueDMD;                
        /// <summary>
        /// Has a setter but no getter; Identify replies also update it, and no write packet sends
        /// it.
        /// </summary>
        private Boolean                 _identify;               
        private Boolean                 _freeze;                 
        private Boolean                 _segmentation;           
        private Boolean                 _sizeposEnable;          
        private Boolean                 _sizePosAspectLock;      
        private Boolean                 _enableBlanking;         
        private Boolean                 _conditioning;           
        /// <summary>
        /// DHCP flags for the control and LAN interfaces; ResetDefaults leaves them unchanged.
        /// </summary>
        private Boolean                 _controlDHCP;
        private Boolean                 _lanDHCP;

        /// <summary>
        /// Warp flags; only _warpFreeze and _warpOverlay travel in commands, while _warpEnabled is
        /// changed only through IWarpProjector.
        /// </summary>
        private Boolean                 _warpFreeze;
        private Boolean                 _warpOverlay;
        private Boolean                 _warpEnabled;

        /// <summary>
        /// Gamut data tables, allocated once in Init. Replies copy into them in place and
        /// ResetDefaults clears them in place, so array references handed out by McgdData,
        /// Tcgd1Data and Tcgd2Data stay the same live arrays for the object's lifetime.
        /// </summary>
        private Single[]                _mcgdData;
        private Single[]                _tcgd1Data;
        private Single[]                _tcgd2Data;              
        
        /// <summary>
        /// User resize in percent; both start at 100.
        /// </summary>
        private Int32                   _horzSize;
        private Int32                   _vertSize;

        /// <summary>
        /// Blanking amounts per side, used with size and position; ResetDefaults does not touch
        /// them.
        /// </summary>
        private Int32                   _blankingT;
        private Int32                   _blankingB;
        private Int32                   _blankingL;
        private Int32                   _blankingR;
        /// <summary>
        /// Sent and received as a plain integer; ResetDefaults does not touch it.
        /// </summary>
        private Int32                   _irAddress;
        private Int32                   _compensation;
        
        /// <summary>
        /// Length of the MCGD table: replies copy at most this many values and the write packet
        /// formats exactly this many.
        /// </summary>
        private const Int32     MCGD_TABLE_SIZE     = 8;
        /// <summary>
        /// Length of each TCGD table; the channel swap on read applies only when a reply carries
        /// exactly this many values.
        /// </summary>
        private const Int32     TCGD_TABLE_SIZE     = 14;
        
        /// <summary>
        /// TCP port reported to warp code through IWarpProjector.ConnectionPort, paired with _lanIP
        /// as the host.
        /// </summary>
        private const Int32     WARP_IP_PORTNO      = 30000;

        #endregion
        
        #region Construction
        /// <summary>
        /// Creates a new instance of the Lightning3D projector with default ProjectorInformation.
        /// </summary>
        public Projector()
        {
            // Uses the base class's default information, then runs the shared setup.
            Init();
        }
        
        /// <summary>
        /// Creates a new instance of the Lightning3D projector.
        /// </summary>
        public Projector(ProjectorInformation information) : base(information)
        {
            // Passes the supplied information to the base class before the shared setup, so
            // Information is set when defaults are applied.
            Init();
        }
        
        /// <summary>
        /// Shared by both constructors; the order is fixed because ResetDefaults clears the three
        /// gamut arrays and would fail on null arrays.
        /// </summary>
        private void Init()
        {        
            // Tags the base object with this model type before any settings are given values.
            InitModel(ModelType.Lightning3D);

            // Sized 8 and 14 by the table constants; these arrays are never replaced afterwards,
            // only overwritten or cleared.
            _mcgdData       = new Single[MCGD_TABLE_SIZE];
            _tcgd1Data      = new Single[TCGD_TABLE_SIZE];
            _tcgd2Data      = new Single[TCGD_TABLE_SIZE];

            // Runs last so every setting, including the freshly allocated tables, starts from the
            // same state that a later explicit reset produces.
            ResetDefaults();
        }
        #endregion
        #region PROPERTIES

        #region DRATEREX.Projector.Warp.IWarpProjector

        Boolean IWarpProjector.WarpEnabled
        {
            // Plain storage: no reply, packet or reset in this class reads or changes it.
            get { return _warpEnabled; }
            set { _warpEnabled = value; }
        }

        WarpProcessor IWarpProjector.Processor
        {
            // Fixed processor value reported to warp code; nothing in this class changes it.
            get { return WarpProcessor.ReonVX; }
        }

        WarpConnectionType IWarpProjector.ConnectionType
        {
            // The warp connection always uses TCP/IP, so ConnectionIP and ConnectionPort carry the
            // endpoint and ComPort stays empty.
            get { return WarpConnectionType.TcpIP; }
        }

        Boolean IWarpProjector.SupportsOverlay
        {
            // Reports to IWarpProjector callers that overlay is not supported.
            get { return false; }
        }

        String IWarpProjector.ConnectionIP
        {
            // Returns whatever _lanIP currently holds: empty right after construction, then the
            // last LanIP reply or assigned value.
            get { return _lanIP; }
        }

        Int32 IWarpProjector.ConnectionPort
        {
            // Always the fixed port constant; it does not depend on any reply.
            get { return WARP_IP_PORTNO; }
        }

        String IWarpProjector.ComPort
        {
            // There is no serial port for this model; the getter returns an empty string and the
            // setter discards its value.
            get { return String.Empty; }
            set { }
        }

        #endregion
        
        /// <summary>
        /// Gets or sets the type of geometry engine
        /// </summary>
        public DRATEREX.Projector.Warp.GeometryEngine GeometryEngine
        {
            // Changing this only updates the model; the projector sees the new value when a
            // GeometryEngine write packet is built.
            get { return _geometryEngine; }
            set { _geometryEngine = value; }
        }
        #region DRATEREX.Projector.Warp.IReonVXWarpProjector

        WarpInput IReonVXWarpProjector.WarpInput
        {
            // Explicit implementation, so the field is reached only through an
            // IReonVXWarpProjector reference; WarpInput replies overwrite it.
            get { return _warpInput; }
            set { _warpInput = value; }
        }

        Boolean IReonVXWarpProjector.WarpOverlay
        {
            // Stored and sent with WarpOverlay packets, independent of the SupportsOverlay answer.
            get { return _warpOverlay; }
            set { _warpOverlay = value; }
        }

        Boolean IReonVXWarpProjector.WarpFreeze
        {
            // Stored and sent with WarpFreeze packets; ResetDefaults does not change it.
            get { return _warpFreeze; }
            set { _warpFreeze = value; }
        }

        #endregion
        #region IGroupProjector

        /// <summary> 
        /// Sets the parameter value for the Group 3D Enable command
        /// </summary>
        /// <param name="enabled">3DEnabled - true/false</param>
        void IGroupProjector.SetGroup3DEnable(bool enabled)
        {
            // Only updates the model; the projector receives the value when an Enable3D write
            // packet is built from _3dEnable.
            _3dEnable = enabled;
        }

        /// <summary>
        /// Sets the parameter value for the Group Test Pattern command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            // Maps each group test pattern onto this model's pattern, for example ColourBar
            // becomes SMPTE and Black becomes BlackField; a value with no case leaves _testPattern
            // unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    _testPattern = TestPattern.AlignmentGrid;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    _testPattern = TestPattern.BlackField;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    _testPattern = TestPattern.CheckerBoard;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    _testPattern = TestPattern.SMPTE;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    _testPattern = TestPattern.GreyHBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    _testPattern = TestPattern.GreyVBars;
                    break;
                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    _testPattern = TestPattern.WhiteField;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for the Group Test Pattern command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupTestPattern parameter)
        {
            // Returns this model's code for the group value without reading or changing any field,
            // so the result is the same whatever pattern is currently set.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupTestPattern.AlignmentGrid:
                    return (int)TestPattern.AlignmentGrid;
                case DRATEREX.Projector.Groups.GroupTestPattern.Black:
                    return (int)TestPattern.BlackField;
                case DRATEREX.Projector.Groups.GroupTestPattern.CheckerBoard:
                    return (int)TestPattern.CheckerBoard;
                case DRATEREX.Projector.Groups.GroupTestPattern.ColourBar:
                    return (int)TestPattern.SMPTE;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyHorizontal:
                    return (int)TestPattern.GreyHBars;
                case DRATEREX.Projector.Groups.GroupTestPattern.GreyVertical:
                    return (int)TestPattern.GreyVBars;
                case DRATEREX.Projector.Groups.GroupTestPattern.White:
                    return (int)TestPattern.WhiteField;
            }

            // -1 marks a group value with no pattern on this model.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for the Group Input command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            // Assigns the raw input code this model uses; for example HDMI1 stores 7 and DualPipe
            // stores 11. A value with no case leaves _input unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.Component1:
                    _input = 3;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.CVBS1:
                    _input = 0;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.CVBS2:
                    _input = 1;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    _input = 6;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    _input = 7;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SDI3G:
                    _input = 5;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SVideo:
                    _input = 2;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.TestPattern:
                    _input = 8;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.VGA:
                    _input = 4;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.MainDVI:
                    _input = 9;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
                    _input = 10;
                    break;
                case DRATEREX.Projector.Groups.GroupInput.DualPipe:
                    _input = 11;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for the Group Input command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupInput parameter)
        {
            // Must return the same codes the setter assigns; for example SDI3G gives 5 both here
            // and in the setter.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupInput.Component1:
                    return 3;
                case DRATEREX.Projector.Groups.GroupInput.CVBS1:
                    return 0;
                case DRATEREX.Projector.Groups.GroupInput.CVBS2:
                    return 1;
                case DRATEREX.Projector.Groups.GroupInput.DVI:
                    return 6;
                case DRATEREX.Projector.Groups.GroupInput.HDMI1:
                    return 7;
                case DRATEREX.Projector.Groups.GroupInput.SDI3G:
                    return 5;
                case DRATEREX.Projector.Groups.GroupInput.SVideo:
                    return 2;
                case DRATEREX.Projector.Groups.GroupInput.TestPattern:
                    return 8;
                case DRATEREX.Projector.Groups.GroupInput.VGA:
                    return 4;
                case DRATEREX.Projector.Groups.GroupInput.MainDVI:
                    return 9;
                case DRATEREX.Projector.Groups.GroupInput.SubHDMI:
                    return 10;
                case DRATEREX.Projector.Groups.GroupInput.DualPipe:
                    return 11;
            }

            // -1 marks a group input this model does not map.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for the Group Orientation command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            // The group and model orientation enums have matching names, so each case copies the
            // same named value across.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    _orientation = Orientation.DesktopFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    _orientation = Orientation.DesktopRear;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    _orientation = Orientation.CeilingFront;
                    break;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    _orientation = Orientation.CeilingRear;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for the Group Orientation command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupOrientation parameter)
        {
            // Returns the model orientation's integer value, for example the value of
            // Orientation.CeilingRear for CeilingRear.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopFront:
                    return (int)Orientation.DesktopFront;
                case DRATEREX.Projector.Groups.GroupOrientation.DesktopRear:
                    return (int)Orientation.DesktopRear;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingFront:
                    return (int)Orientation.CeilingFront;
                case DRATEREX.Projector.Groups.GroupOrientation.CeilingRear:
                    return (int)Orientation.CeilingRear;
            }

            // -1 marks an orientation with no case.
            return -1;
        }

        /// <summary>
        /// Sets the parameter  value for the Group Gamma command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            // Each group gamma maps to the model gamma of the same name, G10 through G28;
            // unmatched values leave _gamma unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    _gamma = Gamma.G10;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    _gamma = Gamma.G18;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    _gamma = Gamma.G20;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    _gamma = Gamma.G22;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    _gamma = Gamma.G24;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    _gamma = Gamma.G26;
                    break;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    _gamma = Gamma.G28;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for the Group Gamma command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamma parameter)
        {
            // Returns the integer value of the matching model gamma, which is what a Gamma write
            // packet sends for that setting.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamma.G10:
                    return (int)Model.Lightning3D.Gamma.G10;
                case DRATEREX.Projector.Groups.GroupGamma.G18:
                    return (int)Model.Lightning3D.Gamma.G18;
                case DRATEREX.Projector.Groups.GroupGamma.G20:
                    return (int)Model.Lightning3D.Gamma.G20;
                case DRATEREX.Projector.Groups.GroupGamma.G22:
                    return (int)Model.Lightning3D.Gamma.G22;
                case DRATEREX.Projector.Groups.GroupGamma.G24:
                    return (int)Model.Lightning3D.Gamma.G24;
                case DRATEREX.Projector.Groups.GroupGamma.G26:
                    return (int)Model.Lightning3D.Gamma.G26;
                case DRATEREX.Projector.Groups.GroupGamma.G28:
                    return (int)Model.Lightning3D.Gamma.G28;
            }

            // -1 marks a group gamma with no case.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for the Group Color Temp command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            // Group color temperatures are stored in _gamutTable, not in _colorTemp, so they reach
            // the projector through the Gamut write packet.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for the  Group Color Temp command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupColorTemp parameter)
        {
            // Returns the Gamut code for the temperature, matching what the setter stores in
            // _gamutTable.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupColorTemp.C3200K:
                    return (int)Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C5400K:
                    return (int)Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C6500K:
                    return (int)Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C8000K:
                    return (int)Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupColorTemp.C9000K:
                    return (int)Gamut.C9000K;
            }

            // -1 marks a temperature with no case.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for the Group Gamut command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            // Covers the five temperatures that the color temperature command also maps, plus
            // HDTV, Peak, SDTV, User1 and User2, all stored in the same gamut field.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    _gamutTable = Gamut.C3200K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    _gamutTable = Gamut.C5400K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    _gamutTable = Gamut.C6500K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    _gamutTable = Gamut.C8000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    _gamutTable = Gamut.C9000K;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    _gamutTable = Gamut.HDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    _gamutTable = Gamut.Peak;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    _gamutTable = Gamut.SDTV;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    _gamutTable = Gamut.User1;
                    break;
                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    _gamutTable = Gamut.User2;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for the Group Gamut command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupGamut parameter)
        {
            // Same codes as the setter; for example Peak returns the integer value of Gamut.Peak,
            // which is also the ResetDefaults value.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupGamut.C3200K:
                    return (int)Gamut.C3200K;
                case DRATEREX.Projector.Groups.GroupGamut.C5400K:
                    return (int)Gamut.C5400K;
                case DRATEREX.Projector.Groups.GroupGamut.C6500K:
                    return (int)Gamut.C6500K;
                case DRATEREX.Projector.Groups.GroupGamut.C8000K:
                    return (int)Gamut.C8000K;
                case DRATEREX.Projector.Groups.GroupGamut.C9000K:
                    return (int)Gamut.C9000K;
                case DRATEREX.Projector.Groups.GroupGamut.HDTV:
                    return (int)Gamut.HDTV;
                case DRATEREX.Projector.Groups.GroupGamut.Peak:
                    return (int)Gamut.Peak;
                case DRATEREX.Projector.Groups.GroupGamut.SDTV:
                    return (int)Gamut.SDTV;
                case DRATEREX.Projector.Groups.GroupGamut.User1:
                    return (int)Gamut.User1;
                case DRATEREX.Projector.Groups.GroupGamut.User2:
                    return (int)Gamut.User2;
            }

            // -1 marks a gamut with no case.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for Group Format 3D command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            // Stores the 3D format; the write packet later turns it into the string at this enum's
            // index in the parameter value list.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    _3dFormat = Format3D.Auto;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    _3dFormat = Format3D.FramePack;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    _3dFormat = Format3D.Sequential;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    _3dFormat = Format3D.SideBySide;
                    break;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    _3dFormat = Format3D.TopAndBottom;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for the Group Format3D command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFormat3D parameter)
        {
            // Returns the enum's integer value, which is the list index a write uses, not the
            // string that is sent.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFormat3D.Auto:
                    return (int)Format3D.Auto;
                case DRATEREX.Projector.Groups.GroupFormat3D.FramePack:
                    return (int)Format3D.FramePack;
                case DRATEREX.Projector.Groups.GroupFormat3D.Sequential:
                    return (int)Format3D.Sequential;
                case DRATEREX.Projector.Groups.GroupFormat3D.SideBySide:
                    return (int)Format3D.SideBySide;
                case DRATEREX.Projector.Groups.GroupFormat3D.TopAndBottom:
                    return (int)Format3D.TopAndBottom;
            }

            // -1 marks a format with no case.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for Group FrameRate3D command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            // X1 to X3 map to the frame multiplier enum of the same name; the write packet sends
            // its integer value.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    _3dFrameMultiplier = FrameMultiplier3D.X1;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    _3dFrameMultiplier = FrameMultiplier3D.X2;
                    break;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    _3dFrameMultiplier = FrameMultiplier3D.X3;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for Group FrameRate3D command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupFrameRate3D parameter)
        {
            // Returns the integer value for the multiplier, as sent by FrameMultiplier3D writes.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X1:
                    return (int)FrameMultiplier3D.X1;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X2:
                    return (int)FrameMultiplier3D.X2;
                case DRATEREX.Projector.Groups.GroupFrameRate3D.X3:
                    return (int)FrameMultiplier3D.X3;
            }

            // -1 marks a multiplier with no case.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for Group DarkTime3D command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            // The group enum names the times in microseconds with the µ sign, while the model enum
            // spells them with us; each case pairs the same duration.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    _3dDarkTime = DarkTime3D.t0us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    _3dDarkTime = DarkTime3D.t650us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    _3dDarkTime = DarkTime3D.t1300us;
                    break;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    _3dDarkTime = DarkTime3D.t7500us;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for Group DarkTime3D command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDarkTime3D parameter)
        {
            // Returns the dark time's integer value, the same number a DarkTime3D write sends.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t0µs:
                    return (int)DarkTime3D.t0us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t650µs:
                    return (int)DarkTime3D.t650us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t1300µs:
                    return (int)DarkTime3D.t1300us;
                case DRATEREX.Projector.Groups.GroupDarkTime3D.t7500µs:
                    return (int)DarkTime3D.t7500us;
            }

            // -1 marks a dark time with no case.
            return -1;
        }

        /// <summary>
        /// Sets the parameter value for Group Dominance3D command
        /// </summary>
        void IGroupProjector.SetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            // Only Left and Right are mapped; anything else leaves _3dDominance unchanged.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    _3dDominance = Dominance3D.Left;
                    break;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    _3dDominance = Dominance3D.Right;
                    break;
            }
        }

        /// <summary>
        /// Gets the parameter value for Group Dominance3D command
        /// </summary>
        Int32 IGroupProjector.GetGroupParameter(DRATEREX.Projector.Groups.GroupDominance3D parameter)
        {
            // Returns the dominance enum's integer value, the index a Dominance3D write uses to
            // pick its string.
            switch (parameter)
            {
                case DRATEREX.Projector.Groups.GroupDominance3D.Left:
                    return (int)Dominance3D.Left;
                case DRATEREX.Projector.Groups.GroupDominance3D.Right:
                    return (int)Dominance3D.Right;
            }

            // -1 marks a dominance with no case.
            return -1;
        }

        #endregion

        #region IGamutData

        public Int32 TcgdCount
        {
            // Matches the two TCGD tables this model holds, Tcgd1Data and Tcgd2Data.
            get { return 2; }
        }

        public Single[] McgdData
        {
            // Returns the live array, not a copy, so a caller that edits its entries changes what
            // the next MCGDData write sends.
            get { return _mcgdData; }
        }

        public Single[] Tcgd1Data
        {
            // Live array; after a full 14-value reply its entries 6 and 7 hold what the reply
            // carried at 12 and 13, and the reverse.
            get { return _tcgd1Data; }
        }

        public Single[] Tcgd2Data
        {
            // Live array, filled the same way as Tcgd1Data from TCGD2Data replies.
            get { return _tcgd2Data; }
        }
        #endregion

        #endregion
        #region METHODS

        #region DataPacket Handling

        /// <summary>
        /// Main reply path: every completed command comes through here, and a successful data reply
        /// is copied into the field that the command names.
        /// </summary>
        protected override void OnCommandSent(object sender, ConnectionDataEventArgs e)
        {
            // Acknowledgements and error replies skip the switch, leaving the model unchanged, but
            // still reach the base handler at the end.
            if (e.Response.IsDataPacket && !e.Response.IsError)
            {
                // Commands with no case here are ignored; each case reads the reply in the form
                // its command uses: integer, boolean, string, float list or parameter-list enum.
                switch (e.Response.Command)
                {
                    #region switch
                    case ProjectorCommand.Input:
                        // The raw input code is stored as is, in the same numbering the group
                        // input mapping uses.
                        _input = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.TestPattern:
                        // Casting an integer to an enum does not check it, so a code with no named
                        // member is still stored and later written back unchanged.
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
                        // Assigning to X of the field itself changes the stored point, because a
                        // Point field is a variable and not a property returning a copy.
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
                        // Enable3D replies are boolean and overwrite anything set through
                        // SetGroup3DEnable.
                        _3dEnable = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.FrameMultiplier3D:
                        _3dFrameMultiplier = (FrameMultiplier3D)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Format3D:
                        // The reply text is matched against the same parameter value list that
                        // writes index into, so the resulting integer is the position of that text
                        // in the list.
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
                        // Shutter and Power go through the base class properties rather than
                        // private fields, so any logic behind those properties runs here too.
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
                        // A comma-separated float reply; at most 8 values are copied, so a shorter
                        // reply leaves the remaining entries as they were and extra values are
                        // dropped.
                        Single[] mcgd = e.Response.GetFloatValues(',');
                        Array.Copy(mcgd, _mcgdData, Math.Min(mcgd.Length, MCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD1Data:
                        Single[] tcgd1 = e.Response.GetFloatValues(',');
                        // Blue & Green have to be swapped for this command
                        if (tcgd1.Length == TCGD_TABLE_SIZE)
                        {
                            // Only a full 14-value reply is swapped: entries 6 and 7 trade places
                            // with 12 and 13, so a reply of a0 to a13 is stored as a0 to a5, a12,
                            // a13, a8 to a11, a6, a7.
                            Single tmp = tcgd1[6];
                            Single tmp2 = tcgd1[7];
                            tcgd1[6] = tcgd1[12];
                            tcgd1[7] = tcgd1[13];
                            tcgd1[12] = tmp;
                            tcgd1[13] = tmp2;
                        }
                        // A reply shorter than 14 values is copied unswapped into the front of the
                        // table, leaving later entries from the previous contents.
                        Array.Copy(tcgd1, _tcgd1Data, Math.Min(tcgd1.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.TCGD2Data:
                        Single[] tcgd2 = e.Response.GetFloatValues(',');
                        // Blue & Green have to be swapped for this command
                        if (tcgd2.Length == TCGD_TABLE_SIZE)
                        {
                            // Same swap as TCGD1: entries 6 and 7 are exchanged with 12 and 13,
                            // and only when exactly 14 values arrived.
                            Single tmp = tcgd2[6];
                            Single tmp2 = tcgd2[7];
                            tcgd2[6] = tcgd2[12];
                            tcgd2[7] = tcgd2[13];
                            tcgd2[12] = tmp;
                            tcgd2[13] = tmp2;
                        }
                        // Copies into the existing array, so holders of the Tcgd2Data reference
                        // see the new values at once.
                        Array.Copy(tcgd2, _tcgd2Data, Math.Min(tcgd2.Length, TCGD_TABLE_SIZE));
                        break;
                    case ProjectorCommand.Gamut:
                        // Overwrites the table chosen by either group command with the projector's
                        // own answer.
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
                        // The temperature arrives as text; only the part before the first question
                        // mark is parsed, so 42?abc gives 42, while 42 with no question mark is
                        // parsed whole.
                        String inlet = e.Response.GetStringValue();
                        Int32 index = inlet.IndexOf('?');
                        try
                        {
                            if (index >= 0)
                            {
                                // Substring(0, index) with index 0 yields an empty string, which
                                // Int32.Parse rejects, so a reply starting with a question mark
                                // leaves the old temperature.
                                _inletTemp = Int32.Parse(inlet.Substring(0, index));
                            }
                            else
                            {
                                // Any text Int32.Parse rejects throws into the empty catch, so a
                                // bad reply leaves the previous temperature silently.
                                _inletTemp = Int32.Parse(inlet);
                            }
                        }
                        catch
                        {
                        }
                        break;
                    case ProjectorCommand.DMDTemp:
                        // Same parsing as the inlet temperature: digits before the first question
                        // mark, or the whole text when there is none.
                        String dmd = e.Response.GetStringValue();
                        Int32 index2 = dmd.IndexOf('?');
                        try
                        {
                            if (index2 >= 0)
                            {
                                _dmdTemp = Int32.Parse(dmd.Substring(0, index2));
                            }
                            else
                            {
                                _dmdTemp = Int32.Parse(dmd);
                            }
                        }
                        catch
                        {
                        }
                        // A failed parse keeps the previous DMD temperature because the exception
                        // is swallowed.
                        break;
                    case ProjectorCommand.EdgeBlendLeft:
                        // Edge-blend widths per side are stored as the raw integers the projector
                        // reports.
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
                        // Each reduced point is patched one coordinate at a time, so reading all
                        // four points takes eight replies.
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
                        // Blending mode travels as its integer value.
                        _edgeBlendBlending = (EdgeBlendBlending)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Segmentation:
                        _segmentation = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.ArrayHeight:
                        // Array size and position replies feed the fields that the edge-blend
                        // category lists always include.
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
                        // Picture-in-picture settings travel as integers; enum casts store
                        // whatever code arrives.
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
                        // Sharpness and noise reduction levels come back as integers and are
                        // stored as their enum types.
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
                        // Only the integer 1 counts as enabled; 0 or any other value stores false.
                        _ccsEnabled = e.Response.GetIntegerValue() == 1;
                        break;
                    case ProjectorCommand.Latency:
                        // The Latency command fills _displayMode.
                        _displayMode = (Latency)e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.SCurvePower:
                        _scurvePower = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Lamp1Status:
                        // Lamp stage replies are the only source of the lamp stage values besides
                        // ResetDefaults.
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
                        // Size values in percent, read as plain integers.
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
                        // Read as text through the same parameter value list that writes take
                        // their string from by this enum's index.
                        _compensationMode = (CompensationMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode));
                        break;
                    case ProjectorCommand.Compensation:
                        _compensation = e.Response.GetIntegerValue();
                        break;
                    case ProjectorCommand.Conditioning:
                        _conditioning = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.VerticalMode:
                        // Matched by text against the VerticalMode parameter value list.
                        _verticalMode = (VerticalMode)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode));
                        break;
                    case ProjectorCommand.ControlIP:
                        // Network values are stored exactly as the reply text.
                        _controlIP = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlSubnet:
                        _controlSubnet = e.Response.GetStringValue();
                        break;
                    case ProjectorCommand.ControlDHCP:
                        _controlDHCP = e.Response.GetBoolValue();
                        break;
                    case ProjectorCommand.LanIP:
                        // Also changes the host address that IWarpProjector.ConnectionIP hands to
                        // warp code.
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
                        // Matched by text against the WarpInput parameter value list, the same
                        // list used to pick the string for writes.
                        _warpInput = (WarpInput)e.Response.GetEnumValue(ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput));
                        break;
                    #endregion
                }

            }

            // Runs after the fields are updated, for data replies and errors alike, so base-class
            // handlers see the new state.
            base.OnCommandSent(sender, e);
        }

        /// <summary>
        /// Resets all projector parameter values to their defaults.
        /// </summary>
        public void ResetDefaults()
        {
            // Resets the model only; nothing is sent, so the projector keeps its settings until
            // write packets built afterwards go out.
            _3dFrameMultiplier  = FrameMultiplier3D.X2;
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

            // Peak is the starting gamut, also reachable through the group gamut command.
            _gamutTable = Gamut.Peak;
            _ltiLevel = LumaSharpness.Off;
            _ctiLevel = ChromaSharpness.Off;
            _trnrLevel = RecursiveNR.Off;
            _mnrLevel = MosquitoNR.Off;

            // Point.Empty is (0, 0), so all four warp corners and all four reduced blend points
            // start at the origin.
            _4cornerUL = Point.Empty;
            _4cornerUR = Point.Empty;
            _4cornerLL = Point.Empty;
            _4cornerLR = Point.Empty;

            _edgeBlendBluReducedTLXY1 = Point.Empty;
            _edgeBlendBluReducedTRXY2 = Point.Empty;
            _edgeBlendBluReducedBLXY3 = Point.Empty;
            _edgeBlendBluReducedBRXY4 = Point.Empty;

            // Input code 0 is the one the group input mapping gives CVBS1.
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
            // Picture-in-picture offsets start at 50, not 0, unlike most integer settings here.
            _pipHposition= 50;
            _pipVposition = 50;
            _detail = 0;
            _scurvePower = 0;
            // WarpSlot starts at Off; WarpSlotID still reports 0 regardless.
            _warpSlot = WarpSlot.Off;

            _inletTemp = 0;
            _dmdTemp = 0;
            // Lamp power starts at 100 while the other lamp counters start at 0.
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
            // A 1 by 1 array at position 0, 0 describes a single projector.
            _arrayWidth = 1;
            _arrayHeight = 1;
            _arrayHSet = 0;
            _arrayVSet = 0;

            _ccsEnabled = false;
            _dviBoostEq = false;
            _3dEnable = false;
            // All three colour channels start switched on.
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
            // Aspect lock starts on while size and position itself starts off.
            _sizePosAspectLock = true;

            // Size starts at 100 in both directions.
            _horzSize = 100;                    
            _vertSize = 100;

            _verticalMode = VerticalMode.Vertical;

            // Strings are replaced only when null, which happens on the first call from Init;
            // later resets keep versions, serials, lamp hours and network addresses already read,
            // and keep them non-null for the getters.
            if (_swVersion == null) _swVersion = String.Empty;
            if (_fwVersion == null) _fwVersion = String.Empty;
            if (_fwVersion3d == null) _fwVersion3d = String.Empty;
            if (_romVersion == null) _romVersion = String.Empty;
            if (_lensVersion == null) _lensVersion = String.Empty;
            if (_boardID == null) _boardID = String.Empty;
            if (_boardID3d == null) _boardID3d = String.Empty;
            if (_seqVersion == null) _seqVersion = String.Empty;
            if (_lamp1SerialNo == null) _lamp1SerialNo = String.Empty;
            if (_lamp2SerialNo == null) _lamp2SerialNo = String.Empty;
            if (_lamp3SerialNo == null) _lamp3SerialNo = String.Empty;
            if (_lamp4SerialNo == null) _lamp4SerialNo = String.Empty;
            if (_lamp1Hours == null) _lamp1Hours = String.Empty;
            if (_lamp2Hours == null) _lamp2Hours = String.Empty;
            if (_lamp3Hours == null) _lamp3Hours = String.Empty;
            if (_lamp4Hours == null) _lamp4Hours = String.Empty;
            if (_controlIP == null) _controlIP = String.Empty;
            if (_controlSubnet == null) _controlSubnet = String.Empty;
            if (_lanIP == null) _lanIP = String.Empty;
            if (_lanSubnet == null) _lanSubnet = String.Empty;
        
            // Clearing in place zeroes the tables but keeps the same array objects handed out by
            // the IGamutData properties. Fields not assigned in this method, such as blanking, IR
            // address, compensation, DHCP flags, freeze, identify and the warp flags, keep their
            // current values across a reset.
            Array.Clear(_mcgdData, 0, _mcgdData.Length);
            Array.Clear(_tcgd1Data, 0, _tcgd1Data.Length);
            Array.Clear(_tcgd2Data, 0, _tcgd2Data.Length);
        }

        #endregion
        #region Parameter Methods

        /// <summary>
        /// Gets the list of available projector commands for a given category
        /// </summary>
        public override List<ProjectorCommand> GetCategoryParameters(CommandCategory category)
        {
            // Builds the command list for one settings category; some categories are computed here
            // from lamp count or model type, the rest come unchanged from ProjectorParameters.
            List<ProjectorCommand> parameters = null;

            switch (category)
            {
                case CommandCategory.SystemConfig:
                    // The system configuration category holds only the SystemConfig command.
                    parameters = new List<ProjectorCommand>(new ProjectorCommand[]
					{												
						ProjectorCommand.SystemConfig,
					});
                    break;

                case CommandCategory.Lamps:
                    // Uses Information.LampCount: 0 or 1 gives the single-lamp list, 2 gives the
                    // two-lamp list with Lamp2Mode, and 3 or more gives the four-lamp list with
                    // Lamp4Mode.
                    if (Information.LampCount <= 1)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
						{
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
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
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
							ProjectorCommand.Lamp2Serial,
						});
                    }
                    else 
                    {
                        // Chosen for any count above 2, so a count of 3 also lists hours, starts
                        // and serials for lamps 3 and 4.
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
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
							ProjectorCommand.Lamp4Serial,
						});
                    }
                    break;

                case CommandCategory.Input:
                    // Is3DProjector is overridden to return true for this model, so the Input
                    // category here lists Input3D with TestPattern.
                    if (!Is3DProjector)
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
						{
							ProjectorCommand.Input2D,
							ProjectorCommand.TestPattern,
						});
                    }
                    else
                    {
                        parameters = new List<ProjectorCommand>(new ProjectorCommand[]
						{
							ProjectorCommand.Input3D,
							ProjectorCommand.TestPattern,
						});
                    }
                    break;
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    // The three edge-blend categories take the shared list and append the four
                    // array commands, so tiled-array size and position are read and written
                    // together with the blend values.
                    parameters = ProjectorParameters.GetParameters(category);
                    parameters.Add(ProjectorCommand.ArrayWidth);
                    parameters.Add(ProjectorCommand.ArrayHeight);
                    parameters.Add(ProjectorCommand.ArrayVSet);
                    parameters.Add(ProjectorCommand.ArrayHSet);
                    break;
                case CommandCategory.Information:
                    // Starts from the shared Information list and removes lamp serials beyond the
                    // lamp count.
                    parameters = ProjectorParameters.GetParameters(category);
                    // A count of 3 removes serial 4, a count of 2 also serial 3, and a count of
                    // 1 also serial 2.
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
                    // Other categories use the shared parameter table unchanged.
                    parameters = ProjectorParameters.GetParameters(category);
                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Gets the list of parameters for a given flag set.
        /// </summary>
        public override List<ProjectorCommand> GetParameters(ParameterFlags flags)
        {
            // Flag lookups need no model-specific changes and go straight to the shared parameter
            // table.
            return ProjectorParameters.GetParameters(flags); 
        }

        /// <summary>
        /// Converts a parameter list into a list of DataPackets for reading.
        /// </summary>
        protected override DataPacket[] CreateReadPackets(ProjectorCommand[] parameters)
        {
            // Builds one query packet per readable command, in the order given; the replies then
            // come back through OnCommandSent.
            List<DataPacket> packets = new List<DataPacket>();

            for (Int32 i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];

                // Write-only commands are skipped, so the result can be shorter than the input
                // list.
                if (!parameter.WriteOnly)
                {
                    // A read packet carries the command and this projector's MAC but no value.
                    packets.Add(new DataPacket(parameter.Command, MAC));
                }
            }

            return packets.ToArray();
        }

        /// <summary>
        /// Converts a parameter list into a list of DataPackets for writing.
        /// </summary>
        protected override DataPacket[] CreateWritePackets(ProjectorCommand[] parameters)
        {
            // Builds one packet per writable command from the current field values, so callers set
            // properties first and then build and send these packets.
            List<DataPacket> packets = new List<DataPacket>();

            for (Int32 i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = ProjectorParameters.Parameters[parameters[i]];

                // Read-only commands such as version strings and lamp hours are skipped before the
                // switch.
                if (!parameter.ReadOnly)
                {
                    // Stays null for a writable command with no case below; such commands are
                    // dropped when the list is assembled.
                    DataPacket packet = null;

                    switch (parameters[i])
                    {
                        case ProjectorCommand.Input2D:
                        case ProjectorCommand.Input3D:
                            // Input2D and Input3D both send the same raw input code; the category
                            // list decides which of the two is used.
                            packet = new DataPacket(parameter.Command, _input, MAC);
                            break;
                        case ProjectorCommand.TestPattern:
                            // Enum settings are sent as their integer values unless a case looks
                            // up a parameter string instead.
                            packet = new DataPacket(parameter.Command, (Int32)_testPattern, MAC);
                            break;
                        case ProjectorCommand.Brightness:
                            packet = new DataPacket(parameter.Command, _brightness, MAC);
                            break;
                        case ProjectorCommand.Contrast:
                            packet = new DataPacket(parameter.Command, _contrast, MAC);
                            break;
                        case ProjectorCommand.Gamma:
                            packet = new DataPacket(parameter.Command, (Int32)_gamma, MAC);
                            break;
                        case ProjectorCommand.Hue:
                            packet = new DataPacket(parameter.Command, _hue, MAC);
                            break;
                        case ProjectorCommand.Saturation:
                            packet = new DataPacket(parameter.Command, _saturation, MAC);
                            break;
                        case ProjectorCommand.BlackLevelOffset:
                            packet = new DataPacket(parameter.Command, (Int32)_blackLevelOffset, MAC);
                            break;
                        case ProjectorCommand.Sharpness:
                            packet = new DataPacket(parameter.Command, _sharpness, MAC);
                            break;
                        case ProjectorCommand.ColorTemp:
                            packet = new DataPacket(parameter.Command, (Int32)_colorTemp, MAC);
                            break;
                        case ProjectorCommand.RedLift:
                            packet = new DataPacket(parameter.Command, _redLift, MAC);
                            break;
                        case ProjectorCommand.GreenLift:
                            packet = new DataPacket(parameter.Command, _greenLift, MAC);
                            break;
                        case ProjectorCommand.BlueLift:
                            packet = new DataPacket(parameter.Command, _blueLift, MAC);
                            break;
                        case ProjectorCommand.RedGain:
                            packet = new DataPacket(parameter.Command, _redGain, MAC);
                            break;
                        case ProjectorCommand.GreenGain:
                            packet = new DataPacket(parameter.Command, _greenGain, MAC);
                            break;
                        case ProjectorCommand.BlueGain:
                            packet = new DataPacket(parameter.Command, _blueGain, MAC);
                            break;
                        case ProjectorCommand.AspectRatio:
                            packet = new DataPacket(parameter.Command, (Int32)_aspectRatio, MAC);
                            break;
                        case ProjectorCommand.HPosition:
                            packet = new DataPacket(parameter.Command, _horzPosition, MAC);
                            break;
                        case ProjectorCommand.VPosition:
                            packet = new DataPacket(parameter.Command, _vertPosition, MAC);
                            break;
                        case ProjectorCommand.GeometryEngine:
                            packet = new DataPacket(parameter.Command, (Int32)_geometryEngine, MAC);
                            break;
                        case ProjectorCommand.HKeyStone:
                            packet = new DataPacket(parameter.Command, _horzKeystone, MAC);
                            break;
                        case ProjectorCommand.VKeyStone:
                            packet = new DataPacket(parameter.Command, _vertKeystone, MAC);
                            break;
                        case ProjectorCommand.PinBarrel:
                            packet = new DataPacket(parameter.Command, _pinBarrel, MAC);
                            break;
                        case ProjectorCommand.Corner4ULX:
                            // Each corner coordinate goes out as its own packet, matching the
                            // separate X and Y replies.
                            packet = new DataPacket(parameter.Command, _4cornerUL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4ULY:
                            packet = new DataPacket(parameter.Command, _4cornerUL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4URX:
                            packet = new DataPacket(parameter.Command, _4cornerUR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4URY:
                            packet = new DataPacket(parameter.Command, _4cornerUR.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LLX:
                            packet = new DataPacket(parameter.Command, _4cornerLL.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LLY:
                            packet = new DataPacket(parameter.Command, _4cornerLL.Y, MAC);
                            break;
                        case ProjectorCommand.Corner4LRX:
                            packet = new DataPacket(parameter.Command, _4cornerLR.X, MAC);
                            break;
                        case ProjectorCommand.Corner4LRY:
                            packet = new DataPacket(parameter.Command, _4cornerLR.Y, MAC);
                            break;
                        case ProjectorCommand.Rotation:
                            packet = new DataPacket(parameter.Command, _rotation, MAC);
                            break;
                        case ProjectorCommand.WarpSlot:
                            packet = new DataPacket(parameter.Command, (Int32)_warpSlot, MAC);
                            break;
                        case ProjectorCommand.Enable3D:
                            // Boolean settings use the DataPacket overload that takes a bool.
                            packet = new DataPacket(parameter.Command, _3dEnable, MAC);
                            break;
                        case ProjectorCommand.FrameMultiplier3D:
                            packet = new DataPacket(parameter.Command, (Int32)_3dFrameMultiplier, MAC);
                            break;
                        case ProjectorCommand.Format3D:
                            String[] format3dParams = ProjectorParameters.GetParameterValues(ProjectorCommand.Format3D);
                            // Sends text, not a number: the enum's integer value indexes the
                            // parameter value list, so Format3D with value 2 sends the list's
                            // third string; a value past the end of the list throws
                            // IndexOutOfRangeException.
                            packet = new DataPacket(parameter.Command, format3dParams[(Int32)_3dFormat], MAC);
                            break;
                        case ProjectorCommand.DarkTime3D:
                            packet = new DataPacket(parameter.Command, (Int32)_3dDarkTime, MAC);
                            break;
                        case ProjectorCommand.SynchOffset3D:
                            packet = new DataPacket(parameter.Command, _3dSynchOffset, MAC);
                            break;
                        case ProjectorCommand.SynchPolarity3D:
                            String[] syncParams = ProjectorParameters.GetParameterValues(ProjectorCommand.SynchPolarity3D);
                            // Synch polarity is sent as the list string at the enum's index.
                            packet = new DataPacket(parameter.Command, syncParams[(Int32)_3dSynchPolarity], MAC);
                            break;
                        case ProjectorCommand.Dominance3D:
                            String[] domParams = ProjectorParameters.GetParameterValues(ProjectorCommand.Dominance3D);
                            // Dominance is sent as the list string at the enum's index, the same
                            // list GetEnumValue matches when reading.
                            packet = new DataPacket(parameter.Command, domParams[(Int32)_3dDominance], MAC);
                            break;
                        case ProjectorCommand.Lamp2Mode:
                        case ProjectorCommand.Lamp4Mode:
                            // Both lamp mode commands send _lampMode; the lamp category list
                            // includes only one of them, chosen by lamp count.
                            packet = new DataPacket(parameter.Command, _lampMode, MAC);
                            break;
                        case ProjectorCommand.LampPower:
                            packet = new DataPacket(parameter.Command, _lampPower, MAC);
                            break;
                        case ProjectorCommand.Orientation:
                            packet = new DataPacket(parameter.Command, (Int32)_orientation, MAC);
                            break;
                        case ProjectorCommand.DviBoostEq:
                            packet = new DataPacket(parameter.Command, _dviBoostEq, MAC);
                            break;
                        case ProjectorCommand.DigitalColorSpace:
                            packet = new DataPacket(parameter.Command, (Int32)_digitalColorSpace, MAC);
                            break;
                        case ProjectorCommand.DigitalRange:
                            packet = new DataPacket(parameter.Command, (Int32)_digitalRange, MAC);
                            break;
                        case ProjectorCommand.DviPort:
                            packet = new DataPacket(parameter.Command, (Int32)_dviPort, MAC);
                            break;
                        case ProjectorCommand.ComponentColorSpace:
                            packet = new DataPacket(parameter.Command, (Int32)_componentColorSpace, MAC);
                            break;
                        case ProjectorCommand.ComponentSyncType:
                            packet = new DataPacket(parameter.Command, (Int32)_componentMode, MAC);
                            break;
                        case ProjectorCommand.Stream3GSDI:
                            packet = new DataPacket(parameter.Command, (Int32)_3gsdiStream, MAC);
                            break;
                        case ProjectorCommand.Shutter:
                            // Shutter and Power come from the base class properties, the same ones
                            // replies and GetStatusSettings update.
                            packet = new DataPacket(parameter.Command, Shutter, MAC);
                            break;
                        case ProjectorCommand.Power:
                            packet = new DataPacket(parameter.Command, Power, MAC);
                            break;
                        case ProjectorCommand.RedDmd:
                            packet = new DataPacket(parameter.Command, _redDMD, MAC);
                            break;
                        case ProjectorCommand.GreenDmd:
                            packet = new DataPacket(parameter.Command, _greenDMD, MAC);
                            break;
                        case ProjectorCommand.BlueDmd:
                            packet = new DataPacket(parameter.Command, _blueDMD, MAC);
                            break;
                        case ProjectorCommand.MCGDData:
                            // Formats all eight MCGD values with three decimals, comma separated,
                            // so 0.64 is sent as 0.640.
                            String mcgdParam = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _mcgdData[0],
                                _mcgdData[1],
                                _mcgdData[2],
                                _mcgdData[3],
                                _mcgdData[4],
                                _mcgdData[5],
                                _mcgdData[6],
                                _mcgdData[7]);

                            packet = new DataPacket(parameter.Command, mcgdParam, MAC);
                            break;
                        case ProjectorCommand.TCGD1Data:
                            // Formats entries 0 to 7 of the 14-entry table, with three decimals
                            // each, into one comma-separated string.
                            String tcgd1Param = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd1Data[0],
                                _tcgd1Data[1],
                                _tcgd1Data[2],
                                _tcgd1Data[3],
                                _tcgd1Data[4],
                                _tcgd1Data[5],
                                _tcgd1Data[6],
                                _tcgd1Data[7]);

                            packet = new DataPacket(parameter.Command, tcgd1Param, MAC);
                            break;
                        case ProjectorCommand.TCGD2Data:
                            // Same format as the TCGD1 packet, built from _tcgd2Data.
                            String tcgd2Param = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F3},{1:F3},{2:F3},{3:F3},{4:F3},{5:F3},{6:F3},{7:F3}",
                                _tcgd2Data[0],
                                _tcgd2Data[1],
                                _tcgd2Data[2],
                                _tcgd2Data[3],
                                _tcgd2Data[4],
                                _tcgd2Data[5],
                                _tcgd2Data[6],
                                _tcgd2Data[7]);

                            packet = new DataPacket(parameter.Command, tcgd2Param, MAC);
                            break;
                        case ProjectorCommand.Gamut:
                            packet = new DataPacket(parameter.Command, (Int32)_gamutTable, MAC);
                            break;
                        case ProjectorCommand.FormatterPattern:
                            String[] formatterParams = ProjectorParameters.GetParameterValues(ProjectorCommand.FormatterPattern);
                            // Formatter pattern is sent as the list string at the enum's index.
                            packet = new DataPacket(parameter.Command, formatterParams[(Int32)_formatterPattern], MAC);
                            break;
                        case ProjectorCommand.Freeze:
                            packet = new DataPacket(parameter.Command, _freeze, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendTop:
                            packet = new DataPacket(parameter.Command, _edgeBlendT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBottom:
                            packet = new DataPacket(parameter.Command, _edgeBlendB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTop:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluT, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluTL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUTopRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluTR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUUnBlended:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluUnblended, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluML, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUMiddleRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluMR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottom:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluB, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomLeft:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluBL, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUBottomRight:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluBR, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX1:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY1:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTLXY1.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX2:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY2:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedTRXY2.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX3:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY3:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBLXY3.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUX4:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.X, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBLUY4:
                            packet = new DataPacket(parameter.Command, _edgeBlendBluReducedBRXY4.Y, MAC);
                            break;
                        case ProjectorCommand.EdgeBlendBlending:
                            packet = new DataPacket(parameter.Command, (Int32)_edgeBlendBlending, MAC);
                            break;
                        case ProjectorCommand.Segmentation:
                            // Segmentation travels as a boolean.
                            packet = new DataPacket(parameter.Command, _segmentation, MAC);
                            break;
                        case ProjectorCommand.ArrayWidth:
                            packet = new DataPacket(parameter.Command, _arrayWidth, MAC);
                            break;
                        case ProjectorCommand.ArrayHeight:
                            packet = new DataPacket(parameter.Command, _arrayHeight, MAC);
                            break;
                        case ProjectorCommand.ArrayHSet:
                            packet = new DataPacket(parameter.Command, _arrayHSet, MAC);
                            break;
                        case ProjectorCommand.ArrayVSet:
                            packet = new DataPacket(parameter.Command, _arrayVSet, MAC);
                            break;
                        case ProjectorCommand.VGASamples:
                            packet = new DataPacket(parameter.Command, _vgaSamples, MAC);
                            break;
                        case ProjectorCommand.VGAPhase:
                            packet = new DataPacket(parameter.Command, _vgaPhase, MAC);
                            break;
                        case ProjectorCommand.Overscan:
                            packet = new DataPacket(parameter.Command, (Int32)_overScan, MAC);
                            break;
                        case ProjectorCommand.PipInput:
                            packet = new DataPacket(parameter.Command, (Int32)_pipInput, MAC);
                            break;
                        case ProjectorCommand.PipMode:
                            packet = new DataPacket(parameter.Command, (Int32)_pipMode, MAC);
                            break;
                        case ProjectorCommand.PipSize:
                            packet = new DataPacket(parameter.Command, (Int32)_pipSize, MAC);
                            break;
                        case ProjectorCommand.PipPosition:
                            packet = new DataPacket(parameter.Command, (Int32)_pipPosition, MAC);
                            break;
                        case ProjectorCommand.PipHPosition:
                            packet = new DataPacket(parameter.Command, _pipHposition, MAC);
                            break;
                        case ProjectorCommand.PipVPosition:
                            packet = new DataPacket(parameter.Command, _pipVposition, MAC);
                            break;
                        case ProjectorCommand.SystemConfig:
                            packet = new DataPacket(parameter.Command, (Int32)_systemConfig, MAC);
                            break;
                        case ProjectorCommand.Detail:
                            packet = new DataPacket(parameter.Command, _detail, MAC);
                            break;
                        case ProjectorCommand.LumaSharpness:
                            packet = new DataPacket(parameter.Command, (Int32)_ltiLevel, MAC);
                            break;
                        case ProjectorCommand.ChromaSharpness:
                            packet = new DataPacket(parameter.Command, (Int32)_ctiLevel, MAC);
                            break;
                        case ProjectorCommand.RecursiveNR:
                            packet = new DataPacket(parameter.Command, (Int32)_trnrLevel, MAC);
                            break;
                        case ProjectorCommand.MosquitoNR:
                            packet = new DataPacket(parameter.Command, (Int32)_mnrLevel, MAC);
                            break;
                        case ProjectorCommand.CCSEnabled:
                            // CCS is sent as 1 or 0, matching how its reply is read.
                            packet = new DataPacket(parameter.Command, _ccsEnabled ? 1 : 0, MAC);
                            break;
                        case ProjectorCommand.Latency:
                            packet = new DataPacket(parameter.Command, (Int32)_displayMode, MAC);
                            break;
                        case ProjectorCommand.SCurvePower:
                            packet = new DataPacket(parameter.Command, _scurvePower, MAC);
                            break;
                        case ProjectorCommand.SizePosEnable:
                            packet = new DataPacket(parameter.Command, _sizeposEnable, MAC);
                            break;
                        case ProjectorCommand.SizePosScope:
                            String[] sizePosParams = ProjectorParameters.GetParameterValues(ProjectorCommand.SizePosScope);
                            // Size and position scope is sent as the list string at the enum's
                            // index, and its reply is read back through the same list.
                            packet = new DataPacket(parameter.Command, sizePosParams[(Int32)_sizePosScope], MAC);
                            break;
                        case ProjectorCommand.SizePosAspectLock:
                            packet = new DataPacket(parameter.Command, _sizePosAspectLock, MAC);
                            break;
                        case ProjectorCommand.HSize:
                            packet = new DataPacket(parameter.Command, _horzSize, MAC);
                            break;
                        case ProjectorCommand.VSize:
                            packet = new DataPacket(parameter.Command, _vertSize, MAC);
                            break;
                        case ProjectorCommand.BlankingEnable:
                            packet = new DataPacket(parameter.Command, _enableBlanking, MAC);
                            break;
                        case ProjectorCommand.BlankingTop:
                            packet = new DataPacket(parameter.Command, _blankingT, MAC);
                            break;
                        case ProjectorCommand.BlankingBottom:
                            packet = new DataPacket(parameter.Command, _blankingB, MAC);
                            break;
                        case ProjectorCommand.BlankingLeft:
                            packet = new DataPacket(parameter.Command, _blankingL, MAC);
                            break;
                        case ProjectorCommand.BlankingRight:
                            packet = new DataPacket(parameter.Command, _blankingR, MAC);
                            break;
                        case ProjectorCommand.IRAddress:
                            packet = new DataPacket(parameter.Command, _irAddress, MAC);
                            break;
                        case ProjectorCommand.CompensationMode:
                            String[] compParams = ProjectorParameters.GetParameterValues(ProjectorCommand.CompensationMode);
                            // Compensation mode is sent as the list string at the enum's index;
                            // the enum order must follow that list.
                            packet = new DataPacket(parameter.Command, compParams[(Int32)_compensationMode], MAC);
                            break;
                        case ProjectorCommand.Compensation:
                            packet = new DataPacket(parameter.Command, _compensation, MAC);
                            break;
                        case ProjectorCommand.Conditioning:
                            packet = new DataPacket(parameter.Command, _conditioning, MAC);
                            break;
                        case ProjectorCommand.VerticalMode:
                            String[] vertParams = ProjectorParameters.GetParameterValues(ProjectorCommand.VerticalMode);
                            // Vertical mode is sent as the list string at the enum's index.
                            packet = new DataPacket(parameter.Command, vertParams[(Int32)_verticalMode], MAC);
                            break;
                        case ProjectorCommand.ControlIP:
                            // Network addresses go out as the stored strings, which are never null
                            // after construction.
                            packet = new DataPacket(parameter.Command, _controlIP, MAC);
                            break;
                        case ProjectorCommand.ControlSubnet:
                            packet = new DataPacket(parameter.Command, _controlSubnet, MAC);
                            break;
                        case ProjectorCommand.ControlDHCP:
                            packet = new DataPacket(parameter.Command, _controlDHCP, MAC);
                            break;
                        case ProjectorCommand.LanIP:
                            packet = new DataPacket(parameter.Command, _lanIP, MAC);
                            break;
                        case ProjectorCommand.LanSubnet:
                            packet = new DataPacket(parameter.Command, _lanSubnet, MAC);
                            break;
                        case ProjectorCommand.LanDHCP:
                            packet = new DataPacket(parameter.Command, _lanDHCP, MAC);
                            break;
                        case ProjectorCommand.WarpInput:
                            String[] warpParams = ProjectorParameters.GetParameterValues(ProjectorCommand.WarpInput);
                            // Warp input is sent as the list string at the enum's index.
                            packet = new DataPacket(parameter.Command, warpParams[(Int32)_warpInput], MAC);
                            break;
                        case ProjectorCommand.WarpFreeze:
                            packet = new DataPacket(parameter.Command, _warpFreeze, MAC);
                            break;
                        case ProjectorCommand.WarpOverlay:
                            packet = new DataPacket(parameter.Command, _warpOverlay, MAC);
                            break;
                    }

                    // Skips writable commands that had no case, keeping the result free of null
                    // packets.
                    if (packet != null)
                    {
                        packets.Add(packet);
                    }
                }
            }

            return packets.ToArray();
        }
        #endregion

        #region Save/Restore methods

        public override void SaveSettings(String fileName)
        {
            // Hands this projector to the backup file, which reads the settings it saves from this
            // object.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.SaveSettings(this);
        }

        public override void RestoreSettings(String fileName)
        {
            // The backup file writes the restored settings back into this object; nothing is sent
            // until write packets are built.
            ProjectorBackupFile backup = new ProjectorBackupFile(fileName);
            backup.RestoreSettings(this);
        }

        #endregion

        #region GetStatusSettings

        /// <summary>
        /// Gets additional status settings (power and shutter).
        /// </summary>
        /// <param name="status">The projector status instance to set the values on</param>
        protected override void GetStatusSettings(ProjectorStatus status)
        {
            // Copies power and shutter from a status report into the base properties, the same
            // ones Power and Shutter replies set.
            base.Power = status.Power;
            base.Shutter = status.Shutter;
        }
        #endregion
        #endregion
        #region PROPERTIES

        #region Infrastructure Properties

        /// <summary>
        /// True if the projector supports a 3D mode, otherwise false.
        /// </summary>
        public override Boolean Is3DProjector
        {
            // Always true, which makes the Input category list Input3D.
            get { return true; }
        }

        /// <summary>
        /// True if the projector supports a blanking, otherwise false.
        /// </summary>
        public override Boolean SupportsBlanking
        {
            // Always true for this model.
            get { return true; }
        }

        /// <summary>
        /// True if the projector supports a lamp compensation, otherwise false.
        /// </summary>
        public override Boolean SupportsLampCompensation
        {
            // Always false for this model.
            get { return false; }
        }
        #endregion
        #region Input Properties

        /// <summary>
        /// Identifies the projector by flashing the screen...
        /// </summary>
        public Boolean Identify
        {
            // Write-only; the value is stored and no write packet in this class sends it.
            set { _identify = value; }
        }

        /// <summary>
        /// Freeze ?
        /// </summary>
        public Boolean Freeze
        {
            // Stored and sent with Freeze packets; ResetDefaults does not change it.
            get { return _freeze; }
            set { _freeze = value; }
        }
        /// <summary>
        /// Lamp operation mode. Automatic or Show.
        /// </summary>
        public Int32 LampMode
        {
            // Raw lamp mode code, sent by whichever of Lamp2Mode or Lamp4Mode the lamp list holds.
            get { return _lampMode; }
            set { _lampMode = value; }
        }

        
        /// <summary>
        /// Gets the number of lamps.
        /// </summary>
        public override Int32 LampCount
        {
            // Read from Information.Status, while GetCategoryParameters uses Information.LampCount
            // to choose the lamp and serial lists.
            get { return Information.Status.LampCount; }
        }

        /// <summary>
        /// Gets serial number of lamp 1.
        /// </summary>
        public String Lamp1SerialNo
        {
            // Empty until a Lamp1Serial reply arrives.
            get { return _lamp1SerialNo; }
        }

        /// <summary>
        /// Gets serial number of lamp 2.
        /// </summary>
        public String Lamp2SerialNo
        {
            get { return _lamp2SerialNo; }
        }

        /// <summary>
        /// Gets serial number of lamp 3.
        /// </summary>
        public String Lamp3SerialNo
        {
            get { return _lamp3SerialNo; }
        }

        /// <summary>
        /// Gets serial number of lamp 4.
        /// </summary>
        public String Lamp4SerialNo
        {
            get { return _lamp4SerialNo; }
        }

        /// <summary>
        /// Gets the current lamp 1 stage.
        /// </summary>
        public LampStage Lamp1Stage
        {
            // Read-only; only Lamp1Status replies and ResetDefaults change it.
            get { return _lamp1Stage; }
        }

        /// <summary>
        /// Gets the current lamp 2 stage.
        /// </summary>
        public LampStage Lamp2Stage
        {
            get { return _lamp2Stage; }
        }

        /// <summary>
        /// Gets the current lamp 3 stage.
        /// </summary>
        public LampStage Lamp3Stage
        {
            get { return _lamp3Stage; }
        }

        /// <summary>
        /// Gets the current lamp 4 stage.
        /// </summary>
        public LampStage Lamp4Stage
        {
            get { return _lamp4Stage; }
        }

        /// <summary>
        /// Lamp power in percent for show mode. (0-100)
        /// </summary>
        public Int32 LampPower
        {
            // No range check here; whatever is set is sent as is in the LampPower packet.
            get { return _lampPower; }
            set { _lampPower = value; }
        }

        /// <summary>
        /// Lamp 1 usage.
        /// </summary>
        public String Lamp1Hours
        {
            // Raw reply text, empty until read.
            get { return _lamp1Hours; }
        }

        /// <summary>
        /// Lamp 2 usage.
        /// </summary>
        public String Lamp2Hours
        {
            get { return _lamp2Hours; }
        }

        /// <summary>
        /// Lamp 3 usage.
        /// </summary>
        public String Lamp3Hours
        {
            get { return _lamp3Hours; }
        }

        /// <summary>
        /// Lamp 4 usage.
        /// </summary>
        public String Lamp4Hours
        {
            get { return _lamp4Hours; }
        }

        /// <summary>
        /// Lamp 1 Starts.
        /// </summary>
        public Int32 Lamp1Starts
        {
            // Backed by the strike count field, filled from Lamp1Starts replies.
            get { return _lamp1Strikes; }
        }

        /// <summary>
        /// Lamp 2 Starts.
        /// </summary>
        public Int32 Lamp2Starts
        {
            get { return _lamp2Strikes; }
        }

        /// <summary>
        /// Lamp 3 Starts.
        /// </summary>
        public Int32 Lamp3Starts
        {
            get { return _lamp3Strikes; }
        }

        /// <summary>
        /// Lamp 4 Starts.
        /// </summary>
        public Int32 Lamp4Starts
        {
            get { return _lamp4Strikes; }
        }

        /// <summary>
        /// Frame rate multiplier when rendering 3D content (x2 +offset)
        /// </summary>
        public FrameMultiplier3D FrameMultiplier3D
        {
            // Also changed by the group frame-rate command.
            get { return _3dFrameMultiplier; }
            set { _3dFrameMultiplier = value; }
        }

        /// <summary>
        /// Synch offset when in checker board mode.
        /// </summary>
        public Int32 SynchOffset3D
        {
            // Sent as a plain integer in SynchOffset3D packets.
            get { return _3dSynchOffset; }
            set { _3dSynchOffset = value; }
        }

        /// <summary>
        /// Which test pattern to display
        /// </summary>
        public FormatterPattern FormatterPattern
        {
            // Set here, sent as a parameter value string chosen by the enum's index.
            get { return _formatterPattern; }
            set { _formatterPattern = value; }
        }

        /// <summary>
        /// Black level offset in IRE.
        /// </summary>
        public BlackLevelOffset BlackLevelOffset
        {
            // Sent as its integer value; starts at IRE.
            get { return _blackLevelOffset; }
            set { _blackLevelOffset = value; }
        }

        /// <summary>
        /// RGB or YUV color space ?
        /// </summary>
        public DigitalColorSpace DigitalColorSpace
        {
            // Sent as its integer value; starts at RGB.
            get { return _digitalColorSpace; }
            set { _digitalColorSpace = value; }
        }

        /// <summary>
        /// Range of the digital signal; Full or Video?
        /// </summary>
        public DigitalRange DigitalRange
        {
            // Sent as its integer value; starts at Full.
            get { return _digitalRange; }
            set { _digitalRange = value; }
        }

        /// <summary>
        /// Color space to use; RGB or YUV?
        /// </summary>
        public ComponentColorSpace ComponentColorSpace
        {
            get { return _componentColorSpace; }
            set { _componentColorSpace = value; }
        }

        /// <summary>
        /// Component wiring - 3 wire or 4 wire
        /// </summary>
        public ComponentSyncType ComponentSyncType
        {
            // Backed by _componentMode; sent as its integer value and starts at ThreeWire.
            get { return _componentMode; }
            set { _componentMode = value; }
        }

        /// <summary>
        /// Synch polarity for 3d content.
        /// </summary>
        public SynchPolarity3D SynchPolarity3D
        {
            // Sent as the parameter list string at the enum's index.
            get { return _3dSynchPolarity; }
            set { _3dSynchPolarity = value; }
        }

        /// <summary>
        /// left or right dominance
        /// </summary>
        public Dominance3D Dominance3D
        {
            // Also changed by the group dominance command; starts at Left.
            get { return _3dDominance; }
            set { _3dDominance = value; }
        }

        /// <summary>
        /// 3d format ie sequential or side-by-side
        /// </summary>
        public Format3D Format3D
        {
            // Also changed by the group 3D format command; starts at Auto.
            get { return _3dFormat; }
            set { _3dFormat = value; }
        }

        /// <summary>
        /// Dark time in microseconds for 3d sequential.
        /// </summary>
        public DarkTime3D DarkTime3D
        {
            // Also changed by the group dark time command; starts at t0us.
            get { return _3dDarkTime; }
            set { _3dDarkTime = value; }
        }

        /// <summary>
        /// Selected input channel
        /// </summary>
        public Int32 Input
        {
            // Raw input code in the numbering used by the group input mapping, for example 7 for
            // HDMI1.
            get { return _input; }
            set { _input = value; }
        }

        /// <summary>
        /// Current test pattern
        /// </summary>
        public TestPattern TestPattern
        {
            // Also changed by the group test pattern command; starts at GreyVBars.
            get { return _testPattern; }
            set { _testPattern = value; }
        }

        /// <summary>
        /// Color Temperature
        /// </summary>
        public ColorTemp ColorTemp
        {
            // Not affected by the group color temperature command, which sets GamutTable instead.
            get { return _colorTemp; }
            set { _colorTemp = value; }
        }

        /// <summary>
        /// Picture aspect ratio
        /// </summary>
        public AspectRatio AspectRatio
        {
            // Sent as its integer value; starts at Source.
            get { return _aspectRatio; }
            set { _aspectRatio = value; }
        }

        /// <summary>
        /// Which orientation ?
        /// </summary>
        public Orientation Orientation
        {
            // Also changed by the group orientation command; starts at DesktopFront.
            get { return _orientation; }
            set { _orientation = value; }
        }

        /// <summary>
        /// DVI Port ?
        /// </summary>
        public DviPort DviPort
        {
            get { return _dviPort; }
            set { _dviPort = value; }
        }

        /// <summary>
        /// 3G-SDI stream to use.
        /// </summary>
        public Stream3GSDI Stream3GSDI
        {
            // Sent as its integer value; starts at Stream1.
            get { return _3gsdiStream; }
            set { _3gsdiStream = value; }
        }

        /// <summary>
        /// Gamut table number
        /// </summary>
        public Gamut GamutTable
        {
            // Also changed by the group color temperature and group gamut commands; starts at
            // Peak.
            get { return _gamutTable; }
            set { _gamutTable = value; }
        }

        /// <summary>
        /// 4 Corner Warp - Input X Y 
        /// </summary>
        public Point Corner4UL
        {
            // Getting or setting works on the whole point, while replies and packets carry X and Y
            // separately.
            get { return _4cornerUL; }
            set { _4cornerUL = value; }
        }

        /// <summary>
        /// 4 Corner Warp - Input X Y
        /// </summary>
        public Point Corner4UR
        {
            get { return _4cornerUR; }
            set { _4cornerUR = value; }
        }

        /// <summary>
        /// 4 Corner Warp - Input X Y
        /// </summary>
        public Point Corner4LL
        {
            get { return _4cornerLL; }
            set { _4cornerLL = value; }
        }

        /// <summary>
        /// 4 Corner Warp - Input X Y 
        /// </summary>
        public Point Corner4LR
        {
            get { return _4cornerLR; }
            set { _4cornerLR = value; }
        }

        /// <summary>
        /// Sets the brightness level
        /// </summary>
        public Int32 Brightness
        {
            // Picture levels such as this are sent as plain integers with no range check in this
            // class.
            get { return _brightness; }
            set { _brightness = value; }
        }

        /// <summary>
        /// Sets the contrast level
        /// </summary>
        public Int32 Contrast
        {
            get { return _contrast; }
            set { _contrast = value; }
        }

        /// <summary>
        /// Gamma to use.
        /// </summary>
        public Gamma Gamma
        {
            // Also changed by the group gamma command; starts at G10.
            get { return _gamma; }
            set { _gamma = value; }
        }

        /// <summary>
        /// Sets the hue level
        /// </summary>
        public Int32 Hue
        {
            get { return _hue; }
            set { _hue = value; }
        }

        /// <summary>
        /// Sets the saturation level
        /// </summary>
        public Int32 Saturation
        {
            get { return _saturation; }
            set { _saturation = value; }
        }

        /// <summary>
        /// Sets the edge sharpness level.
        /// </summary>
        public Int32 Sharpness
        {
            get { return _sharpness; }
            set { _sharpness = value; }
        }

        /// <summary>
        /// Sets the red lift level
        /// </summary>
        public Int32 RedLift
        {
            get { return _redLift; }
            set { _redLift = value; }
        }

        /// <summary>
        /// Sets the green lift level
        /// </summary>
        public Int32 GreenLift
        {
            get { return _greenLift; }
            set { _greenLift = value; }
        }

        /// <summary>
        /// Sets the blue lift level
        /// </summary>
        public Int32 BlueLift
        {
            get { return _blueLift; }
            set { _blueLift = value; }
        }

        /// <summary>
        /// Sets the red gain level
        /// </summary>
        public Int32 RedGain
        {
            get { return _redGain; }
            set { _redGain = value; }
        }

        /// <summary>
        /// Sets the green gain level
        /// </summary>
        public Int32 GreenGain
        {
            get { return _greenGain; }
            set { _greenGain = value; }
        }

        /// <summary>
        /// Sets the blue gain level
        /// </summary>
        public Int32 BlueGain
        {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        /// <summary>
        /// Sets the horizontal position level
        /// </summary>
        public Int32 HorzPosition
        {
            get { return _horzPosition; }
            set { _horzPosition = value; }
        }

        /// <summary>
        /// Sets the vertical position level
        /// </summary>
        public Int32 VertPosition
        {
            get { return _vertPosition; }
            set { _vertPosition = value; }
        }

        /// <summary>
        /// Sets the horizontal keystone level
        /// </summary>
        public Int32 HorzKeystone
        {
            get { return _horzKeystone; }
            set { _horzKeystone = value; }
        }

        /// <summary>
        /// Sets the vertical keystone level
        /// </summary>
        public Int32 VertKeystone
        {
            get { return _vertKeystone; }
            set { _vertKeystone = value; }
        }

        /// <summary>
        /// Sets the pin barrel level
        /// </summary>
        public Int32 PinBarrel
        {
            get { return _pinBarrel; }
            set { _pinBarrel = value; }
        }

        /// <summary>
        /// Sets the rotation
        /// </summary>
        public Int32 Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        /// <summary>
        /// Warp slot number
        /// </summary>
        public WarpSlot WarpSlot
        {
            // Separate from WarpSlotID, which always returns 0.
            get { return _warpSlot; }
            set { _warpSlot = value; }
        }

        /// <summary>
        /// DVI cable length eq, true if cable &lt; 20m
        /// </summary>
        public Boolean DviBoostEq
        {
            // Sent as a boolean; starts false.
            get { return _dviBoostEq; }
            set { _dviBoostEq = value; }
        }

        /// <summary>
        /// Turns on 3d channel processing?
        /// </summary>
        public Boolean Enable3D
        {
            // Also changed by SetGroup3DEnable; starts false.
            get { return _3dEnable; }
            set { _3dEnable = value; }
        }

        /// <summary>
        /// Red channel on or off.
        /// </summary>
        public Boolean RedDMD
        {
            // Each colour channel flag starts true and is sent as a boolean.
            get { return _redDMD; }
            set { _redDMD = value; }
        }

        /// <summary>
        /// Green channel on or off.
        /// </summary>
        public Boolean GreenDMD
        {
            get { return _greenDMD; }
            set { _greenDMD = value; }
        }

        /// <summary>
        /// Blue channel on or off.
        /// </summary>
        public Boolean BlueDMD
        {
            get { return _blueDMD; }
            set { _blueDMD = value; }
        }

        /// <summary>
        /// Inlet Tempurature
        /// </summary>
        public Int32 InletTemp
        {
            // Parsed from the text reply; 0 until a reply parses.
            get { return _inletTemp; }
        }

        /// <summary>
        /// DmdTemp
        /// </summary>
        public Int32 DmdTemp
        {
            // Parsed from the text reply in the same way as the inlet temperature.
            get { return _dmdTemp; }
        }

        /// <summary>
        /// Software version
        /// </summary>
        public String SoftwareVersion
        {
            // Empty until a SoftwareVersion reply arrives; a reset keeps the last value.
            get { return _swVersion; }
        }

        /// <summary>
        /// Firmware version
        /// </summary>
        public String FirmwareVersion
        {
            get { return _fwVersion; }
        }

        /// <summary>
        /// 3d Firmware version
        /// </summary>
        public String FirmwareVersion3D
        {
            get { return _fwVersion3d; }
        }

        /// <summary>
        /// Factory ROM version
        /// </summary>
        public String ROMVersion
        {
            get { return _romVersion; }
        }

        /// <summary>
        /// Board ID number
        /// </summary>
        public String BoardID
        {
            get { return _boardID; }
        }

        /// <summary>
        /// 3d Board ID number
        /// </summary>
        public String BoardID3D
        {
            get { return _boardID3d; }
        }

        /// <summary>
        /// Lens version
        /// </summary>
        public String LensVersion
        {
            get { return _lensVersion; }
        }

        /// <summary>
        /// Sequence version
        /// </summary>
        public String SequenceVersion
        {
            get { return _seqVersion; }
        }

        /// <summary>
        /// Reduced to fit over AngleMask TopLeft X Y
        /// </summary>
        public Point EdgeBlendBluReducedTLXY1
        {
            // Replies and packets carry X and Y of this point as separate commands, numbered 1.
            get { return _edgeBlendBluReducedTLXY1; }
            set { _edgeBlendBluReducedTLXY1 = value; }
        }

        /// <summary>
        /// Reduced to fit over AngleMask TopRight X Y
        /// </summary>
        public Point EdgeBlendBluReducedTRXY2
        {
            get { return _edgeBlendBluReducedTRXY2; }
            set { _edgeBlendBluReducedTRXY2 = value; }
        }

        /// <summary>
        /// Reduced to fit over AngleMask BottomLeft X Y
        /// </summary>
        public Point EdgeBlendBluReducedBLXY3
        {
            get { return _edgeBlendBluReducedBLXY3; }
            set { _edgeBlendBluReducedBLXY3 = value; }
        }

        /// <summary>
        /// Reduced to fit over AngleMask BottomRight X Y
        /// </summary>
        public Point EdgeBlendBluReducedBRXY4
        {
            get { return _edgeBlendBluReducedBRXY4; }
            set { _edgeBlendBluReducedBRXY4 = value; }
        }

        /// <summary>
        /// Edge blend top, -1.. -3% 0-off  1..30% black
        /// </summary>
        public Int32 EdgeBlendT
        {
            // The range in the summary is not enforced here; the value is sent as is.
            get { return _edgeBlendT; }
            set { _edgeBlendT = value; }
        }

        /// <summary>
        /// Edge blend bottom, -1.. -3% 0-off  1..30% black
        /// </summary>
        public Int32 EdgeBlendB
        {
            get { return _edgeBlendB; }
            set { _edgeBlendB = value; }
        }

        /// <summary>
        /// Edge blend left, -1.. -3% 0-off  1..30% black
        /// </summary>
        public Int32 EdgeBlendL
        {
            get { return _edgeBlendL; }
            set { _edgeBlendL = value; }
        }

        /// <summary>
        /// Edge blend right, -1.. -3% 0-off  1..30% black
        /// </summary>
        public Int32 EdgeBlendR
        {
            get { return _edgeBlendR; }
            set { _edgeBlendR = value; }
        }

        /// <summary>
        /// Blend Brightness Top
        /// </summary>
        public Int32 EdgeBlendBluT
        {
            // Sent as a plain integer in the BLU edge-blend packets.
            get { return _edgeBlendBluT; }
            set { _edgeBlendBluT = value; }
        }

        /// <summary>
        /// Blend Brightness Top 
        /// </summary>
        public Int32 EdgeBlendBluTL
        {
            get { return _edgeBlendBluTL; }
            set { _edgeBlendBluTL = value; }
        }

        /// <summary>
        /// Blend Brightness Top 
        /// </summary>
        public Int32 EdgeBlendBluTR
        {
            get { return _edgeBlendBluTR; }
            set { _edgeBlendBluTR = value; }
        }

        /// <summary>
        /// Blend Brightness Bottom 
        /// </summary>
        public Int32 EdgeBlendBluB
        {
            get { return _edgeBlendBluB; }
            set { _edgeBlendBluB = value; }
        }

        /// <summary>
        /// Blend Brightness Bottom 
        /// </summary>
        public Int32 EdgeBlendBluBL
        {
            get { return _edgeBlendBluBL; }
            set { _edgeBlendBluBL = value; }
        }

        /// <summary>
        /// Blend Brightness Bottom 
        /// </summary>
        public Int32 EdgeBlendBluBR
        {
            get { return _edgeBlendBluBR; }
            set { _edgeBlendBluBR = value; }
        }

        /// <summary>
        /// Area outside the blend area, -50 to 50
        /// </summary>
        public Int32 EdgeBlendBluUnblended
        {
            // The -50 to 50 range is not enforced here.
            get { return _edgeBlendBluUnblended; }
            set { _edgeBlendBluUnblended = value; }
        }

        /// <summary>
        /// Blend Brightness Mid Left
        /// </summary>
        public Int32 EdgeBlendBluMiddleL
        {
            get { return _edgeBlendBluML; }
            set { _edgeBlendBluML = value; }
        }

        /// <summary>
        /// Blend Brightness Mid Right
        /// </summary>
        public Int32 EdgeBlendBluMiddleR
        {
            get { return _edgeBlendBluMR; }
            set { _edgeBlendBluMR = value; }
        }

        /// <summary>
        /// Segmentation enabled?
        /// </summary>
        public Boolean Segmentation
        {
            get { return _segmentation; }
            set { _segmentation = value; }
        }

        /// <summary>
        /// Array Height in Projectors (BLU)
        /// </summary>
        public Int32 ArrayHeight
        {
            // Included in every edge-blend category list; starts at 1.
            get { return _arrayHeight; }
            set { _arrayHeight = value; }
        }
        /// <summary>
        /// Array Width in Projectors (BLU)
        /// </summary>
        public Int32 ArrayWidth
        {
            get { return _arrayWidth; }
            set { _arrayWidth = value; }
        }

        /// <summary>
        /// Adjust Blends to Horizontal Position in Array (BLU)
        /// </summary>
        public Int32 ArrayHSet
        {
            // Array position values start at 0.
            get { return _arrayHSet; }
            set { _arrayHSet = value; }
        }

        /// <summary>
        /// Adjust Blends to Vertical Position in Array (BLU)
        /// </summary>
        public Int32 ArrayVSet
        {
            get { return _arrayVSet; }
            set { _arrayVSet = value; }
        }

        /// <summary>
        /// Display mode to use
        /// </summary>
        public Latency Latency
        {
            // Backed by _displayMode; starts at LowLatency.
            get { return _displayMode; }
            set { _displayMode = value; }
        }

        /// <summary>
        /// Edge blending subtractive channel.
        /// </summary>
        public EdgeBlendBlending EdgeBlendBlending
        {
            // Sent as its integer value; starts at Off.
            get { return _edgeBlendBlending; }
            set { _edgeBlendBlending = value; }
        }

        /// <summary>
        /// Overscan adjustment
        /// </summary>
        public Overscan OverScan
        {
            // Sent as its integer value; starts at P0.
            get { return _overScan; }
            set { _overScan = value; }
        }

        /// <summary>
        /// PIP input source
        /// </summary>
        public PipInput PipInput
        {
            get { return _pipInput; }
            set { _pipInput = value; }
        }

        /// <summary>
        /// PIP mode
        /// </summary>
        public PipMode PipMode
        {
            get { return _pipMode; }
            set { _pipMode = value; }
        }

        /// <summary>
        /// PIP Size
        /// </summary>
        public PipSize PipSize
        {
            get { return _pipSize; }
            set { _pipSize = value; }
        }

        /// <summary>
        /// PIP position
        /// </summary>
        public PipPosition PipPosition
        {
            get { return _pipPosition; }
            set { _pipPosition = value; }
        }

        /// <summary>
        /// PIP Adjust Horizontal Position 
        /// </summary>
        public Int32 PipHposition
        {
            // Starts at 50, like the vertical offset.
            get { return _pipHposition; }
            set { _pipHposition = value; }
        }

        /// <summary>
        /// PIP Adjust Vertical Position 
        /// </summary>
        public Int32 PipVposition
        {
            get { return _pipVposition; }
            set { _pipVposition = value; }
        }
        /// <summary>
        /// System Configuration PIP or SBS ( 2 projectors required)
        /// </summary>
        public SystemConfig SystemConfig
        {
            // Sent as its integer value; starts at PIP, and the SystemConfig category holds only
            // this command.
            get { return _systemConfig; }
            set { _systemConfig = value; }
        }

        /// <summary>
        /// LTI sharpness level
        /// </summary>
        public LumaSharpness LtiLevel
        {
            // Starts at Off, like the other sharpness and noise-reduction levels.
            get { return _ltiLevel; }
            set { _ltiLevel = value; }
        }

        /// <summary>
        /// CTI sharpness level
        /// </summary>
        public ChromaSharpness CtiLevel
        {
            get { return _ctiLevel; }
            set { _ctiLevel = value; }
        }

        /// <summary>
        /// Recursive noise level
        /// </summary>
        public RecursiveNR TrnrLevel
        {
            get { return _trnrLevel; }
            set { _trnrLevel = value; }
        }

        /// <summary>
        /// Mosquito noise level
        /// </summary>
        public MosquitoNR MnrLevel
        {
            get { return _mnrLevel; }
            set { _mnrLevel = value; }
        }

        /// <summary>
        /// VGA Samples 
        /// </summary>
        public Int32 VGASamples
        {
            get { return _vgaSamples; }
            set { _vgaSamples = value; }
        }

        /// <summary>
        /// VGA Phase 
        /// </summary>
        public Int32 VGAPhase
        {
            get { return _vgaPhase; }
            set { _vgaPhase = value; }
        }

        /// <summary>
        /// Detail level used to help screen objects
        /// </summary>
        public Int32 Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// Screen Correction Power Curve
        /// </summary>
        public Int32 ScurvePower
        {
            get { return _scurvePower; }
            set { _scurvePower = value; }
        }

        /// <summary>
        /// CCS Color Management
        /// </summary>
        public Boolean CcsEnabled
        {
            // Sent and read as the integer 1 or 0.
            get { return _ccsEnabled; }
            set { _ccsEnabled = value; }
        }

        /// <summary>
        /// Size and Position Enable, Size and Positioning, User Resize
        /// </summary>
        public Boolean SizePosistionEnable
        {
            // Starts false; sent as a boolean.
            get { return _sizeposEnable; }
            set { _sizeposEnable = value; }
        }

        /// <summary>
        /// Size and Position Scope
        /// </summary>
        public SizePosScope SizePositionScope
        {
            // Sent as the parameter list string at the enum's index; starts at Global.
            get { return _sizePosScope; }
            set { _sizePosScope = value; }
        }

        /// <summary>
        /// Size and Position aspect lock, Size and Positioning, User Resize
        /// </summary>
        public Boolean SizePositionAspectLock
        {
            // Starts true; sent as a boolean.
            get { return _sizePosAspectLock; }
            set { _sizePosAspectLock = value; }
        }

        /// <summary>
        /// Size and Position Enable, Size and Positioning, User Resize
        /// </summary>
        public Boolean EnableBlanking
        {
            // Sent as a boolean; ResetDefaults does not change it.
            get { return _enableBlanking; }
            set { _enableBlanking = value; }
        }

        /// <summary>
        /// Size and Position X 0-100%, Size and Positioning, User Resize, 
        /// </summary>
        public Int32 HorzSize
        {
            // Starts at 100.
            get { return _horzSize; }
            set { _horzSize = value; }
        }

        /// <summary>
        /// Size and Position Y 0-100%, Size and Positioning, User Resize 
        /// </summary>
        public Int32 VertSize
        {
            get { return _vertSize; }
            set { _vertSize = value; }
        }

        /// <summary>
        /// Blanking Associated with Size and Position, Top 0-100%
        /// </summary>
        public Int32 BlankingT
        {
            // Blanking sides are sent as plain integers and are not reset by ResetDefaults.
            get { return _blankingT; }
            set { _blankingT = value; }
        }

        /// <summary>
        /// Blanking Associated with Size and Position, Bottom 0-100%
        /// </summary>
        public Int32 BlankingB
        {
            get { return _blankingB; }
            set { _blankingB = value; }
        }

        /// <summary>
        /// Blanking Associated with Size and Position, Left 0-100%
        /// </summary>
        public Int32 BlankingL
        {
            get { return _blankingL; }
            set { _blankingL = value; }
        }

        /// <summary>
        /// Blanking Associated with Size and Position, Right 0-100%
        /// </summary>
        public Int32 BlankingR
        {
            get { return _blankingR; }
            set { _blankingR = value; }
        }

        /// <summary>
        /// Internal Address used to over ride Dip Switches
        /// </summary>
        public Int32 IrAddress
        {
            // Sent as a plain integer; not reset by ResetDefaults.
            get { return _irAddress; }
            set { _irAddress = value; }
        }

        /// <summary>
        /// Compensation Mode
        /// </summary>
        public CompensationMode CompensationMode
        {
            // Sent as the parameter list string at the enum's index.
            get { return _compensationMode; }
            set { _compensationMode = value; }
        }

        /// <summary>
        /// when compensation mode is set to manual
        /// </summary>
        public Int32 Compensation
        {
            // Sent as a plain integer; not reset by ResetDefaults.
            get { return _compensation; }
            set { _compensation = value; }
        }

        /// <summary>
        /// Enable Burn In Conditioning
        /// </summary>
        public Boolean Conditioning
        {
            // Sent as a boolean; not reset by ResetDefaults.
            get { return _conditioning; }
            set { _conditioning = value; }
        }

        /// <summary>
        /// Vertical List Sorting Ascending Descending
        /// </summary>
        public VerticalMode VerticalMode
        {
            // Sent as the parameter list string at the enum's index; starts at Vertical.
            get { return _verticalMode; }
            set { _verticalMode = value; }
        }

        /// <summary>
        /// Control IP address.
        /// </summary>
        public String ControlIP
        {
            // Never null after construction; a reset keeps the current address.
            get { return _controlIP; }
            set { _controlIP = value; }
        }

        /// <summary>
        /// Control subnet mask.
        /// </summary>
        public String ControlSubnet
        {
            get { return _controlSubnet; }
            set { _controlSubnet = value; }
        }

        /// <summary>
        /// Control DHCP enabled 
        /// </summary>
        public Boolean ControlDHCP
        {
            // Not reset by ResetDefaults.
            get { return _controlDHCP; }
            set { _controlDHCP = value; }
        }

        /// <summary>
        /// LAN IP address.
        /// </summary>
        public override String LanIP
        {
            // Also returned as IWarpProjector.ConnectionIP for the warp TCP connection.
            get { return _lanIP; }
            set { _lanIP = value; }
        }

        /// <summary>
        /// LAN subnet mask.
        /// </summary>
        public override String LanSubnet
        {
            get { return _lanSubnet; }
            set { _lanSubnet = value; }
        }

        /// <summary>
        /// LAN DHCP enabled
        /// </summary>
        public override Boolean LanDHCP
        {
            // Not reset by ResetDefaults.
            get { return _lanDHCP; }
            set { _lanDHCP = value; }
        }

        /// <summary>
        /// Current warp slot
        /// </summary>
        public override Int32 WarpSlotID
        {
            // Always 0, independent of the WarpSlot setting.
            get { return 0; }
        }

        /// <summary>
        /// Current mask slot
        /// </summary>
        public override Int32 MaskSlotID
        {
            // Always 0 for this model.
            get { return 0; }
        }

        /// <summary>
        /// This model supports setting the ip address over UDP?
        /// </summary>
        public override Boolean CanSetIPByUDP
        {
            // Always true for this model.
            get { return true; }
        }
        
        /// <summary>
        /// This model has a router installed >> 3rd network interface
        /// </summary>
        public override Boolean HasRouterInstalled
        {
            // Always false for this model.
            get { return false; }
        }
        #endregion

        #endregion
    }
}
